using System;

namespace EPFManager
{
    public partial class frmSplashScreen : EPFForms
    {
        /// <summary>
        /// Shown by the main window once the licence check has passed: the product, its version
        /// and the licence holder, closing itself after a few seconds.
        /// </summary>
        public frmSplashScreen(frmMain parent)
        {
            InitializeComponent();
            this.MdiParent = parent;

            lblProductName.Text = parent.AssemblyProduct;
            lblVersion.Text = "Version " + parent.AssemblyVersion;
            lblLicense.Text = "Licensed to " + parent.LicenseFile.User.Name;
            tmrClose.Start();
        }

        private void tmrClose_Tick(object sender, EventArgs e)
        {
            tmrClose.Stop();
            this.Close();
        }
    }
}
