/*
 * Shows the Form 12A challan for the current company and the chosen month and year in a report
 * viewer, with print and PDF export. Loading fills the month and year lists and binds the report
 * once. After that, each change of month or year binds it again. Binding asks the facade for that
 * month's data. It either feeds the first table to the report with three parameters and enables
 * the report toolbar, or hides the viewer, shows an explanation and disables the toolbar.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace EPFManager
{
  public partial class frmForm12AChallan : EPFForms
  {
    #region Instances
    /// <summary>
    /// Stays false while Load fills the month and year lists, so any selection change raised by
    /// that filling does not bind the report early; Load binds once itself and only then sets it.
    /// </summary>
    private Boolean IsPageLoaded = false;
    /// <summary>
    /// Kept for the licence, whose watermark flag BindData passes to the report.
    /// </summary>
    private frmMain frmMain;
    #endregion

        public frmForm12AChallan(frmMain parent)
        {
            InitializeComponent();
            // Opens inside the main window as an MDI child.
            this.MdiParent = parent;
            this.frmMain = parent;
        }

        private void frmForm12AChallan_Load(object sender, EventArgs e)
    {
      this.BindMonths(ddlMonth);
      this.BindYears(ddlYear);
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
      this.Print(this.rpvForm12AChallan);
    }

    private void btnExportToPDF_Click(object sender, EventArgs e)
    {
      // The file name joins the company name, a fixed tag, then the month text followed directly
      // by the year text, with no separator between those two.
      base.ExportToPDF(this.rpvForm12AChallan, this.CompanyName + "_Form12AChallan_" + this.ddlMonth.Text + this.ddlYear.Text);
    }

    /// <summary>
    /// To Bind data to the challan: one row per copy of the month's remittance, with the challan
    /// total in words.
    /// </summary>
    private void BindData()
    {
      // Must run before _oFacade is used below.
      base.InstantiateFacade(); /*Interface Intializing*/

      //Collect Data
        DataSet dsReportData = _oFacade.GetForm12AChallanData(base.CompanyId,
        Convert.ToInt32(ddlMonth.SelectedValue), Convert.ToInt32(ddlYear.SelectedValue));

        // The report is shown only when the first table has at least one row; a null dataset, no
        // tables or an empty first table all go to the else branch.
        if (dsReportData != null && dsReportData.Tables != null && dsReportData.Tables.Count > 0
              && dsReportData.Tables[0].Rows.Count > 0)
        {
            //Send Datasource to Report
            rpvForm12AChallan.LocalReport.DataSources.Clear();
            // Clearing first leaves exactly one data source; its name has to match the data set
            // name in the report definition.
            rpvForm12AChallan.LocalReport.DataSources.Add(new ReportDataSource("Form12AChallan", dsReportData.Tables[0]));

            ReportParameter[] reportParam = new ReportParameter[3];
            reportParam[0] = new ReportParameter("Month", this.ddlMonth.Text + " " + this.ddlYear.Text);
            // Only the first row's ChallanTotal is read for the amount in words, whatever the
            // number of rows.
            reportParam[1] = new ReportParameter("AmountInWords", NumberToText(Convert.ToDecimal(dsReportData.Tables[0].Rows[0]["ChallanTotal"])));
            // Passed as the text True or False.
            reportParam[2] = new ReportParameter("IsWatermarked", this.frmMain.LicenseFile.Product.IsWatermarked.ToString());

            // Parameters are set before RefreshReport, so the refreshed view uses this month's
            // values.
            this.rpvForm12AChallan.LocalReport.SetParameters(reportParam); //Applying Paramenters

            rpvForm12AChallan.Visible = true;
            rpvForm12AChallan.RefreshReport(); //Refreshing Report View
            lblError.Text = string.Empty;
            tlsReportMenu.Enabled = true;
        }
        else
        {
            rpvForm12AChallan.Visible = false;
            lblError.Text = "Monthly Wages has not been entered for this month. So, Form 12A Challan is not available for this month.";
            // With the toolbar off, print and export cannot run when there is no report.
            tlsReportMenu.Enabled = false;
        }
    }
  }
}
