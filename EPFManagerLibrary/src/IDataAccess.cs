/*
 * Declares the storage operations that Facade forwards to: master lookups, company, contribution
 * and employee insert-update and delete, monthly wages, report data sets, and database backup and
 * restore. SQLServerDataAccess and SQLiteDataAccess implement it, and Facade picks one according
 * to the Database value.
 */
using System.Collections.Generic;
using System.Data;

namespace EPFManagerLibrary
{
    /// <summary>
    /// Has no access modifier, so the interface is internal and outside code reaches it only
    /// through Facade.
    /// </summary>
    interface IDataAccess
    {
        bool BackUpDatabase(string databaseName, string connectionString, string sourcePath, string destinationPath);
        bool RestoreDatabase(string databaseName, string connectionString, string sourcePath, string destinationPath);
        bool DeleteCompany(int companyId);
        bool DeleteEmployee(int employeeId);
        bool DeleteContribution(int contributionId);
        List<Company> GetAllCompanies();
        List<Contribution> GetAllContributions();
        List<EPFOffice> GetAllEPFOffice();
        List<NameValueCode> GetGenderMaster();
        List<NameValueCode> GetMaritalStatusMaster();
        List<NameValueCode> GetRelieveReasonMaster();
        List<NameValue> GetCalculationMethodMaster();
        List<Employee> GetEmployees(int companyId);
        DataSet GetEmployeesMonthlyWages(int companyId, int month, int year);
        DataSet GetForm12AData(int companyId, int month, int year);
        DataSet GetForm12AChallanData(int companyId, int month, int year);
        DataSet GetForm5Data(int companyId, int month, int year);
        DataSet GetForm10Data(int companyId, int month, int year);
        /// <summary>
        /// Unlike the monthly reports, takes only a year plus an optional employee id.
        /// </summary>
        DataSet GetForm3AData(int companyId, int year, int? employeeId);
        DataSet GetForm3ARegisterData(int companyId, int month, int year);
        DataSet GetForm6AData(int companyId, int year);
        DataSet GetForm6ADetailsData(int companyId, int year);
        bool InsertUpdateCompany(Company company);
        bool InsertUpdateContribution(Contribution contribution);
        bool InsertUpdateEmployee(Employee employee);
        /// <summary>
        /// Wages and company data arrive as XML strings keyed by month and year.
        /// </summary>
        bool InsertUpdateEmployeesMonthlyWages(string companyXML,string wagesXML, int month, int year);
    }
}
