/*
 * Drives the employee screen of a freshly opened main window through creating, validating, editing
 * and deleting employees, then checks the stored records through the Facade. A company is added
 * and selected first, because the screen works on the selected company. Save reports each outcome
 * in the error label, and the test reads that label after every click. The main window is closed
 * in finally even when an assertion fails.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EPFManagerLibrary;
using Xunit;

namespace EPFManager.Tests
{
    public class EmployeeTests
    {
        [Fact]
        public void EmployeesOfTheSelectedCompanyAreCreatedEditedAndDeleted()
        {
            frmMain main = Behind.OpenMain();
            try
            {
                Company company = Behind.AddAndSelectCompany(main);
                Behind.Click(main.tlsMainMenu, "btnEmployee");
                frmEmployee form = Behind.Child<frmEmployee>(main);
                // With no employee code entered, the label shows the company's EPF code ending in
                // a slash; the employee code is added after it.
                Assert.Equal("MH/PUN/0000042/000/", Behind.Find<Label>(form, "lblCompanyCode").Text);
                Button save = Behind.Find<Button>(form, "btnSave");
                Label message = Behind.Find<Label>(form, "lblErrorMessage");

                // No employees yet, so the screen opens in create mode.
                Behind.Find<TextBox>(form, "txtFatherOrHusbandName").Text = "Ramesh";
                // With only the father's or husband's name filled in, Save fails on the missing
                // employee name first.
                save.PerformClick();
                Assert.Equal("Please enter the Employee Name", message.Text);
                Behind.Find<TextBox>(form, "txtEmployeeName").Text = "Asha Rao";
                Behind.Find<TextBox>(form, "txtCode").Text = "101";
                // A lone '.' is not accepted as a salary.
                Behind.Find<TextBox>(form, "txtSalary").Text = ".";
                save.PerformClick();
                Assert.Equal("Please enter the Salary", message.Text);
                Behind.Find<TextBox>(form, "txtSalary").Text = "20000";
                Behind.Find<DateTimePicker>(form, "dtpStartDate").Value = new DateTime(2024, 1, 10);
                DateTimePicker birth = Behind.Find<DateTimePicker>(form, "dtpDOB");
                // The birth date picker has a check box, and it is checked here so the date is
                // saved.
                birth.Checked = true;
                birth.Value = new DateTime(1990, 5, 6);
                Behind.Find<ComboBox>(form, "ddlGender").SelectedValue = 2;
                save.PerformClick();
                Assert.Equal("Employee created successfully", message.Text);

                // The toolbar's create button puts the form back in create mode for a second
                // employee.
                Behind.Click(Behind.Find<ToolStrip>(form, "tlsEmployee"), "btnCreateEmployee");
                Behind.Find<TextBox>(form, "txtEmployeeName").Text = "Ravi Kumar";
                Behind.Find<TextBox>(form, "txtFatherOrHusbandName").Text = "Mohan";
                Behind.Find<TextBox>(form, "txtSalary").Text = "10000";
                Behind.Find<TextBox>(form, "txtCode").Text = "102";
                save.PerformClick();
                Assert.Equal("Employee created successfully", message.Text);

                ListBox list = Behind.Find<ListBox>(form, "ddlEmployee");
                list.SelectedIndex = list.FindStringExact("Asha Rao");
                // Edit loads the selected employee, so the next Save edits that employee instead
                // of creating one.
                Behind.Find<Button>(form, "btnEdit").PerformClick();
                Behind.Find<TextBox>(form, "txtSalary").Text = "21000";
                DateTimePicker end = Behind.Find<DateTimePicker>(form, "dtpEndDate");
                end.Checked = true;
                // 5 January comes before the 10 January start date, so Save must refuse it.
                end.Value = new DateTime(2024, 1, 5);
                // Checking an end date enables the relieving reason choice.
                Assert.True(Behind.Find<ComboBox>(form, "ddlReleivingReason").Enabled);
                save.PerformClick();
                Assert.Equal("End Date should be greater than Start Date", message.Text);
                end.Value = new DateTime(2024, 6, 30);
                Behind.Find<ComboBox>(form, "ddlReleivingReason").SelectedValue = 2;
                save.PerformClick();
                Assert.Equal("Employee edited successfully", message.Text);

                list.SelectedIndex = list.FindStringExact("Ravi Kumar");
                // Delete asks for confirmation under the Confirm Delete caption, and answering Yes
                // removes Ravi.
                Assert.Equal(new[] { "Confirm Delete" }, Behind.Answer(Behind.Find<Button>(form, "btnDelete").PerformClick, "Yes"));
                Assert.Equal("Employee deleted successfully", message.Text);

                // Only Asha is left, with the edited salary, end date and reason; dates are
                // compared by their Date part alone.
                Employee asha = Behind.Facade().GetEmployees(company.Id).Single();
                Assert.Equal(21000m, asha.Salary);
                Assert.Equal(new DateTime(1990, 5, 6), asha.DateOfBirth.Value.Date);
                Assert.Equal(2, asha.GenderId);
                Assert.Equal(new DateTime(2024, 6, 30), asha.EffectiveEndDate.Value.Date);
                Assert.Equal(2, asha.RelieveReasonId);
            }
            finally
            {
                Behind.Close(main);
            }
        }
    }
}
