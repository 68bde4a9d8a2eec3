namespace EPFManager
{
    partial class frmForm6A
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
            this.form6ABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.employeeDetails = new EPFManager.Datasets.EmployeeDetails();
            this.employeeSalaryForm3ABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlWageEntryTop = new System.Windows.Forms.Panel();
            this.tlsReportMenu = new System.Windows.Forms.ToolStrip();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnExportToPDF = new System.Windows.Forms.ToolStripButton();
            this.ddlYear = new System.Windows.Forms.ComboBox();
            this.lblMonthYear = new System.Windows.Forms.Label();
            this.rpvForm6A = new Microsoft.Reporting.WinForms.ReportViewer();
            this.rfvForm6ADetails = new Microsoft.Reporting.WinForms.ReportViewer();
            this.lblError = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.form6ABindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeSalaryForm3ABindingSource)).BeginInit();
            this.pnlWageEntryTop.SuspendLayout();
            this.tlsReportMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // form6ABindingSource
            // 
            this.form6ABindingSource.DataMember = "Form6A";
            this.form6ABindingSource.DataSource = this.employeeDetails;
            // 
            // employeeDetails
            // 
            this.employeeDetails.DataSetName = "EmployeeDetails";
            this.employeeDetails.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // employeeSalaryForm3ABindingSource
            // 
            this.employeeSalaryForm3ABindingSource.DataMember = "EmployeeSalaryForm3A";
            this.employeeSalaryForm3ABindingSource.DataSource = this.employeeDetails;
            // 
            // pnlWageEntryTop
            // 
            this.pnlWageEntryTop.BackColor = System.Drawing.SystemColors.Control;
            this.pnlWageEntryTop.Controls.Add(this.tlsReportMenu);
            this.pnlWageEntryTop.Controls.Add(this.ddlYear);
            this.pnlWageEntryTop.Controls.Add(this.lblMonthYear);
            this.pnlWageEntryTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWageEntryTop.Location = new System.Drawing.Point(0, 0);
            this.pnlWageEntryTop.Margin = new System.Windows.Forms.Padding(0);
            this.pnlWageEntryTop.Name = "pnlWageEntryTop";
            this.pnlWageEntryTop.Size = new System.Drawing.Size(900, 55);
            this.pnlWageEntryTop.TabIndex = 4;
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
            this.tlsReportMenu.Location = new System.Drawing.Point(246, 5);
            this.tlsReportMenu.Name = "tlsReportMenu";
            this.tlsReportMenu.Padding = new System.Windows.Forms.Padding(0);
            this.tlsReportMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tlsReportMenu.Size = new System.Drawing.Size(92, 49);
            this.tlsReportMenu.TabIndex = 54;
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
            // ddlYear
            // 
            this.ddlYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlYear.FormattingEnabled = true;
            this.ddlYear.Location = new System.Drawing.Point(89, 16);
            this.ddlYear.Name = "ddlYear";
            this.ddlYear.Size = new System.Drawing.Size(149, 22);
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
            // rpvForm6A
            // 
            this.rpvForm6A.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rpvForm6A.LocalReport.ReportEmbeddedResource = "EPFManager.Reports.Form-6A.rdlc";
            this.rpvForm6A.Location = new System.Drawing.Point(0, 56);
            this.rpvForm6A.Name = "rpvForm6A";
            this.rpvForm6A.ShowBackButton = false;
            this.rpvForm6A.ShowContextMenu = false;
            this.rpvForm6A.ShowCredentialPrompts = false;
            this.rpvForm6A.ShowDocumentMapButton = false;
            this.rpvForm6A.ShowExportButton = false;
            this.rpvForm6A.ShowFindControls = false;
            this.rpvForm6A.ShowParameterPrompts = false;
            this.rpvForm6A.ShowPrintButton = false;
            this.rpvForm6A.ShowPromptAreaButton = false;
            this.rpvForm6A.ShowRefreshButton = false;
            this.rpvForm6A.ShowStopButton = false;
            this.rpvForm6A.ShowZoomControl = false;
            this.rpvForm6A.Size = new System.Drawing.Size(450, 425);
            this.rpvForm6A.TabIndex = 5;
            // 
            // rfvForm6ADetails
            // 
            this.rfvForm6ADetails.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rfvForm6ADetails.LocalReport.ReportEmbeddedResource = "EPFManager.Reports.Form-6A-Details.rdlc";
            this.rfvForm6ADetails.Location = new System.Drawing.Point(450, 56);
            this.rfvForm6ADetails.Name = "rfvForm6ADetails";
            this.rfvForm6ADetails.ShowBackButton = false;
            this.rfvForm6ADetails.ShowContextMenu = false;
            this.rfvForm6ADetails.ShowCredentialPrompts = false;
            this.rfvForm6ADetails.ShowDocumentMapButton = false;
            this.rfvForm6ADetails.ShowExportButton = false;
            this.rfvForm6ADetails.ShowFindControls = false;
            this.rfvForm6ADetails.ShowParameterPrompts = false;
            this.rfvForm6ADetails.ShowPrintButton = false;
            this.rfvForm6ADetails.ShowPromptAreaButton = false;
            this.rfvForm6ADetails.ShowRefreshButton = false;
            this.rfvForm6ADetails.ShowStopButton = false;
            this.rfvForm6ADetails.ShowZoomControl = false;
            this.rfvForm6ADetails.Size = new System.Drawing.Size(450, 425);
            this.rfvForm6ADetails.TabIndex = 6;
            // 
            // lblError
            // 
            this.lblError.AutoSize = true;
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(11, 222);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(38, 14);
            this.lblError.TabIndex = 48;
            this.lblError.Text = "label1";
            this.lblError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmForm6A
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 485);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.rfvForm6ADetails);
            this.Controls.Add(this.rpvForm6A);
            this.Controls.Add(this.pnlWageEntryTop);
            this.Name = "frmForm6A";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form6A";
            this.Load += new System.EventHandler(this.frmForm6A_Load);
            ((System.ComponentModel.ISupportInitialize)(this.form6ABindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeSalaryForm3ABindingSource)).EndInit();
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
        private Microsoft.Reporting.WinForms.ReportViewer rpvForm6A;
        private System.Windows.Forms.BindingSource form6ABindingSource;
        private Datasets.EmployeeDetails employeeDetails;
        private Microsoft.Reporting.WinForms.ReportViewer rfvForm6ADetails;
        private System.Windows.Forms.BindingSource employeeSalaryForm3ABindingSource;
        private System.Windows.Forms.ToolStrip tlsReportMenu;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnExportToPDF;
        private System.Windows.Forms.Label lblError;
    }
}
