/*
 * Shows the monthly Form 12A report for the selected company, month and year. Load fills the month
 * and year lists and binds once; after that, each change of either list rebinds through BindData.
 * BindData asks the facade for the month's data and either feeds the viewer its two data sources
 * and seven parameters, or hides it and shows a message. Print and PDF export are handed to the
 * base form and work on the viewer as last bound.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace EPFManager
{
  public partial class frmForm12A : EPFForms
  {
    #region Instances
    /// <summary>
    /// Stays false until Load has bound once, so selection changes raised while the lists are
    /// filled do not rebind.
    /// </summary>
    private Boolean IsPageLoaded = false;
    /// <summary>
    /// Kept to read the license's watermark flag each time the report is bound.
    /// </summary>
    private frmMain frmMain;
    #endregion

        public frmForm12A(frmMain parent)
        {
            InitializeComponent();
            this.MdiParent = parent;
            this.frmMain = parent;
        }

        private void frmForm12A_Load(object sender, EventArgs e)
    {
      this.BindMonths(ddlMonth);
      this.BindYears(ddlYear);
      this.BindData();
      // Set only after the first BindData, so that bind is not repeated by the list handlers.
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
      this.Print(this.rpvForm12A);
    }

    private void btnExportToPDF_Click(object sender, EventArgs e)
    {
      // The file name joins the company name, "_Form12A_", and the month and year texts with no
      // separator between those two.
      base.ExportToPDF(this.rpvForm12A, this.CompanyName + "_Form12A_" + this.ddlMonth.Text + this.ddlYear.Text);
    }

    /// <summary>
    /// To Bind data to Form12A. Table 0 is the company row, which exists only once the month's
    /// wages are saved; table 1 holds the three account particulars and table 2 the subscriber
    /// counts.
    /// </summary>
    private void BindData()
    {
      base.InstantiateFacade(); /*Interface Intializing*/

      //Collect Data
        DataSet dsReportData = _oFacade.GetForm12AData(base.CompanyId,
        Convert.ToInt32(ddlMonth.SelectedValue), Convert.ToInt32(ddlYear.SelectedValue));

        // Only table 0 is checked; tables 1 and 2 are read on the assumption that they come with
        // it.
        if (dsReportData != null && dsReportData.Tables != null && dsReportData.Tables.Count > 0
              && dsReportData.Tables[0].Rows.Count > 0)
        {
            //Send Datasource to Report
            rpvForm12A.LocalReport.DataSources.Clear();
            rpvForm12A.LocalReport.DataSources.Add(new ReportDataSource("Form12A", dsReportData.Tables[1]));
            rpvForm12A.LocalReport.DataSources.Add(new ReportDataSource("Form12ASubscribers", dsReportData.Tables[2]));

            ReportParameter[] reportParam = new ReportParameter[7];
            reportParam[0] = new ReportParameter("Code", dsReportData.Tables[0].Rows[0]["Code"].ToString());
            reportParam[1] = new ReportParameter("CompanyName", dsReportData.Tables[0].Rows[0]["Name"].ToString());
            reportParam[2] = new ReportParameter("Address", dsReportData.Tables[0].Rows[0]["Address"].ToString());
            reportParam[3] = new ReportParameter("Contribution", dsReportData.Tables[0].Rows[0]["Contribution"].ToString());
            reportParam[4] = new ReportParameter("EmployeeCount", dsReportData.Tables[0].Rows[0]["EmployeeCount"].ToString());
            reportParam[5] = new ReportParameter("Month", this.ddlMonth.Text + " " + this.ddlYear.Text);
            // Passed as text, so the report receives "True" or "False".
            reportParam[6] = new ReportParameter("IsWatermarked", this.frmMain.LicenseFile.Product.IsWatermarked.ToString());

            this.rpvForm12A.LocalReport.SetParameters(reportParam); //Applying Paramenters

            rpvForm12A.Visible = true;
            rpvForm12A.RefreshReport(); //Refreshing Report View
            lblError.Text = string.Empty;
            tlsReportMenu.Enabled = true;
        }
        else
        {
            rpvForm12A.Visible = false;
            lblError.Text = "Monthly Wages has not been entered for this month. So, Form 12A is not available for this month.";
            // Disabling the toolbar keeps print and export from running on the hidden, stale
            // report.
            tlsReportMenu.Enabled = false;
        }
    }
  }
}
