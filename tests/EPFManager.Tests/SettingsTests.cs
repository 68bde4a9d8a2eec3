/*
 * Drives the settings screen through creating, editing and deleting a contribution set. After each
 * Save it checks the label message, and it checks the stored sets through the Facade. The screen
 * opens on the default 'Standard 12%' set, and the new set's boxes are filled from two parallel
 * arrays. After the delete, only the default set remains.
 */
using System.Linq;
using System.Windows.Forms;
using EPFManagerLibrary;
using Xunit;

namespace EPFManager.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void ContributionSetsAreCreatedEditedAndDeleted()
        {
            frmMain main = Behind.OpenMain();
            try
            {
                Behind.Click(main.tlsMainMenu, "btnSettings");
                frmSettings form = Behind.Child<frmSettings>(main);
                ListBox list = Behind.Find<ListBox>(form, "ddlContribution");
                Assert.Equal("Standard 12%", Behind.Find<TextBox>(form, "txtContributionName").Text);
                Assert.Equal("8.33", Behind.Find<TextBox>(form, "txtEmployerEPSShare").Text);
                Button save = Behind.Find<Button>(form, "btnSave");
                Label message = Behind.Find<Label>(form, "lblErrorMessage");

                Behind.Click(Behind.Find<ToolStrip>(form, "tlsSettings"), "btnCreateContributionRate");
                // values[i] goes into boxes[i]; the last value, round-off digits, is left empty to
                // trigger the first error.
                string[] values = { "Reduced 10%", "10", "1.67", "8.33", "15000", "25000", "0.5", "0.5", "0", "500", "0", "" };
                string[] boxes = { "txtContributionName", "txtEmployeeEPFShare", "txtEmployerEPFShare", "txtEmployerEPSShare", "txtWagesCieling", "txtPhysicallyDisabledWagesCieling", "txtEDLIContribution", "txtEPFAdminCharges", "txtEDLIAdminCharges", "txtMinEPFAdminCharges", "txtMinEDLIAdminCharges", "txtRoundOfDigits" };
                for (int i = 0; i < boxes.Length; i++)
                {
                    Behind.Find<TextBox>(form, boxes[i]).Text = values[i];
                }
                save.PerformClick();
                Assert.Equal("Please enter the Round Off Value", message.Text);
                Behind.Find<TextBox>(form, "txtRoundOfDigits").Text = "2";
                save.PerformClick();
                Assert.Equal("Contribution created successfully", message.Text);

                list.SelectedIndex = list.FindStringExact("Reduced 10%");
                // Edit loads the selected set, so the next Save updates that set.
                Behind.Find<Button>(form, "btnEdit").PerformClick();
                Behind.Find<TextBox>(form, "txtEmployerEPFShare").Text = "1.75";
                save.PerformClick();
                Assert.Equal("Contribution edited successfully", message.Text);
                Contribution reduced = Behind.Facade().GetAllContributions().Single(c => c.Name == "Reduced 10%");
                Assert.Equal(1.75m, reduced.EmployerEPFShare);
                // The edit keeps the round-off digits entered at creation, and the set stays
                // non-default.
                Assert.Equal(2, reduced.RoundOffDigit);
                Assert.False(reduced.IsDefault);

                list.SelectedIndex = list.FindStringExact("Reduced 10%");
                // The designer keeps the Delete button hidden, so its click is raised directly.
                Assert.Equal(new[] { "Confirm Delete" }, Behind.Answer(() => Behind.Raise(Behind.Find<Button>(form, "btnDelete"), "OnClick", System.EventArgs.Empty), "Yes"));
                Assert.Equal("Contribution deleted successfully", message.Text);
                // Only the default set is left.
                Assert.Equal(new[] { "Standard 12%" }, Behind.Facade().GetAllContributions().Select(c => c.Name));
            }
            finally
            {
                Behind.Close(main);
            }
        }
    }
}
