/*
 * Shows a Form 3A report for a chosen financial year and employee in an embedded report viewer,
 * with print and PDF export from the toolbar. On load it fills the year and employee lists and
 * renders once. After that, each change in either list calls BindData again. BindData fetches a
 * data set through the facade. If no rows come back, it hides the viewer, disables the toolbar and
 * shows a message. Otherwise it binds the first table and passes the year's date range and the
 * watermark flag as report parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EPFManagerLibrary;
using Microsoft.Reporting.WinForms;
using EPFManager.Datasets;

namespace EPFManager
{
    public partial class frmForm3A : EPFForms
    {
        /// <summary>
        /// Stays false until Form3A_Load finishes, so the SelectedIndexChanged events raised while
        /// the lists are being bound do not each start a fetch.
        /// </summary>
        private bool IsPageLoaded;
        private frmMain frmMain;
        public frmForm3A(frmMain parent)
        {
            InitializeComponent();
            this.MdiParent = parent;
            this.frmMain = parent;
        }

        private void Form3A_Load(object sender, EventArgs e)
        {
            BindFinancialYears(ddlYear);
            BindEmployees(ddlEmployee);
            // BindData reads the SelectedValue of both lists, so both must be bound before this
            // call.
            BindData();
            IsPageLoaded = true;
        }

        private void ddlYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsPageLoaded)
            {
                BindData();
            }
        }

        private void ddlEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsPageLoaded)
            {
                BindData();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Print(rpvForm3A);
        }

        private void btnExportToPDF_Click(object sender, EventArgs e)
        {
            ExportToPDF(rpvForm3A, CompanyName + "_Form3A_" + ddlYear.Text);
        }

        private void BindData()
        {
            InstantiateFacade();
            // The "-- All --" entry has Id -1, which is sent as null, so all employees are
            // included; any other Id, such as 7, is sent as 7 and limits the data to that
            // employee.
            DataSet ds = _oFacade.GetForm3AData(CompanyId, Convert.ToInt32(ddlYear.SelectedValue), Convert.ToInt32(ddlEmployee.SelectedValue) != -1 ? (int?)Convert.ToInt32(ddlEmployee.SelectedValue) : null);

            // A null data set, no tables, or an empty first table all lead to the same message.
            // Disabling the toolbar blocks printing or exporting a report that was not rebound.
            if (ds == null || ds.Tables == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                rpvForm3A.Visible = false;
                tlsReportMenu.Enabled = false;
                lblError.Text = "Employee details are not available for this company for the selected year. Please create employees to view Form 3A.";
                return;
            }

            ReportDataSource rptDataSource1 = new ReportDataSource("EmployeeSalaryForm3A", ds.Tables[0]);
            // Clearing first keeps exactly one data source on the report when the data is rebound
            // many times.
            rpvForm3A.LocalReport.DataSources.Clear();
            rpvForm3A.LocalReport.DataSources.Add(rptDataSource1);

            ReportParameter[] reportParams = new ReportParameter[3];
            reportParams[0] = new ReportParameter("StartDate", GetFinancialYearStartDate(Convert.ToInt32(ddlYear.SelectedValue)));
            reportParams[1] = new ReportParameter("EndDate", GetFinancialYearEndDate(Convert.ToInt32(ddlYear.SelectedValue)));
            // bool.ToString gives "True" or "False", which is the text the report receives.
            reportParams[2] = new ReportParameter("IsWatermarked", frmMain.LicenseFile.Product.IsWatermarked.ToString());
            this.rpvForm3A.LocalReport.SetParameters(reportParams);

            rpvForm3A.Visible = true;
            rpvForm3A.RefreshReport();

            tlsReportMenu.Enabled = true;
            lblError.Text = string.Empty;
        }

        private void BindEmployees(ComboBox _oComboBox)
        {
            InstantiateFacade();
            List<Employee> employees = _oFacade.GetEmployees(CompanyId);
            Employee allEmployees = new Employee();
            allEmployees.Name = "-- All --";
            allEmployees.Id = -1;
            // Inserting at index 0 puts the "-- All --" entry first, ahead of the real employees.
            employees.Insert(0, allEmployees);
            _oComboBox.DataSource = employees;
            _oComboBox.DisplayMember = "Name";
            _oComboBox.ValueMember = "Id";
        }
    }
}
