/*
 * Drives the main window's toolbar screens end to end. Each test gets a fresh main window from
 * Behind.OpenMain, because xUnit builds a new class instance for each test, and Dispose closes
 * that window afterwards. The tests click toolbar buttons by name and fetch the opened child form
 * with Behind.Child. They read and set controls by name with Behind.Find, and they wait on
 * background work with Behind.Pump before asserting.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace EPFManager.Tests
{
    public class ToolScreenTests : IDisposable
    {
        private readonly frmMain _main = Behind.OpenMain();

        public void Dispose()
        {
            Behind.Close(_main);
        }

        [Fact]
        public void BackupCopiesTheDatabaseToTheFolderAndRestoreBringsItBack()
        {
            // A new folder under the temp path keeps backups from separate runs apart. The finally
            // block deletes it with everything inside, even when an assertion fails.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            try
            {
                Behind.AddAndSelectCompany(_main);
                Behind.Click(_main.tlsMainMenu, "btnBackUp");
                frmBackup form = Behind.Child<frmBackup>(_main);
                // The backup name defaults to the current date in a weekday_day_month_year form,
                // so the expected text is built with the same format at test time.
                Assert.Equal(DateTime.Now.ToString("dddd_dd_MMMM_yyyy"), Behind.Find<TextBox>(form, "txtBackupName").Text);
                Behind.Find<TextBox>(form, "txtFolderName").Text = folder;
                Behind.Find<TextBox>(form, "txtBackupName").Text = "snapshot";
                // The worker must leave the screen's controls alone, as Windows Forms requires.
                Control.CheckForIllegalCrossThreadCalls = true;
                Behind.Find<Button>(form, "btnBackupToFile").PerformClick();
                Label message = Behind.Find<Label>(form, "lblMessage");
                // While the backup runs, the label shows a text ending in "Please wait...". The
                // wait therefore lasts until the label holds something else, which is the outcome.
                Behind.Pump(() => message.Text != string.Empty && !message.Text.EndsWith("Please wait..."));
                Assert.Equal("Backup Successful!", message.Text);
                string backup = Path.Combine(folder, "snapshot.bak");
                Assert.True(File.Exists(backup));

                // Deleting the only company empties the list, so finding the company again after
                // the restore shows the backup file was read back.
                Behind.Facade().DeleteCompany(Behind.Facade().GetAllCompanies()[0].Id);
                Assert.Empty(Behind.Facade().GetAllCompanies());
                Behind.Find<TextBox>(form, "txtBackupFile").Text = backup;
                Behind.Find<Button>(form, "btnRestore").PerformClick();
                Label restored = Behind.Find<Label>(form, "lblRestoreMessage");
                Behind.Pump(() => restored.Text == "Restore Successful!");
                Assert.Equal("Acme Mills", Behind.Facade().GetAllCompanies()[0].Name);

                // A path that does not exist must end in a message starting "Restore Failed: ".
                Behind.Find<TextBox>(form, "txtBackupFile").Text = Path.Combine(folder, "missing.bak");
                Behind.Find<Button>(form, "btnRestore").PerformClick();
                Behind.Pump(() => restored.Text.StartsWith("Restore Failed: "));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void LicenceInformationAndAboutShowTheLicenceAndTheProduct()
        {
            Behind.Click(_main.tlsMainMenu, "btnLicense");
            frmLicenseInfo licence = Behind.Child<frmLicenseInfo>(_main);
            Assert.Equal("Licensed to Test User", Behind.Find<Label>(licence, "lblUser").Text);
            Assert.Equal("Test Licence", Behind.Find<Label>(licence, "lblLicenseName").Text);
            Assert.Contains("Test agreement", Behind.Find<RichTextBox>(licence, "txtLicenseAgreement").Text);

            Behind.Click(_main.tlsMainMenu, "btnAbout");
            frmAbout about = Behind.Child<frmAbout>(_main);
            // Opening About disposes the licence screen left open by the step before.
            Assert.True(licence.IsDisposed);
            Assert.Equal("About EPF Manager", about.Text);
            Assert.Equal("Version 1.0.2.0", Behind.Find<Label>(about, "lblVersion").Text);
            Assert.StartsWith("Keeps Employees' Provident Fund records", Behind.Find<TextBox>(about, "txtDescription").Text);
        }

        [Fact]
        public void EscapeAsksBeforeClosingAScreen()
        {
            Behind.Click(_main.tlsMainMenu, "btnSettings");
            frmSettings form = Behind.Child<frmSettings>(_main);
            // Windows Forms clicks CancelButton when Escape is pressed. Behind.Answer clicks it,
            // replies to the prompt it raises and returns the prompt captions, so each step
            // expects exactly one Confirm Close prompt. "No" must leave the form open, and "Yes"
            // must close it.
            Assert.Equal(new[] { "Confirm Close" }, Behind.Answer(form.CancelButton.PerformClick, "No"));
            Assert.False(form.IsDisposed);
            Assert.Equal(new[] { "Confirm Close" }, Behind.Answer(form.CancelButton.PerformClick, "Yes"));
            Assert.True(form.IsDisposed);
        }
    }
}
