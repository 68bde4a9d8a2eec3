namespace EPFManager
{
    partial class frmCompany
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.tlsCompany = new System.Windows.Forms.ToolStrip();
            this.btnSelectCompany = new System.Windows.Forms.ToolStripButton();
            this.btnCreateCompany = new System.Windows.Forms.ToolStripButton();
            this.lblRegionCode = new System.Windows.Forms.Label();
            this.txtDistrict = new System.Windows.Forms.TextBox();
            this.lblAddress3 = new System.Windows.Forms.Label();
            this.txtAddress2 = new System.Windows.Forms.TextBox();
            this.lblAddress2 = new System.Windows.Forms.Label();
            this.txtAddress1 = new System.Windows.Forms.TextBox();
            this.lblAddress1 = new System.Windows.Forms.Label();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.lblCompanyname = new System.Windows.Forms.Label();
            this.ddlCompany = new System.Windows.Forms.ListBox();
            this.lblError = new System.Windows.Forms.Label();
            this.lblContribution = new System.Windows.Forms.Label();
            this.ddlContribution = new System.Windows.Forms.ComboBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.txtState = new System.Windows.Forms.TextBox();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.txtRegionCode = new System.Windows.Forms.TextBox();
            this.txtOfficeCode = new System.Windows.Forms.TextBox();
            this.lblOfficeCode = new System.Windows.Forms.Label();
            this.lblCompanyCode = new System.Windows.Forms.Label();
            this.txtCompanyCode = new CustomControls.IntegerTextBox();
            this.txtExtension = new CustomControls.IntegerTextBox();
            this.lblExtension = new System.Windows.Forms.Label();
            this.ddlEPFOffice = new System.Windows.Forms.ComboBox();
            this.lblOffice = new System.Windows.Forms.Label();
            this.lblCodeDisplay = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.lblDOC = new System.Windows.Forms.Label();
            this.dtpDOC = new System.Windows.Forms.DateTimePicker();
            this.dtpPension = new System.Windows.Forms.DateTimePicker();
            this.lblPension = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblCalculationMethod = new System.Windows.Forms.Label();
            this.ddlCalculationMethod = new System.Windows.Forms.ComboBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.imgHelpCalculationMethod = new System.Windows.Forms.PictureBox();
            this.tlsCompany.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgHelpCalculationMethod)).BeginInit();
            this.SuspendLayout();
            // 
            // tlsCompany
            // 
            this.tlsCompany.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlsCompany.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tlsCompany.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSelectCompany,
            this.btnCreateCompany});
            this.tlsCompany.Location = new System.Drawing.Point(0, 0);
            this.tlsCompany.Name = "tlsCompany";
            this.tlsCompany.Padding = new System.Windows.Forms.Padding(10);
            this.tlsCompany.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tlsCompany.Size = new System.Drawing.Size(798, 82);
            this.tlsCompany.TabIndex = 1;
            this.tlsCompany.Text = "toolStrip1";
            // 
            // btnSelectCompany
            // 
            this.btnSelectCompany.CheckOnClick = true;
            this.btnSelectCompany.Image = global::EPFManager.Properties.Resources.select;
            this.btnSelectCompany.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSelectCompany.Name = "btnSelectCompany";
            this.btnSelectCompany.Padding = new System.Windows.Forms.Padding(5);
            this.btnSelectCompany.Size = new System.Drawing.Size(98, 59);
            this.btnSelectCompany.Text = "&Select Company";
            this.btnSelectCompany.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSelectCompany.Click += new System.EventHandler(this.btnSelectCompany_Click);
            // 
            // btnCreateCompany
            // 
            this.btnCreateCompany.CheckOnClick = true;
            this.btnCreateCompany.Image = global::EPFManager.Properties.Resources.addcompany;
            this.btnCreateCompany.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCreateCompany.Name = "btnCreateCompany";
            this.btnCreateCompany.Padding = new System.Windows.Forms.Padding(5);
            this.btnCreateCompany.Size = new System.Drawing.Size(90, 59);
            this.btnCreateCompany.Text = "&New Company";
            this.btnCreateCompany.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCreateCompany.Click += new System.EventHandler(this.btnCreateCompany_Click);
            // 
            // lblRegionCode
            // 
            this.lblRegionCode.AutoSize = true;
            this.lblRegionCode.Location = new System.Drawing.Point(387, 320);
            this.lblRegionCode.MinimumSize = new System.Drawing.Size(95, 14);
            this.lblRegionCode.Name = "lblRegionCode";
            this.lblRegionCode.Size = new System.Drawing.Size(95, 14);
            this.lblRegionCode.TabIndex = 38;
            this.lblRegionCode.Text = "Region Code";
            this.lblRegionCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDistrict
            // 
            this.txtDistrict.Location = new System.Drawing.Point(485, 201);
            this.txtDistrict.MaxLength = 50;
            this.txtDistrict.Name = "txtDistrict";
            this.txtDistrict.Size = new System.Drawing.Size(287, 22);
            this.txtDistrict.TabIndex = 5;
            // 
            // lblAddress3
            // 
            this.lblAddress3.AutoSize = true;
            this.lblAddress3.Location = new System.Drawing.Point(387, 209);
            this.lblAddress3.MinimumSize = new System.Drawing.Size(95, 14);
            this.lblAddress3.Name = "lblAddress3";
            this.lblAddress3.Size = new System.Drawing.Size(95, 14);
            this.lblAddress3.TabIndex = 36;
            this.lblAddress3.Text = "District";
            this.lblAddress3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAddress2
            // 
            this.txtAddress2.Location = new System.Drawing.Point(485, 173);
            this.txtAddress2.MaxLength = 256;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(287, 22);
            this.txtAddress2.TabIndex = 4;
            // 
            // lblAddress2
            // 
            this.lblAddress2.AutoSize = true;
            this.lblAddress2.Location = new System.Drawing.Point(387, 181);
            this.lblAddress2.MinimumSize = new System.Drawing.Size(95, 14);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(95, 14);
            this.lblAddress2.TabIndex = 33;
            this.lblAddress2.Text = "Address Line2";
            this.lblAddress2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAddress1
            // 
            this.txtAddress1.Location = new System.Drawing.Point(485, 145);
            this.txtAddress1.MaxLength = 256;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(287, 22);
            this.txtAddress1.TabIndex = 3;
            // 
            // lblAddress1
            // 
            this.lblAddress1.AutoSize = true;
            this.lblAddress1.Location = new System.Drawing.Point(387, 153);
            this.lblAddress1.MinimumSize = new System.Drawing.Size(95, 14);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(95, 14);
            this.lblAddress1.TabIndex = 31;
            this.lblAddress1.Text = "Address Line1";
            this.lblAddress1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(485, 117);
            this.txtCompanyName.MaxLength = 124;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(287, 22);
            this.txtCompanyName.TabIndex = 2;
            // 
            // lblCompanyname
            // 
            this.lblCompanyname.AutoSize = true;
            this.lblCompanyname.Location = new System.Drawing.Point(387, 125);
            this.lblCompanyname.MinimumSize = new System.Drawing.Size(95, 14);
            this.lblCompanyname.Name = "lblCompanyname";
            this.lblCompanyname.Size = new System.Drawing.Size(95, 14);
            this.lblCompanyname.TabIndex = 28;
            this.lblCompanyname.Text = "Name";
            this.lblCompanyname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ddlCompany
            // 
            this.ddlCompany.FormattingEnabled = true;
            this.ddlCompany.ItemHeight = 14;
            this.ddlCompany.Location = new System.Drawing.Point(23, 115);
            this.ddlCompany.Name = "ddlCompany";
            this.ddlCompany.Size = new System.Drawing.Size(319, 354);
            this.ddlCompany.TabIndex = 1;
            this.ddlCompany.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ddlCompany_MouseDoubleClick);
            this.ddlCompany.SelectedIndexChanged += new System.EventHandler(this.ddlCompany_SelectedIndexChanged);
            this.ddlCompany.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ddlCompany_KeyDown);
            // 
            // lblError
            // 
            this.lblError.AutoSize = true;
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(482, 500);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(38, 14);
            this.lblError.TabIndex = 42;
            this.lblError.Text = "label1";
            // 
            // lblContribution
            // 
            this.lblContribution.AutoSize = true;
            this.lblContribution.Location = new System.Drawing.Point(614, 376);
            this.lblContribution.MinimumSize = new System.Drawing.Size(95, 14);
            this.lblContribution.Name = "lblContribution";
            this.lblContribution.Size = new System.Drawing.Size(95, 14);
            this.lblContribution.TabIndex = 44;
            this.lblContribution.Text = "Contribution";
            this.lblContribution.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ddlContribution
            // 
            this.ddlContribution.FormattingEnabled = true;
            this.ddlContribution.ItemHeight = 14;
            this.ddlContribution.Location = new System.Drawing.Point(715, 368);
            this.ddlContribution.Name = "ddlContribution";
            this.ddlContribution.Size = new System.Drawing.Size(57, 22);
            this.ddlContribution.TabIndex = 13;
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(387, 237);
            this.lblCity.MinimumSize = new System.Drawing.Size(95, 14);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(95, 14);
            this.lblCity.TabIndex = 39;
            this.lblCity.Text = "City";
            this.lblCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.ForeColor = System.Drawing.Color.Red;
            this.lblNote.Location = new System.Drawing.Point(21, 88);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(22, 14);
            this.lblNote.TabIndex = 46;
            this.lblNote.Text = "Lbl";
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(387, 264);
            this.lblState.MinimumSize = new System.Drawing.Size(95, 14);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(95, 14);
            this.lblState.TabIndex = 47;
            this.lblState.Text = "State";
            this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(485, 256);
            this.txtState.MaxLength = 50;
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(287, 22);
            this.txtState.TabIndex = 7;
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(485, 228);
            this.txtCity.MaxLength = 50;
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(287, 22);
            this.txtCity.TabIndex = 6;
            // 
            // txtRegionCode
            // 
            this.txtRegionCode.Location = new System.Drawing.Point(485, 312);
            this.txtRegionCode.MaxLength = 2;
            this.txtRegionCode.Name = "txtRegionCode";
            this.txtRegionCode.Size = new System.Drawing.Size(97, 22);
            this.txtRegionCode.TabIndex = 9;
            this.txtRegionCode.TextChanged += new System.EventHandler(this.txtRegionCode_TextChanged);
            // 
            // txtOfficeCode
            // 
            this.txtOfficeCode.Location = new System.Drawing.Point(715, 312);
            this.txtOfficeCode.MaxLength = 3;
            this.txtOfficeCode.Name = "txtOfficeCode";
            this.txtOfficeCode.Size = new System.Drawing.Size(57, 22);
            this.txtOfficeCode.TabIndex = 10;
            this.txtOfficeCode.TextChanged += new System.EventHandler(this.txtRegionCode_TextChanged);
            // 
            // lblOfficeCode
            // 
            this.lblOfficeCode.AutoSize = true;
            this.lblOfficeCode.Location = new System.Drawing.Point(614, 320);
            this.lblOfficeCode.MinimumSize = new System.Drawing.Size(95, 14);
            this.lblOfficeCode.Name = "lblOfficeCode";
            this.lblOfficeCode.Size = new System.Drawing.Size(95, 14);
            this.lblOfficeCode.TabIndex = 51;
            this.lblOfficeCode.Text = "Office Code";
            this.lblOfficeCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCompanyCode
            // 
            this.lblCompanyCode.AutoSize = true;
            this.lblCompanyCode.Location = new System.Drawing.Point(387, 348);
            this.lblCompanyCode.MinimumSize = new System.Drawing.Size(95, 14);
            this.lblCompanyCode.Name = "lblCompanyCode";
            this.lblCompanyCode.Size = new System.Drawing.Size(95, 14);
            this.lblCompanyCode.TabIndex = 53;
            this.lblCompanyCode.Text = "Company Code";
            this.lblCompanyCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCompanyCode
            // 
            this.txtCompanyCode.Location = new System.Drawing.Point(485, 340);
            this.txtCompanyCode.MaxLength = 7;
            this.txtCompanyCode.Name = "txtCompanyCode";
            this.txtCompanyCode.Size = new System.Drawing.Size(97, 22);
            this.txtCompanyCode.TabIndex = 11;
            this.txtCompanyCode.Text = "0";
            this.txtCompanyCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCompanyCode.Value = 0;
            this.txtCompanyCode.TextChanged += new System.EventHandler(this.txtRegionCode_TextChanged);
            // 
            // txtExtension
            // 
            this.txtExtension.Location = new System.Drawing.Point(715, 340);
            this.txtExtension.MaxLength = 3;
            this.txtExtension.Name = "txtExtension";
            this.txtExtension.Size = new System.Drawing.Size(57, 22);
            this.txtExtension.TabIndex = 12;
            this.txtExtension.Text = "0";
            this.txtExtension.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExtension.Value = 0;
            this.txtExtension.TextChanged += new System.EventHandler(this.txtRegionCode_TextChanged);
            // 
            // lblExtension
            // 
            this.lblExtension.AutoSize = true;
            this.lblExtension.Location = new System.Drawing.Point(614, 348);
            this.lblExtension.MinimumSize = new System.Drawing.Size(95, 14);
            this.lblExtension.Name = "lblExtension";
            this.lblExtension.Size = new System.Drawing.Size(95, 14);
            this.lblExtension.TabIndex = 55;
            this.lblExtension.Text = "Extension if any";
            this.lblExtension.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ddlEPFOffice
            // 
            this.ddlEPFOffice.FormattingEnabled = true;
            this.ddlEPFOffice.ItemHeight = 14;
            this.ddlEPFOffice.Location = new System.Drawing.Point(485, 284);
            this.ddlEPFOffice.Name = "ddlEPFOffice";
            this.ddlEPFOffice.Size = new System.Drawing.Size(287, 22);
            this.ddlEPFOffice.TabIndex = 8;
            this.ddlEPFOffice.SelectedIndexChanged += new System.EventHandler(this.ddlEPFOffice_SelectedIndexChanged);
            // 
            // lblOffice
            // 
            this.lblOffice.AutoSize = true;
            this.lblOffice.Location = new System.Drawing.Point(384, 292);
            this.lblOffice.MinimumSize = new System.Drawing.Size(95, 14);
            this.lblOffice.Name = "lblOffice";
            this.lblOffice.Size = new System.Drawing.Size(95, 14);
            this.lblOffice.TabIndex = 58;
            this.lblOffice.Text = "EPF Office";
            this.lblOffice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCodeDisplay
            // 
            this.lblCodeDisplay.AutoSize = true;
            this.lblCodeDisplay.Location = new System.Drawing.Point(373, 376);
            this.lblCodeDisplay.MinimumSize = new System.Drawing.Size(95, 14);
            this.lblCodeDisplay.Name = "lblCodeDisplay";
            this.lblCodeDisplay.Size = new System.Drawing.Size(109, 14);
            this.lblCodeDisplay.TabIndex = 59;
            this.lblCodeDisplay.Text = "EPF Account Code";
            this.lblCodeDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(485, 368);
            this.txtCode.MaxLength = 50;
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(150, 22);
            this.txtCode.TabIndex = 60;
            // 
            // lblDOC
            // 
            this.lblDOC.AutoSize = true;
            this.lblDOC.Location = new System.Drawing.Point(379, 404);
            this.lblDOC.MinimumSize = new System.Drawing.Size(95, 14);
            this.lblDOC.Name = "lblDOC";
            this.lblDOC.Size = new System.Drawing.Size(103, 14);
            this.lblDOC.TabIndex = 61;
            this.lblDOC.Text = "Date of Coverage";
            this.lblDOC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpDOC
            // 
            this.dtpDOC.Checked = false;
            this.dtpDOC.Location = new System.Drawing.Point(485, 397);
            this.dtpDOC.Name = "dtpDOC";
            this.dtpDOC.ShowCheckBox = true;
            this.dtpDOC.Size = new System.Drawing.Size(150, 22);
            this.dtpDOC.TabIndex = 15;
            // 
            // dtpPension
            // 
            this.dtpPension.Checked = false;
            this.dtpPension.Location = new System.Drawing.Point(485, 427);
            this.dtpPension.Name = "dtpPension";
            this.dtpPension.ShowCheckBox = true;
            this.dtpPension.Size = new System.Drawing.Size(150, 22);
            this.dtpPension.TabIndex = 16;
            // 
            // lblPension
            // 
            this.lblPension.Location = new System.Drawing.Point(370, 427);
            this.lblPension.MinimumSize = new System.Drawing.Size(95, 14);
            this.lblPension.Name = "lblPension";
            this.lblPension.Size = new System.Drawing.Size(112, 28);
            this.lblPension.TabIndex = 63;
            this.lblPension.Text = "Applicable Date for Pension Scheme";
            this.lblPension.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(778, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 14);
            this.label5.TabIndex = 98;
            this.label5.Text = "*";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(778, 148);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 14);
            this.label1.TabIndex = 99;
            this.label1.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(778, 231);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 14);
            this.label2.TabIndex = 100;
            this.label2.Text = "*";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(778, 259);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 14);
            this.label3.TabIndex = 101;
            this.label3.Text = "*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(588, 343);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 14);
            this.label4.TabIndex = 102;
            this.label4.Text = "*";
            // 
            // lblCalculationMethod
            // 
            this.lblCalculationMethod.AutoSize = true;
            this.lblCalculationMethod.Location = new System.Drawing.Point(369, 467);
            this.lblCalculationMethod.MinimumSize = new System.Drawing.Size(95, 14);
            this.lblCalculationMethod.Name = "lblCalculationMethod";
            this.lblCalculationMethod.Size = new System.Drawing.Size(110, 14);
            this.lblCalculationMethod.TabIndex = 104;
            this.lblCalculationMethod.Text = "Calculation Method";
            this.lblCalculationMethod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ddlCalculationMethod
            // 
            this.ddlCalculationMethod.FormattingEnabled = true;
            this.ddlCalculationMethod.ItemHeight = 14;
            this.ddlCalculationMethod.Location = new System.Drawing.Point(485, 459);
            this.ddlCalculationMethod.Name = "ddlCalculationMethod";
            this.ddlCalculationMethod.Size = new System.Drawing.Size(150, 22);
            this.ddlCalculationMethod.TabIndex = 17;
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = global::EPFManager.Properties.Resources.bluefooter;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(559, 521);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(57, 23);
            this.btnDelete.TabIndex = 20;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackgroundImage = global::EPFManager.Properties.Resources.bluefooter;
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEdit.ForeColor = System.Drawing.Color.White;
            this.btnEdit.Location = new System.Drawing.Point(485, 521);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(57, 23);
            this.btnEdit.TabIndex = 19;
            this.btnEdit.Text = "&Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = global::EPFManager.Properties.Resources.bluefooter;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(715, 521);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(57, 23);
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "S&ave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // imgHelpCalculationMethod
            // 
            this.imgHelpCalculationMethod.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.imgHelpCalculationMethod.Cursor = System.Windows.Forms.Cursors.Help;
            this.imgHelpCalculationMethod.Image = global::EPFManager.Properties.Resources.helpsmall;
            this.imgHelpCalculationMethod.Location = new System.Drawing.Point(641, 459);
            this.imgHelpCalculationMethod.Name = "imgHelpCalculationMethod";
            this.imgHelpCalculationMethod.Size = new System.Drawing.Size(22, 22);
            this.imgHelpCalculationMethod.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgHelpCalculationMethod.TabIndex = 106;
            this.imgHelpCalculationMethod.TabStop = false;
            this.imgHelpCalculationMethod.Click += new System.EventHandler(this.imgHelpCalculationMethod_Click);
            // 
            // frmCompany
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SeaShell;
            this.ClientSize = new System.Drawing.Size(798, 563);
            this.Controls.Add(this.ddlCalculationMethod);
            this.Controls.Add(this.imgHelpCalculationMethod);
            this.Controls.Add(this.lblCalculationMethod);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dtpPension);
            this.Controls.Add(this.lblPension);
            this.Controls.Add(this.dtpDOC);
            this.Controls.Add(this.lblDOC);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.lblCodeDisplay);
            this.Controls.Add(this.ddlEPFOffice);
            this.Controls.Add(this.lblOffice);
            this.Controls.Add(this.txtExtension);
            this.Controls.Add(this.lblExtension);
            this.Controls.Add(this.txtCompanyCode);
            this.Controls.Add(this.lblCompanyCode);
            this.Controls.Add(this.txtOfficeCode);
            this.Controls.Add(this.lblOfficeCode);
            this.Controls.Add(this.txtRegionCode);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.txtState);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.ddlContribution);
            this.Controls.Add(this.lblContribution);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblRegionCode);
            this.Controls.Add(this.txtDistrict);
            this.Controls.Add(this.lblAddress3);
            this.Controls.Add(this.txtAddress2);
            this.Controls.Add(this.lblAddress2);
            this.Controls.Add(this.txtAddress1);
            this.Controls.Add(this.lblAddress1);
            this.Controls.Add(this.txtCompanyName);
            this.Controls.Add(this.lblCompanyname);
            this.Controls.Add(this.ddlCompany);
            this.Controls.Add(this.tlsCompany);
            this.MinimumSize = new System.Drawing.Size(95, 14);
            this.Name = "frmCompany";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Company";
            this.tlsCompany.ResumeLayout(false);
            this.tlsCompany.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgHelpCalculationMethod)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tlsCompany;
        private System.Windows.Forms.ToolStripButton btnCreateCompany;
        private System.Windows.Forms.ToolStripButton btnSelectCompany;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblRegionCode;
        private System.Windows.Forms.TextBox txtDistrict;
        private System.Windows.Forms.Label lblAddress3;
        private System.Windows.Forms.TextBox txtAddress2;
        private System.Windows.Forms.Label lblAddress2;
        private System.Windows.Forms.TextBox txtAddress1;
        private System.Windows.Forms.Label lblAddress1;
        private System.Windows.Forms.TextBox txtCompanyName;
        private System.Windows.Forms.Label lblCompanyname;
        private System.Windows.Forms.ListBox ddlCompany;
        private System.Windows.Forms.Label lblError;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label lblContribution;
        private System.Windows.Forms.ComboBox ddlContribution;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.TextBox txtState;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.TextBox txtRegionCode;
        private System.Windows.Forms.TextBox txtOfficeCode;
        private System.Windows.Forms.Label lblOfficeCode;
        private System.Windows.Forms.Label lblCompanyCode;
        private CustomControls.IntegerTextBox txtCompanyCode;
        private CustomControls.IntegerTextBox txtExtension;
        private System.Windows.Forms.Label lblExtension;
        private System.Windows.Forms.ComboBox ddlEPFOffice;
        private System.Windows.Forms.Label lblOffice;
        private System.Windows.Forms.Label lblCodeDisplay;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblDOC;
        private System.Windows.Forms.DateTimePicker dtpDOC;
        private System.Windows.Forms.DateTimePicker dtpPension;
        private System.Windows.Forms.Label lblPension;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblCalculationMethod;
        private System.Windows.Forms.ComboBox ddlCalculationMethod;
        private System.Windows.Forms.PictureBox imgHelpCalculationMethod;
    }
}
