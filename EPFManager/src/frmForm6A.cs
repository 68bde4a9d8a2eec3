/*
 * Shows a Form 6A summary report and its employee detail report side by side for CompanyId and the
 * year picked in ddlYear. On load the year list is filled first, then BindData runs, and only
 * after that does a year change rebind. BindData fetches two data sets, feeds table 1 of each to
 * its report as rows and row 0 of table 0 as company header parameters, or hides both reports with
 * a message when detail data is empty. Print and PDF export each act on both viewers in turn.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Data;
namespace EPFManager
{
    public partial class frmForm6A : EPFForms
    {
        #region Private Members
        /// <summary>
        /// Stays false until Load has filled the year list and bound once, so selection changes
        /// raised before then do not trigger an extra fetch.
        /// </summary>
        private bool IsPageLoaded;
        /// <summary>
        /// Parent window kept for its LicenseFile, whose product flag sets the IsWatermarked
        /// parameter on both reports.
        /// </summary>
        private frmMain frmMain;
        #endregion


        #region Constructors
        public frmForm6A(frmMain parent)
        {
            InitializeComponent();
            MdiParent = parent;
            frmMain = parent;
        }
        #endregion


        #region Control Events
        private void frmForm6A_Load(object sender, EventArgs e)
        {
            BindFinancialYears(this.ddlYear);
            BindData();
            IsPageLoaded = true;

        }

        private void ddlYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsPageLoaded)
                BindData();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Print(this.rpvForm6A);
            Print(this.rfvForm6ADetails);
        }

        private void btnExportToPDF_Click(object sender, EventArgs e)
        {
            // File names join CompanyName, a report tag and the year's display text, so year text
            // Y gives CompanyName_Form6A_Y and CompanyName_Form6ADetails_Y.
            ExportToPDF(this.rpvForm6A, CompanyName + "_Form6A_" + ddlYear.Text);
            ExportToPDF(this.rfvForm6ADetails, CompanyName + "_Form6ADetails_" + ddlYear.Text);
        }
        #endregion


        #region Private Methods
        private void BindData()
        {
            InstantiateFacade();
            // Both fetches use the same company and the year from the combo's SelectedValue
            // converted to an int.
            DataSet form6AData = _oFacade.GetForm6AData(CompanyId, System.Convert.ToInt32(ddlYear.SelectedValue));
            DataSet form6ADetails = _oFacade.GetForm6ADetailsData(CompanyId, System.Convert.ToInt32(ddlYear.SelectedValue));

            // Only the detail data is tested here; when it has no rows, both viewers are hidden
            // and the toolbar disabled so nothing empty can be printed or exported.
            if (form6ADetails == null || form6ADetails.Tables == null || form6ADetails.Tables.Count == 0 || form6ADetails.Tables[0].Rows.Count == 0 || form6ADetails.Tables[1].Rows.Count == 0)
            {
                this.rfvForm6ADetails.Visible = false;
                this.rpvForm6A.Visible = false;
                this.tlsReportMenu.Enabled = false;
                lblError.Text = "Wages details are not available for this company for the selected year. Please enter Monthly Wages to view Form 6A.";
                return;

            }
            // A successful bind must undo hiding left by an earlier year without wages; the
            // toolbar and error label are restored at the end.
            this.rfvForm6ADetails.Visible = true;
            this.rpvForm6A.Visible = true;

            ReportDataSource dsForm6A;
            dsForm6A = new ReportDataSource("Form6A", form6AData.Tables[1]);
            // Clearing first stops sources from earlier years piling up on the report.
            rpvForm6A.LocalReport.DataSources.Clear();
            rpvForm6A.LocalReport.DataSources.Add(dsForm6A);

            ReportParameter[] parameters = new ReportParameter[7];
            parameters[0] = new ReportParameter("StartDate", GetPFYearStartDate(System.Convert.ToInt32(ddlYear.SelectedValue)));
            parameters[1] = new ReportParameter("EndDate", GetPFYearEndDate(System.Convert.ToInt32(ddlYear.SelectedValue)));
            parameters[2] = new ReportParameter("Code", form6AData.Tables[0].Rows[0]["Code"].ToString());
            parameters[3] = new ReportParameter("CompanyName", form6AData.Tables[0].Rows[0]["Name"].ToString());
            parameters[4] = new ReportParameter("Address", form6AData.Tables[0].Rows[0]["Address"].ToString());
            parameters[5] = new ReportParameter("Year", ddlYear.Text);
            parameters[6] = new ReportParameter("IsWatermarked", frmMain.LicenseFile.Product.IsWatermarked.ToString());
            rpvForm6A.LocalReport.SetParameters(parameters);
            rpvForm6A.RefreshReport();

            // The variable is reused for the detail report, which expects a data source named
            // EmployeeSalaryForm6A.
            dsForm6A = new ReportDataSource("EmployeeSalaryForm6A", form6ADetails.Tables[1]);
            rfvForm6ADetails.LocalReport.DataSources.Clear();
            rfvForm6ADetails.LocalReport.DataSources.Add(dsForm6A);

            parameters = new ReportParameter[7];
            parameters[0] = new ReportParameter("StartDate", GetPFYearStartDate(System.Convert.ToInt32(ddlYear.SelectedValue)));
            parameters[1] = new ReportParameter("EndDate", GetPFYearEndDate(System.Convert.ToInt32(ddlYear.SelectedValue)));
            parameters[2] = new ReportParameter("Code", form6ADetails.Tables[0].Rows[0]["Code"].ToString());
            parameters[3] = new ReportParameter("CompanyName", form6ADetails.Tables[0].Rows[0]["Name"].ToString());
            parameters[4] = new ReportParameter("Address", form6ADetails.Tables[0].Rows[0]["Address"].ToString());
            // Unlike the summary, the detail report takes the company contribution in place of the
            // year text.
            parameters[5] = new ReportParameter("CompanyContribution", form6ADetails.Tables[0].Rows[0]["Contribution"].ToString());
            parameters[6] = new ReportParameter("IsWatermarked", frmMain.LicenseFile.Product.IsWatermarked.ToString());
            rfvForm6ADetails.LocalReport.SetParameters(parameters);
            rfvForm6ADetails.RefreshReport();

            this.tlsReportMenu.Enabled = true;

            lblError.Text = string.Empty;
        }
        #endregion
    }
}
