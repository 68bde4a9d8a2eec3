/*
 * Checks the monthly wages screen for a company with two employees. The test fills the grid for
 * March 2024 and checks each worker's shares and the account and challan totals under both
 * calculation methods. It then saves the month with a leaving date and reopens it to see the
 * values come back from storage. Employees are created through the Facade, and the screen is
 * driven through Behind. The main window is closed in a finally block because this class keeps no
 * per-test fixture.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EPFManagerLibrary;
using Xunit;

namespace EPFManager.Tests
{
    public class WagesEntryTests
    {
        /// <summary>
        /// Returns the text of whatever control sits at the given column and row. The tests read
        /// employees from row 1 onward.
        /// </summary>
        private static string Cell(TableLayoutPanel grid, int column, int row)
        {
            return grid.GetControlFromPosition(column, row).Text;
        }

        /// <summary>
        /// Both lists are set through SelectedValue, so they carry numeric year and month values
        /// behind their display text.
        /// </summary>
        private static void OpenMarch2024(frmMain main, out frmWagesEntry form, out TableLayoutPanel grid)
        {
            Behind.Click(main.tlsMainMenu, "btnMonthlyEntry");
            form = Behind.Child<frmWagesEntry>(main);
            Behind.Find<ComboBox>(form, "ddlYear").SelectedValue = 2024;
            Behind.Find<ComboBox>(form, "ddlMonth").SelectedValue = 3;
            grid = Behind.Find<TableLayoutPanel>(form, "tblWagesEntry");
        }

        [Fact]
        public void AMonthsWagesGiveTheSharesAndChallanAndAreSavedAndReloaded()
        {
            frmMain main = Behind.OpenMain();
            try
            {
                Company company = Behind.AddAndSelectCompany(main);
                Facade facade = Behind.Facade();
                // Asha joined in January and earns above the 15000 ceiling, and Ravi joined on 5
                // March. Both therefore appear in March 2024, and neither appears in March 2023.
                facade.InsertUpdateEmployee(new Employee { CompanyId = company.Id, Name = "Asha", Code = "1", FatherOrHusbandName = "R", GenderId = 2, MaritalStatusId = 1, Salary = 20000m, EffectiveStartDate = new DateTime(2024, 1, 10) });
                facade.InsertUpdateEmployee(new Employee { CompanyId = company.Id, Name = "Ravi", Code = "2", FatherOrHusbandName = "M", GenderId = 1, MaritalStatusId = 2, Salary = 10000m, EffectiveStartDate = new DateTime(2024, 3, 5) });

                frmWagesEntry form;
                TableLayoutPanel grid;
                OpenMarch2024(main, out form, out grid);
                Assert.Equal("This month data is not yet updated. Please click 'Save' to update.", Behind.Find<Label>(form, "lblSavedNotSavedMessage").Text);
                // Method 1 at 12 / 3.67 / 8.33 with a 15000 ceiling, rounded to whole rupees.
                Assert.Equal(new[] { "Asha", "20000", "2400", "550", "1250" }, Enumerable.Range(0, 5).Select(c => Cell(grid, c, 1)));
                Assert.Equal(new[] { "Ravi", "10000", "1200", "367", "833" }, Enumerable.Range(0, 5).Select(c => Cell(grid, c, 2)));
                // The six shares sum to 6600, so 625 of the 7225 comes from amounts outside the
                // grid's share columns.
                Assert.Equal("7225", Behind.Find<TextBox>(form, "txtChallanTotal").Text);

                // Method 2: the employer's EPF share is the worker's share less the EPS share.
                Behind.Find<ComboBox>(form, "ddlCalculationMethod").SelectedValue = 2;
                // Asha's employer share becomes 2400 - 1250 = 1150. Ravi's stays 367, because 1200
                // - 833 also gives 367.
                Assert.Equal(new[] { "2400", "1150", "1250" }, Enumerable.Range(2, 3).Select(c => Cell(grid, c, 1)));
                string[] accounts = { "txtTotal", "txtAccountNo1Employee", "txtAccountNo1Employer", "txtAcNo1", "txtAcNo2", "txtAcNo10", "txtAcNo21", "txtAcNo22", "txtChallanTotal" };
                // Account 1 employee is 2400 + 1200 = 3600, and employer is 1150 + 367 = 1517,
                // adding to 5117. Account 10 is 1250 + 833 = 2083. The challan total of 7825 is
                // 5117 + 500 + 2083 + 125 + 0.
                string[] expected = { "30000", "3600", "1517", "5117", "500", "2083", "125", "0", "7825" };
                Assert.Equal(expected, accounts.Select(a => Behind.Find<TextBox>(form, a).Text));

                ComboBox reason = (ComboBox)grid.GetControlFromPosition(6, 2);
                DateTimePicker leaving = (DateTimePicker)grid.GetControlFromPosition(5, 2);
                // The leaving reason stays disabled until the leaving date is checked, so a reason
                // can only be picked alongside a leaving date.
                Assert.False(reason.Enabled);
                leaving.Checked = true;
                leaving.Value = new DateTime(2024, 3, 25);
                Assert.True(reason.Enabled);
                reason.SelectedValue = 1;
                DateTimePicker challanDate = Behind.Find<DateTimePicker>(form, "dtpChalanDate");
                challanDate.Checked = true;
                challanDate.Value = new DateTime(2024, 4, 12);
                Behind.Find<Button>(form, "btnSave").PerformClick();
                Assert.Equal("Saved successfuly", Behind.Find<Label>(form, "lblMessage").Text);

                // Reopening reads the saved month back. The not-saved message must clear, method 2
                // must return, and the totals, challan date, leaving date and reason must match
                // what was entered.
                OpenMarch2024(main, out form, out grid);
                Assert.True(Behind.Find<Button>(form, "btnSave").Enabled);
                Assert.Equal(string.Empty, Behind.Find<Label>(form, "lblSavedNotSavedMessage").Text);
                Assert.Equal(2, Behind.Find<ComboBox>(form, "ddlCalculationMethod").SelectedValue);
                Assert.Equal(expected, accounts.Select(a => Behind.Find<TextBox>(form, a).Text));
                Assert.Equal(new DateTime(2024, 4, 12), Behind.Find<DateTimePicker>(form, "dtpChalanDate").Value.Date);
                Assert.Equal(new[] { "Ravi", "10000", "1200", "367", "833" }, Enumerable.Range(0, 5).Select(c => Cell(grid, c, 2)));
                Assert.True(((DateTimePicker)grid.GetControlFromPosition(5, 2)).Checked);
                Assert.Equal(new DateTime(2024, 3, 25), ((DateTimePicker)grid.GetControlFromPosition(5, 2)).Value.Date);
                Assert.Equal(1, ((ComboBox)grid.GetControlFromPosition(6, 2)).SelectedValue);

                // A month before anyone joined has no rows to fill.
                Behind.Find<ComboBox>(form, "ddlYear").SelectedValue = 2023;
                Assert.Equal("Employee information not available", Behind.Find<Label>(form, "lblSavedNotSavedMessage").Text);
                Assert.False(Behind.Find<Button>(form, "btnSave").Enabled);

                // The first row of the second stored table carries 1150, Asha's method-2 employer
                // share. This shows the figure on screen at save time was the one written.
                DataTable saved = facade.GetEmployeesMonthlyWages(company.Id, 3, 2024).Tables[1];
                Assert.Equal(1150m, Convert.ToDecimal(saved.Rows[0]["EmployerEPFShare"]));
            }
            finally
            {
                Behind.Close(main);
            }
        }
    }
}
