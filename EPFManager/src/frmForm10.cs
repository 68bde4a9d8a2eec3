/*
 * Shows the Form 10 report for a chosen month and year inside the main window. Load fills the
 * month and year combo boxes through base class helpers and calls BindData once, and after that
 * each change to either combo box calls BindData again. BindData fetches a DataSet through the
 * facade, binds its second table to the embedded report and takes company details from the first
 * table; when either table is empty it hides the report and disables print and export instead.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace EPFManager
{
  public partial class frmForm10 : EPFForms
  {
    #region Instances
    /// <summary>
    /// Set only at the end of Load, so selection changes raised before then, including any raised
    /// while BindMonths and BindYears fill the lists, don't trigger a fetch.
    /// </summary>
    private Boolean IsPageLoaded = false;
    /// <summary>
    /// Kept so BindData can read the license flag that decides the report watermark.
    /// </summary>
    private frmMain frmMain;
    #endregion


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        public frmForm10(frmMain parent)
        {
            InitializeComponent();
            // Opens this form as an MDI child of the main window.
            this.MdiParent = parent;
            this.frmMain = parent;
        }

        private void frmForm10_Load(object sender, EventArgs e)
    {
      this.BindMonths(ddlMonth);
      this.BindYears(ddlYear);
      // Must come after both bind calls, because BindData reads the selected month and year
      // values.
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
      this.Print(this.rpvForm10);
    }

    private void btnExportToPDF_Click(object sender, EventArgs e)
    {
      // The month and year text are joined with no separator.
      base.ExportToPDF(this.rpvForm10, this.CompanyName + "_Form10_" + this.ddlMonth.Text + this.ddlYear.Text);
    }

    /// <summary>
    /// To Bind data to Form10
    /// </summary>
    private void BindData()
    {
      base.InstantiateFacade(); /*Interface Intializing*/

      //Collect Data
        DataSet dsReportData = _oFacade.GetForm10Data(base.CompanyId, 
        Convert.ToInt32(ddlMonth.SelectedValue), Convert.ToInt32(ddlYear.SelectedValue));

        // Both tables need at least one row: Tables[0] row 0 supplies the company code, name and
        // address, and Tables[1] holds the employee rows bound to the report.
        if (dsReportData != null && dsReportData.Tables != null && dsReportData.Tables.Count > 0
              && dsReportData.Tables[0].Rows.Count > 0 && dsReportData.Tables[1].Rows.Count > 0)
        {
            //Send Datasource to Report
            ReportDataSource rdsDetails = new ReportDataSource("EmployeeDetails_EmployeeDetails", dsReportData.Tables[1]);
            // Cleared first so each rebind replaces the previous data source instead of adding a
            // second one.
            rpvForm10.LocalReport.DataSources.Clear();
            rpvForm10.LocalReport.DataSources.Add(rdsDetails);

            ReportParameter[] reportParam = new ReportParameter[7];
            // Both dates depend on the selected year only; the month plays no part in them.
            reportParam[0] = new ReportParameter("StartDate", GetFinancialYearStartDate(Convert.ToInt32(ddlYear.SelectedValue)));
            reportParam[1] = new ReportParameter("EndDate", GetFinancialYearEndDate(Convert.ToInt32(ddlYear.SelectedValue)));
            reportParam[2] = new ReportParameter("Code", dsReportData.Tables[0].Rows[0]["Code"].ToString());
            reportParam[3] = new ReportParameter("CompanyName", dsReportData.Tables[0].Rows[0]["Name"].ToString());
            reportParam[4] = new ReportParameter("Address", dsReportData.Tables[0].Rows[0]["Address"].ToString());
            reportParam[5] = new ReportParameter("Month", this.ddlMonth.Text + " " + this.ddlYear.Text);
            reportParam[6] = new ReportParameter("IsWatermarked", this.frmMain.LicenseFile.Product.IsWatermarked.ToString());

            this.rpvForm10.LocalReport.SetParameters(reportParam); //Applying Paramenters

            rpvForm10.Visible = true;
            rpvForm10.RefreshReport(); //Refreshing Report View
            lblError.Text = string.Empty;
            tlsReportMenu.Enabled = true;
        }
        else
        {
            rpvForm10.Visible = false;
            lblError.Text = "No employee have left / resigned the company in this month. So, Form 10 is not applicable for this month.";
            // Disabling the toolbar keeps Print and Export from acting on the hidden viewer, which
            // may still hold the previous period's report.
            tlsReportMenu.Enabled = false;
        }
    } 
  }
}
