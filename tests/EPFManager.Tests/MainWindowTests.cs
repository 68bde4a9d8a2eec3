/*
 * Checks how the main window starts. Without a licence it reports an error and closes during Load.
 * Behind.OpenMain instead gives a screen-sized window with a toolbar, licence text, a ticking
 * clock and a splash screen that closes by itself.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EPFManager.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void APlainStartShowsTheLicenceMessageAndCloses()
        {
            frmMain main = null;
            // The constructor shows the License Error message; it is answered with OK, and the
            // window keeps no licence file.
            Assert.Equal(new[] { "License Error" }, Behind.Answer(() => main = new frmMain(), "OK"));
            Assert.Null(main.LicenseFile);
            // Load closes the window at once, without the quit question.
            Assert.Empty(Behind.Answer(main.Show));
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void BehindTheCheckTheMainWindowFillsTheScreenWithToolbarClockStatusAndSplash()
        {
            frmMain main = Behind.OpenMain();
            try
            {
                Assert.Equal(Screen.PrimaryScreen.Bounds.Size, main.Size);
                Assert.Equal("EPF Manager", main.Text);
                Assert.True(main.tlsMainMenu.Items.Find("btnCompany", false).Single().Visible);
                Assert.Equal("Licensed to Test User", Behind.Find<Label>(main, "lblLicenseInfo").Text);
                Assert.StartsWith("Copyright", Behind.Find<Label>(main, "lblProductInfo").Text);
                frmSplashScreen splash = Behind.Child<frmSplashScreen>(main);
                Assert.Equal("Licensed to Test User", Behind.Find<Label>(splash, "lblLicense").Text);
                Label clock = Behind.Find<Label>(main, "lblDateTime");
                // Waits until the clock label shows today's date in dd MMMM yyyy form.
                Behind.Pump(() => clock.Text.Contains(DateTime.Today.ToString("dd MMMM yyyy")));
                // The splash closes itself after a few seconds.
                Behind.Pump(() => splash.IsDisposed);
            }
            finally
            {
                Behind.Close(main);
            }
            // Closing the window must also dispose it.
            Assert.True(main.IsDisposed);
        }
    }
}
