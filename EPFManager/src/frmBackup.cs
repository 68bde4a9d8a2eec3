/*
 * Backs up and restores the application database from a child window of the main MDI form. Each
 * button reads its text boxes on the UI thread, sets a wait message and starts a BackgroundWorker
 * with a file path as its argument. The worker calls BackupDatabase or RestoreDatabase, which pass
 * the database settings inherited from EPFForms to the facade. The completion handler then writes
 * either success or the error text into that group's red label. The two workers are separate, so
 * each blocks only a second run of itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EPFManager
{
    /// <summary>
    /// Introduced in Ver.1.0.2
    /// </summary>
    public class frmBackup : EPFForms
    {
        #region COMPONENT DESIGNER VARIABLES
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose goes straight to
        /// the base.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FolderBrowserDialog fbdBackUp;
        private System.Windows.Forms.GroupBox grbBackup;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnBackupToFile;
        private System.Windows.Forms.TextBox txtFolderName;
        private System.Windows.Forms.Label lblBackupLocation;
        private System.Windows.Forms.Label lblBackupName;
        private System.Windows.Forms.TextBox txtBackupName;
        private System.Windows.Forms.GroupBox grbRestore;
        private System.Windows.Forms.Button btnRestoreBrowse;
        private System.Windows.Forms.Label lblRestoreMessage;
        private System.Windows.Forms.Button btnRestore;
        private System.Windows.Forms.TextBox txtBackupFile;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.OpenFileDialog ofdRestore;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Its argument is the full .bak path built in btnBackupToFile_Click.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwBackup;
        /// <summary>
        /// Its argument is the text of txtBackupFile, passed as typed.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwRestore;
        #endregion

        #region COMPONENT DESIGNER METHOD
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent() {
            this.fbdBackUp = new System.Windows.Forms.FolderBrowserDialog();
            this.grbBackup = new System.Windows.Forms.GroupBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnBackupToFile = new System.Windows.Forms.Button();
            this.txtFolderName = new System.Windows.Forms.TextBox();
            this.lblBackupLocation = new System.Windows.Forms.Label();
            this.lblBackupName = new System.Windows.Forms.Label();
            this.txtBackupName = new System.Windows.Forms.TextBox();
            this.grbRestore = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnRestoreBrowse = new System.Windows.Forms.Button();
            this.lblRestoreMessage = new System.Windows.Forms.Label();
            this.btnRestore = new System.Windows.Forms.Button();
            this.txtBackupFile = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ofdRestore = new System.Windows.Forms.OpenFileDialog();
            this.bgwBackup = new System.ComponentModel.BackgroundWorker();
            this.bgwRestore = new System.ComponentModel.BackgroundWorker();
            this.grbBackup.SuspendLayout();
            this.grbRestore.SuspendLayout();
            this.SuspendLayout();
            // 
            // fbdBackUp
            // 
            this.fbdBackUp.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // grbBackup
            // 
            this.grbBackup.Controls.Add(this.btnBrowse);
            this.grbBackup.Controls.Add(this.lblMessage);
            this.grbBackup.Controls.Add(this.btnBackupToFile);
            this.grbBackup.Controls.Add(this.txtFolderName);
            this.grbBackup.Controls.Add(this.lblBackupLocation);
            this.grbBackup.Controls.Add(this.lblBackupName);
            this.grbBackup.Controls.Add(this.txtBackupName);
            this.grbBackup.Location = new System.Drawing.Point(12, 12);
            this.grbBackup.Name = "grbBackup";
            this.grbBackup.Size = new System.Drawing.Size(775, 171);
            this.grbBackup.TabIndex = 45;
            this.grbBackup.TabStop = false;
            this.grbBackup.Text = "BackUp Data";
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackgroundImage = global::EPFManager.Properties.Resources.bluefooter;
            this.btnBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBrowse.ForeColor = System.Drawing.Color.White;
            this.btnBrowse.Location = new System.Drawing.Point(674, 78);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 51;
            this.btnBrowse.Text = "B&rowse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(168, 134);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(38, 14);
            this.lblMessage.TabIndex = 50;
            this.lblMessage.Text = "label1";
            // 
            // btnBackupToFile
            // 
            this.btnBackupToFile.BackgroundImage = global::EPFManager.Properties.Resources.bluefooter;
            this.btnBackupToFile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBackupToFile.ForeColor = System.Drawing.Color.White;
            this.btnBackupToFile.Location = new System.Drawing.Point(86, 125);
            this.btnBackupToFile.Name = "btnBackupToFile";
            this.btnBackupToFile.Size = new System.Drawing.Size(75, 23);
            this.btnBackupToFile.TabIndex = 49;
            this.btnBackupToFile.Text = "&Backup";
            this.btnBackupToFile.UseVisualStyleBackColor = true;
            this.btnBackupToFile.Click += new System.EventHandler(this.btnBackupToFile_Click);
            // 
            // txtFolderName
            // 
            this.txtFolderName.Location = new System.Drawing.Point(86, 78);
            this.txtFolderName.Name = "txtFolderName";
            this.txtFolderName.Size = new System.Drawing.Size(560, 22);
            this.txtFolderName.TabIndex = 48;
            // 
            // lblBackupLocation
            // 
            this.lblBackupLocation.AutoSize = true;
            this.lblBackupLocation.Location = new System.Drawing.Point(27, 86);
            this.lblBackupLocation.Name = "lblBackupLocation";
            this.lblBackupLocation.Size = new System.Drawing.Size(53, 14);
            this.lblBackupLocation.TabIndex = 47;
            this.lblBackupLocation.Text = "Location";
            // 
            // lblBackupName
            // 
            this.lblBackupName.AutoSize = true;
            this.lblBackupName.Location = new System.Drawing.Point(27, 43);
            this.lblBackupName.Name = "lblBackupName";
            this.lblBackupName.Size = new System.Drawing.Size(38, 14);
            this.lblBackupName.TabIndex = 46;
            this.lblBackupName.Text = "Name";
            // 
            // txtBackupName
            // 
            this.txtBackupName.Location = new System.Drawing.Point(86, 35);
            this.txtBackupName.Name = "txtBackupName";
            this.txtBackupName.Size = new System.Drawing.Size(663, 22);
            this.txtBackupName.TabIndex = 45;
            // 
            // grbRestore
            // 
            this.grbRestore.Controls.Add(this.label1);
            this.grbRestore.Controls.Add(this.btnRestoreBrowse);
            this.grbRestore.Controls.Add(this.lblRestoreMessage);
            this.grbRestore.Controls.Add(this.btnRestore);
            this.grbRestore.Controls.Add(this.txtBackupFile);
            this.grbRestore.Controls.Add(this.label2);
            this.grbRestore.Location = new System.Drawing.Point(13, 189);
            this.grbRestore.Name = "grbRestore";
            this.grbRestore.Size = new System.Drawing.Size(775, 160);
            this.grbRestore.TabIndex = 52;
            this.grbRestore.TabStop = false;
            this.grbRestore.Text = "Restore Data";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(12, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(665, 14);
            this.label1.TabIndex = 54;
            this.label1.Text = "Note: Restoring Data, will overwrite your current data with the below selected ba" +
                "ckup file data. Please use it with care.";
            // 
            // btnRestoreBrowse
            // 
            this.btnRestoreBrowse.BackgroundImage = global::EPFManager.Properties.Resources.bluefooter;
            this.btnRestoreBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRestoreBrowse.ForeColor = System.Drawing.Color.White;
            this.btnRestoreBrowse.Location = new System.Drawing.Point(674, 66);
            this.btnRestoreBrowse.Name = "btnRestoreBrowse";
            this.btnRestoreBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnRestoreBrowse.TabIndex = 51;
            this.btnRestoreBrowse.Text = "B&rowse";
            this.btnRestoreBrowse.UseVisualStyleBackColor = true;
            this.btnRestoreBrowse.Click += new System.EventHandler(this.btnRestoreBrowse_Click);
            // 
            // lblRestoreMessage
            // 
            this.lblRestoreMessage.AutoSize = true;
            this.lblRestoreMessage.ForeColor = System.Drawing.Color.Red;
            this.lblRestoreMessage.Location = new System.Drawing.Point(167, 122);
            this.lblRestoreMessage.Name = "lblRestoreMessage";
            this.lblRestoreMessage.Size = new System.Drawing.Size(38, 14);
            this.lblRestoreMessage.TabIndex = 50;
            this.lblRestoreMessage.Text = "label1";
            // 
            // btnRestore
            // 
            this.btnRestore.BackgroundImage = global::EPFManager.Properties.Resources.bluefooter;
            this.btnRestore.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRestore.ForeColor = System.Drawing.Color.White;
            this.btnRestore.Location = new System.Drawing.Point(86, 113);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(75, 23);
            this.btnRestore.TabIndex = 49;
            this.btnRestore.Text = "&Restore";
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.Location = new System.Drawing.Point(86, 66);
            this.txtBackupFile.Name = "txtBackupFile";
            this.txtBackupFile.Size = new System.Drawing.Size(560, 22);
            this.txtBackupFile.TabIndex = 48;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 14);
            this.label2.TabIndex = 47;
            this.label2.Text = "BackUp File";
            // 
            // ofdRestore
            // 
            this.ofdRestore.Filter = "Backup Files|*.bak";
            // 
            // bgwBackup
            // 
            this.bgwBackup.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwBackup_DoWork);
            this.bgwBackup.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwBackup_RunWorkerCompleted);
            // 
            // bgwRestore
            // 
            this.bgwRestore.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwRestore_DoWork);
            this.bgwRestore.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwRestore_RunWorkerCompleted);
            // 
            // frmBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(800, 367);
            this.Controls.Add(this.grbRestore);
            this.Controls.Add(this.grbBackup);
            this.Name = "frmBackup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Backup";
            this.Load += new System.EventHandler(this.frmBackup_Load);
            this.grbBackup.ResumeLayout(false);
            this.grbBackup.PerformLayout();
            this.grbRestore.ResumeLayout(false);
            this.grbRestore.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Introduced in Ver.1.0.2
        /// </summary>
        /// <param name="parent"></param>
        public frmBackup(frmMain parent) {
            // Must run first, because the lines below use controls it creates.
            InitializeComponent();
            MdiParent = parent;
            // Clears the "label1" placeholder text set in InitializeComponent, so no message shows
            // until a run starts.
            lblMessage.Text = string.Empty;
            lblRestoreMessage.Text = string.Empty;
        }
        #endregion

        #region GUI EVENT METHODS
        /// <summary>
        /// Introduced in Ver.1.0.2
        /// </summary>
        private void frmBackup_Load(object sender, EventArgs e) {
            // The default name is the weekday name, two-digit day, month name and four-digit year,
            // joined by underscores and taken from the current culture.
            this.txtBackupName.Text = DateTime.Now.ToString("dddd_dd_MMMM_yyyy");
        }
        #endregion

        #region GUI BUTTON METHODS

        /// <summary>
        /// Introduced in Ver.1.0.2
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e) {

            // Seeds the dialog with the typed folder so it opens there. The text box changes only
            // on OK, so Cancel keeps the old folder.
            this.fbdBackUp.SelectedPath = this.txtFolderName.Text;
            DialogResult dr = this.fbdBackUp.ShowDialog();
            if(dr == DialogResult.OK) {
                this.txtFolderName.Text = this.fbdBackUp.SelectedPath;
            }
        }

        /// <summary>
        /// Introduced in Ver.1.0.2
        /// </summary>
        private void btnBackupToFile_Click(object sender, EventArgs e) {
            // RunWorkerAsync throws InvalidOperationException on a busy worker, so a second click
            // during a backup does nothing instead.
            if(!this.bgwBackup.IsBusy) {
                // The screen is read and the label set here, on the UI thread; the worker only
                // copies the file. An empty folder box gives "\name.bak", which resolves to the
                // root of the current drive.
                this.lblMessage.Text = "Backingup the data, Please wait...";
                this.bgwBackup.RunWorkerAsync(this.txtFolderName.Text + "\\" + this.txtBackupName.Text + ".bak");
            }
        }

        /// <summary>
        /// Introduced in Ver.1.0.2
        /// </summary>
        private void btnRestoreBrowse_Click(object sender, EventArgs e) {
            // Puts the process's current directory back after the dialog closes. The dialog lists
            // only *.bak files.
            this.ofdRestore.RestoreDirectory = true;
            DialogResult dr = this.ofdRestore.ShowDialog();
            if(dr == DialogResult.OK) {
                this.txtBackupFile.Text = this.ofdRestore.FileName;
            }
        }
        /// <summary>
        /// Introduced in Ver.1.0.2
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e) {
            if(!this.bgwRestore.IsBusy) {
                this.lblRestoreMessage.Text = "Restoring the data, Please wait...";
                // No existence check happens here; a bad path fails inside RestoreDatabase and
                // comes back as e.Error.
                this.bgwRestore.RunWorkerAsync(this.txtBackupFile.Text);
            }
        }
        #endregion

        #region BACKGROUNDWORKER METHODS

        /// <summary>
        /// Introduced in Ver.1.0.2
        /// </summary>
        private void bgwRestore_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            // Runs on a thread-pool thread, so it must not touch controls. An exception thrown
            // here is caught by the worker and handed to the completion handler as e.Error.
            this.RestoreDatabase((string)e.Argument);
        }

        /// <summary>
        /// Introduced in Ver.1.0.2
        /// </summary>
        private void bgwRestore_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            // Raised on the UI thread because the worker was started there, so the label can be
            // set directly. The return keeps the success text from overwriting the error.
            if(e.Error != null) {
                this.lblRestoreMessage.Text = "Restore Failed: " + e.Error.Message;
                return;
            }
            this.lblRestoreMessage.Text = "Restore Successful!";
        }

        /// <summary>
        /// Introduced in Ver.1.0.2
        /// </summary>
        private void bgwBackup_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            // Same pattern as the restore worker: no control access, and exceptions surface as
            // e.Error.
            this.BackupDatabase((string)e.Argument);
        }

        /// <summary>
        /// Introduced in Ver.1.0.2
        /// </summary>
        private void bgwBackup_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            if(e.Error != null) {
                this.lblMessage.Text = "Backup Failed: " + e.Error.Message;
                return;
            }
            this.lblMessage.Text = "Backup Successful!";
        }
        #endregion

        #region METHODS
        
        /// <summary>
        /// Introduced in Ver.1.0.2
        /// Creates a database backup file at the specified location.
        /// </summary>
        public void BackupDatabase(string destinationPath) {
            // Called on the worker thread before _oFacade is used.
            InstantiateFacade();
            // Argument order is name, connection string, database location, then the destination
            // file.
            _oFacade.BackUpDatabase(this.DatabaseName, this.ConnectionString, this.DatabaseLocation, destinationPath);
        }

        /// <summary>
        /// Introduced in Ver.1.0.2
        /// </summary>
        public void RestoreDatabase(string sourcePath) {
            InstantiateFacade();
            // Here the source file comes before DatabaseLocation, the reverse of the backup call's
            // order.
            _oFacade.RestoreDatabase(this.DatabaseName, this.ConnectionString, sourcePath, 
                                            this.DatabaseLocation);
        }
        #endregion

    }
}
