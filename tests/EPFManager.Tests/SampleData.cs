/*
 * Seeds a Facade with one company, three employees and their saved March 2024 wages, and builds
 * the XML that InsertUpdateEmployeesMonthlyWages takes. The constructor first sets the thread to
 * en-GB so dates in the XML are dd/MM/yyyy. It then adds the company, then the employees, which
 * need CompanyId, and finally saves the month and asserts that the save succeeded.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using EPFManagerLibrary;
using Xunit;

namespace EPFManager.Tests
{
    /// <summary>
    /// One company with a long-standing employee, a March 2024 joiner and a March 2024 leaver,
    /// and the March 2024 wages saved as frmWagesEntry sends them.
    /// </summary>
    internal class SampleData
    {
        public readonly int CompanyId;
        public readonly Employee Asha, Ravi, Old;
        private readonly Facade _facade;

        public SampleData(Facade facade)
        {
            _facade = facade;
            // The program runs in en-GB, and the wages XML carries dates in its short format.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            CompanyId = AddCompany(_facade);
            Asha = AddEmployee("Asha", new DateTime(2024, 1, 10), null, 20000m);
            Ravi = AddEmployee("Ravi", new DateTime(2024, 3, 5), null, 10000m);
            Old = AddEmployee("Old", new DateTime(2023, 6, 1), new DateTime(2024, 3, 20), 8000m);

            // The totals follow from the wage rows: 38000 = 20000 + 10000 + 8000, 4560 is the sum
            // of the employee shares, 1194 the sum of the employer EPF shares, 5754 = 4560 + 1194,
            // and 9125 adds accounts 1, 2, 10, 21 and 22.
            string company = "<Company Id=\"" + CompanyId + "\" ContributionId=\"1\" CalculationMethodId=\"1\" Total=\"38000\" AccountNo1=\"5754\""
                + " AccountNo1Employee=\"4560\" AccountNo1Employer=\"1194\" AccountNo2=\"500\" AccountNo10=\"2706\" AccountNo21=\"165\""
                + " AccountNo22=\"0\" ChallanTotal=\"9125\" ChallanDate=\"" + new DateTime(2024, 4, 10).ToShortDateString() + "\" />";
            string wages = "<Employees>"
                + Wage(Asha, "", "", 20000, 2400, 550, 1250)
                + Wage(Ravi, "", "", 10000, 1200, 367, 833)
                + Wage(Old, new DateTime(2024, 3, 20).ToShortDateString(), "1", 8000, 960, 277, 666)
                + "</Employees>";
            Assert.True(_facade.InsertUpdateEmployeesMonthlyWages(company, wages, 3, 2024));
        }

        /// <summary>
        /// The company alone, with the default contribution set and calculation method 1.
        /// </summary>
        public static int AddCompany(Facade facade)
        {
            facade.InsertUpdateCompany(new Company { Name = "Acme Mills", Address = "1 Mill Road,Pune", EPFCode = "MH/PUN/0000042/000", ContributionId = 1, CalculationMethodId = 1 });
            // The id is read back with Single, so the database must hold no other company.
            return facade.GetAllCompanies().Single().Id;
        }

        private Employee AddEmployee(string name, DateTime start, DateTime? end, decimal salary)
        {
            // The code is the name's first letter, and a reason of 1 is set only when an end date
            // is given.
            _facade.InsertUpdateEmployee(new Employee { CompanyId = CompanyId, Name = name, Code = name.Substring(0, 1), FatherOrHusbandName = "F", FatherOrHusbandFlag = "F", GenderId = 1, MaritalStatusId = 1, Salary = salary, EffectiveStartDate = start, EffectiveEndDate = end, RelieveReasonId = end == null ? (int?)null : 1, DateOfBirth = new DateTime(1990, 1, 1) });
            // The employee is looked up by name, so names must be unique within the company.
            return _facade.GetEmployees(CompanyId).Single(e => e.Name == name);
        }

        public static string Wage(Employee employee, string endDate, string reason, decimal salary, decimal employeeEPF, decimal employerEPF, decimal employerEPS)
        {
            // Invariant culture writes decimals with '.' whatever the thread culture is; the end
            // date arrives as text already formatted by the caller.
            return string.Format(CultureInfo.InvariantCulture, "<Employee Id=\"{0}\" EndDate=\"{1}\" RelieveReasonId=\"{2}\" Salary=\"{3}\" EmployeeEPFShare=\"{4}\" EmployerEPFShare=\"{5}\" EmployerEPSShare=\"{6}\" />",
                employee.Id, endDate, reason, salary, employeeEPF, employerEPF, employerEPS);
        }
    }
}
