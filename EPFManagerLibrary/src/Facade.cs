/*
 * Gives callers one public entry point to storage. Each method makes sure a data-access object
 * exists, then forwards its arguments and return value unchanged to the IDataAccess method with
 * the same purpose. The Database value passed to the constructor fixes which implementation is
 * built, SQL Server or SQLite. That object is created lazily on the first call and reused
 * afterwards. No method adds validation, caching or conversion, so behaviour on null, empty or
 * failing input is whatever the chosen implementation does.
 */
using System.Collections.Generic;
using System.Data;

namespace EPFManagerLibrary
{
    /// <summary>
    /// Selects the storage back end; None has no matching case in InstantiateDataAccess.
    /// </summary>
    public enum Database
    {
        None=0,
        SQLServer=1,
        SQLite=2

    }
    public class Facade
    {
        /// <summary>
        /// Created on first use by InstantiateDataAccess, then shared by every later call on this
        /// Facade instance.
        /// </summary>
        private IDataAccess _oDataAccess;
        private string _ConnectionString = string.Empty;
        /// <summary>
        /// The SQLServer default is always replaced by the constructor argument.
        /// </summary>
        private Database _Database = Database.SQLServer;

        public Facade(string connectionString, Database database)
        {
            _ConnectionString = connectionString;
            _Database = database;
        }

        /// <summary>
        /// Builds the implementation only while the field is null, so the connection string and
        /// database kind are read once per Facade. For Database.None, or a value outside the enum,
        /// no case matches and the field stays null, so the forwarding call that follows throws
        /// NullReferenceException.
        /// </summary>
        private void InstantiateDataAccess()
        {
            if (_oDataAccess == null)
            {
                switch (_Database)
                {
                    case Database.SQLServer:
                        _oDataAccess = new SQLServerDataAccess(_ConnectionString);
                        break;
                    case Database.SQLite:
                        _oDataAccess = new SQLiteDataAccess(_ConnectionString);
                        break;
                }
            }
        }

      
        public List<EPFOffice> GetAllEPFOffice()
        {
            InstantiateDataAccess();
            return _oDataAccess.GetAllEPFOffice();
        }

        public List<NameValueCode> GetGenderMaster()
        {
            InstantiateDataAccess();
            return _oDataAccess.GetGenderMaster();

        }

        public List<NameValueCode> GetMaritalStatusMaster()
        {
            InstantiateDataAccess();
            return _oDataAccess.GetMaritalStatusMaster();

        }

        public List<NameValueCode> GetRelieveReasonMaster()
        {
            InstantiateDataAccess();
            return _oDataAccess.GetRelieveReasonMaster();

        }
        
        public List<Contribution> GetAllContributions()
        {
            InstantiateDataAccess();
            return _oDataAccess.GetAllContributions();
        }

        /// <summary>
        /// The public name differs from the interface method it forwards to,
        /// GetCalculationMethodMaster.
        /// </summary>
        public List<NameValue> GetCalculationMethods()
        {
            InstantiateDataAccess();
            return _oDataAccess.GetCalculationMethodMaster();

        }

        public List<Company> GetAllCompanies()
        {
            InstantiateDataAccess();
            return _oDataAccess.GetAllCompanies();
        }

        public bool InsertUpdateCompany(Company company)
        {
            InstantiateDataAccess();
            return _oDataAccess.InsertUpdateCompany(company);
        }

        public bool DeleteCompany(int companyId)
        {
            InstantiateDataAccess();
            return _oDataAccess.DeleteCompany(companyId);
        }

        public bool InsertUpdateContribution(Contribution contribution)
        {
            InstantiateDataAccess();
            return _oDataAccess.InsertUpdateContribution(contribution);
        }

        public bool DeleteContribution(int contributionId)
        {
            InstantiateDataAccess();
            return _oDataAccess.DeleteContribution(contributionId);
        }


        public List<Employee> GetEmployees(int companyId)
        {
            InstantiateDataAccess();
            return _oDataAccess.GetEmployees(companyId);
        }

        public bool InsertUpdateEmployee(Employee employee)
        {
            InstantiateDataAccess();
            return _oDataAccess.InsertUpdateEmployee(employee);
        }

        public bool DeleteEmployee(int employeeId)
        {
            InstantiateDataAccess();
            return _oDataAccess.DeleteEmployee(employeeId);
        }


        /// <summary>
        /// Wages come back as an untyped DataSet rather than a list of model objects, so the table
        /// and column layout is defined by the implementation.
        /// </summary>
        public System.Data.DataSet GetEmployeesMonthlyWages(int companyId, int month, int year)
        {
            InstantiateDataAccess();
            return _oDataAccess.GetEmployeesMonthlyWages(companyId, month, year);
        }

        #region --Reports--

        public DataSet GetForm3ARegisterData(int companyId, int month, int year)
        {
            InstantiateDataAccess();
            return _oDataAccess.GetForm3ARegisterData(companyId, month, year);
        }

        public DataSet GetForm12AData(int companyId, int month, int year)
        {
            InstantiateDataAccess();
            return _oDataAccess.GetForm12AData(companyId, month, year);
        }

        public DataSet GetForm12AChallanData(int companyId, int month, int year)
        {
            InstantiateDataAccess();
            return _oDataAccess.GetForm12AChallanData(companyId, month, year);
        }

        public DataSet GetForm5Data(int companyId, int month, int year)
        {
            InstantiateDataAccess();
            return _oDataAccess.GetForm5Data(companyId, month, year);
        }

        public DataSet GetForm10Data(int companyId, int month, int year)
        {
            InstantiateDataAccess();
            return _oDataAccess.GetForm10Data(companyId, month, year);
        }

        /// <summary>
        /// Year-only report; a null employeeId is passed through as is, and what it selects is left
        /// to the implementation.
        /// </summary>
        public DataSet GetForm3AData(int companyId,  int year, int? employeeId)
        {
            InstantiateDataAccess();
            return _oDataAccess.GetForm3AData(companyId, year, employeeId);
        }

        public DataSet GetForm6AData(int companyId,  int year)
        {
            InstantiateDataAccess();
            return _oDataAccess.GetForm6AData(companyId, year);
        }
        public DataSet GetForm6ADetailsData(int companyId, int year)
        {
            InstantiateDataAccess();
            return _oDataAccess.GetForm6ADetailsData(companyId, year);
        }
        #endregion

        /// <summary>
        /// Both XML payloads are forwarded as raw strings; no parsing or checking happens here.
        /// </summary>
        public bool InsertUpdateEmployeesMonthlyWages(string companyXML,string wagesXML, int month, int year)
        {
            InstantiateDataAccess();
            return _oDataAccess.InsertUpdateEmployeesMonthlyWages(companyXML, wagesXML, month, year);
        }

        /// <summary>
        /// Takes its own connectionString, separate from the one given to the constructor; the
        /// constructor's string is still the one used to create the data-access object that
        /// performs the call.
        /// </summary>
        public bool BackUpDatabase(string databaseName, string connectionString, string sourcePath, string destinationPath)
        {
            InstantiateDataAccess();
            return _oDataAccess.BackUpDatabase(databaseName, connectionString, sourcePath, destinationPath);
        }

        public bool RestoreDatabase(string databaseName, string connectionString, string sourcePath, string destinationPath)
        {
            InstantiateDataAccess();
            return _oDataAccess.RestoreDatabase(databaseName, connectionString, sourcePath, destinationPath);
        }
    }
}
