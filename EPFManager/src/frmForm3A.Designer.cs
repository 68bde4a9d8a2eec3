namespace EPFManager
{
    partial class frmForm3A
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
            this.components = new System.ComponentModel.Container();
            this.employeeSalaryForm3A = new System.Windows.Forms.BindingSource(this.components);
            this.employeeDetails = new EPFManager.Datasets.EmployeeDetails();
            this.employeeDetailsForm3A = new System.Windows.Forms.BindingSource(this.components);
            this.pnlWageEntryTop = new System.Windows.Forms.Panel();
            this.tlsReportMenu = new System.Windows.Forms.ToolStrip();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnExportToPDF = new System.Windows.Forms.ToolStripButton();
            this.ddlEmployee = new System.Windows.Forms.ComboBox();
            this.lblEmployees = new System.Windows.Forms.Label();
            this.ddlYear = new System.Windows.Forms.ComboBox();
            this.lblMonthYear = new System.Windows.Forms.Label();
            this.rpvForm3A = new Microsoft.Reporting.WinForms.ReportViewer();
            this.lblError = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.employeeSalaryForm3A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeDetailsForm3A)).BeginInit();
            this.pnlWageEntryTop.SuspendLayout();
            this.tlsReportMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // employeeSalaryForm3A
            // 
            this.employeeSalaryForm3A.DataMember = "EmployeeSalaryForm3A";
            this.employeeSalaryForm3A.DataSource = this.employeeDetails;
            // 
            // employeeDetails
            // 
            this.employeeDetails.DataSetName = "EmployeeDetails";
            this.employeeDetails.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // employeeDetailsForm3A
            // 
            this.employeeDetailsForm3A.DataMember = "EmployeeDetailsForm3A";
            this.employeeDetailsForm3A.DataSource = this.employeeDetails;
            // 
            // pnlWageEntryTop
            // 
            this.pnlWageEntryTop.BackColor = System.Drawing.SystemColors.Control;
            this.pnlWageEntryTop.Controls.Add(this.tlsReportMenu);
            this.pnlWageEntryTop.Controls.Add(this.ddlEmployee);
            this.pnlWageEntryTop.Controls.Add(this.lblEmployees);
            this.pnlWageEntryTop.Controls.Add(this.ddlYear);
            this.pnlWageEntryTop.Controls.Add(this.lblMonthYear);
            this.pnlWageEntryTop.Location = new System.Drawing.Point(0, 0);
            this.pnlWageEntryTop.Margin = new System.Windows.Forms.Padding(0);
            this.pnlWageEntryTop.Name = "pnlWageEntryTop";
            this.pnlWageEntryTop.Size = new System.Drawing.Size(900, 53);
            this.pnlWageEntryTop.TabIndex = 3;
            // 
            // tlsReportMenu
            // 
            this.tlsReportMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.tlsReportMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlsReportMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tlsReportMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint,
            this.btnExportToPDF});
            this.tlsReportMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tlsReportMenu.Location = new System.Drawing.Point(630, 3);
            this.tlsReportMenu.Name = "tlsReportMenu";
            this.tlsReportMenu.Padding = new System.Windows.Forms.Padding(0);
            this.tlsReportMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tlsReportMenu.Size = new System.Drawing.Size(92, 49);
            this.tlsReportMenu.TabIndex = 51;
            this.tlsReportMenu.Text = "toolStrip1";
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = global::EPFManager.Properties.Resources.printer;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Padding = new System.Windows.Forms.Padding(5);
            this.btnPrint.Size = new System.Drawing.Size(46, 46);
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExportToPDF
            // 
            this.btnExportToPDF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToPDF.Image = global::EPFManager.Properties.Resources.pdf;
            this.btnExportToPDF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToPDF.Name = "btnExportToPDF";
            this.btnExportToPDF.Padding = new System.Windows.Forms.Padding(5);
            this.btnExportToPDF.Size = new System.Drawing.Size(46, 46);
            this.btnExportToPDF.Text = "Export to PDF";
            this.btnExportToPDF.Click += new System.EventHandler(this.btnExportToPDF_Click);
            // 
            // ddlEmployee
            // 
            this.ddlEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlEmployee.FormattingEnabled = true;
            this.ddlEmployee.Location = new System.Drawing.Point(339, 16);
            this.ddlEmployee.Name = "ddlEmployee";
            this.ddlEmployee.Size = new System.Drawing.Size(288, 22);
            this.ddlEmployee.TabIndex = 50;
            this.ddlEmployee.SelectedIndexChanged += new System.EventHandler(this.ddlEmployee_SelectedIndexChanged);
            // 
            // lblEmployees
            // 
            this.lblEmployees.AutoSize = true;
            this.lblEmployees.Location = new System.Drawing.Point(230, 24);
            this.lblEmployees.Name = "lblEmployees";
            this.lblEmployees.Size = new System.Drawing.Size(103, 14);
            this.lblEmployees.TabIndex = 49;
            this.lblEmployees.Text = "Select Employees";
            // 
            // ddlYear
            // 
            this.ddlYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlYear.FormattingEnabled = true;
            this.ddlYear.Location = new System.Drawing.Point(89, 16);
            this.ddlYear.Name = "ddlYear";
            this.ddlYear.Size = new System.Drawing.Size(135, 22);
            this.ddlYear.TabIndex = 48;
            this.ddlYear.SelectedIndexChanged += new System.EventHandler(this.ddlYear_SelectedIndexChanged);
            // 
            // lblMonthYear
            // 
            this.lblMonthYear.AutoSize = true;
            this.lblMonthYear.Location = new System.Drawing.Point(13, 24);
            this.lblMonthYear.Name = "lblMonthYear";
            this.lblMonthYear.Size = new System.Drawing.Size(70, 14);
            this.lblMonthYear.TabIndex = 0;
            this.lblMonthYear.Text = "Select Year";
            // 
            // rpvForm3A
            // 
            this.rpvForm3A.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rpvForm3A.LocalReport.ReportEmbeddedResource = "EPFManager.Reports.Form-3A.rdlc";
            this.rpvForm3A.Location = new System.Drawing.Point(0, 56);
            this.rpvForm3A.Name = "rpvForm3A";
            this.rpvForm3A.ShowBackButton = false;
            this.rpvForm3A.ShowContextMenu = false;
            this.rpvForm3A.ShowCredentialPrompts = false;
            this.rpvForm3A.ShowDocumentMapButton = false;
            this.rpvForm3A.ShowExportButton = false;
            this.rpvForm3A.ShowFindControls = false;
            this.rpvForm3A.ShowParameterPrompts = false;
            this.rpvForm3A.ShowPrintButton = false;
            this.rpvForm3A.ShowPromptAreaButton = false;
            this.rpvForm3A.ShowRefreshButton = false;
            this.rpvForm3A.ShowStopButton = false;
            this.rpvForm3A.ShowZoomControl = false;
            this.rpvForm3A.Size = new System.Drawing.Size(900, 425);
            this.rpvForm3A.TabIndex = 4;
            // 
            // lblError
            // 
            this.lblError.AutoSize = true;
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(11, 222);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(38, 14);
            this.lblError.TabIndex = 45;
            this.lblError.Text = "label1";
            this.lblError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmForm3A
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(900, 485);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.rpvForm3A);
            this.Controls.Add(this.pnlWageEntryTop);
            this.Name = "frmForm3A";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form3A";
            this.Load += new System.EventHandler(this.Form3A_Load);
            ((System.ComponentModel.ISupportInitialize)(this.employeeSalaryForm3A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeDetailsForm3A)).EndInit();
            this.pnlWageEntryTop.ResumeLayout(false);
            this.pnlWageEntryTop.PerformLayout();
            this.tlsReportMenu.ResumeLayout(false);
            this.tlsReportMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlWageEntryTop;
        private System.Windows.Forms.ComboBox ddlYear;
        private System.Windows.Forms.Label lblMonthYear;
        private System.Windows.Forms.ComboBox ddlEmployee;
        private System.Windows.Forms.Label lblEmployees;
        private Microsoft.Reporting.WinForms.ReportViewer rpvForm3A;
        private System.Windows.Forms.BindingSource employeeSalaryForm3A;
        private EPFManager.Datasets.EmployeeDetails employeeDetails;
        private System.Windows.Forms.BindingSource employeeDetailsForm3A;
        private System.Windows.Forms.ToolStrip tlsReportMenu;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnExportToPDF;
        private System.Windows.Forms.Label lblError;
    }
}
