/*
 * Opens each report screen of a main window on the sample data and checks its messages, print and
 * export. The main window field is set up before the constructor body runs; the body then seeds
 * the data through the Facade and selects the company. xUnit gives each test its own instance, and
 * Dispose closes the window and deletes the export file. Export answers the save dialogs with file
 * paths, checks their captions and returns the first file's text. The tests search that text for
 * parameter lines and ' | '-separated rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace EPFManager.Tests
{
    /// <summary>
    /// Each report screen on the sample data: opened from the main window's toolbar, it first
    /// shows the current period, then the chosen one; Export writes what the viewer holds.
    /// </summary>
    public class ReportTests : IDisposable
    {
        private readonly frmMain _main = Behind.OpenMain();
        private readonly SampleData _data;
        /// <summary>
        /// A unique PDF path for each instance; a test that needs a second file uses this path plus
        /// '2' and deletes that file itself.
        /// </summary>
        private readonly string _file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
        /// <summary>
        /// The captions of the save dialogs answered by the last Export, which the theory reads to
        /// check the proposed file name.
        /// </summary>
        private List<string> _proposed;

        public ReportTests()
        {
            _data = new SampleData(Behind.Facade());
            Behind.SelectCompany(_main, "Acme Mills");
        }

        public void Dispose()
        {
            Behind.Close(_main);
            File.Delete(_file);
        }

        private T Open<T>(string button) where T : Form
        {
            Behind.Click(_main.tlsMainMenu, button);
            return Behind.Child<T>(_main);
        }

        private static void Choose(Form form, string combo, object value)
        {
            Behind.Find<ComboBox>(form, combo).SelectedValue = value;
        }

        /// <summary>
        /// Exports the report through the screen's own button, answering the save dialog.
        /// </summary>
        private string Export(Form form, params string[] files)
        {
            ToolStrip menu = Behind.Find<ToolStrip>(form, "tlsReportMenu");
            // Export can only be reached once the screen has a report to show.
            Assert.True(menu.Enabled);
            _proposed = Behind.Answer(() => Behind.Click(menu, "btnExportToPDF"), files);
            Assert.All(_proposed, caption => Assert.StartsWith("Save As Acme Mills_Form", caption));
            return File.ReadAllText(files[0]);
        }

        private static string Error(Form form)
        {
            return Behind.Find<Label>(form, "lblError").Text;
        }

        /// <summary>
        /// Each case gives a toolbar button, the message for a month without data, a parameter
        /// line, a data row that must appear, and text that must not appear, or null to skip that
        /// check.
        /// </summary>
        [Theory]
        [InlineData("btnForm3ARegister", "Monthly Wages has not been entered for this month.", "ChallanTotal: 9125", "3 | Old | O |  | 8000 | 960 | 277 | 666 | F | 01/06/2023 00:00:00 | 2024-03-20", null)]
        [InlineData("btnForm12A", "Monthly Wages has not been entered for this month. So, Form 12A is not available for this month.", "EmployeeCount: 2", "E.P.F. A/c No. 01 | 38000 | 4560 | 4560 | 1194 | 1194 | 500 | 500", "EmployeeShareRemitted1")]
        [InlineData("btnForm12AChallan", "Monthly Wages has not been entered for this month. So, Form 12A Challan is not available for this month.", "AmountInWords: Nine Thousand One Hundred and Twenty Five Rupees Paisa only", "| 9125 | 10/04/2024 00:00:00 | 4560 | 1194 | 5754 | 500 | 2706 | 165 | 0 | 4065 | 500 | 4 | Q | 2", null)]
        [InlineData("btnForm5", "No employee has joined the company in this month. So, Form 5 is not applicable for this month.", "Address: 1 Mill Road,Pune", "2 | Ravi | R | 01/01/1990 00:00:00 | Male | 10000 | F | 05/03/2024 00:00:00 | ", "| Asha |")]
        [InlineData("btnForm10", "No employee have left / resigned the company in this month. So, Form 10 is not applicable for this month.", "Month: March 2024", "3 | Old | O | 01/01/1990 00:00:00 | 8000 | F | 01/06/2023 00:00:00 | 20/03/2024 00:00:00", "| Ravi |")]
        public void MonthlyFormsShowTheChosenMonthPrintAndExport(string button, string emptyMessage, string parameter, string row, string absent)
        {
            Behind.Click(_main.tlsMainMenu, button);
            // The new screen is taken as the active MDI child, so no screen type has to be named.
            Form form = _main.ActiveMdiChild;
            // The screen opens on the current month, which has no wages.
            Assert.Equal(emptyMessage, Error(form));
            Assert.False(Behind.Find<ToolStrip>(form, "tlsReportMenu").Enabled);
            Choose(form, "ddlYear", 2024);
            // Choosing March 2024, the seeded month, clears the message and enables the report
            // menu.
            Choose(form, "ddlMonth", 3);
            Assert.Equal(string.Empty, Error(form));
            Behind.Click(Behind.Find<ToolStrip>(form, "tlsReportMenu"), "btnPrint");
            string text = Export(form, _file);
            // The proposed name joins the company, the button name without 'btn' and the month:
            // btnForm12A gives 'Save As Acme Mills_Form12A_March2024'.
            Assert.Equal("Save As Acme Mills_" + button.Substring(3) + "_March2024", _proposed.Single());
            Assert.Contains("Month: March 2024", text);
            Assert.Contains("IsWatermarked: True", text);
            Assert.Contains(parameter, text);
            Assert.Contains(row, text);
            // Form 5 must not list Asha, who joined in January, and Form 10 must not list Ravi,
            // who has not left.
            if (absent != null)
            {
                Assert.DoesNotContain(absent, text);
            }
        }

        [Fact]
        public void Form3AShowsEachEmployeesPFYearOrOneEmployees()
        {
            frmForm3A form = Open<frmForm3A>("btnForm3A");
            Choose(form, "ddlYear", 2022);
            // No employee had started by 2022; the earliest seeded start date is June 2023.
            Assert.Equal("Employee details are not available for this company for the selected year. Please create employees to view Form 3A.", Error(form));
            Choose(form, "ddlYear", 2024);
            string text = Export(form, _file);
            Assert.Contains("StartDate: 01 April 2024", text);
            // 3 employees × 12 months, with every row carrying the company name.
            Assert.Equal(3 * 12, text.Split('\n').Count(l => l.Contains(" | Acme Mills | ")));
            // 1800 in this row is Asha's 550 + 1250.
            Assert.Contains("| Standard 12% | 20000 | 2400 | 550 | 1250 | 1800 | 3 | 2024 | March paid in April 2024 | March 2024", text);
            Choose(form, "ddlEmployee", _data.Ravi.Id);
            // Ravi's rows carry his member code: the company EPF code plus '/' and his code R.
            Assert.Equal(12, Export(form, _file + "2").Split('\n').Count(l => l.StartsWith("2 | Ravi | MH/PUN/0000042/000/R |")));
            File.Delete(_file + "2");
        }

        [Fact]
        public void Form6AShowsThePFYearsRemittancesAndEachEmployeesTotals()
        {
            frmForm6A form = Open<frmForm6A>("btnForm6A");
            // The screen opens on a year without saved wages.
            Assert.Equal("Wages details are not available for this company for the selected year. Please enter Monthly Wages to view Form 6A.", Error(form));
            Choose(form, "ddlYear", 2024);
            // Form 6A exports twice, summary and then details, so two paths are answered.
            string summary = Export(form, _file, _file + "2");
            string details = File.ReadAllText(_file + "2");
            File.Delete(_file + "2");
            Assert.Contains("EndDate: 28 February 2025", summary);
            // The March 2024 row, paid on 10 April: 38000 in wages, 5754 on account 1, and the
            // other accounts as saved.
            Assert.Contains("38000 | 5754 | 2706 | 500 | 165 | 0 | 10/04/2024 00:00:00 | 3 | 2024 | April 2024 | March 2024", summary);
            Assert.Contains(" |  |  |  |  |  |  | 2 | 2025 | March 2025 | February 2025", summary);
            Assert.Contains("CompanyContribution: Standard 12%", details);
            // 943 is Old's employer share, 277 + 666.
            Assert.Contains("3 | Old | O | 8000 | 960 | 277 | 666 | 943", details);
        }
    }
}
