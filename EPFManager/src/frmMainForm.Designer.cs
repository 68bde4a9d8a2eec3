namespace EPFManager
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.ImageList imlIcons;
        private System.Windows.Forms.ToolStripButton btnCompany;
        private System.Windows.Forms.ToolStripButton btnMonthlyEntry;
        private System.Windows.Forms.ToolStripButton btnForm3ARegister;
        private System.Windows.Forms.ToolStripButton btnAbout;
        private System.Windows.Forms.ToolStripButton btnLicense;
        private System.Windows.Forms.ToolStripButton btnHelp;
        private System.Windows.Forms.Panel pnlTopbar;
        private System.Windows.Forms.Label lblDateTime;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label lblCompanyId;
        private System.Windows.Forms.ToolStripButton btnEmployee;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Label lblProductInfo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripButton btnBackUp;
        private System.Windows.Forms.Label lblLicenseInfo;
        public System.Windows.Forms.ToolStrip tlsMainMenu;
        private System.Windows.Forms.Timer tmrClock;
        private System.Windows.Forms.ToolStripSplitButton btnYearlyReports;
        private System.Windows.Forms.ToolStripMenuItem btnForm3A;
        private System.Windows.Forms.ToolStripMenuItem btnForm6A;
        private System.Windows.Forms.ToolStripSplitButton btnMonthlyReports;
        private System.Windows.Forms.ToolStripMenuItem btnForm12A;
        private System.Windows.Forms.ToolStripMenuItem btnForm5;
        private System.Windows.Forms.ToolStripMenuItem btnForm10;
        private System.Windows.Forms.ToolStripLabel imgLogo;
        private System.Windows.Forms.ToolStripButton btnSettings;
        private System.Windows.Forms.ToolStripMenuItem btnForm12AChallan;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.imlIcons = new System.Windows.Forms.ImageList(this.components);
            this.tlsMainMenu = new System.Windows.Forms.ToolStrip();
            this.btnCompany = new System.Windows.Forms.ToolStripButton();
            this.btnEmployee = new System.Windows.Forms.ToolStripButton();
            this.btnMonthlyEntry = new System.Windows.Forms.ToolStripButton();
            this.btnForm3ARegister = new System.Windows.Forms.ToolStripButton();
            this.imgLogo = new System.Windows.Forms.ToolStripLabel();
            this.btnAbout = new System.Windows.Forms.ToolStripButton();
            this.btnLicense = new System.Windows.Forms.ToolStripButton();
            this.btnHelp = new System.Windows.Forms.ToolStripButton();
            this.btnSettings = new System.Windows.Forms.ToolStripButton();
            this.btnBackUp = new System.Windows.Forms.ToolStripButton();
            this.btnMonthlyReports = new System.Windows.Forms.ToolStripSplitButton();
            this.btnForm12AChallan = new System.Windows.Forms.ToolStripMenuItem();
            this.btnForm12A = new System.Windows.Forms.ToolStripMenuItem();
            this.btnForm5 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnForm10 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnYearlyReports = new System.Windows.Forms.ToolStripSplitButton();
            this.btnForm3A = new System.Windows.Forms.ToolStripMenuItem();
            this.btnForm6A = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlTopbar = new System.Windows.Forms.Panel();
            this.lblCompanyId = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.lblDateTime = new System.Windows.Forms.Label();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.lblLicenseInfo = new System.Windows.Forms.Label();
            this.lblProductInfo = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tlsMainMenu.SuspendLayout();
            this.pnlTopbar.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlIcons
            // 
            this.imlIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlIcons.ImageStream")));
            this.imlIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imlIcons.Images.SetKeyName(0, "report.png");
            this.imlIcons.Images.SetKeyName(1, "report2.png");
            this.imlIcons.Images.SetKeyName(2, "report1.png");
            this.imlIcons.Images.SetKeyName(3, "form_edit.png");
            this.imlIcons.Images.SetKeyName(4, "date.png");
            this.imlIcons.Images.SetKeyName(5, "Company.png");
            // 
            // tlsMainMenu
            // 
            this.tlsMainMenu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tlsMainMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tlsMainMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlsMainMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tlsMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCompany,
            this.btnEmployee,
            this.btnMonthlyEntry,
            this.btnForm3ARegister,
            this.imgLogo,
            this.btnAbout,
            this.btnLicense,
            this.btnHelp,
            this.btnSettings,
            this.btnBackUp,
            this.btnMonthlyReports,
            this.btnYearlyReports});
            this.tlsMainMenu.Location = new System.Drawing.Point(0, 0);
            this.tlsMainMenu.Name = "tlsMainMenu";
            this.tlsMainMenu.Padding = new System.Windows.Forms.Padding(10, 10, 10, 10);
            this.tlsMainMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tlsMainMenu.Size = new System.Drawing.Size(1055, 82);
            this.tlsMainMenu.TabIndex = 1;
            // 
            // btnCompany
            // 
            this.btnCompany.BackColor = System.Drawing.Color.Transparent;
            this.btnCompany.CheckOnClick = true;
            this.btnCompany.Image = global::EPFManager.Properties.Resources.Company;
            this.btnCompany.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCompany.Name = "btnCompany";
            this.btnCompany.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnCompany.Size = new System.Drawing.Size(66, 59);
            this.btnCompany.Text = "&Company";
            this.btnCompany.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCompany.Click += new System.EventHandler(this.btnCompany_Click);
            // 
            // btnEmployee
            // 
            this.btnEmployee.BackColor = System.Drawing.Color.Transparent;
            this.btnEmployee.Image = global::EPFManager.Properties.Resources.employee;
            this.btnEmployee.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEmployee.Name = "btnEmployee";
            this.btnEmployee.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnEmployee.Size = new System.Drawing.Size(67, 59);
            this.btnEmployee.Text = "E&mployee";
            this.btnEmployee.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEmployee.Click += new System.EventHandler(this.btnEmployee_Click);
            // 
            // btnMonthlyEntry
            // 
            this.btnMonthlyEntry.BackColor = System.Drawing.Color.Transparent;
            this.btnMonthlyEntry.CheckOnClick = true;
            this.btnMonthlyEntry.Image = global::EPFManager.Properties.Resources.form_edit;
            this.btnMonthlyEntry.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMonthlyEntry.Name = "btnMonthlyEntry";
            this.btnMonthlyEntry.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnMonthlyEntry.Size = new System.Drawing.Size(124, 59);
            this.btnMonthlyEntry.Text = "Monthly &Wages Entry";
            this.btnMonthlyEntry.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnMonthlyEntry.Click += new System.EventHandler(this.btnMonthlyEntry_Click);
            // 
            // btnForm3ARegister
            // 
            this.btnForm3ARegister.BackColor = System.Drawing.Color.Transparent;
            this.btnForm3ARegister.CheckOnClick = true;
            this.btnForm3ARegister.Image = global::EPFManager.Properties.Resources.report2;
            this.btnForm3ARegister.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnForm3ARegister.Name = "btnForm3ARegister";
            this.btnForm3ARegister.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnForm3ARegister.Size = new System.Drawing.Size(104, 59);
            this.btnForm3ARegister.Text = "Form 3A &Register";
            this.btnForm3ARegister.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnForm3ARegister.Click += new System.EventHandler(this.btnForm3ARegister_Click);
            // 
            // imgLogo
            // 
            this.imgLogo.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.imgLogo.BackColor = System.Drawing.Color.Transparent;
            this.imgLogo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.imgLogo.Image = global::EPFManager.Properties.Resources.EPFManagerLogo_Medium;
            this.imgLogo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.imgLogo.Name = "imgLogo";
            this.imgLogo.Size = new System.Drawing.Size(119, 59);
            // 
            // btnAbout
            // 
            this.btnAbout.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnAbout.BackColor = System.Drawing.Color.Transparent;
            this.btnAbout.CheckOnClick = true;
            this.btnAbout.Image = global::EPFManager.Properties.Resources.info1;
            this.btnAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnAbout.Size = new System.Drawing.Size(50, 59);
            this.btnAbout.Text = "&About";
            this.btnAbout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // btnLicense
            // 
            this.btnLicense.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnLicense.BackColor = System.Drawing.Color.Transparent;
            this.btnLicense.CheckOnClick = true;
            this.btnLicense.Image = global::EPFManager.Properties.Resources.license;
            this.btnLicense.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLicense.Name = "btnLicense";
            this.btnLicense.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnLicense.Size = new System.Drawing.Size(79, 59);
            this.btnLicense.Text = "&License Info";
            this.btnLicense.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnLicense.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLicense.Click += new System.EventHandler(this.btnLicense_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp.CheckOnClick = true;
            this.btnHelp.Image = global::EPFManager.Properties.Resources.help;
            this.btnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnHelp.Size = new System.Drawing.Size(46, 59);
            this.btnHelp.Text = "&Help";
            this.btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnHelp.Visible = false;
            // 
            // btnSettings
            // 
            this.btnSettings.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnSettings.BackColor = System.Drawing.Color.Transparent;
            this.btnSettings.CheckOnClick = true;
            this.btnSettings.Image = global::EPFManager.Properties.Resources.settings;
            this.btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnSettings.Size = new System.Drawing.Size(60, 59);
            this.btnSettings.Text = "&Settings";
            this.btnSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnBackUp
            // 
            this.btnBackUp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnBackUp.BackColor = System.Drawing.Color.Transparent;
            this.btnBackUp.Image = global::EPFManager.Properties.Resources.backup;
            this.btnBackUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBackUp.Name = "btnBackUp";
            this.btnBackUp.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnBackUp.Size = new System.Drawing.Size(56, 59);
            this.btnBackUp.Text = "&BackUp";
            this.btnBackUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBackUp.Click += new System.EventHandler(this.btnBackUp_Click);
            // 
            // btnMonthlyReports
            // 
            this.btnMonthlyReports.BackColor = System.Drawing.Color.Transparent;
            this.btnMonthlyReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnForm12AChallan,
            this.btnForm12A,
            this.btnForm5,
            this.btnForm10});
            this.btnMonthlyReports.Image = global::EPFManager.Properties.Resources.report;
            this.btnMonthlyReports.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMonthlyReports.Name = "btnMonthlyReports";
            this.btnMonthlyReports.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnMonthlyReports.Size = new System.Drawing.Size(112, 59);
            this.btnMonthlyReports.Text = "Monthly Reports";
            this.btnMonthlyReports.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnForm12AChallan
            // 
            this.btnForm12AChallan.Name = "btnForm12AChallan";
            this.btnForm12AChallan.Size = new System.Drawing.Size(141, 22);
            this.btnForm12AChallan.Text = "EPF Challan";
            this.btnForm12AChallan.Click += new System.EventHandler(this.btnForm12AChallan_Click);
            // 
            // btnForm12A
            // 
            this.btnForm12A.Name = "btnForm12A";
            this.btnForm12A.Size = new System.Drawing.Size(141, 22);
            this.btnForm12A.Text = "Form 12A";
            this.btnForm12A.Click += new System.EventHandler(this.btnForm12A_Click);
            // 
            // btnForm5
            // 
            this.btnForm5.Name = "btnForm5";
            this.btnForm5.Size = new System.Drawing.Size(141, 22);
            this.btnForm5.Text = "Form 5";
            this.btnForm5.Click += new System.EventHandler(this.btnForm5_Click);
            // 
            // btnForm10
            // 
            this.btnForm10.Name = "btnForm10";
            this.btnForm10.Size = new System.Drawing.Size(141, 22);
            this.btnForm10.Text = "Form 10";
            this.btnForm10.Click += new System.EventHandler(this.btnForm10_Click);
            // 
            // btnYearlyReports
            // 
            this.btnYearlyReports.BackColor = System.Drawing.Color.Transparent;
            this.btnYearlyReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnForm3A,
            this.btnForm6A});
            this.btnYearlyReports.Image = global::EPFManager.Properties.Resources.report;
            this.btnYearlyReports.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnYearlyReports.Name = "btnYearlyReports";
            this.btnYearlyReports.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.btnYearlyReports.Size = new System.Drawing.Size(104, 59);
            this.btnYearlyReports.Text = "Yearly Reports";
            this.btnYearlyReports.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnForm3A
            // 
            this.btnForm3A.Name = "btnForm3A";
            this.btnForm3A.Size = new System.Drawing.Size(125, 22);
            this.btnForm3A.Text = "Form 3A";
            this.btnForm3A.Click += new System.EventHandler(this.btnForm3A_Click);
            // 
            // btnForm6A
            // 
            this.btnForm6A.Name = "btnForm6A";
            this.btnForm6A.Size = new System.Drawing.Size(125, 22);
            this.btnForm6A.Text = "Form 6A";
            this.btnForm6A.Click += new System.EventHandler(this.btnForm6A_Click);
            // 
            // pnlTopbar
            // 
            this.pnlTopbar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlTopbar.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlTopbar.Controls.Add(this.lblCompanyId);
            this.pnlTopbar.Controls.Add(this.lblCompany);
            this.pnlTopbar.Controls.Add(this.lblDateTime);
            this.pnlTopbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopbar.Location = new System.Drawing.Point(0, 82);
            this.pnlTopbar.Name = "pnlTopbar";
            this.pnlTopbar.Size = new System.Drawing.Size(1055, 22);
            this.pnlTopbar.TabIndex = 3;
            // 
            // lblCompanyId
            // 
            this.lblCompanyId.AutoSize = true;
            this.lblCompanyId.BackColor = System.Drawing.Color.Transparent;
            this.lblCompanyId.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCompanyId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblCompanyId.ForeColor = System.Drawing.Color.Transparent;
            this.lblCompanyId.Location = new System.Drawing.Point(4, 0);
            this.lblCompanyId.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.lblCompanyId.Name = "lblCompanyId";
            this.lblCompanyId.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblCompanyId.Size = new System.Drawing.Size(4, 18);
            this.lblCompanyId.TabIndex = 0;
            this.lblCompanyId.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblCompanyId.Visible = false;
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.BackColor = System.Drawing.Color.Transparent;
            this.lblCompany.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCompany.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblCompany.Location = new System.Drawing.Point(0, 0);
            this.lblCompany.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblCompany.Size = new System.Drawing.Size(4, 18);
            this.lblCompany.TabIndex = 2;
            this.lblCompany.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblDateTime
            // 
            this.lblDateTime.AutoSize = true;
            this.lblDateTime.BackColor = System.Drawing.Color.Transparent;
            this.lblDateTime.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblDateTime.Location = new System.Drawing.Point(1051, 0);
            this.lblDateTime.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblDateTime.Size = new System.Drawing.Size(4, 17);
            this.lblDateTime.TabIndex = 1;
            this.lblDateTime.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // tmrClock
            // 
            this.tmrClock.Enabled = true;
            this.tmrClock.Interval = 1000;
            this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
            // 
            // pnlBottom
            // 
            this.pnlBottom.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlBottom.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlBottom.Controls.Add(this.lblLicenseInfo);
            this.pnlBottom.Controls.Add(this.lblProductInfo);
            this.pnlBottom.Controls.Add(this.label3);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 244);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1055, 22);
            this.pnlBottom.TabIndex = 5;
            // 
            // lblLicenseInfo
            // 
            this.lblLicenseInfo.AutoSize = true;
            this.lblLicenseInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblLicenseInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblLicenseInfo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblLicenseInfo.ForeColor = System.Drawing.Color.Black;
            this.lblLicenseInfo.Location = new System.Drawing.Point(1047, 0);
            this.lblLicenseInfo.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.lblLicenseInfo.Name = "lblLicenseInfo";
            this.lblLicenseInfo.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblLicenseInfo.Size = new System.Drawing.Size(4, 18);
            this.lblLicenseInfo.TabIndex = 2;
            this.lblLicenseInfo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblProductInfo
            // 
            this.lblProductInfo.AutoSize = true;
            this.lblProductInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblProductInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblProductInfo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblProductInfo.ForeColor = System.Drawing.Color.Black;
            this.lblProductInfo.Location = new System.Drawing.Point(0, 0);
            this.lblProductInfo.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.lblProductInfo.Name = "lblProductInfo";
            this.lblProductInfo.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblProductInfo.Size = new System.Drawing.Size(4, 18);
            this.lblProductInfo.TabIndex = 0;
            this.lblProductInfo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Location = new System.Drawing.Point(1051, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label3.Size = new System.Drawing.Size(4, 17);
            this.label3.TabIndex = 1;
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1055, 266);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTopbar);
            this.Controls.Add(this.tlsMainMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Main_Load);
            this.tlsMainMenu.ResumeLayout(false);
            this.tlsMainMenu.PerformLayout();
            this.pnlTopbar.ResumeLayout(false);
            this.pnlTopbar.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
