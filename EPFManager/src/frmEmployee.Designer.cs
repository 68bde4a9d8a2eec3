using System.Windows.Forms;
namespace EPFManager
{
    public partial class frmEmployee : EPFForms
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tlsEmployee = new System.Windows.Forms.ToolStrip();
            this.btnCreateEmployee = new System.Windows.Forms.ToolStripButton();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.txtFatherOrHusbandName = new System.Windows.Forms.TextBox();
            this.lblFatherOrHusbandName = new System.Windows.Forms.Label();
            this.txtEmployeeName = new System.Windows.Forms.TextBox();
            this.lblEmployeename = new System.Windows.Forms.Label();
            this.ddlEmployee = new System.Windows.Forms.ListBox();
            this.lblErrorMessage = new System.Windows.Forms.Label();
            this.lblSalary = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.lblDOB = new System.Windows.Forms.Label();
            this.ddlGender = new System.Windows.Forms.ComboBox();
            this.dtpDOB = new System.Windows.Forms.DateTimePicker();
            this.lblCompanyCode = new System.Windows.Forms.Label();
            this.txtSalary = new CustomControls.NumericTextBox();
            this.lblGender = new System.Windows.Forms.Label();
            this.ddlReleivingReason = new System.Windows.Forms.ComboBox();
            this.ddlMaritalStatus = new System.Windows.Forms.ComboBox();
            this.lblMaritalStatus = new System.Windows.Forms.Label();
            this.rbnFather = new System.Windows.Forms.RadioButton();
            this.rbnHusband = new System.Windows.Forms.RadioButton();
            this.lblFatherOrHusbandFlag = new System.Windows.Forms.Label();
            this.lblRelieveReason = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblPhysicallyDisabled = new System.Windows.Forms.Label();
            this.rbnIsPhysicallyDisabledNo = new System.Windows.Forms.RadioButton();
            this.rbnIsPhysicallyDisabledYes = new System.Windows.Forms.RadioButton();
            this.pnlYesNo = new System.Windows.Forms.Panel();
            this.tlsEmployee.SuspendLayout();
            this.pnlYesNo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlsEmployee
            // 
            this.tlsEmployee.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlsEmployee.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tlsEmployee.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCreateEmployee});
            this.tlsEmployee.Location = new System.Drawing.Point(0, 0);
            this.tlsEmployee.Name = "tlsEmployee";
            this.tlsEmployee.Padding = new System.Windows.Forms.Padding(9);
            this.tlsEmployee.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tlsEmployee.Size = new System.Drawing.Size(724, 80);
            this.tlsEmployee.TabIndex = 1;
            this.tlsEmployee.Text = "toolStrip1";
            // 
            // btnCreateEmployee
            // 
            this.btnCreateEmployee.CheckOnClick = true;
            this.btnCreateEmployee.Image = global::EPFManager.Properties.Resources.addemployee;
            this.btnCreateEmployee.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCreateEmployee.Name = "btnCreateEmployee";
            this.btnCreateEmployee.Padding = new System.Windows.Forms.Padding(5);
            this.btnCreateEmployee.Size = new System.Drawing.Size(91, 59);
            this.btnCreateEmployee.Text = "&New Employee";
            this.btnCreateEmployee.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCreateEmployee.Click += new System.EventHandler(this.btnCreateEmployee_Click);
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(591, 400);
            this.txtCode.MaxLength = 7;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(50, 22);
            this.txtCode.TabIndex = 15;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(311, 405);
            this.lblCode.MinimumSize = new System.Drawing.Size(130, 14);
            this.lblCode.Name = "lblCode";
            this.lblCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblCode.Size = new System.Drawing.Size(130, 14);
            this.lblCode.TabIndex = 38;
            this.lblCode.Text = "EPF Code";
            // 
            // lblStartDate
            // 
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Location = new System.Drawing.Point(318, 324);
            this.lblStartDate.MinimumSize = new System.Drawing.Size(130, 14);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblStartDate.Size = new System.Drawing.Size(130, 14);
            this.lblStartDate.TabIndex = 36;
            this.lblStartDate.Text = "Start Date";
            // 
            // txtFatherOrHusbandName
            // 
            this.txtFatherOrHusbandName.Location = new System.Drawing.Point(452, 126);
            this.txtFatherOrHusbandName.MaxLength = 256;
            this.txtFatherOrHusbandName.Name = "txtFatherOrHusbandName";
            this.txtFatherOrHusbandName.Size = new System.Drawing.Size(246, 22);
            this.txtFatherOrHusbandName.TabIndex = 3;
            // 
            // lblFatherOrHusbandName
            // 
            this.lblFatherOrHusbandName.AutoSize = true;
            this.lblFatherOrHusbandName.Location = new System.Drawing.Point(312, 134);
            this.lblFatherOrHusbandName.MinimumSize = new System.Drawing.Size(130, 14);
            this.lblFatherOrHusbandName.Name = "lblFatherOrHusbandName";
            this.lblFatherOrHusbandName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblFatherOrHusbandName.Size = new System.Drawing.Size(137, 14);
            this.lblFatherOrHusbandName.TabIndex = 31;
            this.lblFatherOrHusbandName.Text = "Father / Husband Name";
            // 
            // txtEmployeeName
            // 
            this.txtEmployeeName.Location = new System.Drawing.Point(452, 98);
            this.txtEmployeeName.MaxLength = 124;
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.Size = new System.Drawing.Size(246, 22);
            this.txtEmployeeName.TabIndex = 2;
            // 
            // lblEmployeename
            // 
            this.lblEmployeename.AutoSize = true;
            this.lblEmployeename.Location = new System.Drawing.Point(319, 106);
            this.lblEmployeename.MinimumSize = new System.Drawing.Size(130, 14);
            this.lblEmployeename.Name = "lblEmployeename";
            this.lblEmployeename.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblEmployeename.Size = new System.Drawing.Size(130, 14);
            this.lblEmployeename.TabIndex = 28;
            this.lblEmployeename.Text = "Name";
            // 
            // ddlEmployee
            // 
            this.ddlEmployee.FormattingEnabled = true;
            this.ddlEmployee.ItemHeight = 14;
            this.ddlEmployee.Location = new System.Drawing.Point(20, 97);
            this.ddlEmployee.Name = "ddlEmployee";
            this.ddlEmployee.Size = new System.Drawing.Size(274, 326);
            this.ddlEmployee.TabIndex = 1;
            this.ddlEmployee.SelectedIndexChanged += new System.EventHandler(this.ddlEmployee_SelectedIndexChanged);
            // 
            // lblErrorMessage
            // 
            this.lblErrorMessage.AutoSize = true;
            this.lblErrorMessage.ForeColor = System.Drawing.Color.Red;
            this.lblErrorMessage.Location = new System.Drawing.Point(448, 441);
            this.lblErrorMessage.Name = "lblErrorMessage";
            this.lblErrorMessage.Size = new System.Drawing.Size(38, 14);
            this.lblErrorMessage.TabIndex = 42;
            this.lblErrorMessage.Text = "label1";
            // 
            // lblSalary
            // 
            this.lblSalary.AutoSize = true;
            this.lblSalary.Location = new System.Drawing.Point(318, 296);
            this.lblSalary.MinimumSize = new System.Drawing.Size(130, 14);
            this.lblSalary.Name = "lblSalary";
            this.lblSalary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSalary.Size = new System.Drawing.Size(130, 14);
            this.lblSalary.TabIndex = 45;
            this.lblSalary.Text = "Salary";
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = global::EPFManager.Properties.Resources.bluefooter;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(515, 469);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(51, 22);
            this.btnDelete.TabIndex = 18;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackgroundImage = global::EPFManager.Properties.Resources.bluefooter;
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEdit.ForeColor = System.Drawing.Color.White;
            this.btnEdit.Location = new System.Drawing.Point(452, 469);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(49, 22);
            this.btnEdit.TabIndex = 17;
            this.btnEdit.Text = "&Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = global::EPFManager.Properties.Resources.bluefooter;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(649, 469);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(49, 22);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "S&ave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Location = new System.Drawing.Point(451, 316);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(115, 22);
            this.dtpStartDate.TabIndex = 12;
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Location = new System.Drawing.Point(451, 344);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.ShowCheckBox = true;
            this.dtpEndDate.Size = new System.Drawing.Size(114, 22);
            this.dtpEndDate.TabIndex = 13;
            this.dtpEndDate.ValueChanged += new System.EventHandler(this.dtpEndDate_ValueChanged);
            // 
            // lblEndDate
            // 
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Location = new System.Drawing.Point(318, 352);
            this.lblEndDate.MinimumSize = new System.Drawing.Size(130, 14);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblEndDate.Size = new System.Drawing.Size(130, 14);
            this.lblEndDate.TabIndex = 46;
            this.lblEndDate.Text = "End Date";
            // 
            // lblDOB
            // 
            this.lblDOB.AutoSize = true;
            this.lblDOB.Location = new System.Drawing.Point(319, 212);
            this.lblDOB.MinimumSize = new System.Drawing.Size(130, 14);
            this.lblDOB.Name = "lblDOB";
            this.lblDOB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblDOB.Size = new System.Drawing.Size(130, 14);
            this.lblDOB.TabIndex = 48;
            this.lblDOB.Text = "Date of Birth";
            // 
            // ddlGender
            // 
            this.ddlGender.FormattingEnabled = true;
            this.ddlGender.Location = new System.Drawing.Point(452, 176);
            this.ddlGender.Name = "ddlGender";
            this.ddlGender.Size = new System.Drawing.Size(115, 22);
            this.ddlGender.TabIndex = 6;
            // 
            // dtpDOB
            // 
            this.dtpDOB.Location = new System.Drawing.Point(452, 204);
            this.dtpDOB.Name = "dtpDOB";
            this.dtpDOB.ShowCheckBox = true;
            this.dtpDOB.Size = new System.Drawing.Size(114, 22);
            this.dtpDOB.TabIndex = 7;
            // 
            // lblCompanyCode
            // 
            this.lblCompanyCode.AutoSize = true;
            this.lblCompanyCode.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCompanyCode.Location = new System.Drawing.Point(451, 403);
            this.lblCompanyCode.MinimumSize = new System.Drawing.Size(135, 16);
            this.lblCompanyCode.Name = "lblCompanyCode";
            this.lblCompanyCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblCompanyCode.Size = new System.Drawing.Size(135, 16);
            this.lblCompanyCode.TabIndex = 52;
            this.lblCompanyCode.Text = "label1";
            this.lblCompanyCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSalary
            // 
            this.txtSalary.Location = new System.Drawing.Point(451, 288);
            this.txtSalary.Name = "txtSalary";
            this.txtSalary.Size = new System.Drawing.Size(114, 22);
            this.txtSalary.TabIndex = 11;
            this.txtSalary.Text = "0.00";
            this.txtSalary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSalary.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lblGender
            // 
            this.lblGender.AutoSize = true;
            this.lblGender.Location = new System.Drawing.Point(319, 184);
            this.lblGender.MinimumSize = new System.Drawing.Size(130, 14);
            this.lblGender.Name = "lblGender";
            this.lblGender.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblGender.Size = new System.Drawing.Size(130, 14);
            this.lblGender.TabIndex = 54;
            this.lblGender.Text = "Gender";
            // 
            // ddlReleivingReason
            // 
            this.ddlReleivingReason.FormattingEnabled = true;
            this.ddlReleivingReason.Location = new System.Drawing.Point(451, 372);
            this.ddlReleivingReason.Name = "ddlReleivingReason";
            this.ddlReleivingReason.Size = new System.Drawing.Size(246, 22);
            this.ddlReleivingReason.TabIndex = 14;
            // 
            // ddlMaritalStatus
            // 
            this.ddlMaritalStatus.FormattingEnabled = true;
            this.ddlMaritalStatus.Location = new System.Drawing.Point(452, 232);
            this.ddlMaritalStatus.Name = "ddlMaritalStatus";
            this.ddlMaritalStatus.Size = new System.Drawing.Size(115, 22);
            this.ddlMaritalStatus.TabIndex = 8;
            // 
            // lblMaritalStatus
            // 
            this.lblMaritalStatus.AutoSize = true;
            this.lblMaritalStatus.Location = new System.Drawing.Point(319, 240);
            this.lblMaritalStatus.MinimumSize = new System.Drawing.Size(130, 14);
            this.lblMaritalStatus.Name = "lblMaritalStatus";
            this.lblMaritalStatus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblMaritalStatus.Size = new System.Drawing.Size(130, 14);
            this.lblMaritalStatus.TabIndex = 57;
            this.lblMaritalStatus.Text = "Marital Status";
            // 
            // rbnFather
            // 
            this.rbnFather.AutoSize = true;
            this.rbnFather.Location = new System.Drawing.Point(451, 155);
            this.rbnFather.Name = "rbnFather";
            this.rbnFather.Size = new System.Drawing.Size(60, 18);
            this.rbnFather.TabIndex = 4;
            this.rbnFather.TabStop = true;
            this.rbnFather.Text = "Father";
            this.rbnFather.UseVisualStyleBackColor = true;
            // 
            // rbnHusband
            // 
            this.rbnHusband.AutoSize = true;
            this.rbnHusband.Location = new System.Drawing.Point(515, 155);
            this.rbnHusband.Name = "rbnHusband";
            this.rbnHusband.Size = new System.Drawing.Size(72, 18);
            this.rbnHusband.TabIndex = 5;
            this.rbnHusband.TabStop = true;
            this.rbnHusband.Text = "Husband";
            this.rbnHusband.UseVisualStyleBackColor = true;
            // 
            // lblFatherOrHusbandFlag
            // 
            this.lblFatherOrHusbandFlag.AutoSize = true;
            this.lblFatherOrHusbandFlag.Location = new System.Drawing.Point(319, 159);
            this.lblFatherOrHusbandFlag.MinimumSize = new System.Drawing.Size(130, 14);
            this.lblFatherOrHusbandFlag.Name = "lblFatherOrHusbandFlag";
            this.lblFatherOrHusbandFlag.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblFatherOrHusbandFlag.Size = new System.Drawing.Size(130, 14);
            this.lblFatherOrHusbandFlag.TabIndex = 60;
            this.lblFatherOrHusbandFlag.Text = "Father / Husband";
            // 
            // lblRelieveReason
            // 
            this.lblRelieveReason.AutoSize = true;
            this.lblRelieveReason.Location = new System.Drawing.Point(315, 380);
            this.lblRelieveReason.MinimumSize = new System.Drawing.Size(130, 14);
            this.lblRelieveReason.Name = "lblRelieveReason";
            this.lblRelieveReason.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblRelieveReason.Size = new System.Drawing.Size(130, 14);
            this.lblRelieveReason.TabIndex = 61;
            this.lblRelieveReason.Text = "Relieve Reason";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(704, 101);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 14);
            this.label1.TabIndex = 93;
            this.label1.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(704, 129);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 14);
            this.label2.TabIndex = 94;
            this.label2.Text = "*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(569, 288);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 14);
            this.label4.TabIndex = 96;
            this.label4.Text = "*";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(647, 404);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 14);
            this.label5.TabIndex = 97;
            this.label5.Text = "*";
            // 
            // lblPhysicallyDisabled
            // 
            this.lblPhysicallyDisabled.AutoSize = true;
            this.lblPhysicallyDisabled.Location = new System.Drawing.Point(318, 268);
            this.lblPhysicallyDisabled.MinimumSize = new System.Drawing.Size(130, 14);
            this.lblPhysicallyDisabled.Name = "lblPhysicallyDisabled";
            this.lblPhysicallyDisabled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblPhysicallyDisabled.Size = new System.Drawing.Size(130, 14);
            this.lblPhysicallyDisabled.TabIndex = 99;
            this.lblPhysicallyDisabled.Text = "Is Physically Disabled?";
            // 
            // rbnIsPhysicallyDisabledNo
            // 
            this.rbnIsPhysicallyDisabledNo.AutoSize = true;
            this.rbnIsPhysicallyDisabledNo.Location = new System.Drawing.Point(54, 3);
            this.rbnIsPhysicallyDisabledNo.Name = "rbnIsPhysicallyDisabledNo";
            this.rbnIsPhysicallyDisabledNo.Size = new System.Drawing.Size(40, 18);
            this.rbnIsPhysicallyDisabledNo.TabIndex = 10;
            this.rbnIsPhysicallyDisabledNo.TabStop = true;
            this.rbnIsPhysicallyDisabledNo.Text = "No";
            this.rbnIsPhysicallyDisabledNo.UseVisualStyleBackColor = true;
            // 
            // rbnIsPhysicallyDisabledYes
            // 
            this.rbnIsPhysicallyDisabledYes.AutoSize = true;
            this.rbnIsPhysicallyDisabledYes.Location = new System.Drawing.Point(3, 3);
            this.rbnIsPhysicallyDisabledYes.Name = "rbnIsPhysicallyDisabledYes";
            this.rbnIsPhysicallyDisabledYes.Size = new System.Drawing.Size(45, 18);
            this.rbnIsPhysicallyDisabledYes.TabIndex = 9;
            this.rbnIsPhysicallyDisabledYes.TabStop = true;
            this.rbnIsPhysicallyDisabledYes.Text = "Yes";
            this.rbnIsPhysicallyDisabledYes.UseVisualStyleBackColor = true;
            // 
            // pnlYesNo
            // 
            this.pnlYesNo.Controls.Add(this.rbnIsPhysicallyDisabledNo);
            this.pnlYesNo.Controls.Add(this.rbnIsPhysicallyDisabledYes);
            this.pnlYesNo.Location = new System.Drawing.Point(451, 260);
            this.pnlYesNo.Name = "pnlYesNo";
            this.pnlYesNo.Size = new System.Drawing.Size(97, 25);
            this.pnlYesNo.TabIndex = 100;
            // 
            // frmEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(724, 503);
            this.Controls.Add(this.pnlYesNo);
            this.Controls.Add(this.lblPhysicallyDisabled);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblFatherOrHusbandFlag);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.rbnHusband);
            this.Controls.Add(this.lblRelieveReason);
            this.Controls.Add(this.rbnFather);
            this.Controls.Add(this.lblMaritalStatus);
            this.Controls.Add(this.lblGender);
            this.Controls.Add(this.ddlMaritalStatus);
            this.Controls.Add(this.lblDOB);
            this.Controls.Add(this.dtpDOB);
            this.Controls.Add(this.ddlGender);
            this.Controls.Add(this.ddlReleivingReason);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lblErrorMessage);
            this.Controls.Add(this.lblEndDate);
            this.Controls.Add(this.lblSalary);
            this.Controls.Add(this.dtpEndDate);
            this.Controls.Add(this.lblCompanyCode);
            this.Controls.Add(this.dtpStartDate);
            this.Controls.Add(this.txtSalary);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtFatherOrHusbandName);
            this.Controls.Add(this.txtEmployeeName);
            this.Controls.Add(this.ddlEmployee);
            this.Controls.Add(this.lblEmployeename);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.lblStartDate);
            this.Controls.Add(this.lblFatherOrHusbandName);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.tlsEmployee);
            this.Name = "frmEmployee";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Employee";
            this.tlsEmployee.ResumeLayout(false);
            this.tlsEmployee.PerformLayout();
            this.pnlYesNo.ResumeLayout(false);
            this.pnlYesNo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStrip tlsEmployee;
        private System.Windows.Forms.ToolStripButton btnCreateEmployee;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.TextBox txtFatherOrHusbandName;
        private System.Windows.Forms.Label lblFatherOrHusbandName;
        private System.Windows.Forms.TextBox txtEmployeeName;
        private System.Windows.Forms.Label lblEmployeename;
        private System.Windows.Forms.ListBox ddlEmployee;
        private System.Windows.Forms.Label lblErrorMessage;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Label lblSalary;
        private CustomControls.NumericTextBox txtSalary;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.Label lblDOB;
        private System.Windows.Forms.ComboBox ddlGender;
        private System.Windows.Forms.DateTimePicker dtpDOB;
        private System.Windows.Forms.Label lblCompanyCode;
        private System.Windows.Forms.Label lblGender;
        private System.Windows.Forms.ComboBox ddlReleivingReason;
        private System.Windows.Forms.ComboBox ddlMaritalStatus;
        private System.Windows.Forms.Label lblMaritalStatus;
        private System.Windows.Forms.RadioButton rbnFather;
        private System.Windows.Forms.RadioButton rbnHusband;
        private System.Windows.Forms.Label lblFatherOrHusbandFlag;
        private System.Windows.Forms.Label lblRelieveReason;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblPhysicallyDisabled;
        private RadioButton rbnIsPhysicallyDisabledNo;
        private RadioButton rbnIsPhysicallyDisabledYes;
        private Panel pnlYesNo;

    }
}
