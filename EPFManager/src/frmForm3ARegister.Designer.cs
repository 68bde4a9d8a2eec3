namespace EPFManager
{
    partial class frmForm3ARegister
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
            this.employeeDetailsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.employeeDetails = new EPFManager.Datasets.EmployeeDetails();
            this.ddlYear = new System.Windows.Forms.ComboBox();
            this.pnlWageEntryTop = new System.Windows.Forms.Panel();
            this.tlsReportMenu = new System.Windows.Forms.ToolStrip();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnExportToPDF = new System.Windows.Forms.ToolStripButton();
            this.ddlMonth = new System.Windows.Forms.ComboBox();
            this.lblMonthYear = new System.Windows.Forms.Label();
            this.rpvForm3ARegister = new Microsoft.Reporting.WinForms.ReportViewer();
            this.lblError = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.employeeDetailsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeDetails)).BeginInit();
            this.pnlWageEntryTop.SuspendLayout();
            this.tlsReportMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // employeeDetails
            // 
            this.employeeDetails.DataSetName = "EmployeeDetails";
            this.employeeDetails.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            // pnlWageEntryTop
            // 
            this.pnlWageEntryTop.BackColor = System.Drawing.SystemColors.Control;
            this.pnlWageEntryTop.Controls.Add(this.tlsReportMenu);
            this.pnlWageEntryTop.Controls.Add(this.ddlYear);
            this.pnlWageEntryTop.Controls.Add(this.ddlMonth);
            this.pnlWageEntryTop.Controls.Add(this.lblMonthYear);
            this.pnlWageEntryTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWageEntryTop.Location = new System.Drawing.Point(0, 0);
            this.pnlWageEntryTop.Margin = new System.Windows.Forms.Padding(0);
            this.pnlWageEntryTop.Name = "pnlWageEntryTop";
            this.pnlWageEntryTop.Size = new System.Drawing.Size(900, 55);
            this.pnlWageEntryTop.TabIndex = 2;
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
            this.tlsReportMenu.Location = new System.Drawing.Point(351, 5);
            this.tlsReportMenu.Name = "tlsReportMenu";
            this.tlsReportMenu.Padding = new System.Windows.Forms.Padding(0);
            this.tlsReportMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tlsReportMenu.Size = new System.Drawing.Size(92, 49);
            this.tlsReportMenu.TabIndex = 53;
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
            // ddlMonth
            // 
            this.ddlMonth.FormattingEnabled = true;
            this.ddlMonth.Location = new System.Drawing.Point(93, 16);
            this.ddlMonth.Name = "ddlMonth";
            this.ddlMonth.Size = new System.Drawing.Size(156, 22);
            this.ddlMonth.TabIndex = 47;
            this.ddlMonth.SelectedIndexChanged += new System.EventHandler(this.ddlMonth_SelectedIndexChanged);
            // 
            // lblMonthYear
            // 
            this.lblMonthYear.AutoSize = true;
            this.lblMonthYear.Location = new System.Drawing.Point(13, 24);
            this.lblMonthYear.Name = "lblMonthYear";
            this.lblMonthYear.Size = new System.Drawing.Size(79, 14);
            this.lblMonthYear.TabIndex = 0;
            this.lblMonthYear.Text = "Select Period";
            // 
            // rpvForm3ARegister
            // 
            this.rpvForm3ARegister.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rpvForm3ARegister.LocalReport.ReportEmbeddedResource = "EPFManager.Reports.Form-3A-Register.rdlc";
            this.rpvForm3ARegister.Location = new System.Drawing.Point(0, 58);
            this.rpvForm3ARegister.Name = "rpvForm3ARegister";
            this.rpvForm3ARegister.ShowBackButton = false;
            this.rpvForm3ARegister.ShowContextMenu = false;
            this.rpvForm3ARegister.ShowCredentialPrompts = false;
            this.rpvForm3ARegister.ShowDocumentMapButton = false;
            this.rpvForm3ARegister.ShowExportButton = false;
            this.rpvForm3ARegister.ShowFindControls = false;
            this.rpvForm3ARegister.ShowPageNavigationControls = false;
            this.rpvForm3ARegister.ShowParameterPrompts = false;
            this.rpvForm3ARegister.ShowPrintButton = false;
            this.rpvForm3ARegister.ShowPromptAreaButton = false;
            this.rpvForm3ARegister.ShowRefreshButton = false;
            this.rpvForm3ARegister.ShowStopButton = false;
            this.rpvForm3ARegister.ShowToolBar = false;
            this.rpvForm3ARegister.ShowZoomControl = false;
            this.rpvForm3ARegister.Size = new System.Drawing.Size(900, 425);
            this.rpvForm3ARegister.TabIndex = 3;
            // 
            // lblError
            // 
            this.lblError.AutoSize = true;
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(11, 222);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(38, 14);
            this.lblError.TabIndex = 46;
            this.lblError.Text = "label1";
            this.lblError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmForm3ARegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Ivory;
            this.ClientSize = new System.Drawing.Size(900, 485);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.rpvForm3ARegister);
            this.Controls.Add(this.pnlWageEntryTop);
            this.Name = "frmForm3ARegister";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form3ARegister";
            this.Load += new System.EventHandler(this.frmForm3ARegister_Load);
            ((System.ComponentModel.ISupportInitialize)(this.employeeDetailsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeeDetails)).EndInit();
            this.pnlWageEntryTop.ResumeLayout(false);
            this.pnlWageEntryTop.PerformLayout();
            this.tlsReportMenu.ResumeLayout(false);
            this.tlsReportMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox ddlYear;
        private System.Windows.Forms.Panel pnlWageEntryTop;
        private System.Windows.Forms.ComboBox ddlMonth;
        private System.Windows.Forms.Label lblMonthYear;
        private Microsoft.Reporting.WinForms.ReportViewer rpvForm3ARegister;
        private EPFManager.Datasets.EmployeeDetails employeeDetails;
        private System.Windows.Forms.BindingSource employeeDetailsBindingSource;
        private System.Windows.Forms.ToolStrip tlsReportMenu;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnExportToPDF;
        private System.Windows.Forms.Label lblError;
    }
}
