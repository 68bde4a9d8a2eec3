namespace EPFManager
{
    partial class frmWagesEntry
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWagesEntry));
            this.pnlWageEntryTop = new System.Windows.Forms.Panel();
            this.lblSavedNotSavedMessage = new System.Windows.Forms.Label();
            this.ddlContribution = new System.Windows.Forms.ComboBox();
            this.ddlYear = new System.Windows.Forms.ComboBox();
            this.ddlMonth = new System.Windows.Forms.ComboBox();
            this.lblContribution = new System.Windows.Forms.Label();
            this.lblMonthYear = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.pnlWages = new System.Windows.Forms.Panel();
            this.tblWagesEntry = new CustomControls.DoubleBufferedTabelLayoutPanel(this.components);
            this.lblACNo1 = new System.Windows.Forms.Label();
            this.txtAcNo1 = new CustomControls.NumericTextBox();
            this.txtAcNo2 = new CustomControls.NumericTextBox();
            this.lblACNo2 = new System.Windows.Forms.Label();
            this.txtAcNo10 = new CustomControls.NumericTextBox();
            this.lblACNo10 = new System.Windows.Forms.Label();
            this.txtAcNo21 = new CustomControls.NumericTextBox();
            this.lblACNo21 = new System.Windows.Forms.Label();
            this.txtAcNo22 = new CustomControls.NumericTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtChallanTotal = new CustomControls.NumericTextBox();
            this.lblChallanTotal = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.grbTotals = new System.Windows.Forms.GroupBox();
            this.lblChallanDate = new System.Windows.Forms.Label();
            this.dtpChalanDate = new System.Windows.Forms.DateTimePicker();
            this.txtTotal = new CustomControls.NumericTextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtAccountNo1Employee = new CustomControls.NumericTextBox();
            this.txtAccountNo1Employer = new CustomControls.NumericTextBox();
            this.ddlCalculationMethod = new System.Windows.Forms.ComboBox();
            this.lblCalculationMethod = new System.Windows.Forms.Label();
            this.pnlWageEntryTop.SuspendLayout();
            this.pnlWages.SuspendLayout();
            this.grbTotals.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlWageEntryTop
            // 
            this.pnlWageEntryTop.BackColor = System.Drawing.SystemColors.Control;
            this.pnlWageEntryTop.Controls.Add(this.ddlCalculationMethod);
            this.pnlWageEntryTop.Controls.Add(this.lblCalculationMethod);
            this.pnlWageEntryTop.Controls.Add(this.ddlContribution);
            this.pnlWageEntryTop.Controls.Add(this.ddlYear);
            this.pnlWageEntryTop.Controls.Add(this.ddlMonth);
            this.pnlWageEntryTop.Controls.Add(this.lblContribution);
            this.pnlWageEntryTop.Controls.Add(this.lblMonthYear);
            this.pnlWageEntryTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWageEntryTop.Location = new System.Drawing.Point(0, 0);
            this.pnlWageEntryTop.Margin = new System.Windows.Forms.Padding(0);
            this.pnlWageEntryTop.Name = "pnlWageEntryTop";
            this.pnlWageEntryTop.Size = new System.Drawing.Size(800, 55);
            this.pnlWageEntryTop.TabIndex = 1;
            // 
            // lblSavedNotSavedMessage
            // 
            this.lblSavedNotSavedMessage.ForeColor = System.Drawing.Color.Red;
            this.lblSavedNotSavedMessage.Location = new System.Drawing.Point(13, 61);
            this.lblSavedNotSavedMessage.Name = "lblSavedNotSavedMessage";
            this.lblSavedNotSavedMessage.Size = new System.Drawing.Size(663, 18);
            this.lblSavedNotSavedMessage.TabIndex = 64;
            this.lblSavedNotSavedMessage.Text = "This month data is not yet updated. Please click 'Save' to update.";
            // 
            // ddlContribution
            // 
            this.ddlContribution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlContribution.FormattingEnabled = true;
            this.ddlContribution.Location = new System.Drawing.Point(433, 16);
            this.ddlContribution.Name = "ddlContribution";
            this.ddlContribution.Size = new System.Drawing.Size(71, 22);
            this.ddlContribution.TabIndex = 49;
            this.ddlContribution.SelectedIndexChanged += new System.EventHandler(this.ddlContribution_SelectedIndexChanged);
            // 
            // ddlYear
            // 
            this.ddlYear.FormattingEnabled = true;
            this.ddlYear.Location = new System.Drawing.Point(266, 16);
            this.ddlYear.Name = "ddlYear";
            this.ddlYear.Size = new System.Drawing.Size(71, 22);
            this.ddlYear.TabIndex = 48;
            this.ddlYear.SelectedIndexChanged += new System.EventHandler(this.ddlYear_SelectedIndexChanged);
            // 
            // ddlMonth
            // 
            this.ddlMonth.FormattingEnabled = true;
            this.ddlMonth.Location = new System.Drawing.Point(93, 16);
            this.ddlMonth.Name = "ddlMonth";
            this.ddlMonth.Size = new System.Drawing.Size(156, 22);
            this.ddlMonth.TabIndex = 47;
            this.ddlMonth.SelectedIndexChanged += new System.EventHandler(this.ddlMonth_SelectedIndexChanged);
            // 
            // lblContribution
            // 
            this.lblContribution.AutoSize = true;
            this.lblContribution.Location = new System.Drawing.Point(353, 24);
            this.lblContribution.Name = "lblContribution";
            this.lblContribution.Size = new System.Drawing.Size(74, 14);
            this.lblContribution.TabIndex = 46;
            this.lblContribution.Text = "Contribution";
            // 
            // lblMonthYear
            // 
            this.lblMonthYear.AutoSize = true;
            this.lblMonthYear.Location = new System.Drawing.Point(13, 24);
            this.lblMonthYear.Name = "lblMonthYear";
            this.lblMonthYear.Size = new System.Drawing.Size(74, 14);
            this.lblMonthYear.TabIndex = 0;
            this.lblMonthYear.Text = "Entry Period";
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(705, 492);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(57, 23);
            this.btnSave.TabIndex = 56;
            this.btnSave.Text = "S&ave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlWages
            // 
            this.pnlWages.AutoScroll = true;
            this.pnlWages.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.pnlWages.Controls.Add(this.tblWagesEntry);
            this.pnlWages.Location = new System.Drawing.Point(0, 67);
            this.pnlWages.Name = "pnlWages";
            this.pnlWages.Size = new System.Drawing.Size(800, 348);
            this.pnlWages.TabIndex = 48;
            // 
            // tblWagesEntry
            // 
            this.tblWagesEntry.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblWagesEntry.BackColor = System.Drawing.Color.White;
            this.tblWagesEntry.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tblWagesEntry.ColumnCount = 7;
            this.tblWagesEntry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblWagesEntry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblWagesEntry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblWagesEntry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblWagesEntry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tblWagesEntry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tblWagesEntry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblWagesEntry.Location = new System.Drawing.Point(12, 13);
            this.tblWagesEntry.Name = "tblWagesEntry";
            this.tblWagesEntry.RowCount = 1;
            this.tblWagesEntry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tblWagesEntry.Size = new System.Drawing.Size(776, 50);
            this.tblWagesEntry.TabIndex = 3;
            // 
            // lblACNo1
            // 
            this.lblACNo1.AutoSize = true;
            this.lblACNo1.Location = new System.Drawing.Point(7, 21);
            this.lblACNo1.Name = "lblACNo1";
            this.lblACNo1.Size = new System.Drawing.Size(55, 14);
            this.lblACNo1.TabIndex = 51;
            this.lblACNo1.Text = "Ac.No: 1";
            // 
            // txtAcNo1
            // 
            this.txtAcNo1.Location = new System.Drawing.Point(67, 13);
            this.txtAcNo1.Name = "txtAcNo1";
            this.txtAcNo1.Size = new System.Drawing.Size(108, 22);
            this.txtAcNo1.TabIndex = 48;
            this.txtAcNo1.Text = "0.00";
            this.txtAcNo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAcNo1.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtAcNo1.TextChanged += new System.EventHandler(this.txtTotals_TextChanged);
            // 
            // txtAcNo2
            // 
            this.txtAcNo2.Location = new System.Drawing.Point(67, 38);
            this.txtAcNo2.Name = "txtAcNo2";
            this.txtAcNo2.Size = new System.Drawing.Size(108, 22);
            this.txtAcNo2.TabIndex = 49;
            this.txtAcNo2.Text = "0.00";
            this.txtAcNo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAcNo2.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtAcNo2.TextChanged += new System.EventHandler(this.txtTotals_TextChanged);
            // 
            // lblACNo2
            // 
            this.lblACNo2.AutoSize = true;
            this.lblACNo2.Location = new System.Drawing.Point(7, 46);
            this.lblACNo2.Name = "lblACNo2";
            this.lblACNo2.Size = new System.Drawing.Size(55, 14);
            this.lblACNo2.TabIndex = 54;
            this.lblACNo2.Text = "Ac.No: 2";
            // 
            // txtAcNo10
            // 
            this.txtAcNo10.Location = new System.Drawing.Point(67, 63);
            this.txtAcNo10.Name = "txtAcNo10";
            this.txtAcNo10.Size = new System.Drawing.Size(108, 22);
            this.txtAcNo10.TabIndex = 50;
            this.txtAcNo10.Text = "0.00";
            this.txtAcNo10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAcNo10.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtAcNo10.TextChanged += new System.EventHandler(this.txtTotals_TextChanged);
            // 
            // lblACNo10
            // 
            this.lblACNo10.AutoSize = true;
            this.lblACNo10.Location = new System.Drawing.Point(3, 71);
            this.lblACNo10.Name = "lblACNo10";
            this.lblACNo10.Size = new System.Drawing.Size(62, 14);
            this.lblACNo10.TabIndex = 56;
            this.lblACNo10.Text = "Ac.No: 10";
            // 
            // txtAcNo21
            // 
            this.txtAcNo21.Location = new System.Drawing.Point(261, 13);
            this.txtAcNo21.Name = "txtAcNo21";
            this.txtAcNo21.Size = new System.Drawing.Size(108, 22);
            this.txtAcNo21.TabIndex = 51;
            this.txtAcNo21.Text = "0.00";
            this.txtAcNo21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAcNo21.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtAcNo21.TextChanged += new System.EventHandler(this.txtTotals_TextChanged);
            // 
            // lblACNo21
            // 
            this.lblACNo21.AutoSize = true;
            this.lblACNo21.Location = new System.Drawing.Point(193, 21);
            this.lblACNo21.Name = "lblACNo21";
            this.lblACNo21.Size = new System.Drawing.Size(62, 14);
            this.lblACNo21.TabIndex = 58;
            this.lblACNo21.Text = "Ac.No: 21";
            // 
            // txtAcNo22
            // 
            this.txtAcNo22.Location = new System.Drawing.Point(261, 38);
            this.txtAcNo22.Name = "txtAcNo22";
            this.txtAcNo22.Size = new System.Drawing.Size(108, 22);
            this.txtAcNo22.TabIndex = 52;
            this.txtAcNo22.Text = "0.00";
            this.txtAcNo22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAcNo22.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtAcNo22.TextChanged += new System.EventHandler(this.txtTotals_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(193, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 14);
            this.label1.TabIndex = 60;
            this.label1.Text = "Ac.No: 22";
            // 
            // txtChallanTotal
            // 
            this.txtChallanTotal.Location = new System.Drawing.Point(261, 63);
            this.txtChallanTotal.Name = "txtChallanTotal";
            this.txtChallanTotal.Size = new System.Drawing.Size(108, 22);
            this.txtChallanTotal.TabIndex = 53;
            this.txtChallanTotal.Text = "0.00";
            this.txtChallanTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChallanTotal.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // lblChallanTotal
            // 
            this.lblChallanTotal.AutoSize = true;
            this.lblChallanTotal.Location = new System.Drawing.Point(179, 71);
            this.lblChallanTotal.Name = "lblChallanTotal";
            this.lblChallanTotal.Size = new System.Drawing.Size(76, 14);
            this.lblChallanTotal.TabIndex = 62;
            this.lblChallanTotal.Text = "Challan Total";
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(559, 465);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(35, 14);
            this.lblMessage.TabIndex = 63;
            this.lblMessage.Text = "Total";
            // 
            // grbTotals
            // 
            this.grbTotals.BackColor = System.Drawing.Color.LemonChiffon;
            this.grbTotals.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.grbTotals.Controls.Add(this.lblChallanDate);
            this.grbTotals.Controls.Add(this.dtpChalanDate);
            this.grbTotals.Controls.Add(this.txtTotal);
            this.grbTotals.Controls.Add(this.lblTotal);
            this.grbTotals.Controls.Add(this.txtChallanTotal);
            this.grbTotals.Controls.Add(this.lblChallanTotal);
            this.grbTotals.Controls.Add(this.txtAcNo22);
            this.grbTotals.Controls.Add(this.label1);
            this.grbTotals.Controls.Add(this.txtAcNo21);
            this.grbTotals.Controls.Add(this.txtAcNo10);
            this.grbTotals.Controls.Add(this.lblACNo21);
            this.grbTotals.Controls.Add(this.lblACNo10);
            this.grbTotals.Controls.Add(this.txtAcNo2);
            this.grbTotals.Controls.Add(this.txtAcNo1);
            this.grbTotals.Controls.Add(this.lblACNo2);
            this.grbTotals.Controls.Add(this.lblACNo1);
            this.grbTotals.Location = new System.Drawing.Point(5, 419);
            this.grbTotals.Margin = new System.Windows.Forms.Padding(1);
            this.grbTotals.Name = "grbTotals";
            this.grbTotals.Padding = new System.Windows.Forms.Padding(1);
            this.grbTotals.Size = new System.Drawing.Size(539, 96);
            this.grbTotals.TabIndex = 64;
            this.grbTotals.TabStop = false;
            // 
            // lblChallanDate
            // 
            this.lblChallanDate.AutoSize = true;
            this.lblChallanDate.Location = new System.Drawing.Point(387, 46);
            this.lblChallanDate.Name = "lblChallanDate";
            this.lblChallanDate.Size = new System.Drawing.Size(100, 14);
            this.lblChallanDate.TabIndex = 65;
            this.lblChallanDate.Text = "Challan Paid Date";
            // 
            // dtpChalanDate
            // 
            this.dtpChalanDate.Location = new System.Drawing.Point(390, 62);
            this.dtpChalanDate.Name = "dtpChalanDate";
            this.dtpChalanDate.ShowCheckBox = true;
            this.dtpChalanDate.Size = new System.Drawing.Size(138, 22);
            this.dtpChalanDate.TabIndex = 55;
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(428, 13);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(100, 22);
            this.txtTotal.TabIndex = 54;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtTotal.TextChanged += new System.EventHandler(this.txtTotals_TextChanged);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(387, 21);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(35, 14);
            this.lblTotal.TabIndex = 64;
            this.lblTotal.Text = "Total";
            // 
            // txtAccountNo1Employee
            // 
            this.txtAccountNo1Employee.Location = new System.Drawing.Point(601, 432);
            this.txtAccountNo1Employee.Name = "txtAccountNo1Employee";
            this.txtAccountNo1Employee.Size = new System.Drawing.Size(108, 22);
            this.txtAccountNo1Employee.TabIndex = 65;
            this.txtAccountNo1Employee.Text = "0.00";
            this.txtAccountNo1Employee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAccountNo1Employee.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtAccountNo1Employee.Visible = false;
            // 
            // txtAccountNo1Employer
            // 
            this.txtAccountNo1Employer.Location = new System.Drawing.Point(665, 432);
            this.txtAccountNo1Employer.Name = "txtAccountNo1Employer";
            this.txtAccountNo1Employer.Size = new System.Drawing.Size(108, 22);
            this.txtAccountNo1Employer.TabIndex = 66;
            this.txtAccountNo1Employer.Text = "0.00";
            this.txtAccountNo1Employer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAccountNo1Employer.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtAccountNo1Employer.Visible = false;
            // 
            // ddlCalculationMethod
            // 
            this.ddlCalculationMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlCalculationMethod.FormattingEnabled = true;
            this.ddlCalculationMethod.Location = new System.Drawing.Point(638, 16);
            this.ddlCalculationMethod.Name = "ddlCalculationMethod";
            this.ddlCalculationMethod.Size = new System.Drawing.Size(150, 22);
            this.ddlCalculationMethod.TabIndex = 51;
            this.ddlCalculationMethod.SelectedIndexChanged += new System.EventHandler(this.ddlCalculationMethod_SelectedIndexChanged);
            // 
            // lblCalculationMethod
            // 
            this.lblCalculationMethod.AutoSize = true;
            this.lblCalculationMethod.Location = new System.Drawing.Point(522, 24);
            this.lblCalculationMethod.Name = "lblCalculationMethod";
            this.lblCalculationMethod.Size = new System.Drawing.Size(110, 14);
            this.lblCalculationMethod.TabIndex = 50;
            this.lblCalculationMethod.Text = "Calculation Method";
            // 
            // frmWagesEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.ClientSize = new System.Drawing.Size(800, 531);
            this.Controls.Add(this.txtAccountNo1Employer);
            this.Controls.Add(this.lblSavedNotSavedMessage);
            this.Controls.Add(this.txtAccountNo1Employee);
            this.Controls.Add(this.grbTotals);
            this.Controls.Add(this.pnlWageEntryTop);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.pnlWages);
            this.Name = "frmWagesEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WagesEntry";
            this.pnlWageEntryTop.ResumeLayout(false);
            this.pnlWageEntryTop.PerformLayout();
            this.pnlWages.ResumeLayout(false);
            this.grbTotals.ResumeLayout(false);
            this.grbTotals.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel pnlWageEntryTop;
        private System.Windows.Forms.Label lblMonthYear;
        private System.Windows.Forms.Label lblContribution;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel pnlWages;
        private CustomControls.DoubleBufferedTabelLayoutPanel tblWagesEntry;
        private System.Windows.Forms.ComboBox ddlMonth;
        private System.Windows.Forms.ComboBox ddlYear;
        private System.Windows.Forms.ComboBox ddlContribution;
        private System.Windows.Forms.Label lblACNo1;
        private CustomControls.NumericTextBox txtAcNo1;
        private CustomControls.NumericTextBox txtAcNo2;
        private System.Windows.Forms.Label lblACNo2;
        private CustomControls.NumericTextBox txtAcNo10;
        private System.Windows.Forms.Label lblACNo10;
        private CustomControls.NumericTextBox txtAcNo21;
        private System.Windows.Forms.Label lblACNo21;
        private CustomControls.NumericTextBox txtAcNo22;
        private System.Windows.Forms.Label label1;
        private CustomControls.NumericTextBox txtChallanTotal;
        private System.Windows.Forms.Label lblChallanTotal;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.GroupBox grbTotals;
        private CustomControls.NumericTextBox txtTotal;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblChallanDate;
        private System.Windows.Forms.DateTimePicker dtpChalanDate;
        private CustomControls.NumericTextBox txtAccountNo1Employee;
        private CustomControls.NumericTextBox txtAccountNo1Employer;
        private System.Windows.Forms.Label lblSavedNotSavedMessage;
        private System.Windows.Forms.ComboBox ddlCalculationMethod;
        private System.Windows.Forms.Label lblCalculationMethod;
    }
}
