/*
 * Checks the Facade's reads and writes against a throwaway copy of the EPFManager.data file beside
 * the test binaries. SampleData seeds that copy with one company, three employees and saved March
 * 2024 wages. The constructor copies the file, opens a Facade on it and seeds it. xUnit builds a
 * new instance for each test, so every test starts from the same data, and Dispose deletes the
 * copy. Most tests read monthly or yearly datasets and compare cells with the seeded figures; the
 * others save, delete, fail or back up, then read again to see the effect.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using DatabaseHelper;
using EPFManagerLibrary;
using Xunit;

namespace EPFManager.Tests
{
    /// <summary>
    /// The data rules the screens rest on, through the Facade on a fresh copy of the built database
    /// holding the sample data.
    /// </summary>
    public class DataAccessTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates an empty file at this path, so the copy in the constructor must
        /// overwrite it; Dispose deletes the same path.
        /// </summary>
        private readonly string _file = Path.GetTempFileName();
        private readonly Facade _facade;
        private readonly SampleData _data;
        private readonly int _companyId;

        public DataAccessTests()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EPFManager.data"), _file, true);
            // The connection string points at the copy, so what a test writes never reaches the
            // built database.
            _facade = new Facade("Data Source=" + _file, Database.SQLite);
            _data = new SampleData(_facade);
            _companyId = _data.CompanyId;
        }

        public void Dispose()
        {
            File.Delete(_file);
        }

        /// <summary>
        /// Returns the one row whose Name matches; Single throws if the name is missing or
        /// repeated, so a missing employee fails the test at the lookup.
        /// </summary>
        private static DataRow Row(DataTable table, string name)
        {
            return table.Rows.Cast<DataRow>().Single(r => r["Name"].ToString() == name);
        }

        [Fact]
        public void SavedWagesAreReadBackForTheMonthAndAnEndDateAfterAMonthReadsAsStillEmployed()
        {
            // March 2024 is the seeded month: table 0 holds the company's saved remittance row and
            // table 1 one row per employee listed for the month.
            DataSet march = _facade.GetEmployeesMonthlyWages(_companyId, 3, 2024);
            DataRow slip = march.Tables[0].Rows[0];
            Assert.Equal(new DateTime(2024, 4, 10), Convert.ToDateTime(slip["ChallanDate"]));
            // 9125 is the saved challan total: 5754 on account 1, plus 500, 2706, 165 and 0 on
            // accounts 2, 10, 21 and 22.
            Assert.Equal(9125m, Convert.ToDecimal(slip["ChallanTotal"]));
            // 1194 is the sum of the employer EPF shares 550 + 367 + 277 of the three wage rows.
            Assert.Equal(1194m, Convert.ToDecimal(slip["AccountNo1Employer"]));
            // All three are listed because Ravi joined on 5 March and Old left on 20 March, both
            // inside the month.
            Assert.Equal(3, march.Tables[1].Rows.Count);
            Assert.Equal(550m, Convert.ToDecimal(Row(march.Tables[1], "Asha")["EmployerEPFShare"]));
            // A non-null EntryId marks an employee whose wages were saved for the month; the
            // resave test checks that it turns null when the employee is left out.
            Assert.NotEqual(DBNull.Value, Row(march.Tables[1], "Ravi")["EntryId"]);
            Assert.Equal(new DateTime(2024, 3, 20), Convert.ToDateTime(Row(march.Tables[1], "Old")["EffectiveEndDate"]));
            // The relieving reason saved with Old's wage row reads back on the employee record.
            Assert.Equal(1, _facade.GetEmployees(_companyId).Single(e => e.Name == "Old").RelieveReasonId);

            // February: the joiner is not yet listed, the leaver's later end date reads as empty,
            // and no wages are saved, so the current salary stands with no shares.
            DataSet february = _facade.GetEmployeesMonthlyWages(_companyId, 2, 2024);
            // February still returns a company row, but its account fields are empty because
            // nothing was saved for that month.
            Assert.Equal(DBNull.Value, february.Tables[0].Rows[0]["AccountNo1"]);
            Assert.Equal(new[] { "Asha", "Old" }, february.Tables[1].Rows.Cast<DataRow>().Select(r => r["Name"].ToString()).OrderBy(n => n));
            Assert.Equal(DBNull.Value, Row(february.Tables[1], "Old")["EffectiveEndDate"]);
            Assert.Equal(DBNull.Value, Row(february.Tables[1], "Asha")["EmployeeEPFShare"]);
        }

        [Fact]
        public void MonthlyFormsHoldTheSavedMonthAndItsJoinersAndLeavers()
        {
            // Form 3A register: table 0 has one row per saved wage entry and table 1 the
            // remittance; February has no saved entries, so its table 0 is empty.
            DataSet register = _facade.GetForm3ARegisterData(_companyId, 3, 2024);
            Assert.Equal(3, register.Tables[0].Rows.Count);
            Assert.Equal(9125m, Convert.ToDecimal(register.Tables[1].Rows[0]["ChallanTotal"]));
            Assert.Empty(_facade.GetForm3ARegisterData(_companyId, 2, 2024).Tables[0].Rows.Cast<DataRow>());

            // Form 5 lists only the month's joiners and Form 10 only its leavers; Ravi's GenderId
            // of 1 reads back as Male.
            Assert.Equal("Ravi", _facade.GetForm5Data(_companyId, 3, 2024).Tables[1].Rows.Cast<DataRow>().Single()["Name"]);
            Assert.Equal("Male", _facade.GetForm5Data(_companyId, 3, 2024).Tables[1].Rows[0]["Gender"]);
            Assert.Equal("Old", _facade.GetForm10Data(_companyId, 3, 2024).Tables[1].Rows.Cast<DataRow>().Single()["Name"]);
            Assert.Empty(_facade.GetForm10Data(_companyId, 2, 2024).Tables[1].Rows.Cast<DataRow>());

            DataTable challan = _facade.GetForm12AChallanData(_companyId, 3, 2024).Tables[0];
            // The challan comes as four rows, one per copy letter, in this order.
            Assert.Equal(new[] { "O", "D", "T", "Q" }, challan.Rows.Cast<DataRow>().Select(r => r["Copy"].ToString()));
            // 4065 = employer EPF 1194 + EPS 2706 + 165 on account 21.
            Assert.Equal(1194m + 2706m + 165m, Convert.ToDecimal(challan.Rows[0]["EmployerTotal"]));
            // This equals the 500 saved for account 2, with account 22 saved as 0.
            Assert.Equal(500m, Convert.ToDecimal(challan.Rows[0]["AdminTotal"]));
        }

        [Fact]
        public void Form12ACountsSubscribersCarriedJoinedAndLeftAndSplitsTheAccounts()
        {
            DataSet form12A = _facade.GetForm12AData(_companyId, 3, 2024);
            // EmployeeCount is 2 even though three employees have March wage rows.
            Assert.Equal(2, Convert.ToInt32(form12A.Tables[0].Rows[0]["EmployeeCount"]));
            Assert.Equal("Standard 12%", form12A.Tables[0].Rows[0]["Contribution"]);
            // Table 2 gives four counts in row order; the seeded month has Asha and Old carried
            // in, Ravi joining, Old leaving and two remaining.
            Assert.Equal(new[] { 2, 1, 1, 2 }, form12A.Tables[2].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["EPFCount"])));

            DataRow epf = form12A.Tables[1].Rows[0];
            // 4560 = 2400 + 1200 + 960, the employee shares of the three wage rows.
            Assert.Equal(4560m, Convert.ToDecimal(epf["EmployeeShareRemitted"]));
            Assert.Equal(1194m, Convert.ToDecimal(epf["EmployerShareRemitted"]));
            // The second row of table 1 carries the 2706 saved for account 10.
            Assert.Equal(2706m, Convert.ToDecimal(form12A.Tables[1].Rows[1]["EmployerShare"]));
            // No remittance saved for February, so there is no Form 12A to print.
            Assert.Empty(_facade.GetForm12AData(_companyId, 2, 2024).Tables[0].Rows.Cast<DataRow>());
        }

        [Fact]
        public void YearlyFormsSpanMarchToFebruary()
        {
            // A null employee id returns every employee's PF year: 3 employees × 12 months from
            // March 2024 to February 2025, with each employee's rows starting at March.
            DataTable all = _facade.GetForm3AData(_companyId, 2024, null).Tables[0];
            Assert.Equal(3 * 12, all.Rows.Count);
            DataRow[] asha = all.Rows.Cast<DataRow>().Where(r => r["Name"].ToString() == "Asha").ToArray();
            Assert.Equal(20000m, Convert.ToDecimal(asha[0]["Salary"]));
            Assert.Equal("March paid in April 2024", asha[0]["NextMonthYear"]);
            Assert.Equal(DBNull.Value, asha[1]["EmployerContribution"]);
            // 1800 = the saved employer EPF 550 + EPS 1250; April has no saved wages, so its
            // contribution is null.
            Assert.Equal(1800m, Convert.ToDecimal(asha[0]["EmployerContribution"]));
            // Passing Ravi's id narrows the result to his 12 months.
            Assert.Equal(12, _facade.GetForm3AData(_companyId, 2024, _data.Ravi.Id).Tables[0].Rows.Count);

            DataTable form6A = _facade.GetForm6AData(_companyId, 2024).Tables[1];
            Assert.Equal(12, form6A.Rows.Count);
            // Row 0 is March 2024 with the 38000 wage total; row 11 is February 2025, which has no
            // saved wages.
            Assert.Equal(38000m, Convert.ToDecimal(form6A.Rows[0]["Salary"]));
            Assert.Equal(DBNull.Value, form6A.Rows[11]["Salary"]);

            DataSet details = _facade.GetForm6ADetailsData(_companyId, 2024);
            Assert.Equal("Standard 12%", details.Tables[0].Rows[0]["Contribution"]);
            // Ravi's employee share of 1200 plus an employer contribution equal to 367 + 833 gives
            // 2400.
            Assert.Equal(1200m + 367m + 833m, Convert.ToDecimal(Row(details.Tables[1], "Ravi")["EmployeeEPFShare"]) + Convert.ToDecimal(Row(details.Tables[1], "Ravi")["EmployerContribution"]));
            // The 2025 PF year has no saved wages, so its details table is empty.
            Assert.Empty(_facade.GetForm6ADetailsData(_companyId, 2025).Tables[1].Rows.Cast<DataRow>());
        }

        [Fact]
        public void SavingAMonthAgainReplacesItsRowsAndSoftDeletesHideRows()
        {
            // Resaves March with only Asha, an empty challan date and calculation method 2.
            Assert.True(_facade.InsertUpdateEmployeesMonthlyWages("<Company Id=\"" + _companyId + "\" ContributionId=\"1\" CalculationMethodId=\"2\" Total=\"1\" AccountNo1=\"\" AccountNo1Employee=\"\" AccountNo1Employer=\"\" AccountNo2=\"\" AccountNo10=\"\" AccountNo21=\"\" AccountNo22=\"\" ChallanTotal=\"\" ChallanDate=\"\" />",
                "<Employees>" + SampleData.Wage(_data.Asha, "", "", 21000, 2520, 770, 1750) + "</Employees>", 3, 2024));
            DataSet march = _facade.GetEmployeesMonthlyWages(_companyId, 3, 2024);
            // Both the saved month and the company record take the new method.
            Assert.Equal(2, Convert.ToInt32(march.Tables[0].Rows[0]["CalculationMethodId"]));
            Assert.Equal(2, _facade.GetAllCompanies().Single().CalculationMethodId);
            Assert.Equal(DBNull.Value, march.Tables[0].Rows[0]["ChallanDate"]);
            Assert.Equal(21000m, Convert.ToDecimal(Row(march.Tables[1], "Asha")["Salary"]));
            // Ravi was left out of the resave, so his earlier March entry is gone and his EntryId
            // reads null.
            Assert.Equal(DBNull.Value, Row(march.Tables[1], "Ravi")["EntryId"]);

            // After the delete, Old no longer appears in GetEmployees.
            _facade.DeleteEmployee(_data.Old.Id);
            Assert.DoesNotContain(_facade.GetEmployees(_companyId), e => e.Name == "Old");
            _facade.InsertUpdateContribution(new Contribution { Name = "Spare", RoundOffDigit = 2 });
            Contribution spare = _facade.GetAllContributions().Single(c => c.Name == "Spare");
            // The default contribution set stays first in the list after another set is added.
            Assert.True(_facade.GetAllContributions()[0].IsDefault);
            _facade.DeleteContribution(spare.Id);
            Assert.DoesNotContain(_facade.GetAllContributions(), c => c.Name == "Spare");
            _facade.DeleteCompany(_companyId);
            Assert.Empty(_facade.GetAllCompanies());
        }

        [Fact]
        public void ASaveThatFailsOnALaterEmployeeLeavesTheMonthAsItWas()
        {
            string company = "<Company Id=\"" + _companyId + "\" ContributionId=\"1\" CalculationMethodId=\"1\" Total=\"1\" AccountNo1=\"\" AccountNo1Employee=\"\" AccountNo1Employer=\"\" AccountNo2=\"\" AccountNo10=\"\" AccountNo21=\"\" AccountNo22=\"\" ChallanTotal=\"1\" ChallanDate=\"\" />";
            // 31/02/2024 is not a real date, so the second employee's row cannot be saved even
            // though Asha's row before it is valid.
            string wages = "<Employees>" + SampleData.Wage(_data.Asha, "", "", 21000, 2520, 770, 1750) + SampleData.Wage(_data.Old, "31/02/2024", "1", 8000, 960, 277, 666) + "</Employees>";
            Assert.ThrowsAny<Exception>(() => _facade.InsertUpdateEmployeesMonthlyWages(company, wages, 3, 2024));

            DataSet march = _facade.GetEmployeesMonthlyWages(_companyId, 3, 2024);
            // The seeded challan total, Asha's 20000 and Ravi's entry all remain, so no part of
            // the failed save was kept.
            Assert.Equal(9125m, Convert.ToDecimal(march.Tables[0].Rows[0]["ChallanTotal"]));
            Assert.Equal(20000m, Convert.ToDecimal(Row(march.Tables[1], "Asha")["Salary"]));
            Assert.NotEqual(DBNull.Value, Row(march.Tables[1], "Ravi")["EntryId"]);
        }

        [Fact]
        public void AReadThatFailsClosesItsConnection()
        {
            string empty = Path.GetTempFileName();
            // Holds the connection objects that are currently open: each is added on Opened and
            // removed on Closed.
            HashSet<object> open = new HashSet<object>();
            SQLiteConnectionEventHandler track = (sender, e) =>
            {
                if (e.EventType == SQLiteConnectionEventType.Opened)
                    open.Add(sender);
                if (e.EventType == SQLiteConnectionEventType.Closed)
                    open.Remove(sender);
            };
            // Changed is a static event, so the handler is removed in finally to keep it from
            // seeing connections of later tests.
            SQLiteConnection.Changed += track;
            try
            {
                // The database file has no tables yet.
                Assert.ThrowsAny<Exception>(() => new Facade("Data Source=" + empty, Database.SQLite).GetAllCompanies());
                // Every connection that the failed read opened must have raised Closed.
                Assert.Empty(open);
            }
            finally
            {
                SQLiteConnection.Changed -= track;
                File.Delete(empty);
            }
        }

        [Fact]
        public void SqlServerLoginPartsStayWholeInTheConnectionString()
        {
            // The password holds ';' and '=', which would end or split a keyword unless quoted;
            // parsing the built string back must return the password whole.
            SqlConnectionStringBuilder built = new SqlConnectionStringBuilder(new SQLServerDBHelper("clerk", "pa;ss=1", "EPFManager", "office").ConnectionString);
            Assert.Equal("pa;ss=1", built.Password);
            Assert.Equal("EPFManager", built.InitialCatalog);
            // With PersistSecurityInfo false, the password is dropped from the connection's
            // ConnectionString once the connection has opened.
            Assert.False(built.PersistSecurityInfo);
        }

        [Fact]
        public void BackupCopiesTheDatabaseFileAndRestoreCopiesItBack()
        {
            string backup = _file + ".bak";
            try
            {
                // Backup copies the working file to .bak; deleting the company and then restoring
                // that copy must bring the company back.
                Assert.True(_facade.BackUpDatabase("EPFManager", "Data Source=" + _file, _file, backup));
                _facade.DeleteCompany(_companyId);
                Assert.True(_facade.RestoreDatabase("EPFManager", "Data Source=" + _file, backup, _file));
                Assert.Equal("Acme Mills", _facade.GetAllCompanies().Single().Name);
            }
            finally
            {
                File.Delete(backup);
            }
        }
    }
}
