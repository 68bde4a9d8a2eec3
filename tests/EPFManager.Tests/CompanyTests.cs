/*
 * Drives the company screen end to end through the real main window. It checks the validation
 * messages and the EPF code built from the fields. It creates two companies, edits one and deletes
 * the other, selects the remaining one on the main window, then deletes it too. Behind supplies
 * the licensed main window on a fresh database, answers the modal boxes and reads results back
 * through the data layer. All steps share one frmCompany and its controls, so their order matters.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EPFManagerLibrary;
using Xunit;

namespace EPFManager.Tests
{
    public class CompanyTests
    {
        /// <summary>
        /// Fills the fields the save check reads; the EPF office is picked by its list index, so
        /// the code prefix depends on the order the offices load in.
        /// </summary>
        private static void Fill(frmCompany form, string name, int office, string code)
        {
            Behind.Find<TextBox>(form, "txtCompanyName").Text = name;
            Behind.Find<TextBox>(form, "txtAddress1").Text = "1 Mill Road,";
            Behind.Find<TextBox>(form, "txtCity").Text = "Pune";
            Behind.Find<TextBox>(form, "txtState").Text = "Maharashtra";
            Behind.Find<ComboBox>(form, "ddlEPFOffice").SelectedIndex = office;
            Behind.Find<TextBox>(form, "txtCompanyCode").Text = code;
        }

        [Fact]
        public void CompaniesAreCreatedEditedSelectedAndDeleted()
        {
            frmMain main = Behind.OpenMain();
            try
            {
                // With no company selected, the employee button sends the user to the company
                // screen, which opens in create mode as there are no companies yet.
                Assert.Equal(new[] { "Select Company" }, Behind.Answer(() => Behind.Click(main.tlsMainMenu, "btnEmployee"), "OK"));
                frmCompany form = Behind.Child<frmCompany>(main);
                Button save = Behind.Find<Button>(form, "btnSave");
                Label error = Behind.Find<Label>(form, "lblError");

                // An empty name is refused before anything is written, which the empty company
                // list confirms.
                Fill(form, "", 1, "42");
                save.PerformClick();
                Assert.Equal("Please enter the Company Name", error.Text);
                Assert.Empty(Behind.Facade().GetAllCompanies());

                Fill(form, "Acme Mills", 1, "42");
                // The code is built as the fields change: office index 1 gives MH/PUN, company
                // code 42 is padded to seven digits as 0000042, and the extension is 000.
                Assert.Equal("MH/PUN/0000042/000", Behind.Find<TextBox>(form, "txtCode").Text);
                // The company code is checked on its own once the name is present.
                Behind.Find<TextBox>(form, "txtCompanyCode").Text = "";
                save.PerformClick();
                Assert.Equal("Please enter the Company Code", error.Text);
                Behind.Find<TextBox>(form, "txtCompanyCode").Text = "42";
                save.PerformClick();
                Assert.Equal("Company created successfully", error.Text);

                // The create button clears the form for a second company under office index 0.
                Behind.Click(Behind.Find<ToolStrip>(form, "tlsCompany"), "btnCreateCompany");
                Fill(form, "Beta Works", 0, "7");
                save.PerformClick();
                Assert.Equal("Company created successfully", error.Text);

                ListBox list = Behind.Find<ListBox>(form, "ddlCompany");
                list.SelectedIndex = list.FindStringExact("Acme Mills");
                Behind.Find<Button>(form, "btnEdit").PerformClick();
                Behind.Find<TextBox>(form, "txtCity").Text = "Mumbai";
                // Clicking the help image opens the calculation-method help as another MDI child;
                // the edit in progress is still saved afterwards.
                Behind.Raise(Behind.Find<PictureBox>(form, "imgHelpCalculationMethod"), "OnClick", EventArgs.Empty);
                Assert.Contains("Method 4", Behind.Find<TextBox>(Behind.Child<frmCalculationMethodHelp>(main), "txtCalculationMethods").Text);
                save.PerformClick();
                Assert.Equal("Company edited successfully", error.Text);

                list.SelectedIndex = list.FindStringExact("Beta Works");
                // The delete asks for confirmation first, answered Yes here.
                Assert.Equal(new[] { "Confirm Delete" }, Behind.Answer(Behind.Find<Button>(form, "btnDelete").PerformClick, "Yes"));
                Assert.Equal("Company deleted successfully", error.Text);

                // Only Acme Mills remains: the city change was kept, and its office and EPF code
                // were left as created.
                Company acme = Behind.Facade().GetAllCompanies().Single();
                Assert.Equal("Mumbai", acme.City);
                Assert.Equal("PUN", acme.OfficeCode);
                Assert.Equal("MH/PUN/0000042/000", acme.EPFCode);

                // Selecting puts the company's name and id on the main window's labels.
                Behind.SelectCompany(main, "Acme Mills");
                Assert.Equal("Acme Mills", Behind.Find<Label>(main, "lblCompany").Text);
                Assert.Equal(acme.Id.ToString(), Behind.Find<Label>(main, "lblCompanyId").Text);

                // Once the last company is gone there is nothing left to delete.
                Behind.Click(main.tlsMainMenu, "btnCompany");
                // No company is picked in the list here; the delete still removes Acme Mills, the
                // only one left.
                Button delete = Behind.Find<Button>(Behind.Child<frmCompany>(main), "btnDelete");
                Assert.Equal(new[] { "Confirm Delete" }, Behind.Answer(delete.PerformClick, "Yes"));
                Assert.Empty(Behind.Facade().GetAllCompanies());
                // Deleting the selected company also clears the id on the main window, and with no
                // company left the Delete button is disabled.
                Assert.Equal(string.Empty, Behind.Find<Label>(main, "lblCompanyId").Text);
                Assert.False(delete.Enabled);
            }
            finally
            {
                // Closing runs even when an assertion fails, answering the quit question, so the
                // next test can open its own main window.
                Behind.Close(main);
            }
        }
    }
}
