namespace EPFManager
{
    partial class frmSettings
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
            this.tlsSettings = new System.Windows.Forms.ToolStrip();
            this.btnCreateContributionRate = new System.Windows.Forms.ToolStripButton();
            this.ddlContribution = new System.Windows.Forms.ListBox();
            this.txtContributionName = new System.Windows.Forms.TextBox();
            this.lblContributionName = new System.Windows.Forms.Label();
            this.lblEmployeeEPFShare = new System.Windows.Forms.Label();
            this.txtEmployeeEPFShare = new CustomControls.NumericTextBox();
            this.txtEmployerEPFShare = new CustomControls.NumericTextBox();
            this.lblEmployerEPFShare = new System.Windows.Forms.Label();
            this.txtEmployerEPSShare = new CustomControls.NumericTextBox();
            this.lblEmployerEPSShare = new System.Windows.Forms.Label();
            this.txtWagesCieling = new CustomControls.NumericTextBox();
            this.lblWagesCieling = new System.Windows.Forms.Label();
            this.txtPhysicallyDisabledWagesCieling = new CustomControls.NumericTextBox();
            this.lblDisabledWagescieling = new System.Windows.Forms.Label();
            this.txtEDLIContribution = new CustomControls.NumericTextBox();
            this.lblEDLIContribution = new System.Windows.Forms.Label();
            this.txtEPFAdminCharges = new CustomControls.NumericTextBox();
            this.lblEPFAdminCharges = new System.Windows.Forms.Label();
            this.txtEDLIAdminCharges = new CustomControls.NumericTextBox();
            this.lblEDLIAdminCharges = new System.Windows.Forms.Label();
            this.txtMinEPFAdminCharges = new CustomControls.NumericTextBox();
            this.lblMinEPFAdminCharges = new System.Windows.Forms.Label();
            this.txtMinEDLIAdminCharges = new CustomControls.NumericTextBox();
            this.lblMinEDLIAdminCharges = new System.Windows.Forms.Label();
            this.lblRoundOfDigit = new System.Windows.Forms.Label();
            this.txtRoundOfDigits = new CustomControls.IntegerTextBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lblErrorMessage = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tlsSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlsSettings
            // 
            this.tlsSettings.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlsSettings.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tlsSettings.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCreateContributionRate});
            this.tlsSettings.Location = new System.Drawing.Point(0, 0);
            this.tlsSettings.Name = "tlsSettings";
            this.tlsSettings.Padding = new System.Windows.Forms.Padding(9);
            this.tlsSettings.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tlsSettings.Size = new System.Drawing.Size(572, 80);
            this.tlsSettings.TabIndex = 2;
            this.tlsSettings.Text = "toolStrip1";
            // 
            // btnCreateContributionRate
            // 
            this.btnCreateContributionRate.CheckOnClick = true;
            this.btnCreateContributionRate.Image = global::EPFManager.Properties.Resources.cog_add;
            this.btnCreateContributionRate.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btnCreateContributionRate.Name = "btnCreateContributionRate";
            this.btnCreateContributionRate.Padding = new global::System.Windows.Forms.Padding(5);
            this.btnCreateContributionRate.Size = new global::System.Drawing.Size(130, 59);
            this.btnCreateContributionRate.Text = "&New Contribution Rate";
            this.btnCreateContributionRate.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCreateContributionRate.Click += new global::System.EventHandler(this.btnCreateContributionRate_Click);
            // 
            // ddlContribution
            // 
            this.ddlContribution.FormattingEnabled = true;
            this.ddlContribution.ItemHeight = 14;
            this.ddlContribution.Location = new System.Drawing.Point(12, 95);
            this.ddlContribution.Name = "ddlContribution";
            this.ddlContribution.Size = new System.Drawing.Size(234, 340);
            this.ddlContribution.TabIndex = 3;
            this.ddlContribution.SelectedIndexChanged += new global::System.EventHandler(this.ddlContribution_SelectedIndexChanged);
            // 
            // txtContributionName
            // 
            this.txtContributionName.Location = new global::System.Drawing.Point(462, 95);
            this.txtContributionName.MaxLength = 124;
            this.txtContributionName.Name = "txtContributionName";
            this.txtContributionName.Size = new global::System.Drawing.Size(77, 22);
            this.txtContributionName.TabIndex = 29;
            // 
            // lblContributionName
            // 
            this.lblContributionName.AutoSize = true;
            this.lblContributionName.Location = new System.Drawing.Point(326, 103);
            this.lblContributionName.MinimumSize = new System.Drawing.Size(130, 14);
            this.lblContributionName.Name = "lblContributionName";
            this.lblContributionName.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.lblContributionName.Size = new System.Drawing.Size(130, 14);
            this.lblContributionName.TabIndex = 30;
            this.lblContributionName.Text = "Name";
            // 
            // lblEmployeeEPFShare
            // 
            this.lblEmployeeEPFShare.AutoSize = true;
            this.lblEmployeeEPFShare.Location = new System.Drawing.Point(327, 131);
            this.lblEmployeeEPFShare.MinimumSize = new System.Drawing.Size(130, 14);
            this.lblEmployeeEPFShare.Name = "lblEmployeeEPFShare";
            this.lblEmployeeEPFShare.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.lblEmployeeEPFShare.Size = new System.Drawing.Size(130, 14);
            this.lblEmployeeEPFShare.TabIndex = 31;
            this.lblEmployeeEPFShare.Text = "Employee EPF Share";
            // 
            // txtEmployeeEPFShare
            // 
            this.txtEmployeeEPFShare.Location = new global::System.Drawing.Point(463, 123);
            this.txtEmployeeEPFShare.Name = "txtEmployeeEPFShare";
            this.txtEmployeeEPFShare.Size = new global::System.Drawing.Size(76, 22);
            this.txtEmployeeEPFShare.TabIndex = 32;
            this.txtEmployeeEPFShare.Text = "0";
            this.txtEmployeeEPFShare.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEmployeeEPFShare.Value = new decimal(new int[] {0, 0, 0, 0});
            // 
            // txtEmployerEPFShare
            // 
            this.txtEmployerEPFShare.Location = new global::System.Drawing.Point(463, 151);
            this.txtEmployerEPFShare.Name = "txtEmployerEPFShare";
            this.txtEmployerEPFShare.Size = new global::System.Drawing.Size(76, 22);
            this.txtEmployerEPFShare.TabIndex = 34;
            this.txtEmployerEPFShare.Text = "0";
            this.txtEmployerEPFShare.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEmployerEPFShare.Value = new decimal(new int[] {0, 0, 0, 0});
            // 
            // lblEmployerEPFShare
            // 
            this.lblEmployerEPFShare.AutoSize = true;
            this.lblEmployerEPFShare.Location = new System.Drawing.Point(327, 159);
            this.lblEmployerEPFShare.MinimumSize = new System.Drawing.Size(130, 14);
            this.lblEmployerEPFShare.Name = "lblEmployerEPFShare";
            this.lblEmployerEPFShare.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.lblEmployerEPFShare.Size = new System.Drawing.Size(130, 14);
            this.lblEmployerEPFShare.TabIndex = 33;
            this.lblEmployerEPFShare.Text = "Employer EPF Share";
            // 
            // txtEmployerEPSShare
            // 
            this.txtEmployerEPSShare.Location = new global::System.Drawing.Point(463, 179);
            this.txtEmployerEPSShare.Name = "txtEmployerEPSShare";
            this.txtEmployerEPSShare.Size = new global::System.Drawing.Size(76, 22);
            this.txtEmployerEPSShare.TabIndex = 36;
            this.txtEmployerEPSShare.Text = "0";
            this.txtEmployerEPSShare.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEmployerEPSShare.Value = new decimal(new int[] {0, 0, 0, 0});
            // 
            // lblEmployerEPSShare
            // 
            this.lblEmployerEPSShare.AutoSize = true;
            this.lblEmployerEPSShare.Location = new System.Drawing.Point(327, 187);
            this.lblEmployerEPSShare.MinimumSize = new System.Drawing.Size(130, 14);
            this.lblEmployerEPSShare.Name = "lblEmployerEPSShare";
            this.lblEmployerEPSShare.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.lblEmployerEPSShare.Size = new System.Drawing.Size(130, 14);
            this.lblEmployerEPSShare.TabIndex = 35;
            this.lblEmployerEPSShare.Text = "Employer EPS Share";
            // 
            // txtWagesCieling
            // 
            this.txtWagesCieling.Location = new global::System.Drawing.Point(463, 207);
            this.txtWagesCieling.Name = "txtWagesCieling";
            this.txtWagesCieling.Size = new global::System.Drawing.Size(76, 22);
            this.txtWagesCieling.TabIndex = 38;
            this.txtWagesCieling.Text = "0";
            this.txtWagesCieling.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWagesCieling.Value = new decimal(new int[] {0, 0, 0, 0});
            // 
            // lblWagesCieling
            // 
            this.lblWagesCieling.AutoSize = true;
            this.lblWagesCieling.Location = new System.Drawing.Point(327, 215);
            this.lblWagesCieling.MinimumSize = new System.Drawing.Size(130, 14);
            this.lblWagesCieling.Name = "lblWagesCieling";
            this.lblWagesCieling.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.lblWagesCieling.Size = new System.Drawing.Size(130, 14);
            this.lblWagesCieling.TabIndex = 37;
            this.lblWagesCieling.Text = "Wages Cieling";
            // 
            // txtPhysicallyDisabledWagesCieling
            // 
            this.txtPhysicallyDisabledWagesCieling.Location = new global::System.Drawing.Point(463, 235);
            this.txtPhysicallyDisabledWagesCieling.Name = "txtPhysicallyDisabledWagesCieling";
            this.txtPhysicallyDisabledWagesCieling.Size = new global::System.Drawing.Size(76, 22);
            this.txtPhysicallyDisabledWagesCieling.TabIndex = 40;
            this.txtPhysicallyDisabledWagesCieling.Text = "0";
            this.txtPhysicallyDisabledWagesCieling.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPhysicallyDisabledWagesCieling.Value = new decimal(new int[] {0, 0, 0, 0});
            // 
            // lblDisabledWagescieling
            // 
            this.lblDisabledWagescieling.Location = new global::System.Drawing.Point(293, 235);
            this.lblDisabledWagescieling.MinimumSize = new System.Drawing.Size(90, 14);
            this.lblDisabledWagescieling.Name = "lblDisabledWagescieling";
            this.lblDisabledWagescieling.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.lblDisabledWagescieling.Size = new System.Drawing.Size(164, 36);
            this.lblDisabledWagescieling.TabIndex = 39;
            this.lblDisabledWagescieling.Text = "Physically Disabled Employee Wages Cieling";
            // 
            // txtEDLIContribution
            // 
            this.txtEDLIContribution.Location = new global::System.Drawing.Point(463, 263);
            this.txtEDLIContribution.Name = "txtEDLIContribution";
            this.txtEDLIContribution.Size = new global::System.Drawing.Size(76, 22);
            this.txtEDLIContribution.TabIndex = 42;
            this.txtEDLIContribution.Text = "0";
            this.txtEDLIContribution.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEDLIContribution.Value = new decimal(new int[] {0, 0, 0, 0});
            // 
            // lblEDLIContribution
            // 
            this.lblEDLIContribution.AutoSize = true;
            this.lblEDLIContribution.Location = new System.Drawing.Point(327, 271);
            this.lblEDLIContribution.MinimumSize = new System.Drawing.Size(130, 14);
            this.lblEDLIContribution.Name = "lblEDLIContribution";
            this.lblEDLIContribution.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.lblEDLIContribution.Size = new System.Drawing.Size(130, 14);
            this.lblEDLIContribution.TabIndex = 41;
            this.lblEDLIContribution.Text = "EDLI Contribution";
            // 
            // txtEPFAdminCharges
            // 
            this.txtEPFAdminCharges.Location = new global::System.Drawing.Point(463, 291);
            this.txtEPFAdminCharges.Name = "txtEPFAdminCharges";
            this.txtEPFAdminCharges.Size = new global::System.Drawing.Size(76, 22);
            this.txtEPFAdminCharges.TabIndex = 44;
            this.txtEPFAdminCharges.Text = "0";
            this.txtEPFAdminCharges.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEPFAdminCharges.Value = new decimal(new int[] {0, 0, 0, 0});
            // 
            // lblEPFAdminCharges
            // 
            this.lblEPFAdminCharges.AutoSize = true;
            this.lblEPFAdminCharges.Location = new System.Drawing.Point(327, 299);
            this.lblEPFAdminCharges.MinimumSize = new System.Drawing.Size(130, 14);
            this.lblEPFAdminCharges.Name = "lblEPFAdminCharges";
            this.lblEPFAdminCharges.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.lblEPFAdminCharges.Size = new System.Drawing.Size(130, 14);
            this.lblEPFAdminCharges.TabIndex = 43;
            this.lblEPFAdminCharges.Text = "EPF Admin Charges";
            // 
            // txtEDLIAdminCharges
            // 
            this.txtEDLIAdminCharges.Location = new global::System.Drawing.Point(463, 319);
            this.txtEDLIAdminCharges.Name = "txtEDLIAdminCharges";
            this.txtEDLIAdminCharges.Size = new global::System.Drawing.Size(76, 22);
            this.txtEDLIAdminCharges.TabIndex = 46;
            this.txtEDLIAdminCharges.Text = "0";
            this.txtEDLIAdminCharges.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEDLIAdminCharges.Value = new decimal(new int[] {0, 0, 0, 0});
            // 
            // lblEDLIAdminCharges
            // 
            this.lblEDLIAdminCharges.AutoSize = true;
            this.lblEDLIAdminCharges.Location = new System.Drawing.Point(327, 327);
            this.lblEDLIAdminCharges.MinimumSize = new System.Drawing.Size(130, 14);
            this.lblEDLIAdminCharges.Name = "lblEDLIAdminCharges";
            this.lblEDLIAdminCharges.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.lblEDLIAdminCharges.Size = new System.Drawing.Size(130, 14);
            this.lblEDLIAdminCharges.TabIndex = 45;
            this.lblEDLIAdminCharges.Text = "EDLI Admin Charges";
            // 
            // txtMinEPFAdminCharges
            // 
            this.txtMinEPFAdminCharges.Location = new global::System.Drawing.Point(463, 347);
            this.txtMinEPFAdminCharges.Name = "txtMinEPFAdminCharges";
            this.txtMinEPFAdminCharges.Size = new global::System.Drawing.Size(76, 22);
            this.txtMinEPFAdminCharges.TabIndex = 48;
            this.txtMinEPFAdminCharges.Text = "0";
            this.txtMinEPFAdminCharges.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinEPFAdminCharges.Value = new decimal(new int[] {0, 0, 0, 0});
            // 
            // lblMinEPFAdminCharges
            // 
            this.lblMinEPFAdminCharges.AutoSize = true;
            this.lblMinEPFAdminCharges.Location = new System.Drawing.Point(294, 355);
            this.lblMinEPFAdminCharges.MinimumSize = new System.Drawing.Size(130, 14);
            this.lblMinEPFAdminCharges.Name = "lblMinEPFAdminCharges";
            this.lblMinEPFAdminCharges.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.lblMinEPFAdminCharges.Size = new System.Drawing.Size(163, 14);
            this.lblMinEPFAdminCharges.TabIndex = 47;
            this.lblMinEPFAdminCharges.Text = "Minimum EPF Admin Charges";
            // 
            // txtMinEDLIAdminCharges
            // 
            this.txtMinEDLIAdminCharges.Location = new global::System.Drawing.Point(463, 375);
            this.txtMinEDLIAdminCharges.Name = "txtMinEDLIAdminCharges";
            this.txtMinEDLIAdminCharges.Size = new global::System.Drawing.Size(76, 22);
            this.txtMinEDLIAdminCharges.TabIndex = 50;
            this.txtMinEDLIAdminCharges.Text = "0";
            this.txtMinEDLIAdminCharges.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinEDLIAdminCharges.Value = new decimal(new int[] {0, 0, 0, 0});
            // 
            // lblMinEDLIAdminCharges
            // 
            this.lblMinEDLIAdminCharges.AutoSize = true;
            this.lblMinEDLIAdminCharges.Location = new System.Drawing.Point(289, 383);
            this.lblMinEDLIAdminCharges.MinimumSize = new System.Drawing.Size(130, 14);
            this.lblMinEDLIAdminCharges.Name = "lblMinEDLIAdminCharges";
            this.lblMinEDLIAdminCharges.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.lblMinEDLIAdminCharges.Size = new System.Drawing.Size(168, 14);
            this.lblMinEDLIAdminCharges.TabIndex = 49;
            this.lblMinEDLIAdminCharges.Text = "Minimum EDLI Admin Charges";
            // 
            // lblRoundOfDigit
            // 
            this.lblRoundOfDigit.AutoSize = true;
            this.lblRoundOfDigit.Location = new System.Drawing.Point(328, 412);
            this.lblRoundOfDigit.MinimumSize = new System.Drawing.Size(130, 14);
            this.lblRoundOfDigit.Name = "lblRoundOfDigit";
            this.lblRoundOfDigit.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.lblRoundOfDigit.Size = new System.Drawing.Size(130, 14);
            this.lblRoundOfDigit.TabIndex = 51;
            this.lblRoundOfDigit.Text = "Round of Digits";
            // 
            // txtRoundOfDigits
            // 
            this.txtRoundOfDigits.Location = new global::System.Drawing.Point(464, 404);
            this.txtRoundOfDigits.Name = "txtRoundOfDigits";
            this.txtRoundOfDigits.Size = new global::System.Drawing.Size(75, 22);
            this.txtRoundOfDigits.TabIndex = 52;
            this.txtRoundOfDigits.Text = "0";
            this.txtRoundOfDigits.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRoundOfDigits.Value = 0;
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = global::EPFManager.Properties.Resources.bluefooter;
            this.btnDelete.FlatStyle = global::System.Windows.Forms.FlatStyle.Popup;
            this.btnDelete.ForeColor = global::System.Drawing.Color.White;
            this.btnDelete.Location = new global::System.Drawing.Point(356, 474);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new global::System.Drawing.Size(51, 22);
            this.btnDelete.TabIndex = 55;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new global::System.EventHandler(this.btnDelete_Click);
            // 
            // lblErrorMessage
            // 
            this.lblErrorMessage.AutoSize = true;
            this.lblErrorMessage.ForeColor = global::System.Drawing.Color.Red;
            this.lblErrorMessage.Location = new System.Drawing.Point(289, 446);
            this.lblErrorMessage.Name = "lblErrorMessage";
            this.lblErrorMessage.Size = new System.Drawing.Size(38, 14);
            this.lblErrorMessage.TabIndex = 56;
            this.lblErrorMessage.Text = "label1";
            // 
            // btnEdit
            // 
            this.btnEdit.BackgroundImage = global::EPFManager.Properties.Resources.bluefooter;
            this.btnEdit.FlatStyle = global::System.Windows.Forms.FlatStyle.Popup;
            this.btnEdit.ForeColor = global::System.Drawing.Color.White;
            this.btnEdit.Location = new global::System.Drawing.Point(435, 474);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new global::System.Drawing.Size(49, 22);
            this.btnEdit.TabIndex = 54;
            this.btnEdit.Text = "&Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new global::System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = global::EPFManager.Properties.Resources.bluefooter;
            this.btnSave.FlatStyle = global::System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.ForeColor = global::System.Drawing.Color.White;
            this.btnSave.Location = new global::System.Drawing.Point(490, 474);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new global::System.Drawing.Size(49, 22);
            this.btnSave.TabIndex = 53;
            this.btnSave.Text = "S&ave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new global::System.EventHandler(this.btnSave_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new global::System.Drawing.Font("Tahoma", 7f);
            this.label2.ForeColor = global::System.Drawing.Color.Black;
            this.label2.Location = new global::System.Drawing.Point(545, 126);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(15, 12);
            this.label2.TabIndex = 95;
            this.label2.Text = "%";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new global::System.Drawing.Font("Tahoma", 7f);
            this.label3.ForeColor = global::System.Drawing.Color.Black;
            this.label3.Location = new global::System.Drawing.Point(545, 154);
            this.label3.Name = "label3";
            this.label3.Size = new global::System.Drawing.Size(15, 12);
            this.label3.TabIndex = 96;
            this.label3.Text = "%";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new global::System.Drawing.Font("Tahoma", 7f);
            this.label4.ForeColor = global::System.Drawing.Color.Black;
            this.label4.Location = new global::System.Drawing.Point(545, 182);
            this.label4.Name = "label4";
            this.label4.Size = new global::System.Drawing.Size(15, 12);
            this.label4.TabIndex = 97;
            this.label4.Text = "%";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new global::System.Drawing.Font("Tahoma", 7f);
            this.label5.ForeColor = global::System.Drawing.Color.Black;
            this.label5.Location = new global::System.Drawing.Point(545, 266);
            this.label5.Name = "label5";
            this.label5.Size = new global::System.Drawing.Size(15, 12);
            this.label5.TabIndex = 98;
            this.label5.Text = "%";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new global::System.Drawing.Font("Tahoma", 7f);
            this.label6.ForeColor = global::System.Drawing.Color.Black;
            this.label6.Location = new global::System.Drawing.Point(545, 294);
            this.label6.Name = "label6";
            this.label6.Size = new global::System.Drawing.Size(15, 12);
            this.label6.TabIndex = 99;
            this.label6.Text = "%";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new global::System.Drawing.Font("Tahoma", 7f);
            this.label7.ForeColor = global::System.Drawing.Color.Black;
            this.label7.Location = new global::System.Drawing.Point(545, 322);
            this.label7.Name = "label7";
            this.label7.Size = new global::System.Drawing.Size(15, 12);
            this.label7.TabIndex = 100;
            this.label7.Text = "%";
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new global::System.Drawing.Size(572, 512);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblErrorMessage);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.txtRoundOfDigits);
            this.Controls.Add(this.lblRoundOfDigit);
            this.Controls.Add(this.txtMinEDLIAdminCharges);
            this.Controls.Add(this.lblMinEDLIAdminCharges);
            this.Controls.Add(this.txtMinEPFAdminCharges);
            this.Controls.Add(this.lblMinEPFAdminCharges);
            this.Controls.Add(this.txtEDLIAdminCharges);
            this.Controls.Add(this.lblEDLIAdminCharges);
            this.Controls.Add(this.txtEPFAdminCharges);
            this.Controls.Add(this.lblEPFAdminCharges);
            this.Controls.Add(this.txtEDLIContribution);
            this.Controls.Add(this.lblEDLIContribution);
            this.Controls.Add(this.txtPhysicallyDisabledWagesCieling);
            this.Controls.Add(this.lblDisabledWagescieling);
            this.Controls.Add(this.txtWagesCieling);
            this.Controls.Add(this.lblWagesCieling);
            this.Controls.Add(this.txtEmployerEPFShare);
            this.Controls.Add(this.txtEmployerEPSShare);
            this.Controls.Add(this.lblEmployerEPFShare);
            this.Controls.Add(this.lblEmployerEPSShare);
            this.Controls.Add(this.txtEmployeeEPFShare);
            this.Controls.Add(this.lblEmployeeEPFShare);
            this.Controls.Add(this.txtContributionName);
            this.Controls.Add(this.lblContributionName);
            this.Controls.Add(this.ddlContribution);
            this.Controls.Add(this.tlsSettings);
            this.Name = "frmSettings";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.tlsSettings.ResumeLayout(false);
            this.tlsSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private global::System.Windows.Forms.ToolStrip tlsSettings;
        private global::System.Windows.Forms.ToolStripButton btnCreateContributionRate;
        private global::System.Windows.Forms.ListBox ddlContribution;
        private global::System.Windows.Forms.TextBox txtContributionName;
        private global::System.Windows.Forms.Label lblContributionName;
        private global::System.Windows.Forms.Label lblEmployeeEPFShare;
        private CustomControls.NumericTextBox txtEmployeeEPFShare;
        private CustomControls.NumericTextBox txtEmployerEPFShare;
        private global::System.Windows.Forms.Label lblEmployerEPFShare;
        private CustomControls.NumericTextBox txtEmployerEPSShare;
        private global::System.Windows.Forms.Label lblEmployerEPSShare;
        private CustomControls.NumericTextBox txtWagesCieling;
        private global::System.Windows.Forms.Label lblWagesCieling;
        private CustomControls.NumericTextBox txtPhysicallyDisabledWagesCieling;
        private global::System.Windows.Forms.Label lblDisabledWagescieling;
        private CustomControls.NumericTextBox txtEDLIContribution;
        private global::System.Windows.Forms.Label lblEDLIContribution;
        private CustomControls.NumericTextBox txtEPFAdminCharges;
        private global::System.Windows.Forms.Label lblEPFAdminCharges;
        private CustomControls.NumericTextBox txtEDLIAdminCharges;
        private global::System.Windows.Forms.Label lblEDLIAdminCharges;
        private CustomControls.NumericTextBox txtMinEPFAdminCharges;
        private global::System.Windows.Forms.Label lblMinEPFAdminCharges;
        private CustomControls.NumericTextBox txtMinEDLIAdminCharges;
        private global::System.Windows.Forms.Label lblMinEDLIAdminCharges;
        private global::System.Windows.Forms.Label lblRoundOfDigit;
        private CustomControls.IntegerTextBox txtRoundOfDigits;
        private global::System.Windows.Forms.Button btnDelete;
        private global::System.Windows.Forms.Label lblErrorMessage;
        private global::System.Windows.Forms.Button btnEdit;
        private global::System.Windows.Forms.Button btnSave;
        private global::System.Windows.Forms.Label label2;
        private global::System.Windows.Forms.Label label3;
        private global::System.Windows.Forms.Label label4;
        private global::System.Windows.Forms.Label label5;
        private global::System.Windows.Forms.Label label6;
        private global::System.Windows.Forms.Label label7;
    }
}
