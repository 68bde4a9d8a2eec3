namespace EPFManager
{
    partial class frmForm10
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.employeeDetails = new EPFManager.Datasets.EmployeeDetails();
            this.frm5BindingDatasource = new System.Windows.Forms.BindingSource(this.components);
            this.lblMonthYear = new System.Windows.Forms.Label();
            this.ddlMonth = new System.Windows.Forms.ComboBox();
            this.ddlYear = new System.Windows.Forms.ComboBox();
            this.tlsReportMenu = new System.Windows.Forms.ToolStrip();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnExportToPDF = new System.Windows.Forms.ToolStripButton();
            this.pnlWageEntryTop = new System.Windows.Forms.Panel();
            this.rpvForm10 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.lblError = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.employeeDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm5BindingDatasource)).BeginInit();
            this.tlsReportMenu.SuspendLayout();
            this.pnlWageEntryTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // employeeDetails
            // 
            this.employeeDetails.DataSetName = "EmployeeDetails";
            this.employeeDetails.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frm5BindingDatasource
            // 
            this.frm5BindingDatasource.DataMember = "EmployeeDetails";
            this.frm5BindingDatasource.DataSource = this.employeeDetails;
            // 
            // lblMonthYear
            // 
            this.lblMonthYear.AutoSize = true;
            this.lblMonthYear.Location = new System.Drawing.Point(11, 22);
            this.lblMonthYear.Name = "lblMonthYear";
            this.lblMonthYear.Size = new System.Drawing.Size(79, 14);
            this.lblMonthYear.TabIndex = 0;
            this.lblMonthYear.Text = "Select Period";
            // 
            // ddlMonth
            // 
            this.ddlMonth.FormattingEnabled = true;
            this.ddlMonth.Location = new System.Drawing.Point(98, 15);
            this.ddlMonth.Name = "ddlMonth";
            this.ddlMonth.Size = new System.Drawing.Size(134, 22);
            this.ddlMonth.TabIndex = 47;
            this.ddlMonth.SelectedIndexChanged += new System.EventHandler(this.ddlMonth_SelectedIndexChanged);
            // 
            // ddlYear
            // 
            this.ddlYear.FormattingEnabled = true;
            this.ddlYear.Location = new System.Drawing.Point(244, 15);
            this.ddlYear.Name = "ddlYear";
            this.ddlYear.Size = new System.Drawing.Size(61, 22);
            this.ddlYear.TabIndex = 48;
            this.ddlYear.SelectedIndexChanged += new System.EventHandler(this.ddlYear_SelectedIndexChanged);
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
            this.tlsReportMenu.Location = new System.Drawing.Point(314, 6);
            this.tlsReportMenu.Name = "tlsReportMenu";
            this.tlsReportMenu.Padding = new System.Windows.Forms.Padding(0);
            this.tlsReportMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tlsReportMenu.Size = new System.Drawing.Size(92, 49);
            this.tlsReportMenu.TabIndex = 52;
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
            this.pnlWageEntryTop.Size = new System.Drawing.Size(771, 55);
            this.pnlWageEntryTop.TabIndex = 6;
            // 
            // rpvForm10
            // 
            this.rpvForm10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rpvForm10.LocalReport.ReportEmbeddedResource = "EPFManager.Reports.Form-10.rdlc";
            this.rpvForm10.Location = new System.Drawing.Point(0, 52);
            this.rpvForm10.Name = "rpvForm10";
            this.rpvForm10.ShowBackButton = false;
            this.rpvForm10.ShowContextMenu = false;
            this.rpvForm10.ShowCredentialPrompts = false;
            this.rpvForm10.ShowDocumentMapButton = false;
            this.rpvForm10.ShowExportButton = false;
            this.rpvForm10.ShowFindControls = false;
            this.rpvForm10.ShowPageNavigationControls = false;
            this.rpvForm10.ShowParameterPrompts = false;
            this.rpvForm10.ShowPrintButton = false;
            this.rpvForm10.ShowPromptAreaButton = false;
            this.rpvForm10.ShowRefreshButton = false;
            this.rpvForm10.ShowStopButton = false;
            this.rpvForm10.ShowToolBar = false;
            this.rpvForm10.ShowZoomControl = false;
            this.rpvForm10.Size = new System.Drawing.Size(771, 395);
            this.rpvForm10.TabIndex = 5;
            // 
            // lblError
            // 
            this.lblError.AutoSize = true;
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(11, 222);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(38, 14);
            this.lblError.TabIndex = 44;
            this.lblError.Text = "label1";
            this.lblError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmForm10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(771, 450);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.pnlWageEntryTop);
            this.Controls.Add(this.rpvForm10);
            this.Name = "frmForm10";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form5";
            this.Load += new System.EventHandler(this.frmForm10_Load);
            ((System.ComponentModel.ISupportInitialize)(this.employeeDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm5BindingDatasource)).EndInit();
            this.tlsReportMenu.ResumeLayout(false);
            this.tlsReportMenu.PerformLayout();
            this.pnlWageEntryTop.ResumeLayout(false);
            this.pnlWageEntryTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private EPFManager.Datasets.EmployeeDetails employeeDetails;
        private System.Windows.Forms.BindingSource frm5BindingDatasource;
        private System.Windows.Forms.Label lblMonthYear;
        private System.Windows.Forms.ComboBox ddlMonth;
        private System.Windows.Forms.ComboBox ddlYear;
        private System.Windows.Forms.ToolStrip tlsReportMenu;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnExportToPDF;
        private System.Windows.Forms.Panel pnlWageEntryTop;
        private Microsoft.Reporting.WinForms.ReportViewer rpvForm10;
        private System.Windows.Forms.Label lblError;
    }
}
