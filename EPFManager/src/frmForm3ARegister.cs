/*
 * Shows the Form 3A register report for a chosen month and year inside the main window, using the
 * same load-then-rebind pattern as the Form 10 screen. BindData fetches a DataSet through the
 * facade. The first table holds the employee rows bound to the report, and the first row of the
 * second table supplies company and challan figures as report parameters. When either table is
 * empty, the viewer is hidden, print and export are disabled and a message says wages have not
 * been entered.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace EPFManager
{
  public partial class frmForm3ARegister : EPFForms
  {
    #region Instances

    /// <summary>
    /// Guards the combo box handlers until Load has filled both lists and fetched the first report.
    /// </summary>
    private Boolean IsPageLoaded = false;
    private frmMain frmMain;
    #endregion

        public frmForm3ARegister(frmMain parent)
        {
            InitializeComponent();
            this.MdiParent = parent;
            this.frmMain = parent;
        }

        private void frmForm3ARegister_Load(object sender, EventArgs e)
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
      this.Print(this.rpvForm3ARegister);
    }

    private void btnExportToPDF_Click(object sender, EventArgs e)
    {
      base.ExportToPDF(this.rpvForm3ARegister, this.CompanyName + "_Form3ARegister_" + this.ddlMonth.Text + this.ddlYear.Text);
    }

    /// <summary>
    /// To Bind data to Form3ARegister
    /// </summary>
    private void BindData()
    {
      base.InstantiateFacade(); /*Interface Intializing*/

      //Collect Data
      DataSet dsReportData = _oFacade.GetForm3ARegisterData(base.CompanyId, Convert.ToInt32(ddlMonth.SelectedValue), Convert.ToInt32(ddlYear.SelectedValue));
      // Both tables must have rows, because row 0 of Tables[1] is read for every parameter except
      // Month and IsWatermarked.
      if (dsReportData != null && dsReportData.Tables != null && dsReportData.Tables.Count > 0
            && dsReportData.Tables[0].Rows.Count > 0 && dsReportData.Tables[1].Rows.Count > 0)
      {
        //Send Datasource to Report
        ReportDataSource rdsDetails = new ReportDataSource("EmployeeDetails", dsReportData.Tables[0]);
        // Cleared first so repeated rebinds replace the data source rather than stacking them.
        rpvForm3ARegister.LocalReport.DataSources.Clear();
        rpvForm3ARegister.LocalReport.DataSources.Add(rdsDetails);


        ReportParameter[] reportParam = new ReportParameter[12];
        reportParam[0] = new ReportParameter("Code", dsReportData.Tables[1].Rows[0]["Code"].ToString());
        reportParam[1] = new ReportParameter("Total", dsReportData.Tables[1].Rows[0]["Total"].ToString());
        reportParam[2] = new ReportParameter("AccountNo1", dsReportData.Tables[1].Rows[0]["AccountNo1"].ToString());
        reportParam[3] = new ReportParameter("AccountNo10", dsReportData.Tables[1].Rows[0]["AccountNo10"].ToString());
        reportParam[4] = new ReportParameter("AccountNo2", dsReportData.Tables[1].Rows[0]["AccountNo2"].ToString());
        reportParam[5] = new ReportParameter("AccountNo21", dsReportData.Tables[1].Rows[0]["AccountNo21"].ToString());
        reportParam[6] = new ReportParameter("AccountNo22", dsReportData.Tables[1].Rows[0]["AccountNo22"].ToString());
        reportParam[7] = new ReportParameter("ChallanTotal", dsReportData.Tables[1].Rows[0]["ChallanTotal"].ToString());
        reportParam[8] = new ReportParameter("CompanyName", dsReportData.Tables[1].Rows[0]["Name"].ToString());
        reportParam[9] = new ReportParameter("ChallanDate", dsReportData.Tables[1].Rows[0]["ChallanDate"].ToString());
        // The Month caption joins the displayed month and year text with a space, while the export
        // file name joins them with none.
        reportParam[10] = new ReportParameter("Month", this.ddlMonth.Text + " " + this.ddlYear.Text);
        reportParam[11] = new ReportParameter("IsWatermarked", this.frmMain.LicenseFile.Product.IsWatermarked.ToString());

        this.rpvForm3ARegister.LocalReport.SetParameters(reportParam); //Applying Paramenters

        rpvForm3ARegister.Visible = true;
          rpvForm3ARegister.RefreshReport(); //Refreshing Report View
          tlsReportMenu.Enabled = true;
          lblError.Text = string.Empty;
      }
      else
      {
        rpvForm3ARegister.Visible = false;
        // Disabling the toolbar keeps Print and Export from acting on the hidden viewer and any
        // earlier report it still holds.
        tlsReportMenu.Enabled = false;
        lblError.Text = "Monthly Wages has not been entered for this month.";
      }
    } 
  }
}
