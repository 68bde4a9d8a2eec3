/*
 * Shows a Form 5 report for the month and year picked in two drop-down lists. On load it fills
 * both lists and binds once, and later changes to either list bind again. BindData fetches a
 * two-table DataSet through the facade. If either table is empty, it hides the viewer, disables
 * the toolbar and shows a message. Otherwise it feeds the second table to the report as data and
 * the first table's first row as company parameters. Print and PDF export then use whatever the
 * viewer last rendered.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EPFManager.Datasets;
using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;

namespace EPFManager
{
    public partial class frmForm5 : EPFForms
    {
        /// <summary>
        /// Stays false until the Load handler has bound once, so selection changes raised while the
        /// lists are filled do not trigger extra binds.
        /// </summary>
        private bool IsPageLoaded = false;
        private frmMain frmMain;

        public frmForm5(frmMain parent)
        {
            InitializeComponent();

            this.MdiParent = parent;
            this.frmMain = parent;
        }

        private void frmForm5_Load(object sender, EventArgs e)
        {
            this.BindMonths(this.ddlMonth);
            this.BindYears(this.ddlYear);

            this.BindData();

            IsPageLoaded = true;
        }

        private void ddlMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsPageLoaded)
            {
                this.BindData();
            }
        }

        private void ddlYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsPageLoaded)
            {
                this.BindData();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.Print(this.rpvForm5);
        }

        private void btnExportToPDF_Click(object sender, EventArgs e)
        {
            // The month and year texts are joined with no separator between them.
            this.ExportToPDF(this.rpvForm5, this.CompanyName + "_Form5_" + this.ddlMonth.Text + this.ddlYear.Text);
        }

        private void BindData()
        {
            this.InstantiateFacade();

            DataSet oDS = _oFacade.GetForm5Data(CompanyId, Convert.ToInt32(this.ddlMonth.SelectedValue), Convert.ToInt32(this.ddlYear.SelectedValue));

            // Table 0 supplies the company header row and table 1 the employee rows, so both must
            // have rows.
            if (oDS == null || oDS.Tables == null || oDS.Tables.Count == 0 || oDS.Tables[0].Rows.Count == 0 || oDS.Tables[1].Rows.Count == 0)
            {
                rpvForm5.Visible = false;
                // Disabling the toolbar stops a report from an earlier selection being printed or
                // exported.
                tlsReportMenu.Enabled = false;
                lblError.Text = "No employee has joined the company in this month. So, Form 5 is not applicable for this month.";
                return;
            }

            // Datasource
            ReportDataSource dataSource = new ReportDataSource("EmployeeDetails_EmployeeDetails", oDS.Tables[1]);

            // Clearing first drops the data source bound for the previous selection.
            this.rpvForm5.LocalReport.DataSources.Clear();
            this.rpvForm5.LocalReport.DataSources.Add(dataSource);

            // Report parameters
            ReportParameter[] reportParameters = new ReportParameter[7];
            // The start and end dates depend only on the selected year, not the month.
            reportParameters[0] = new ReportParameter("StartDate", GetFinancialYearStartDate(Convert.ToInt32(this.ddlYear.SelectedValue)));
            reportParameters[1] = new ReportParameter("EndDate", GetFinancialYearEndDate(Convert.ToInt32(this.ddlYear.SelectedValue)));
            reportParameters[2] = new ReportParameter("Code", oDS.Tables[0].Rows[0]["Code"].ToString());
            reportParameters[3] = new ReportParameter("CompanyName", oDS.Tables[0].Rows[0]["Name"].ToString());
            reportParameters[4] = new ReportParameter("Address", oDS.Tables[0].Rows[0]["Address"].ToString());
            reportParameters[5] = new ReportParameter("Month", this.ddlMonth.Text + " " + this.ddlYear.Text);
            reportParameters[6] = new ReportParameter("IsWatermarked", this.frmMain.LicenseFile.Product.IsWatermarked.ToString());

            this.rpvForm5.LocalReport.SetParameters(reportParameters);

            this.rpvForm5.Visible = true;

            // Parameters and data are set before this refresh, so the render uses the new
            // selection.
            this.rpvForm5.RefreshReport();
            tlsReportMenu.Enabled = true;
            lblError.Text = string.Empty;
        }
    }
}
