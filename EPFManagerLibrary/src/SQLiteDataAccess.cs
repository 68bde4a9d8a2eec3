/*
 * Maps the EPF manager's records to a SQLite database. It reads and writes reference lists,
 * companies, employees and contribution schemes, and it assembles monthly and yearly report data
 * sets from SQL built in code. Each database method, apart from the two file copies, first creates
 * the shared helper from the stored connection string if it does not exist yet, then builds its
 * parameters through AddParameter. Reads either go through the shared reader field, which a
 * matching Build method turns into objects and then closes, or through Fill, which returns a
 * DataSet. The three Delete methods only set IsActive = 0, and most reads filter on IsActive = 1.
 * The monthly wage save parses two XML strings into parameters and runs all its writes in one
 * transaction on a connection of its own.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Text;
using System.Xml;
using System.IO;
using DatabaseHelper;

namespace EPFManagerLibrary
{
    /// <summary>
    /// SQLite implementation of the data access layer.
    /// </summary>
    internal class SQLiteDataAccess : IDataAccess
    {
        #region Private Variables
        /// <summary>
        /// Kept both for the helper created on first use and for the separate connection that
        /// InsertUpdateEmployeesMonthlyWages opens for its transaction.
        /// </summary>
        private string _ConnectionString = string.Empty;
        /// <summary>
        /// Stays null until the first database method runs; InstantiateDBHelper then creates it,
        /// and every later call on this instance reuses it.
        /// </summary>
        private SQLiteDBHelper _oSQLiteDBHelper;
        /// <summary>
        /// Hand-off between a Get method, which stores the reader returned by ExecuteReader, and
        /// the Build method it calls next, which reads every row and closes it. Because this is a
        /// field and not a local, calls on one instance must not overlap: a second query would
        /// replace the reader the first is still reading.
        /// </summary>
        private SQLiteDataReader _oSQLiteDataReader;
        #endregion Private Variables

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="SQLiteDataAccess" /> class.
        /// </summary>
        /// <param name="connectionString">The connectionstring to connect the database.</param>
        public SQLiteDataAccess(string connectionString)
        {
            //Initialise Connection String;
            _ConnectionString = connectionString;
        }
        #endregion Constructor

        #region Common Private Methods
        /// <summary>
        /// Function to check and direct to the Database Helper.
        /// </summary>
        private void InstantiateDBHelper()
        {
            // The null check means the first query builds the helper and every later query reuses
            // the same object for the life of this instance.
            if (_oSQLiteDBHelper == null)
            {
                // Construction is deferred to this point, so creating a SQLiteDataAccess does not
                // create the helper at all.
                _oSQLiteDBHelper = new SQLiteDBHelper(_ConnectionString);
            }
        }
        /// <summary>
        /// Function to fill the SqlParameter array.
        /// </summary>
        /// <param name="lparam"></param>
        /// <param name="paramName"></param>
        /// <param name="sqlType"></param>
        /// <param name="paramSize"></param>
        /// <param name="paramDirection"></param>
        /// <param name="paramvalue"></param>
        private void AddParameter(List<SQLiteParameter> lparam, string paramName, SqlDbType sqlType, int paramSize, ParameterDirection paramDirection, object paramvalue)
        {
            //Check for Null

            if (lparam == null)
                throw new ArgumentNullException("lparam");

            // Only the exact empty string is rejected; any other name is taken as given. The SQL
            // text must use the same name, including the @ prefix, for the value to bind.
            if (paramName == string.Empty)
                throw new ArgumentOutOfRangeException("paramName");

            //Instantiate Parameter
            SQLiteParameter _oSQLiteParameter = new SQLiteParameter();
            // Every caller in this class passes a name with the leading @, matching the
            // placeholders written in its SQL strings.
            _oSQLiteParameter.ParameterName = paramName;
            // Every call in this class passes Input; the direction is stored as given.
            _oSQLiteParameter.Direction = paramDirection;

            // A size of zero or less leaves the provider's default. The five-argument overload
            // always passes 0, so calls through it never set Size.
            if (paramSize > 0)
                _oSQLiteParameter.Size = paramSize;

            // A null value leaves Value unassigned. A nullable argument with no value, such as a
            // missing employeeId, therefore arrives as a parameter whose value was never set.
            if (paramvalue != null)
                _oSQLiteParameter.Value = paramvalue;

            // Parameters are appended in call order. Binding is by name, so this order does not
            // have to match the order of the placeholders in the SQL.
            lparam.Add(_oSQLiteParameter);

        }

        /// <summary>
        /// Function to fill the SqlParameter array.
        /// </summary>
        /// <param name="lparam"></param>
        /// <param name="paramName"></param>
        /// <param name="paramDirection"></param>
        /// <param name="paramvalue"></param>
        private void AddParameter(List<SQLiteParameter> lparam, string paramName, ParameterDirection paramDirection, object paramvalue)
        {
            //Check for Null

            if (lparam == null)
                throw new ArgumentNullException("lparam");

            // Applies the same checks as the typed overload but takes no type. The XML-driven save
            // uses this overload because every attribute value arrives as a string.
            if (paramName == string.Empty)
                throw new ArgumentOutOfRangeException("paramName");

            //Instantiate Parameter
            SQLiteParameter _oSQLiteParameter = new SQLiteParameter();
            _oSQLiteParameter.ParameterName = paramName;
            _oSQLiteParameter.Direction = paramDirection;

            // In the XML save an empty attribute arrives here as an empty string, not as null, so
            // it is stored as empty text. For that reason @ChallanDate and @EndDate are converted
            // separately after they are added.
            if (paramvalue != null)
                _oSQLiteParameter.Value = paramvalue;

            lparam.Add(_oSQLiteParameter);

        }

        /// <summary>
        /// Function to fill the SqlParameter array.
        /// </summary>
        /// <param name="lparam"></param>
        /// <param name="paramName"></param>
        /// <param name="sqlType"></param>
        /// <param name="paramDirection"></param>
        /// <param name="paramvalue"></param>
        private void AddParameter(List<SQLiteParameter> lparam, string paramName, SqlDbType sqlType, ParameterDirection paramDirection, object paramvalue)
        {
            // Assuming paramSize as 0.

            AddParameter(lparam, paramName, sqlType, 0, paramDirection, paramvalue);
        }
        #endregion Common Private Methods

        #region IDataAccess Members
        /// <summary>
        /// Reads every row of the current shared reader into objects. A NULL column keeps the
        /// property's default. The reader is closed afterwards, whether or not it had rows.
        /// </summary>
        private List<Contribution> BuildContributions()
        {
            // The list is created before any check, so a null reader and an empty result both
            // return an empty list, never null.
            List<Contribution> lContribution = new List<Contribution>();

            // The reader is null only if no query assigned it. In that case nothing is closed and
            // the empty list is returned.
            if (_oSQLiteDataReader != null)
            {
                // HasRows guards the loop, although Read alone would also return false at once on
                // an empty result. In both cases the reader is still closed below.
                if (_oSQLiteDataReader.HasRows)
                {
                    // Each Read moves to the next row. The indexer lookups below read that row by
                    // column name, so the SELECT in GetAllContributions must name every column
                    // read here, or the lookup fails.
                    while (_oSQLiteDataReader.Read())
                    {
                        Contribution moContribution = new Contribution();

                        // Each column is compared with DBNull.Value before conversion because
                        // Convert.ToInt32 and Convert.ToDecimal throw InvalidCastException on
                        // DBNull. DBNull.Value is a singleton, so the reference comparison is
                        // enough.
                        if (_oSQLiteDataReader["Id"] != DBNull.Value)
                            moContribution.Id = Convert.ToInt32(_oSQLiteDataReader["Id"]);

                        // ToString on a text column value returns the stored string unchanged.
                        if (_oSQLiteDataReader["Name"] != DBNull.Value)
                            moContribution.Name = _oSQLiteDataReader["Name"].ToString();

                        // Convert.ToDecimal accepts the integer, real or text value SQLite may
                        // return for a numeric column, so a share stored as 12 or as 12.0 becomes
                        // 12m.
                        if (_oSQLiteDataReader["EmployeeEPFShare"] != DBNull.Value)
                            moContribution.EmployeeEPFShare = Convert.ToDecimal(_oSQLiteDataReader["EmployeeEPFShare"]);

                        if (_oSQLiteDataReader["EmployerEPFShare"] != DBNull.Value)
                            moContribution.EmployerEPFShare = Convert.ToDecimal(_oSQLiteDataReader["EmployerEPFShare"]);

                        if (_oSQLiteDataReader["EmployerEPSShare"] != DBNull.Value)
                            moContribution.EmployerEPSShare = Convert.ToDecimal(_oSQLiteDataReader["EmployerEPSShare"]);

                        // Convert.ToBoolean accepts a Boolean or a number and treats any nonzero
                        // number as true, so an IsDefault of 1 gives true and 0 gives false.
                        if (_oSQLiteDataReader["IsDefault"] != DBNull.Value)
                            moContribution.IsDefault = Convert.ToBoolean(_oSQLiteDataReader["IsDefault"]);

                        // The column name and the Contribution property share this spelling;
                        // renaming only one of them breaks the lookup.
                        if (_oSQLiteDataReader["WageCieling"] != DBNull.Value)
                            moContribution.WageCieling = Convert.ToDecimal(_oSQLiteDataReader["WageCieling"]);
                        
                        if (_oSQLiteDataReader["DisabledWageCieling"] != DBNull.Value)
                            moContribution.DisabledWageCieling = Convert.ToDecimal(_oSQLiteDataReader["DisabledWageCieling"]);

                        if (_oSQLiteDataReader["EDLIContribution"] != DBNull.Value)
                            moContribution.EDLIContribution = Convert.ToDecimal(_oSQLiteDataReader["EDLIContribution"]);

                        if (_oSQLiteDataReader["EPFAdmnCharges"] != DBNull.Value)
                            moContribution.EPFAdmnCharges = Convert.ToDecimal(_oSQLiteDataReader["EPFAdmnCharges"]);

                        if (_oSQLiteDataReader["EDLIAdmnCharges"] != DBNull.Value)
                            moContribution.EDLIAdmnCharges = Convert.ToDecimal(_oSQLiteDataReader["EDLIAdmnCharges"]);

                        if (_oSQLiteDataReader["MinEPFAdmnCharges"] != DBNull.Value)
                            moContribution.MinEPFAdmnCharges = Convert.ToDecimal(_oSQLiteDataReader["MinEPFAdmnCharges"]);

                        if (_oSQLiteDataReader["MinEDLIAdmnCharges"] != DBNull.Value)
                            moContribution.MinEDLIAdmnCharges = Convert.ToDecimal(_oSQLiteDataReader["MinEDLIAdmnCharges"]);

                        // Convert.ToInt32 rounds a stored real to the nearest integer, so 2.0
                        // gives 2.
                        if (_oSQLiteDataReader["RoundOffDigit"] != DBNull.Value)
                            moContribution.RoundOffDigit = Convert.ToInt32(_oSQLiteDataReader["RoundOffDigit"]);

                        // Each object is added only after all its columns are mapped, so the list
                        // follows the reader's row order. For contributions that puts the default
                        // scheme first.
                        lContribution.Add(moContribution);
                    }
                }
                // Close is reached only when the reader is non-null. It runs after the loop
                // whether or not any row was read, which releases the result set before the next
                // query replaces the field.
                _oSQLiteDataReader.Close();
            }

            return lContribution;
        }
        /// <summary>
        /// Turns every row of the shared reader into a Company, keeping a property's default
        /// wherever the column is NULL, and closes the reader afterwards. A null reader or an empty
        /// result gives an empty list. The SELECT in GetAllCompanies must name every column read
        /// here.
        /// </summary>
        private List<Company> BuildCompanies()
        {
            List<Company> lCompany = new List<Company>();

            if (_oSQLiteDataReader != null)
            {
                if (_oSQLiteDataReader.HasRows)
                {
                    while (_oSQLiteDataReader.Read())
                    {
                        Company moCompany = new Company();

                        if (_oSQLiteDataReader["Id"] != DBNull.Value)
                            moCompany.Id = Convert.ToInt32(_oSQLiteDataReader["Id"]);

                        if (_oSQLiteDataReader["Name"] != DBNull.Value)
                            moCompany.Name = _oSQLiteDataReader["Name"].ToString();

                        if (_oSQLiteDataReader["Address1"] != DBNull.Value)
                            moCompany.Address1 = _oSQLiteDataReader["Address1"].ToString();

                        if (_oSQLiteDataReader["Address2"] != DBNull.Value)
                            moCompany.Address2 = _oSQLiteDataReader["Address2"].ToString();

                        if (_oSQLiteDataReader["District"] != DBNull.Value)
                            moCompany.District = _oSQLiteDataReader["District"].ToString();

                        if (_oSQLiteDataReader["City"] != DBNull.Value)
                            moCompany.City = _oSQLiteDataReader["City"].ToString();

                        if (_oSQLiteDataReader["State"] != DBNull.Value)
                            moCompany.State = _oSQLiteDataReader["State"].ToString();

                        if (_oSQLiteDataReader["RegionCode"] != DBNull.Value)
                            moCompany.RegionCode = _oSQLiteDataReader["RegionCode"].ToString();

                        if (_oSQLiteDataReader["OfficeCode"] != DBNull.Value)
                            moCompany.OfficeCode = _oSQLiteDataReader["OfficeCode"].ToString();

                        if (_oSQLiteDataReader["CompanyCode"] != DBNull.Value)
                            moCompany.CompanyCode = _oSQLiteDataReader["CompanyCode"].ToString();

                        if (_oSQLiteDataReader["Extension"] != DBNull.Value)
                            moCompany.Extension = _oSQLiteDataReader["Extension"].ToString();

                        if (_oSQLiteDataReader["EPFCode"] != DBNull.Value)
                            moCompany.EPFCode = _oSQLiteDataReader["EPFCode"].ToString();

                        // These are held as plain integers; the related Contribution and
                        // calculation method rows are not loaded.
                        if (_oSQLiteDataReader["ContributionId"] != DBNull.Value)
                            moCompany.ContributionId = Convert.ToInt32(_oSQLiteDataReader["ContributionId"]);

                        if (_oSQLiteDataReader["CalculationMethodId"] != DBNull.Value)
                            moCompany.CalculationMethodId = Convert.ToInt32(_oSQLiteDataReader["CalculationMethodId"]);

                        // Convert.ToDateTime accepts either a DateTime object or a parsable
                        // string, so either storage form works for the coverage dates. A NULL
                        // keeps the default DateTime.
                        if (_oSQLiteDataReader["DateOfCoverage"] != DBNull.Value)
                            moCompany.DateOfCoverage = Convert.ToDateTime(_oSQLiteDataReader["DateOfCoverage"]);

                        if (_oSQLiteDataReader["ApplicableDateForPension"] != DBNull.Value)
                            moCompany.ApplicableDateForPension = Convert.ToDateTime(_oSQLiteDataReader["ApplicableDateForPension"]);

                        lCompany.Add(moCompany);
                    }
                }
                // Closed after the loop, as in the other builders, so GetAllCompanies leaves no
                // open reader behind.
                _oSQLiteDataReader.Close();
            }

            return lCompany;
        }
        /// <summary>
        /// Maps each shared-reader row to an Employee, skipping NULL columns in the same way, then
        /// closes the reader. The SELECT in GetEmployees names every column read here.
        /// </summary>
        private List<Employee> BuildEmployees()
        {
            List<Employee> lEmployee = new List<Employee>();

            if (_oSQLiteDataReader != null)
            {
                if (_oSQLiteDataReader.HasRows)
                {
                    while (_oSQLiteDataReader.Read())
                    {
                        Employee moEmployee = new Employee();

                        if (_oSQLiteDataReader["Id"] != DBNull.Value)
                            moEmployee.Id = Convert.ToInt32(_oSQLiteDataReader["Id"]);

                        if (_oSQLiteDataReader["Name"] != DBNull.Value)
                            moEmployee.Name = _oSQLiteDataReader["Name"].ToString();

                        if (_oSQLiteDataReader["Code"] != DBNull.Value)
                            moEmployee.Code = _oSQLiteDataReader["Code"].ToString();

                        if (_oSQLiteDataReader["FatherOrHusbandName"] != DBNull.Value)
                            moEmployee.FatherOrHusbandName = _oSQLiteDataReader["FatherOrHusbandName"].ToString();
                        // The flag is read as text; its values are not checked here.
                        if (_oSQLiteDataReader["FatherOrHusbandFlag"] != DBNull.Value)
                            moEmployee.FatherOrHusbandFlag = _oSQLiteDataReader["FatherOrHusbandFlag"].ToString();

                        if (_oSQLiteDataReader["GenderId"] != DBNull.Value)
                            moEmployee.GenderId = Convert.ToInt32(_oSQLiteDataReader["GenderId"]);

                        if (_oSQLiteDataReader["MaritalStatusId"] != DBNull.Value)
                            moEmployee.MaritalStatusId = Convert.ToInt32(_oSQLiteDataReader["MaritalStatusId"]);

                        // Age is read as stored; it is not derived from DateOfBirth here.
                        if (_oSQLiteDataReader["Age"] != DBNull.Value)
                            moEmployee.Age = Convert.ToInt32(_oSQLiteDataReader["Age"]);

                        // As with IsDefault, any nonzero stored number converts to true.
                        if (_oSQLiteDataReader["IsPhysicallyDisabled"] != DBNull.Value)
                            moEmployee.IsPhysicallyDisabled = Convert.ToBoolean(_oSQLiteDataReader["IsPhysicallyDisabled"]);

                        // These dates use a direct cast, which succeeds only when the provider
                        // returns a DateTime object for the column; a text value raises
                        // InvalidCastException. BuildCompanies uses Convert.ToDateTime for its
                        // dates instead.
                        if (_oSQLiteDataReader["DateOfBirth"] != DBNull.Value)
                            moEmployee.DateOfBirth = (DateTime)_oSQLiteDataReader["DateOfBirth"];

                        if (_oSQLiteDataReader["Salary"] != DBNull.Value)
                            moEmployee.Salary = Convert.ToDecimal(_oSQLiteDataReader["Salary"]);

                        if (_oSQLiteDataReader["EffectiveStartDate"] != DBNull.Value)
                            moEmployee.EffectiveStartDate = (DateTime)_oSQLiteDataReader["EffectiveStartDate"];

                        if (_oSQLiteDataReader["EffectiveEndDate"] != DBNull.Value)
                            moEmployee.EffectiveEndDate = (DateTime)_oSQLiteDataReader["EffectiveEndDate"];

                        if (_oSQLiteDataReader["RelieveReasonId"] != DBNull.Value)
                            moEmployee.RelieveReasonId = Convert.ToInt32(_oSQLiteDataReader["RelieveReasonId"]);

                        if (_oSQLiteDataReader["CompanyId"] != DBNull.Value)
                            moEmployee.CompanyId = Convert.ToInt32(_oSQLiteDataReader["CompanyId"]);

                        lEmployee.Add(moEmployee);
                    }
                }
                // Closed once all rows are mapped, so the next Get call starts with a fresh
                // reader.
                _oSQLiteDataReader.Close();
            }

            return lEmployee;
        }
        /// <summary>
        /// Serves the gender, marital status and relieve reason lookups, whose SELECTs all return
        /// Id, Name and Code. Each row becomes one NameValueCode, and the reader is closed
        /// afterwards.
        /// </summary>
        private List<NameValueCode> BuildNameValueCode()
        {
            List<NameValueCode> lNameValueCode = new List<NameValueCode>();

            if (_oSQLiteDataReader != null)
            {
                if (_oSQLiteDataReader.HasRows)
                {
                    while (_oSQLiteDataReader.Read())
                    {
                        NameValueCode oNameValueCode = new NameValueCode();

                        if (_oSQLiteDataReader["Id"] != DBNull.Value)
                            oNameValueCode.Id = Convert.ToInt32(_oSQLiteDataReader["Id"]);

                        if (_oSQLiteDataReader["Name"] != DBNull.Value)
                            oNameValueCode.Name = _oSQLiteDataReader["Name"].ToString();

                        if (_oSQLiteDataReader["Code"] != DBNull.Value)
                            oNameValueCode.Code = _oSQLiteDataReader["Code"].ToString();

                        lNameValueCode.Add(oNameValueCode);
                    }
                }
                _oSQLiteDataReader.Close();
            }

            return lNameValueCode;
        }
        /// <summary>
        /// Serves the calculation method lookup. It reads no Code column, matching the two-column
        /// SELECT of GetCalculationMethodMaster.
        /// </summary>
        private List<NameValue> BuildNameValue()
        {
            List<NameValue> lNameValue = new List<NameValue>();

            if (_oSQLiteDataReader != null)
            {
                if (_oSQLiteDataReader.HasRows)
                {
                    while (_oSQLiteDataReader.Read())
                    {
                        NameValue oNameValue = new NameValue();

                        if (_oSQLiteDataReader["Id"] != DBNull.Value)
                            oNameValue.Id = Convert.ToInt32(_oSQLiteDataReader["Id"]);

                        if (_oSQLiteDataReader["Name"] != DBNull.Value)
                            oNameValue.Name = _oSQLiteDataReader["Name"].ToString();

                        lNameValue.Add(oNameValue);
                    }
                }
                _oSQLiteDataReader.Close();
            }

            return lNameValue;
        }
        /// <summary>
        /// Maps OfficeMaster rows from GetAllEPFOffice into EPFOffice objects, skipping NULL
        /// columns, and closes the reader afterwards.
        /// </summary>
        private List<EPFOffice> BuildEPFOffices()
        {
            List<EPFOffice> lEPFOffice = new List<EPFOffice>();

            if (_oSQLiteDataReader != null)
            {
                if (_oSQLiteDataReader.HasRows)
                {
                    while (_oSQLiteDataReader.Read())
                    {
                        EPFOffice oEPFOffice = new EPFOffice();

                        if (_oSQLiteDataReader["Id"] != DBNull.Value)
                            oEPFOffice.Id = Convert.ToInt32(_oSQLiteDataReader["Id"]);

                        if (_oSQLiteDataReader["Name"] != DBNull.Value)
                            oEPFOffice.Name = _oSQLiteDataReader["Name"].ToString();

                        if (_oSQLiteDataReader["RegionCode"] != DBNull.Value)
                            oEPFOffice.RegionCode = _oSQLiteDataReader["RegionCode"].ToString();

                        if (_oSQLiteDataReader["OfficeCode"] != DBNull.Value)
                            oEPFOffice.OfficeCode = _oSQLiteDataReader["OfficeCode"].ToString();

                        if (_oSQLiteDataReader["OfficeType"] != DBNull.Value)
                            oEPFOffice.OfficeType = _oSQLiteDataReader["OfficeType"].ToString();

                        lEPFOffice.Add(oEPFOffice);
                    }
                }
                _oSQLiteDataReader.Close();
            }

            return lEPFOffice;
        }

        /// <summary>
        /// Method to get EPF offices.
        /// </summary>
        /// <returns>List of EPFOffice</returns>
        public List<EPFOffice> GetAllEPFOffice()
        {
            // Makes sure the helper exists before the reader is requested; every database method
            // starts this way.
            InstantiateDBHelper();

            StringBuilder sb = new StringBuilder();

            // Only active offices are returned. The query has no ORDER BY, so rows come in
            // whatever order SQLite produces.
            sb.Append("SELECT Id,Name,RegionCode,OfficeCode,OfficeType FROM OfficeMaster WHERE IsActive = 1");

            // The reader goes into the field because BuildEPFOffices reads it from there, so these
            // two calls must stay adjacent.
            _oSQLiteDataReader = _oSQLiteDBHelper.ExecuteReader(CommandType.Text, sb.ToString());

            return BuildEPFOffices();
        }

        /// <summary>
        /// Method to get gender master.
        /// </summary>
        /// <returns>List of NameValueCode</returns>
        public List<NameValueCode> GetGenderMaster()
        {
            InstantiateDBHelper();

            StringBuilder sb = new StringBuilder();

            // Inactive genders are filtered out. The Id, Name and Code columns match what
            // BuildNameValueCode reads.
            sb.Append("SELECT Id,Name,Code FROM GenderMaster WHERE IsActive = 1");

            _oSQLiteDataReader = _oSQLiteDBHelper.ExecuteReader(CommandType.Text, sb.ToString());

            return BuildNameValueCode();
        }

        /// <summary>
        /// Method to get marital status master.
        /// </summary>
        /// <returns></returns>
        public List<NameValueCode> GetMaritalStatusMaster()
        {
            InstantiateDBHelper();

            StringBuilder sb = new StringBuilder();

            // Same three-column shape as the gender lookup, so the same builder applies.
            sb.Append("SELECT Id,Name,Code FROM MaritalStatusMaster WHERE IsActive = 1");

            _oSQLiteDataReader = _oSQLiteDBHelper.ExecuteReader(CommandType.Text, sb.ToString());

            return BuildNameValueCode();
        }

        /// <summary>
        /// Method to get relieve reason master.
        /// </summary>
        /// <returns></returns>
        public List<NameValueCode> GetRelieveReasonMaster()
        {
            InstantiateDBHelper();

            StringBuilder sb = new StringBuilder();

            // Active relieve reasons only, returned in the Id, Name, Code shape.
            sb.Append("SELECT Id,Name,Code FROM RelieveReasonMaster WHERE IsActive = 1");

            _oSQLiteDataReader = _oSQLiteDBHelper.ExecuteReader(CommandType.Text, sb.ToString());

            return BuildNameValueCode();
        }

        /// <summary>
        /// Method to get calculation method master.
        /// </summary>
        /// <returns></returns>
        public List<NameValue> GetCalculationMethodMaster()
        {
            InstantiateDBHelper();

            StringBuilder sb = new StringBuilder();

            // Selects two columns only, which is why this lookup uses BuildNameValue and not
            // BuildNameValueCode.
            sb.Append("SELECT Id,Name FROM CalculationMethodMaster WHERE IsActive = 1");

            _oSQLiteDataReader = _oSQLiteDBHelper.ExecuteReader(CommandType.Text, sb.ToString());

            return BuildNameValue();
        }
        /// <summary>
        /// Method to get Contributions.
        /// </summary>
        /// <returns>List of Contribution</returns>
        public List<Contribution> GetAllContributions()
        {
            InstantiateDBHelper();

            StringBuilder sb = new StringBuilder();

            // ORDER BY IsDefault DESC puts rows with IsDefault = 1 ahead of those with 0, so the
            // default scheme comes first. Rows with equal IsDefault have no guaranteed order.
            sb.Append("SELECT Id,Name,EmployeeEPFShare,EmployerEPFShare,EmployerEPSShare,IsDefault,WageCieling,DisabledWageCieling,EDLIContribution,EPFAdmnCharges,EDLIAdmnCharges,MinEPFAdmnCharges,MinEDLIAdmnCharges,RoundOffDigit FROM Contribution WHERE IsActive = 1	ORDER BY IsDefault DESC");

            _oSQLiteDataReader = _oSQLiteDBHelper.ExecuteReader(CommandType.Text, sb.ToString());

            //Build Contributions.
            return BuildContributions();
        }

        /// <summary>
        /// Method to get companies.
        /// </summary>
        /// <returns>List of Company</returns>
        public List<Company> GetAllCompanies()
        {
            InstantiateDBHelper();

            StringBuilder sb = new StringBuilder();

            // This column list must stay in step with BuildCompanies, which reads each of these
            // names. Address is not selected here, although InsertUpdateCompany writes it.
            sb.Append("SELECT Id,Name,Address1,Address2,District,City,State,RegionCode,OfficeCode,CompanyCode,Extension,EPFCode,ContributionId,CalculationMethodId,DateOfCoverage,ApplicableDateForPension FROM Company WHERE IsActive = 1");

            _oSQLiteDataReader = _oSQLiteDBHelper.ExecuteReader(CommandType.Text, sb.ToString());

            //Build Companies.
            return BuildCompanies();
        }

        /// <summary>
        /// Method to insert/update company details
        /// </summary>
        /// <param name="company">Object of Company class</param>
        /// <returns>True when insert/update were successful</returns>
        public bool InsertUpdateCompany(Company company)
        {
            // No transaction is opened here; the single statement below runs on its own.
            InstantiateDBHelper();

            List<SQLiteParameter> lstSQLiteParameter = new List<SQLiteParameter>();
            // @Id is added for both branches, but only the UPDATE refers to it. The INSERT lists
            // no Id column.
            AddParameter(lstSQLiteParameter, "@Id", SqlDbType.Int, ParameterDirection.Input, company.Id);
            AddParameter(lstSQLiteParameter, "@Name", SqlDbType.VarChar, ParameterDirection.Input, company.Name);
            AddParameter(lstSQLiteParameter, "@Address1", SqlDbType.VarChar, ParameterDirection.Input, company.Address1);
            AddParameter(lstSQLiteParameter, "@Address2", SqlDbType.VarChar, ParameterDirection.Input, company.Address2);
            AddParameter(lstSQLiteParameter, "@District", SqlDbType.VarChar, ParameterDirection.Input, company.District);
            AddParameter(lstSQLiteParameter, "@City", SqlDbType.VarChar, ParameterDirection.Input, company.City);
            AddParameter(lstSQLiteParameter, "@State", SqlDbType.VarChar, ParameterDirection.Input, company.State);
            // Address is written as its own column alongside the address parts; the form queries
            // read it back as Address.
            AddParameter(lstSQLiteParameter, "@Address", SqlDbType.VarChar, ParameterDirection.Input, company.Address);
            AddParameter(lstSQLiteParameter, "@EPFCode", SqlDbType.VarChar, ParameterDirection.Input, company.EPFCode);
            AddParameter(lstSQLiteParameter, "@RegionCode", SqlDbType.VarChar, ParameterDirection.Input, company.RegionCode);
            AddParameter(lstSQLiteParameter, "@OfficeCode", SqlDbType.VarChar, ParameterDirection.Input, company.OfficeCode);
            AddParameter(lstSQLiteParameter, "@CompanyCode", SqlDbType.VarChar, ParameterDirection.Input, company.CompanyCode);
            AddParameter(lstSQLiteParameter, "@Extension", SqlDbType.VarChar, ParameterDirection.Input, company.Extension);
            AddParameter(lstSQLiteParameter, "@ContributionId", SqlDbType.Int, ParameterDirection.Input, company.ContributionId);
            // Company dates are passed as DateTime objects, so their stored form follows the
            // provider's DateTime handling.
            AddParameter(lstSQLiteParameter, "@DateOfCoverage", SqlDbType.DateTime, ParameterDirection.Input, company.DateOfCoverage);
            AddParameter(lstSQLiteParameter, "@ApplicableDateForPension", SqlDbType.DateTime, ParameterDirection.Input, company.ApplicableDateForPension);
            AddParameter(lstSQLiteParameter, "@CalculationMethodId", SqlDbType.Int, ParameterDirection.Input, company.CalculationMethodId);

            // An Id of zero or less selects INSERT. A positive Id updates that row; if no row has
            // that Id, the UPDATE matches nothing and no error is raised.
            if (company.Id > 0) //UPDATE
            {
                // LastUpdatedDate comes from SQLite's DATETIME('NOW'), which gives UTC time, not
                // from the application's clock.
                _oSQLiteDBHelper.ExecuteNonQuery(CommandType.Text
                    , @"UPDATE Company SET Name = @Name,Address1 = @Address1,Address2 = @Address2,District = @District,City = @City,State = @State,Address = @Address,EPFCode = @EPFCode,RegionCode = @RegionCode,OfficeCode = @OfficeCode,CompanyCode = @CompanyCode,Extension = @Extension,ContributionId = @ContributionId,DateOfCoverage = @DateOfCoverage,ApplicableDateForPension = @ApplicableDateForPension,CalculationMethodId = @CalculationMethodId, LastUpdatedDate = DATETIME('NOW') WHERE Id = @Id"
                    , lstSQLiteParameter.ToArray());
            }
            else //INSERT
            {
                // The INSERT does not list IsActive or LastUpdatedDate, so those columns take
                // whatever the table gives them.
                _oSQLiteDBHelper.ExecuteNonQuery(CommandType.Text
                    , "INSERT INTO Company (Name,Address1,Address2,District,City,State,Address,EPFCode,RegionCode,OfficeCode,CompanyCode,Extension,ContributionId,DateOfCoverage,ApplicableDateForPension,CalculationMethodId)	VALUES (@Name,@Address1,@Address2,@District,@City,@State,@Address,@EPFCode,@RegionCode,@OfficeCode,@CompanyCode,@Extension,@ContributionId,@DateOfCoverage,@ApplicableDateForPension,@CalculationMethodId)"
                    , lstSQLiteParameter.ToArray());
            }

            // Returns true whenever the statement did not throw, including an UPDATE that matched
            // no row.
            return true;
        }

        /// <summary>
        /// Method to delete company.
        /// </summary>
        /// <param name="companyId">Company Id</param>
        /// <returns>True when deleted successfully.</returns>
        public bool DeleteCompany(int companyId)
        {
            InstantiateDBHelper();

            List<SQLiteParameter> lstSQLiteParameter = new List<SQLiteParameter>();
            AddParameter(lstSQLiteParameter, "@Id", SqlDbType.Int, ParameterDirection.Input, companyId);

            // A soft delete: the row stays with IsActive = 0, so it drops out of every query here
            // that filters on IsActive = 1. The company's employees are not changed.
            _oSQLiteDBHelper.ExecuteNonQuery(CommandType.Text
                , @"UPDATE Company SET IsActive = 0,LastUpdatedDate = DATETIME('NOW') WHERE Id = @Id"
                , lstSQLiteParameter.ToArray());

            // Returns true even when no row had this Id.
            return true;
        }

        /// <summary>
        /// Method to get employees for a company.
        /// </summary>
        /// <param name="companyId">Company Id</param>
        /// <returns>List of Employee</returns>
        public List<Employee> GetEmployees(int companyId)
        {
            InstantiateDBHelper();

            List<SQLiteParameter> lstSQLiteParameter = new List<SQLiteParameter>();
            // The company filter is passed as a parameter, not spliced into the SQL text.
            AddParameter(lstSQLiteParameter, "@CompanyId", SqlDbType.Int, ParameterDirection.Input, companyId);

            // Returns all active employees of the company, including those whose EffectiveEndDate
            // has passed; no date filter applies here.
            _oSQLiteDataReader = _oSQLiteDBHelper.ExecuteReader(CommandType.Text
                , @"SELECT Id,Name,Code,Age,DateOfBirth,GenderId,MaritalStatusId,Salary,FatherOrHusbandName,FatherOrHusbandFlag,EffectiveStartDate,EffectiveEndDate,RelieveReasonId,IsPhysicallyDisabled,CompanyId FROM Employee WHERE CompanyId = @CompanyId And IsActive = 1"
                , lstSQLiteParameter.ToArray());

            return BuildEmployees();
        }

        /// <summary>
        /// Method to insert/update employee details
        /// </summary>
        /// <param name="employee">Object of Employee class</param>
        /// <returns>True when insert/update were successful</returns>
        public bool InsertUpdateEmployee(Employee employee)
        {
            InstantiateDBHelper();

            List<SQLiteParameter> lstSQLiteParameter = new List<SQLiteParameter>();
            // As with companies, @Id is bound for both statements but referenced only by the
            // UPDATE.
            AddParameter(lstSQLiteParameter, "@Id", SqlDbType.Int, ParameterDirection.Input, employee.Id);
            AddParameter(lstSQLiteParameter, "@Name", SqlDbType.VarChar, ParameterDirection.Input, employee.Name);
            AddParameter(lstSQLiteParameter, "@Code", SqlDbType.VarChar, ParameterDirection.Input, employee.Code);
            AddParameter(lstSQLiteParameter, "@FatherOrHusbandName", SqlDbType.VarChar, ParameterDirection.Input, employee.FatherOrHusbandName);
            AddParameter(lstSQLiteParameter, "@FatherOrHusbandFlag", SqlDbType.VarChar, ParameterDirection.Input, employee.FatherOrHusbandFlag);
            AddParameter(lstSQLiteParameter, "@Age", SqlDbType.Int, ParameterDirection.Input, employee.Age);
            AddParameter(lstSQLiteParameter, "@DateOfBirth", SqlDbType.DateTime, ParameterDirection.Input, employee.DateOfBirth);
            AddParameter(lstSQLiteParameter, "@GenderId", SqlDbType.Int, ParameterDirection.Input, employee.GenderId);
            AddParameter(lstSQLiteParameter, "@MaritalStatusId", SqlDbType.Int, ParameterDirection.Input, employee.MaritalStatusId);
            AddParameter(lstSQLiteParameter, "@Salary", SqlDbType.Decimal, ParameterDirection.Input, employee.Salary);
            AddParameter(lstSQLiteParameter, "@CompanyId", SqlDbType.Int, ParameterDirection.Input, employee.CompanyId);
            AddParameter(lstSQLiteParameter, "@EffectiveStartDate", SqlDbType.DateTime, ParameterDirection.Input, employee.EffectiveStartDate);
            AddParameter(lstSQLiteParameter, "@EffectiveEndDate", SqlDbType.DateTime, ParameterDirection.Input, employee.EffectiveEndDate);
            AddParameter(lstSQLiteParameter, "@RelieveReasonId", SqlDbType.Int, ParameterDirection.Input, employee.RelieveReasonId);
            AddParameter(lstSQLiteParameter, "@IsPhysicallyDisabled", SqlDbType.Bit, ParameterDirection.Input, employee.IsPhysicallyDisabled);

            // Same branch rule as InsertUpdateCompany: a positive Id updates that employee, and
            // zero or a negative Id inserts a new row.
            if (employee.Id > 0) //UPDATE
            {
                // The bracketed names are quoted identifiers, which SQLite accepts and treats the
                // same as the unbracketed ones.
                _oSQLiteDBHelper.ExecuteNonQuery(CommandType.Text
                    , @"UPDATE Employee SET Name = @Name,Code = @Code,[FatherOrHusbandName] = @FatherOrHusbandName,[FatherOrHusbandFlag] = @FatherOrHusbandFlag,GenderId = @GenderId,MaritalStatusId=@MaritalStatusId,[Age] = @Age,DateOfBirth = @DateOfBirth,[CompanyId] = @CompanyId,[Salary] = @Salary,[EffectiveStartDate] = @EffectiveStartDate,[EffectiveEndDate] = @EffectiveEndDate,IsPhysicallyDisabled = @IsPhysicallyDisabled,RelieveReasonId = @RelieveReasonId,LastUpdatedDate = DATETIME('NOW') WHERE Id = @Id"
                    , lstSQLiteParameter.ToArray());
            }
            else //INSERT
            {
                _oSQLiteDBHelper.ExecuteNonQuery(CommandType.Text
                    , @"INSERT INTO Employee ([Name],[Code],[FatherOrHusbandName],FatherOrHusbandFlag,[Age],DateOfBirth,GenderId,MaritalStatusId,[CompanyId],[Salary],[EffectiveStartDate],[EffectiveEndDate],RelieveReasonId,IsPhysicallyDisabled) VALUES(@Name,@Code,@FatherOrHusbandName,@FatherOrHusbandFlag,@Age,@DateOfBirth,@GenderId,@MaritalStatusId,@CompanyId,@Salary,@EffectiveStartDate,@EffectiveEndDate,@RelieveReasonId,@IsPhysicallyDisabled)"
                    , lstSQLiteParameter.ToArray());
            }

            // True is returned whenever the statement completed, whether or not a row matched.
            return true;
        }
        /// <summary>
        /// Method to delete employee.
        /// </summary>
        /// <param name="employeeId">Employee Id</param>
        /// <returns>True when deleted successfully.</returns>
        public bool DeleteEmployee(int employeeId)
        {
            InstantiateDBHelper();

            List<SQLiteParameter> lstSQLiteParameter = new List<SQLiteParameter>();
            AddParameter(lstSQLiteParameter, "@Id", SqlDbType.Int, ParameterDirection.Input, employeeId);

            // A soft delete. The employee's monthly salary rows stay in place, but every report
            // here also requires E.IsActive = 1, so those rows no longer appear.
            _oSQLiteDBHelper.ExecuteNonQuery(CommandType.Text
                , @"UPDATE Employee SET IsActive = 0,LastUpdatedDate = DATETIME('NOW') WHERE Id = @Id"
                , lstSQLiteParameter.ToArray());

            // Returns true even when no row had this Id.
            return true;
        }

        /// <summary>
        /// Method to insert/update contribution details
        /// </summary>
        /// <param name="contribution">Object of Contribution class</param>
        /// <returns>True when insert/update were successful</returns>
        public bool InsertUpdateContribution(Contribution contribution)
        {
            InstantiateDBHelper();

            List<SQLiteParameter> lstSQLiteParameter = new List<SQLiteParameter>();
            AddParameter(lstSQLiteParameter, "@Id", SqlDbType.Int, ParameterDirection.Input, contribution.Id);
            AddParameter(lstSQLiteParameter, "@Name", SqlDbType.VarChar, ParameterDirection.Input, contribution.Name);
            AddParameter(lstSQLiteParameter, "@EmployeeEPFShare", SqlDbType.Decimal, ParameterDirection.Input, contribution.EmployeeEPFShare);
            AddParameter(lstSQLiteParameter, "@EmployerEPFShare", SqlDbType.Decimal, ParameterDirection.Input, contribution.EmployerEPFShare);
            AddParameter(lstSQLiteParameter, "@EmployerEPSShare", SqlDbType.Decimal, ParameterDirection.Input, contribution.EmployerEPSShare);
            AddParameter(lstSQLiteParameter, "@WageCieling", SqlDbType.Decimal, ParameterDirection.Input, contribution.WageCieling);
            AddParameter(lstSQLiteParameter, "@DisabledWageCieling", SqlDbType.Decimal, ParameterDirection.Input, contribution.DisabledWageCieling);
            AddParameter(lstSQLiteParameter, "@EDLIContribution", SqlDbType.Decimal, ParameterDirection.Input, contribution.EDLIContribution);
            AddParameter(lstSQLiteParameter, "@EPFAdmnCharges", SqlDbType.Decimal, ParameterDirection.Input, contribution.EPFAdmnCharges);
            AddParameter(lstSQLiteParameter, "@EDLIAdmnCharges", SqlDbType.Decimal, ParameterDirection.Input, contribution.EDLIAdmnCharges);
            // The two minimum-charge parameters are added in a different order from the one
            // BuildContributions reads them in; binding is by name, so only the names matter.
            AddParameter(lstSQLiteParameter, "@MinEDLIAdmnCharges", SqlDbType.Decimal, ParameterDirection.Input, contribution.MinEDLIAdmnCharges);
            AddParameter(lstSQLiteParameter, "@MinEPFAdmnCharges", SqlDbType.Decimal, ParameterDirection.Input, contribution.MinEPFAdmnCharges);
            AddParameter(lstSQLiteParameter, "@RoundOffDigit", SqlDbType.Int, ParameterDirection.Input, contribution.RoundOffDigit);

            // Positive Id updates the scheme; zero or negative inserts a new one.
            if (contribution.Id > 0) //UPDATE
            {
                _oSQLiteDBHelper.ExecuteNonQuery(CommandType.Text
                    , @"UPDATE Contribution SET Name = @Name,EmployeeEPFShare = @EmployeeEPFShare,EmployerEPFShare = @EmployerEPFShare,EmployerEPSShare = @EmployerEPSShare,WageCieling = @WageCieling,DisabledWageCieling=@DisabledWageCieling,EDLIContribution = @EDLIContribution,EPFAdmnCharges = @EPFAdmnCharges,EDLIAdmnCharges = @EDLIAdmnCharges,MinEDLIAdmnCharges = @MinEDLIAdmnCharges,MinEPFAdmnCharges = @MinEPFAdmnCharges,RoundOffDigit = @RoundOffDigit,LastUpdatedDate = DATETIME('NOW') WHERE Id = @Id"
                    , lstSQLiteParameter.ToArray());
            }
            else //INSERT
            {
                _oSQLiteDBHelper.ExecuteNonQuery(CommandType.Text
                    , "INSERT INTO Contribution (Name,EmployeeEPFShare,EmployerEPFShare,EmployerEPSShare,WageCieling,DisabledWageCieling,EDLIContribution,EPFAdmnCharges,EDLIAdmnCharges,MinEDLIAdmnCharges,MinEPFAdmnCharges,RoundOffDigit) VALUES(@Name,@EmployeeEPFShare,@EmployerEPFShare,@EmployerEPSShare,@WageCieling,@DisabledWageCieling,@EDLIContribution,@EPFAdmnCharges,@EDLIAdmnCharges,@MinEDLIAdmnCharges,@MinEPFAdmnCharges,@RoundOffDigit)"
                    , lstSQLiteParameter.ToArray());
            }

            return true;
        }
        /// <summary>
        /// Method to delete contribution.
        /// </summary>
        /// <param name="contributionId">Contribution Id</param>
        /// <returns>True when deleted successfully.</returns>
        public bool DeleteContribution(int contributionId)
        {
            InstantiateDBHelper();

            List<SQLiteParameter> lstSQLiteParameter = new List<SQLiteParameter>();
            AddParameter(lstSQLiteParameter, "@Id", SqlDbType.Int, ParameterDirection.Input, contributionId);

            // A soft delete. Companies that still point at this Id keep it, and the queries that
            // join Contribution with Con.IsActive = 1 (GetForm12AData, GetForm6ADetailsData) then
            // return no header row for them.
            _oSQLiteDBHelper.ExecuteNonQuery(CommandType.Text
                , @"UPDATE Contribution SET IsActive = 0,LastUpdatedDate = DATETIME('NOW') WHERE Id = @Id"
                , lstSQLiteParameter.ToArray());

            // True is returned without checking how many rows changed.
            return true;
        }

        /// <summary>
        /// Method to get employees monthly wages for a company.
        /// </summary>
        /// <param name="companyId">Company Id</param>
        /// <param name="month">Month</param>
        /// <param name="year">Year</param>
        /// <returns>Dataset contains Company and Employees Dataset</returns>
        public DataSet GetEmployeesMonthlyWages(int companyId, int month, int year)
        {
            InstantiateDBHelper();

            //Preparing Parameters
            List<SQLiteParameter> lstSQLiteParameter = new List<SQLiteParameter>();
            // One parameter list serves both statements in the command text.
            AddParameter(lstSQLiteParameter, "@CompanyId", SqlDbType.Int, ParameterDirection.Input, companyId);
            AddParameter(lstSQLiteParameter, "@Month", SqlDbType.Int, ParameterDirection.Input, month);
            AddParameter(lstSQLiteParameter, "@Year", SqlDbType.Int, ParameterDirection.Input, year);
            // The last day of the month is found by going to the first of the next month and
            // stepping back one day. For month 2 of a leap year, the first of month 3 minus a day
            // is the 29th, written as yyyy-MM-dd text. A month outside 1 to 12 makes the DateTime
            // constructor throw ArgumentOutOfRangeException before any query runs.
            AddParameter(lstSQLiteParameter, "@MonthEndDate", SqlDbType.Date, ParameterDirection.Input, new DateTime(year, month, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"));
            // The first of the month, in the same yyyy-MM-dd text form that DATE() returns, so the
            // two compare correctly as text.
            AddParameter(lstSQLiteParameter, "@MonthStartDate", SqlDbType.Date, ParameterDirection.Input, new DateTime(year, month, 1).ToString("yyyy-MM-dd"));

            StringBuilder sb = new StringBuilder();

            sb.Append("SELECT ");
            sb.Append("C.Id");
            sb.Append(", C.Name");
            sb.Append(", C.EPFCode");
            // IFNULL falls back to the company's current contribution and calculation method when
            // the month has no active remittance row. An unsaved month therefore shows the company
            // defaults, and a saved month shows what was saved.
            sb.Append(", IFNULL(CMR.ContributionId, C.ContributionId) AS ContributionId");
            sb.Append(", IFNULL(CMR.CalculationMethodId, C.CalculationMethodId) AS CalculationMethodId");
            // These remittance columns stay NULL when the LEFT OUTER JOIN finds no row for this
            // month and year.
            sb.Append(", CMR.ChallanDate");
            sb.Append(", CMR.AccountNo1");
            sb.Append(", CMR.AccountNo1Employee");
            sb.Append(", CMR.AccountNo1Employer");
            sb.Append(", CMR.AccountNo10");
            sb.Append(", CMR.AccountNo2");
            sb.Append(", CMR.AccountNo21");
            sb.Append(", CMR.AccountNo22");
            sb.Append(", CMR.Total");
            sb.Append(", CMR.ChallanTotal");
            sb.Append(" FROM");
            sb.Append(" Company C");
            // The month, year and IsActive tests sit in the ON clause, not in WHERE, so a missing
            // remittance keeps the company row with NULLs instead of removing it.
            sb.Append(" LEFT OUTER JOIN CompanyMonthlyRemittance CMR");
            sb.Append(" ON CMR.CompanyId = C.Id");
            sb.Append(" AND CMR.[Month] = @Month");
            sb.Append(" AND CMR.[Year] = @Year");
            sb.Append(" AND CMR.IsActive = 1");
            sb.Append(" WHERE");
            sb.Append(" C.Id = @CompanyId");
            // The semicolon ends the first statement. The second SELECT follows in the same
            // command text as a separate result for the employees.
            sb.Append(" AND C.IsActive = 1;");

            sb.Append(" SELECT ");
            sb.Append("E.Id");
            sb.Append(",E.Name");
            sb.Append(",E.Code");
            sb.Append(",E.Age");
            // A saved monthly salary takes precedence; without one, the employee's master Salary
            // is offered instead.
            sb.Append(",IFNULL(EMS.Salary, E.Salary) AS Salary");
            // The shares come only from the saved month, so they are NULL until that month has
            // been saved.
            sb.Append(",EMS.EmployeeEPFShare");
            sb.Append(",EMS.EmployerEPFShare");
            sb.Append(",EMS.EmployerEPSShare");
            sb.Append(",E.FatherOrHusbandName");
            sb.Append(",E.EffectiveStartDate");
            // An end date after the month's last day is reported as NULL, so someone leaving next
            // month shows as employed for this month; an end date inside the month is kept. DATE()
            // removes any time part before the text comparison.
            sb.Append(",CASE WHEN E.EffectiveEndDate IS NOT NULL AND DATE(E.EffectiveEndDate) > @MonthEndDate THEN NULL ELSE E.EffectiveEndDate END AS EffectiveEndDate");

            sb.Append(",E.RelieveReasonId As RelieveReasonId");
            sb.Append(",E.IsPhysicallyDisabled");
            // EntryId is the Id of the saved salary row, or NULL when this employee has no saved
            // row for the month.
            sb.Append(",EMS.Id As EntryId");
            sb.Append(" FROM ");
            sb.Append(" Employee E");
            // As with the company, the month tests sit in the ON clause, so employees without a
            // saved salary are still listed.
            sb.Append(" LEFT OUTER JOIN EmployeeMonthlySalary EMS");
            sb.Append(" ON EMS.EmployeeId = E.Id");
            sb.Append(" AND EMS.[Month] = @Month");
            sb.Append(" AND EMS.[Year] = @Year");
            sb.Append(" AND EMS.IsActive = 1");
            sb.Append(" WHERE");
            sb.Append(" E.CompanyId = @CompanyId");
            sb.Append(" AND E.IsActive = 1");
            // An employee is listed when employment overlaps the month: started on or before its
            // last day, and either no end date or an end on or after its first day. For month 6,
            // someone ending on the 15th of month 6 is included; someone ending on the 31st of
            // month 5 is not.
            sb.Append(" AND DATE(E.EffectiveStartDate) <= @MonthEndDate");
            sb.Append(" AND (E.EffectiveEndDate IS NULL OR DATE(E.EffectiveEndDate) >= @MonthStartDate);");

            // Fill runs the two-statement text with the shared parameter list and returns the
            // resulting DataSet.
            return _oSQLiteDBHelper.Fill(CommandType.Text, sb.ToString(), lstSQLiteParameter.ToArray());
        }

        /// <summary>
        /// Method to get Form 3A register data.
        /// </summary>
        /// <param name="companyId">Company Id</param>
        /// <param name="month">Month</param>
        /// <param name="year">Year</param>
        /// <returns>Dataset contains Employee entries for particular month and remitted challan entry for that corresponding month.</returns>
        public DataSet GetForm3ARegisterData(int companyId, int month, int year)
        {
            InstantiateDBHelper();

            //Preparing Parameters
            List<SQLiteParameter> lstSQLiteParameter = new List<SQLiteParameter>();
            AddParameter(lstSQLiteParameter, "@CompanyId", SqlDbType.Int, ParameterDirection.Input, companyId);
            AddParameter(lstSQLiteParameter, "@Month", SqlDbType.Int, ParameterDirection.Input, month);
            AddParameter(lstSQLiteParameter, "@Year", SqlDbType.Int, ParameterDirection.Input, year);
            // The month-end and month-start strings are built exactly as in
            // GetEmployeesMonthlyWages.
            AddParameter(lstSQLiteParameter, "@MonthEndDate", SqlDbType.Date, ParameterDirection.Input, new DateTime(year, month, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"));
            AddParameter(lstSQLiteParameter, "@MonthStartDate", SqlDbType.Date, ParameterDirection.Input, new DateTime(year, month, 1).ToString("yyyy-MM-dd"));

            StringBuilder sb = new StringBuilder();

            sb.Append("SELECT ");
            sb.Append("E.Id");
            sb.Append(",E.Name");
            sb.Append(",E.Code");
            sb.Append(",E.Age");
            // Salary comes only from the saved monthly row; unlike the wage entry query, there is
            // no fallback to the master salary.
            sb.Append(",EMS.Salary");
            sb.Append(",EMS.EmployeeEPFShare");
            sb.Append(",EMS.EmployerEPFShare");
            sb.Append(",EMS.EmployerEPSShare");
            sb.Append(",E.FatherOrHusbandName");
            sb.Append(",E.EffectiveStartDate");
            // An end date after the month's last day is shown as NULL, as in the wage entry query.
            sb.Append(",CASE WHEN E.EffectiveEndDate IS NOT NULL AND E.EffectiveEndDate > @MonthEndDate THEN NULL ELSE E.EffectiveEndDate END AS EffectiveEndDate");

            sb.Append(" FROM ");
            sb.Append(" Employee E");
            // The INNER JOIN keeps only employees with an active saved salary row for this month
            // and year. The company and IsActive tests sit in the ON clause, which for an inner
            // join has the same effect as WHERE.
            sb.Append(" INNER JOIN EmployeeMonthlySalary EMS");
            sb.Append(" ON EMS.EmployeeId = E.Id");
            sb.Append(" AND EMS.[Month] = @Month");
            sb.Append(" AND EMS.[Year] = @Year");
            sb.Append(" AND EMS.IsActive = 1");
            sb.Append(" AND E.CompanyId = @CompanyId");
            sb.Append(" AND E.IsActive = 1");
            // Rows whose saved salary is NULL are also dropped, so the register lists only
            // employees with an actual wage figure.
            sb.Append(" AND EMS.Salary IS NOT NULL;");

            sb.Append(" SELECT ");
            sb.Append("C.Id");
            sb.Append(", C.Name");
            // EPFCode is returned under the column name Code.
            sb.Append(", C.EPFCode As Code");
            sb.Append(", CMR.ContributionId");
            sb.Append(", CMR.ChallanDate");
            sb.Append(", CMR.AccountNo1");
            sb.Append(", CMR.AccountNo10");
            sb.Append(", CMR.AccountNo2");
            sb.Append(", CMR.AccountNo21");
            sb.Append(", CMR.AccountNo22");
            sb.Append(", CMR.Total");
            sb.Append(", CMR.ChallanTotal");
            sb.Append(" FROM");
            sb.Append(" Company C");
            // An INNER JOIN, so if the month's remittance has not been saved this second result
            // has no rows, even when the company exists.
            sb.Append(" INNER JOIN CompanyMonthlyRemittance CMR");
            sb.Append(" ON CMR.CompanyId = C.Id");
            sb.Append(" AND CMR.[Month] = @Month");
            sb.Append(" AND CMR.[Year] = @Year");
            sb.Append(" AND CMR.IsActive = 1");
            sb.Append(" And C.Id = @CompanyId");
            sb.Append(" AND C.IsActive = 1;");

            // Both results come back together in the DataSet that Fill returns.
            return _oSQLiteDBHelper.Fill(CommandType.Text, sb.ToString(), lstSQLiteParameter.ToArray());
        }

        /// <summary>
        /// Method to get Form12A data.
        /// </summary>
        /// <param name="companyId">Company Id</param>
        /// <param name="month">Month</param>
        /// <param name="year">Year</param>
        /// <returns>Dataset contains company details, Form 12A Table 6(Total subscribers details), Remitted challan details and Total employees count</returns>
        public DataSet GetForm12AData(int companyId, int month, int year)
        {
            InstantiateDBHelper();

            //Preparing Parameters
            List<SQLiteParameter> lstSQLiteParameter = new List<SQLiteParameter>();
            AddParameter(lstSQLiteParameter, "@CompanyId", SqlDbType.Int, ParameterDirection.Input, companyId);
            AddParameter(lstSQLiteParameter, "@Month", SqlDbType.Int, ParameterDirection.Input, month);
            AddParameter(lstSQLiteParameter, "@Year", SqlDbType.Int, ParameterDirection.Input, year);
            AddParameter(lstSQLiteParameter, "@MonthEndDate", SqlDbType.Date, ParameterDirection.Input, new DateTime(year, month, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"));
            AddParameter(lstSQLiteParameter, "@MonthStartDate", SqlDbType.Date, ParameterDirection.Input, new DateTime(year, month, 1).ToString("yyyy-MM-dd"));
            // The last day of the previous month is the first of this month minus one day. For
            // month 1 this gives the 31st of month 12 of the year before.
            AddParameter(lstSQLiteParameter, "@PreviousMonthEndDate", SqlDbType.Date, ParameterDirection.Input, new DateTime(year, month, 1).AddDays(-1).ToString("yyyy-MM-dd"));
            // The first of the previous month. AddMonths(-1) on month 1 rolls back to month 12 of
            // the year before.
            AddParameter(lstSQLiteParameter, "@PreviousMonthStartDate", SqlDbType.Date, ParameterDirection.Input, new DateTime(year, month, 1).AddMonths(-1).ToString("yyyy-MM-dd"));

            //Get Employee Count
            int EmployeeCountReceivedInPreviousMonth = Convert.ToInt32(_oSQLiteDBHelper.ExecuteScalar(CommandType.Text, "SELECT COUNT(Id) FROM Employee Where CompanyId = @CompanyId And EffectiveStartDate <= @PreviousMonthEndDate And (EffectiveEndDate IS NULL OR EffectiveEndDate >= @MonthStartDate) And IsActive = 1", lstSQLiteParameter.ToArray()));
            // The carried-over count above takes employees who started by the end of last month
            // and had not left before this month began, so someone leaving during this month is
            // included in it. This query counts those whose start date falls within the month;
            // BETWEEN includes both ends.
            int NewEmployeeCountInMonth = Convert.ToInt32(_oSQLiteDBHelper.ExecuteScalar(CommandType.Text, "SELECT COUNT(Id) FROM Employee Where CompanyId = @CompanyId And EffectiveStartDate Between @MonthStartDate And @MonthEndDate And IsActive = 1", lstSQLiteParameter.ToArray()));
            // Leavers are those whose end date falls inside this month. COUNT over zero rows gives
            // 0, and Convert.ToInt32 turns the scalar into an int.
            int EmployeeCountExpiredInMonth = Convert.ToInt32(_oSQLiteDBHelper.ExecuteScalar(CommandType.Text, "SELECT COUNT(Id) FROM Employee Where	CompanyId = @CompanyId And EffectiveEndDate IS NOT NULL AND EffectiveEndDate Between @MonthStartDate And @MonthEndDate And IsActive = 1", lstSQLiteParameter.ToArray()));
            // Net subscribers at month end are carried over plus joined minus left. With 10
            // carried over, 3 joined and 2 leaving, the total is 10 + 3 - 2 = 11. People leaving
            // this month are in the carried-over count, so subtracting them once leaves them out.
            int TotalEmployeeCountInMonth = EmployeeCountReceivedInPreviousMonth + NewEmployeeCountInMonth - EmployeeCountExpiredInMonth;

            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT ");
            sb.Append(" C.Id");
            sb.Append(" ,C.Name");
            sb.Append(" ,C.EPFCode As Code");
            sb.Append(" ,Address");

            // C.ContributionId is returned next to the name of the contribution joined through the
            // saved remittance row; the two can differ.
            sb.Append(" ,C.ContributionId");
            sb.Append(" ,Con.Name As Contribution");
            sb.Append(" ,");
            // The computed total is appended as a numeric literal, so every row of this result
            // carries the same EmployeeCount without the database counting again.
            sb.Append(TotalEmployeeCountInMonth);
            sb.Append(" As EmployeeCount");

            sb.Append(" FROM ");
            sb.Append(" Company C");
            // Joined with the month's active remittance, so without a saved remittance this result
            // has no company row.
            sb.Append(" INNER JOIN CompanyMonthlyRemittance CMR");
            sb.Append(" ON CMR.CompanyId = C.Id");
            sb.Append(" And CMR.IsActive = 1");
            sb.Append(" And CMR.[Month] = @Month");
            sb.Append(" And CMR.[Year] = @Year");
            // Con.IsActive = 1 also drops the company row if the saved contribution has since been
            // soft-deleted.
            sb.Append(" INNER JOIN Contribution Con");
            sb.Append(" On Con.Id = CMR.ContributionId");
            sb.Append(" And Con.IsActive = 1");
            sb.Append(" WHERE");
            sb.Append(" C.IsActive = 1");
            sb.Append(" And C.Id = @CompanyId;");

            // The second statement returns one row per account line for the month's remittance,
            // produced by the cross join below.
            sb.Append(" SELECT ");
            sb.Append(" P.Particulars");
            sb.Append(" , CMR.Total As Salary");

            sb.Append(" , CASE WHEN P.Id = 1 THEN CMR.AccountNo1Employee ELSE NULL END As EmployeeShare");
            sb.Append(" , CASE WHEN P.Id = 1 THEN CMR.AccountNo1Employee ELSE NULL END As EmployeeShareRemitted");

            sb.Append(" , CASE ");
            sb.Append(" WHEN P.Id = 1 THEN CMR.AccountNo1Employer ");
            sb.Append(" WHEN P.Id = 2 THEN CMR.AccountNo10");
            sb.Append(" WHEN P.Id = 3 THEN CMR.AccountNo21");
            sb.Append(" END As EmployerShare");

            sb.Append(" , CASE ");
            sb.Append(" WHEN P.Id = 1 THEN CMR.AccountNo1Employer ");
            sb.Append(" WHEN P.Id = 2 THEN CMR.AccountNo10");
            sb.Append(" WHEN P.Id = 3 THEN CMR.AccountNo21");
            sb.Append(" END As EmployerShareRemitted");

            sb.Append(" , CASE ");
            sb.Append(" WHEN P.Id = 1 THEN CMR.AccountNo2 ");
            sb.Append(" WHEN P.Id = 2 THEN NULL");
            sb.Append(" WHEN P.Id = 3 THEN CMR.AccountNo22");
            sb.Append(" END As ");
            sb.Append("AdminChargeDue");

            sb.Append(" , CASE ");
            sb.Append(" WHEN P.Id = 1 THEN CMR.AccountNo2 ");
            sb.Append(" WHEN P.Id = 2 THEN NULL");
            sb.Append(" WHEN P.Id = 3 THEN CMR.AccountNo22");
            sb.Append(" END As ");
            sb.Append("AdminChargeRemitted");

            sb.Append(" FROM");
            sb.Append(" CompanyMonthlyRemittance CMR");
            // Cross joining the one remittance row with the three-row inline table yields three
            // rows, one per account line, each carrying the same remittance columns. UNION keeps
            // all three because their Ids differ.
            sb.Append(" CROSS JOIN");
            sb.Append(" (");
            sb.Append(" SELECT 1 As Id, 'E.P.F. A/c No. 01' As Particulars");
            sb.Append(" UNION");
            sb.Append(" SELECT 2 As Id, 'Pension Fund A/c No. 10' As Particulars");
            sb.Append(" UNION");
            sb.Append(" SELECT 3 As Id, 'D.L.I A/c No. 21' As Particulars");
            sb.Append(" ) P");
            // With no active remittance for the month, this result is empty.
            sb.Append(" Where");
            sb.Append(" CMR.CompanyId = @CompanyId");
            sb.Append(" AND CMR.[Month] = @Month");
            sb.Append(" AND CMR.[Year] = @Year");
            sb.Append(" AND CMR.IsActive = 1;");

            // The third statement builds the four-row subscriber table entirely from literals. The
            // computed counts are appended as numbers, with the same value in the EPF, pension
            // fund and EDLI columns of each row.
            sb.Append(" SELECT 1 as Id, '(No. of Subscribers as per last month)' as Subscribers, ");
            sb.Append(EmployeeCountReceivedInPreviousMonth);
            sb.Append(" as EPFCount, ");
            sb.Append(EmployeeCountReceivedInPreviousMonth);
            sb.Append(" as PensionFundCount, ");
            sb.Append(EmployeeCountReceivedInPreviousMonth);
            sb.Append(" as EDLICount");

            // UNION removes duplicate rows, but each of these rows has a distinct Id, so all four
            // are kept.
            sb.Append(" UNION");

            sb.Append(" SELECT 2 as Id, 'No. of New Subscribers (Vide Form 5)' as Subscribers, ");
            sb.Append(NewEmployeeCountInMonth);
            sb.Append(" as EPFCount, ");
            sb.Append(NewEmployeeCountInMonth);
            sb.Append(" as PensionFundCount, ");
            sb.Append(NewEmployeeCountInMonth);
            sb.Append(" as EDLICount");

            sb.Append(" UNION");

            sb.Append(" SELECT 3 as Id, 'No. of Subscribers left service (Vide Form 10)' as Subscribers, ");
            sb.Append(EmployeeCountExpiredInMonth);
            sb.Append(" as EPFCount, ");
            sb.Append(EmployeeCountExpiredInMonth);
            sb.Append(" as PensionFundCount, ");
            sb.Append(EmployeeCountExpiredInMonth);
            sb.Append(" as EDLICount");

            sb.Append(" UNION");

            // Row 4 repeats the net total computed above, for example 11 for 10 carried over, 3
            // new and 2 left.
            sb.Append(" SELECT 4 as Id, '(Net) Total No. of Subscribers' as Subscribers, ");
            sb.Append(TotalEmployeeCountInMonth);
            sb.Append(" as EPFCount, ");
            sb.Append(TotalEmployeeCountInMonth);
            sb.Append(" as PensionFundCount, ");
            sb.Append(TotalEmployeeCountInMonth);
            sb.Append(" as EDLICount;");

            // The three statements run as one command text, and all their results come back in one
            // DataSet.
            return _oSQLiteDBHelper.Fill(CommandType.Text, sb.ToString(), lstSQLiteParameter.ToArray());
        }

        /// <summary>
        /// Method to get Form12A Challan data.
        /// </summary>
        /// <param name="companyId">Company Id</param>
        /// <param name="month">Month</param>
        /// <param name="year">Year</param>
        /// <returns>Dataset contains the remitted challan details and copies count</returns>
        public DataSet GetForm12AChallanData(int companyId, int month, int year)
        {
            InstantiateDBHelper();

            //Preparing Parameters
            List<SQLiteParameter> lstSQLiteParameter = new List<SQLiteParameter>();
            AddParameter(lstSQLiteParameter, "@CompanyId", SqlDbType.Int, ParameterDirection.Input, companyId);
            AddParameter(lstSQLiteParameter, "@Month", SqlDbType.Int, ParameterDirection.Input, month);
            AddParameter(lstSQLiteParameter, "@Year", SqlDbType.Int, ParameterDirection.Input, year);
            AddParameter(lstSQLiteParameter, "@MonthEndDate", SqlDbType.Date, ParameterDirection.Input, new DateTime(year, month, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"));
            AddParameter(lstSQLiteParameter, "@MonthStartDate", SqlDbType.Date, ParameterDirection.Input, new DateTime(year, month, 1).ToString("yyyy-MM-dd"));
            // Built as in GetForm12AData so the count queries below can share the same parameter
            // list.
            AddParameter(lstSQLiteParameter, "@PreviousMonthEndDate", SqlDbType.Date, ParameterDirection.Input, new DateTime(year, month, 1).AddDays(-1).ToString("yyyy-MM-dd"));
            AddParameter(lstSQLiteParameter, "@PreviousMonthStartDate", SqlDbType.Date, ParameterDirection.Input, new DateTime(year, month, 1).AddMonths(-1).ToString("yyyy-MM-dd"));

            //Get Employee Count
            int EmployeeCountReceivedInPreviousMonth = Convert.ToInt32(_oSQLiteDBHelper.ExecuteScalar(CommandType.Text, "SELECT COUNT(Id) FROM Employee Where CompanyId = @CompanyId And EffectiveStartDate <= @PreviousMonthEndDate And (EffectiveEndDate IS NULL OR EffectiveEndDate >= @MonthStartDate) And IsActive = 1", lstSQLiteParameter.ToArray()));
            // These are the same three counts as in GetForm12AData; only the net total reaches
            // this report.
            int NewEmployeeCountInMonth = Convert.ToInt32(_oSQLiteDBHelper.ExecuteScalar(CommandType.Text, "SELECT COUNT(Id) FROM Employee Where CompanyId = @CompanyId And EffectiveStartDate Between @MonthStartDate And @MonthEndDate And IsActive = 1", lstSQLiteParameter.ToArray()));
            int EmployeeCountExpiredInMonth = Convert.ToInt32(_oSQLiteDBHelper.ExecuteScalar(CommandType.Text, "SELECT COUNT(Id) FROM Employee Where	CompanyId = @CompanyId And EffectiveEndDate IS NOT NULL AND EffectiveEndDate Between @MonthStartDate And @MonthEndDate And IsActive = 1", lstSQLiteParameter.ToArray()));
            // The same net formula: carried over plus joined minus left.
            int TotalEmployeeCountInMonth = EmployeeCountReceivedInPreviousMonth + NewEmployeeCountInMonth - EmployeeCountExpiredInMonth;

            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT ");
            sb.Append(" C.Id");
            sb.Append(" ,C.Name");
            sb.Append(" ,C.EPFCode As Code");
            sb.Append(" ,Address");
            sb.Append(" ,CMR.Total");
            sb.Append(" ,CMR.ChallanTotal");
            sb.Append(" ,CMR.ChallanDate");
            sb.Append(" ,CMR.AccountNo1Employee");
            sb.Append(" ,CMR.AccountNo1Employer");
            sb.Append(" ,CMR.AccountNo1");
            sb.Append(" ,CMR.AccountNo2");
            sb.Append(" ,CMR.AccountNo10");
            sb.Append(" ,CMR.AccountNo21");
            sb.Append(" ,CMR.AccountNo22");
            // The employer total adds the three employer accounts; for 600, 300 and 50 it is 950.
            // In SQLite a NULL in any of them makes the whole sum NULL.
            sb.Append(" ,CMR.AccountNo21 + CMR.AccountNo10 + CMR.AccountNo1Employer As EmployerTotal");
            // The admin total adds the two administrative charge accounts, with the same NULL
            // rule.
            sb.Append(" ,CMR.AccountNo2 + CMR.AccountNo22 As AdminTotal");
            // T.Id is a second Id column next to C.Id in the same result.
            sb.Append(" ,T.Id");
            sb.Append(" ,T.Copy");
            sb.Append(" ,");
            sb.Append(TotalEmployeeCountInMonth);
            sb.Append(" As EmployeeCount");
            sb.Append(" FROM ");
            sb.Append(" Company C");
            // Every filter, including the company Id, sits in the ON clause of this INNER JOIN,
            // and the statement has no WHERE. Without a saved remittance the result is empty.
            sb.Append(" INNER JOIN CompanyMonthlyRemittance CMR");
            sb.Append(" ON CMR.CompanyId = C.Id");
            sb.Append(" And CMR.IsActive = 1");
            sb.Append(" And CMR.[Month] = @Month");
            sb.Append(" And CMR.[Year] = @Year");
            sb.Append(" And C.IsActive = 1");
            sb.Append(" And C.Id = @CompanyId");

            // The cross join repeats the one remittance row four times, giving one row per copy
            // letter.
            sb.Append(" CROSS JOIN");
            sb.Append(" (");
            sb.Append(" SELECT 1 As Id, 'O' As Copy");
            sb.Append(" UNION");
            sb.Append(" SELECT 2 As Id, 'D' As Copy");
            sb.Append(" UNION");
            sb.Append(" SELECT 3 As Id, 'T' As Copy");
            sb.Append(" UNION");
            sb.Append(" SELECT 4 As Id, 'Q' As Copy");
            sb.Append(" ) T");
            // Ordering by T.Id fixes the copies in the order O, D, T, Q, however UNION happens to
            // return them.
            sb.Append(" Order By T.Id;");

            return _oSQLiteDBHelper.Fill(CommandType.Text, sb.ToString(), lstSQLiteParameter.ToArray());
        }

        /// <summary>
        /// Method to get Form5 data.
        /// </summary>
        /// <param name="companyId">Company Id</param>
        /// <param name="month">Month</param>
        /// <param name="year">Year</param>
        /// <returns>Dataset contains Company and Employee details for new employees appointed in the particular month.</returns>
        public DataSet GetForm5Data(int companyId, int month, int year)
        {
            InstantiateDBHelper();

            //Preparing Parameters
            List<SQLiteParameter> lstSQLiteParameter = new List<SQLiteParameter>();
            AddParameter(lstSQLiteParameter, "@CompanyId", SqlDbType.Int, ParameterDirection.Input, companyId);
            AddParameter(lstSQLiteParameter, "@Month", SqlDbType.Int, ParameterDirection.Input, month);
            AddParameter(lstSQLiteParameter, "@Year", SqlDbType.Int, ParameterDirection.Input, year);
            AddParameter(lstSQLiteParameter, "@MonthEndDate", SqlDbType.Date, ParameterDirection.Input, new DateTime(year, month, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"));
            AddParameter(lstSQLiteParameter, "@MonthStartDate", SqlDbType.Date, ParameterDirection.Input, new DateTime(year, month, 1).ToString("yyyy-MM-dd"));

            StringBuilder sb = new StringBuilder();

            // The first statement returns the company's header fields, and only if the company is
            // active.
            sb.Append(" SELECT ");
            sb.Append(" Id");
            sb.Append(" ,Name");
            sb.Append(" ,EPFCode As Code");
            sb.Append(" ,Address");
            sb.Append(" FROM ");
            sb.Append(" Company");
            sb.Append(" WHERE");
            sb.Append(" IsActive = 1");
            sb.Append(" And Id = @CompanyId;");

            sb.Append(" SELECT ");
            sb.Append(" E.Id");
            sb.Append(" ,E.[Name]");
            sb.Append(" ,E.Code");
            sb.Append(" ,DateOfBirth");
            // Gender is shown by its name from GenderMaster, not by its Id.
            sb.Append(" ,G.[Name] As Gender");
            sb.Append(" ,Salary");
            sb.Append(" ,FatherOrHusbandName");
            sb.Append(" ,EffectiveStartDate");
            sb.Append(" ,EffectiveEndDate");
            sb.Append(" FROM ");
            sb.Append(" Employee E");
            // An INNER JOIN, so an employee whose GenderId has no GenderMaster row is left out of
            // the form.
            sb.Append(" INNER JOIN GenderMaster G On G.Id = E.GenderId");
            sb.Append(" Where");
            sb.Append(" CompanyId = @CompanyId");
            // New joiners are those whose start date falls on any day of the month, both ends
            // included. This is the same date rule as the new-subscriber count in GetForm12AData.
            sb.Append(" And EffectiveStartDate Between @MonthStartDate And @MonthEndDate");
            sb.Append(" And E.IsActive = 1;");

            // Company header and new joiners are returned together in the DataSet from Fill.
            return _oSQLiteDBHelper.Fill(CommandType.Text, sb.ToString(), lstSQLiteParameter.ToArray());
        }

        /// <summary>
        /// Method to get Form10 data.
        /// </summary>
        /// <param name="companyId">Company Id</param>
        /// <param name="month">Month</param>
        /// <param name="year">Year</param>
        /// <returns>Dataset contains Company and Employee details for employees left in the particular month.</returns>
        public DataSet GetForm10Data(int companyId, int month, int year)
        {
            InstantiateDBHelper();

            //Preparing Parameters
            List<SQLiteParameter> lstSQLiteParameter = new List<SQLiteParameter>();
            AddParameter(lstSQLiteParameter, "@CompanyId", SqlDbType.Int, ParameterDirection.Input, companyId);
            AddParameter(lstSQLiteParameter, "@Month", SqlDbType.Int, ParameterDirection.Input, month);
            AddParameter(lstSQLiteParameter, "@Year", SqlDbType.Int, ParameterDirection.Input, year);
            AddParameter(lstSQLiteParameter, "@MonthEndDate", SqlDbType.Date, ParameterDirection.Input, new DateTime(year, month, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"));
            AddParameter(lstSQLiteParameter, "@MonthStartDate", SqlDbType.Date, ParameterDirection.Input, new DateTime(year, month, 1).ToString("yyyy-MM-dd"));

            StringBuilder sb = new StringBuilder();

            sb.Append(" SELECT ");
            sb.Append(" Id");
            sb.Append(" ,Name");
            sb.Append(" ,EPFCode As Code");
            sb.Append(" ,Address");
            sb.Append(" FROM ");
            sb.Append(" Company");
            sb.Append(" WHERE");
            sb.Append(" IsActive = 1");
            sb.Append(" And Id = @CompanyId;");

            // The second statement lists the month's leavers.
            sb.Append(" SELECT ");
            sb.Append(" Id");
            sb.Append(" ,[Name]");
            sb.Append(" ,Code");
            sb.Append(" ,DateOfBirth");
            sb.Append(" ,Salary");
            sb.Append(" ,FatherOrHusbandName");
            sb.Append(" ,EffectiveStartDate");
            sb.Append(" ,EffectiveEndDate");
            sb.Append(" FROM ");
            sb.Append(" Employee");
            sb.Append(" Where");
            sb.Append(" CompanyId = @CompanyId");
            // Any end date within the month qualifies, the same rule as the left-service count in
            // GetForm12AData. A NULL end date would already fail BETWEEN.
            sb.Append(" And EffectiveEndDate IS NOT NULL And EffectiveEndDate Between @MonthStartDate And @MonthEndDate");
            sb.Append(" And IsActive = 1;");

            // Company header and leavers are returned as the two results of one DataSet.
            return _oSQLiteDBHelper.Fill(CommandType.Text, sb.ToString(), lstSQLiteParameter.ToArray());
        }

        /// <summary>
        /// Method to get Form3A data.
        /// </summary>
        /// <param name="companyId">Company Id</param>
        /// <param name="year">Year</param>
        /// <param name="employeeId">Employee Id (Optional) if entered, gets only particular employee's data</param>
        /// <returns>Dataset contains Employees salary and contribution details for the particular year.</returns>
        public DataSet GetForm3AData(int companyId, int year, int? employeeId)
        {
            InstantiateDBHelper();

            //Preparing Parameters
            List<SQLiteParameter> lstSQLiteParameter = new List<SQLiteParameter>();
            AddParameter(lstSQLiteParameter, "@CompanyId", SqlDbType.Int, ParameterDirection.Input, companyId);
            AddParameter(lstSQLiteParameter, "@Year", SqlDbType.Int, ParameterDirection.Input, year);
            // A null employeeId reaches AddParameter as null, so no value is assigned to this
            // parameter.
            AddParameter(lstSQLiteParameter, "@EmployeeId", SqlDbType.Int, ParameterDirection.Input, employeeId);
            // The period starts on the first of month 3 of the given year.
            AddParameter(lstSQLiteParameter, "@YearStartDate", SqlDbType.Date, ParameterDirection.Input, new DateTime(year, 3, 1).ToString("yyyy-MM-dd"));
            // The period ends on the last day of month 2 of the next year: the first of month 2
            // plus one month is the first of month 3, and minus a day that gives the 28th, or the
            // 29th in a leap year. Year Y therefore covers month 3 of Y through month 2 of Y+1.
            AddParameter(lstSQLiteParameter, "@YearEndDate", SqlDbType.Date, ParameterDirection.Input, new DateTime(year + 1, 2, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"));

            StringBuilder sb = new StringBuilder();

            sb.Append(" SELECT ");
            sb.Append(" E.Id");
            sb.Append(" , E.Name");
            // The displayed code joins the company's EPFCode and the employee code with a slash.
            // If either is NULL, the whole concatenation is NULL.
            sb.Append(" , C.EPFCode || '/' || E.Code As Code");
            sb.Append(" , E.Age");
            sb.Append(" , E.FatherOrHusbandName");
            sb.Append(" , E.EffectiveStartDate");
            sb.Append(" , E.EffectiveEndDate");

            sb.Append(" , C.Id AS CompanyId");
            sb.Append(" , C.Name AS CompanyName");
            sb.Append(" , C.Address");
            sb.Append(" , C.EPFCode AS CompanyCode");
            // The contribution shown is the company's current one (C.ContributionId), not one
            // saved per month.
            sb.Append(" , Con.Id AS CompanyContributionId");
            sb.Append(" , Con.Name AS CompanyContribution");

            sb.Append(" , EMS.Salary");
            sb.Append(" , EMS.EmployeeEPFShare");
            sb.Append(" , EMS.EmployerEPFShare");
            sb.Append(" , EMS.EmployerEPSShare");
            // The employer contribution is the EPF share plus the EPS share, with each NULL
            // counted as 0, but only for months with a saved salary; a month without one stays
            // NULL, not 0. Shares of 500 and 250 give 750.
            sb.Append(" , CASE WHEN EMS.Salary IS NULL THEN NULL ELSE IFNULL(EMS.EmployerEPFShare, 0) + IFNULL(EMS.EmployerEPSShare, 0) END AS EmployerContribution");

            sb.Append(" , D.[Month]");
            sb.Append(" , D.[Year] ");
            // For months 3 and 2, the first and last months of the period, the label becomes the
            // month name followed by ' paid in ' and the next-month text. Other months show the
            // next-month text alone.
            sb.Append(" , CASE WHEN D.[Month] IN (3,2) THEN D.MonthName || ' paid in ' || D.NextMonthYear ELSE D.NextMonthYear END As NextMonthYear");
            sb.Append(" , D.CurrentMonthYear");

            sb.Append(" FROM ");
            sb.Append(" Company C");
            sb.Append(" INNER JOIN Employee E");
            sb.Append(" ON E.CompanyId = C.Id");
            // An employee counts if employed at any time in the period: started by its last day
            // and not ended before its first.
            sb.Append(" AND E.IsActive = 1");
            sb.Append(" AND E.EffectiveStartDate <= @YearEndDate");
            sb.Append(" AND (E.EffectiveEndDate IS NULL OR E.EffectiveEndDate >= @YearStartDate)");
            // IFNULL(@EmployeeId, E.Id) compares E.Id with itself when the parameter is NULL,
            // which keeps every employee, and compares it with the requested Id otherwise.
            sb.Append(" AND E.Id = IFNULL(@EmployeeId, E.Id)");
            // The company filter also sits in this ON clause; for an inner join that has the same
            // effect as WHERE.
            sb.Append(" AND C.Id = @CompanyId");
            sb.Append(" INNER JOIN Contribution Con");
            // An INNER JOIN, so a company whose ContributionId matches no Contribution row yields
            // no rows at all. Inactive contributions are not filtered here.
            sb.Append(" ON Con.Id = C.ContributionId");

            // Cross joining each qualifying employee with the period's months gives one row per
            // employee per month, whether or not a salary was saved.
            sb.Append(" CROSS JOIN");
            sb.Append(" (");
            sb.Append(" SELECT ");
            // DISTINCT collapses DateAttribute rows that share a month and year into one, so each
            // month appears once per employee.
            sb.Append(" DISTINCT");
            sb.Append(" [MONTH] ");
            sb.Append(" , [YEAR]");
            sb.Append(" , MonthName");
            sb.Append(" , NextMonthYear");
            sb.Append(" , CurrentMonthYear");
            sb.Append(" FROM");
            sb.Append(" DateAttribute ");
            sb.Append(" WHERE");
            sb.Append(" [DATE] BETWEEN @YearStartDate AND @YearEndDate");
            sb.Append(" ) D");

            // The LEFT OUTER JOIN keeps months with no saved salary, leaving the salary columns
            // NULL.
            sb.Append(" LEFT OUTER JOIN EmployeeMonthlySalary EMS");
            sb.Append(" ON EMS.EmployeeId = E.Id");
            sb.Append(" AND EMS.IsActive = 1");
            sb.Append(" AND EMS.[Month] = D.[MONTH]");
            sb.Append(" AND EMS.[Year] = D.[YEAR]");

            // Ordering by employee, then year, then month keeps each employee's rows together in
            // calendar order, from month 3 of Y to month 2 of Y+1.
            sb.Append(" ORDER BY");
            sb.Append(" E.Id");

            sb.Append(" ,D.[YEAR]");
            sb.Append(" , D.[MONTH]");

            // One result with one row per employee per month is returned through Fill.
            return _oSQLiteDBHelper.Fill(CommandType.Text, sb.ToString(), lstSQLiteParameter.ToArray());
        }

        /// <summary>
        /// Method to get Form6A data.
        /// </summary>
        /// <param name="companyId">Company Id</param>
        /// <param name="year">Year</param>
        /// <returns>Dataset contains remittance details for the particular period</returns>
        public DataSet GetForm6AData(int companyId, int year)
        {
            InstantiateDBHelper();

            //Preparing Parameters
            List<SQLiteParameter> lstSQLiteParameter = new List<SQLiteParameter>();
            AddParameter(lstSQLiteParameter, "@CompanyId", SqlDbType.Int, ParameterDirection.Input, companyId);
            AddParameter(lstSQLiteParameter, "@Year", SqlDbType.Int, ParameterDirection.Input, year);
            AddParameter(lstSQLiteParameter, "@YearStartDate", SqlDbType.Date, ParameterDirection.Input, new DateTime(year, 3, 1).ToString("yyyy-MM-dd"));
            // Same period as GetForm3AData: month 3 of the year through the last day of month 2 of
            // the next year.
            AddParameter(lstSQLiteParameter, "@YearEndDate", SqlDbType.Date, ParameterDirection.Input, new DateTime(year + 1, 2, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"));

            StringBuilder sb = new StringBuilder();
            // The first statement returns the active company's header with its current
            // ContributionId.
            sb.Append(" SELECT ");
            sb.Append(" C.Id");
            sb.Append(" ,C.Name");
            sb.Append(" ,C.EPFCode As Code");
            sb.Append(" ,Address");
            sb.Append(" ,C.ContributionId");
            sb.Append(" FROM ");
            sb.Append(" Company C");
            sb.Append(" WHERE");
            sb.Append(" C.IsActive = 1");
            sb.Append(" And C.Id = @CompanyId;");

            sb.Append(" SELECT ");
            // The month's remittance total is returned under the name Salary.
            sb.Append(" CMR.Total As Salary");
            sb.Append(" , CMR.AccountNo1");
            sb.Append(" , CMR.AccountNo10");
            sb.Append(" , CMR.AccountNo2");
            sb.Append(" , CMR.AccountNo21");
            sb.Append(" , CMR.AccountNo22");
            sb.Append(" , CMR.ChallanDate");
            sb.Append(" , D.[Month]");
            sb.Append(" , D.[Year] ");
            sb.Append(" , D.NextMonthYear");
            sb.Append(" , D.CurrentMonthYear");

            sb.Append(" FROM ");
            sb.Append(" Company C");

            // The cross join gives the company one row for each month of the period.
            sb.Append(" CROSS JOIN");
            sb.Append(" (");
            sb.Append(" SELECT ");
            sb.Append(" DISTINCT");
            sb.Append(" [MONTH] ");
            sb.Append(" , [YEAR]");
            sb.Append(" , NextMonthYear");
            sb.Append(" , CurrentMonthYear");
            sb.Append(" FROM");
            sb.Append(" DateAttribute ");
            sb.Append(" WHERE");
            sb.Append(" [DATE] BETWEEN @YearStartDate AND @YearEndDate");
            sb.Append(" ) D");

            // The LEFT OUTER JOIN keeps a month with no saved remittance in the result, with NULL
            // amounts and a NULL challan date.
            sb.Append(" LEFT OUTER JOIN CompanyMonthlyRemittance CMR");
            sb.Append(" ON CMR.CompanyId = C.Id");
            sb.Append(" AND CMR.IsActive = 1");
            sb.Append(" AND CMR.[Month] = D.[MONTH]");
            sb.Append(" AND CMR.[Year] = D.[YEAR]");
            // The WHERE on C.Id limits the second statement to the requested company.
            sb.Append(" Where");
            sb.Append(" C.Id = @CompanyId");

            // Ordered by year, then month, so the rows run in period order.
            sb.Append(" ORDER BY");
            sb.Append(" D.[YEAR]");
            sb.Append(" , D.[MONTH];");

            // Header and month rows come back as two results of one DataSet.
            return _oSQLiteDBHelper.Fill(CommandType.Text, sb.ToString(), lstSQLiteParameter.ToArray());
        }

        /// <summary>
        /// Method to get Form6A details data.
        /// </summary>
        /// <param name="companyId">Company Id</param>
        /// <param name="year">Year</param>
        /// <returns>Dataset contains Employee salary details for the particular period</returns>
        public DataSet GetForm6ADetailsData(int companyId, int year)
        {
            InstantiateDBHelper();

            //Preparing Parameters
            List<SQLiteParameter> lstSQLiteParameter = new List<SQLiteParameter>();
            AddParameter(lstSQLiteParameter, "@CompanyId", SqlDbType.Int, ParameterDirection.Input, companyId);
            AddParameter(lstSQLiteParameter, "@Year", SqlDbType.Int, ParameterDirection.Input, year);
            AddParameter(lstSQLiteParameter, "@YearStartDate", SqlDbType.Date, ParameterDirection.Input, new DateTime(year, 3, 1).ToString("yyyy-MM-dd"));
            // Same period bounds as GetForm6AData, built the same way.
            AddParameter(lstSQLiteParameter, "@YearEndDate", SqlDbType.Date, ParameterDirection.Input, new DateTime(year + 1, 2, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"));

            StringBuilder sb = new StringBuilder();

            sb.Append(" SELECT ");
            sb.Append(" C.Id");
            sb.Append(" ,C.Name");
            sb.Append(" ,C.EPFCode As Code");
            sb.Append(" ,Address");
            sb.Append(" ,C.ContributionId");
            // An INNER JOIN with an active Contribution, so if the company's contribution has been
            // soft-deleted the header result is empty.
            sb.Append(" ,Con.Name As Contribution");
            sb.Append(" FROM ");
            sb.Append(" Company C");
            sb.Append(" INNER JOIN Contribution Con");
            sb.Append(" On Con.Id = C.ContributionId");
            sb.Append(" And Con.IsActive = 1");
            sb.Append(" WHERE");
            sb.Append(" C.IsActive = 1");
            sb.Append(" And C.Id = @CompanyId;");

            sb.Append(" SELECT ");
            sb.Append(" E.Id");
            sb.Append(" ,E.Name");
            sb.Append(" ,E.Code");
            // Each employee's values are summed over the period's saved months, with NULL values
            // counted as 0.
            sb.Append(" ,SUM(IFNULL(EMS.Salary,0)) As Salary");
            sb.Append(" ,SUM(IFNULL(EMS.EmployeeEPFShare,0)) As EmployeeEPFShare");
            sb.Append(" ,SUM(IFNULL(EMS.EmployerEPFShare,0)) As EmployerEPFShare");
            sb.Append(" ,SUM(IFNULL(EMS.EmployerEPSShare,0)) As EmployerEPSShare");
            // The employer contribution adds the two summed employer shares; sums of 6000 and 3000
            // give 9000.
            sb.Append(" ,SUM(IFNULL(EMS.EmployerEPFShare,0)) + SUM(IFNULL(EMS.EmployerEPSShare,0)) As EmployerContribution");
            sb.Append(" FROM ");
            sb.Append(" Employee E");
            // The INNER JOIN together with Salary IS NOT NULL means employees with no saved salary
            // in the period do not appear at all.
            sb.Append(" INNER JOIN EmployeeMonthlySalary EMS");
            sb.Append(" ON EMS.EmployeeId = E.Id");
            sb.Append(" AND EMS.IsActive = 1");
            sb.Append(" AND E.CompanyId = @CompanyId");
            sb.Append(" AND E.IsActive = 1");
            sb.Append(" AND EMS.Salary IS NOT NULL");
            // A yyyy-MM-01 date is assembled from the stored Year and Month so each row can be
            // tested against the period. Month 3 is padded to '03', giving Y-03-01; month 11 is
            // used as it is. DATE() returns NULL for a malformed string, and such a row then fails
            // the BETWEEN.
            sb.Append(" And DATE(EMS.Year||'-'||CASE WHEN LENGTH(EMS.Month) < 2 THEN '0'||EMS.Month ELSE EMS.Month END ||'-'||'01') Between @YearStartDate And @YearEndDate");
            // Employment must also overlap the period, the same rule as in GetForm3AData.
            sb.Append(" And E.EffectiveStartDate <= @YearEndDate");
            sb.Append(" And (E.EffectiveEndDate IS NULL OR E.EffectiveEndDate >= @YearStartDate)");
            // Grouping by Id, Name and Code gives one row per employee; Name and Code are grouped
            // so they can be selected next to the sums.
            sb.Append(" Group By");
            sb.Append(" E.Id");
            sb.Append(" ,E.Name");
            sb.Append(" ,E.Code;");

            // The header and the per-employee totals are returned together through Fill.
            return _oSQLiteDBHelper.Fill(CommandType.Text, sb.ToString(), lstSQLiteParameter.ToArray());
        }

        /// <summary>
        /// Method to Insert/Update Employees Monthly Wages data.
        /// </summary>
        /// <param name="companyXML">Company XML</param>
        /// <param name="wagesXML">Employees XML</param>
        /// <param name="month">Month</param>
        /// <param name="year">Year</param>
        /// <returns>True where Insert/Updates were successful.</returns>
        public bool InsertUpdateEmployeesMonthlyWages(string companyXML, string wagesXML, int month, int year)
        {
            // The helper runs every statement below, but each one is passed the transaction
            // created on the connection opened further down.
            InstantiateDBHelper();

            //Preparing Parameters
            List<SQLiteParameter> lstSQLiteParameter = new List<SQLiteParameter>();

            // The company XML is parsed before any connection is opened, so malformed XML throws
            // without touching the database.
            XmlDocument docCompany = new XmlDocument();
            // With XmlResolver set to null, LoadXml does not fetch external resources the XML
            // refers to.
            docCompany.XmlResolver = null;
            docCompany.LoadXml(companyXML);

            // Every attribute of the root element becomes a parameter named @ plus the attribute
            // name, carrying its text value. The statements below refer to Id, ContributionId,
            // CalculationMethodId, ChallanDate, Total and the account amounts from this set. XML
            // forbids repeated attributes on one element, so no name appears twice.
            foreach (XmlAttribute oAttribute in docCompany.DocumentElement.Attributes)
            {
                AddParameter(lstSQLiteParameter, "@" + oAttribute.Name, ParameterDirection.Input, oAttribute.Value);
            }

            // Month and year are added as text, like the XML values, and are shared by the company
            // statements below.
            AddParameter(lstSQLiteParameter, "@Month", ParameterDirection.Input, month.ToString());
            AddParameter(lstSQLiteParameter, "@Year", ParameterDirection.Input, year.ToString());

            // The root element must have a ChallanDate attribute. Without one, FindIndex returns
            // -1 and the indexer below throws ArgumentOutOfRangeException before any write.
            int index = lstSQLiteParameter.FindIndex(_oSQLiteParameter => _oSQLiteParameter.ParameterName == "@ChallanDate");
            lstSQLiteParameter[index].DbType = DbType.DateTime;
            // An empty challan date becomes DBNull, so the column stores NULL. Any other text goes
            // through Convert.ToDateTime, which parses with the current culture and throws
            // FormatException on text it cannot read, again before the connection is opened.
            lstSQLiteParameter[index].Value = ((string)(lstSQLiteParameter[index].Value) == string.Empty) ? DBNull.Value : (object)Convert.ToDateTime(lstSQLiteParameter[index].Value);

            // Every write of the save runs in one transaction, so a failure part way leaves the
            // month as it was.
            SQLiteConnection oSQLiteConnection = new SQLiteConnection(_ConnectionString);
            // This connection belongs to this method alone and is opened from the same connection
            // string the helper uses.
            oSQLiteConnection.Open();
            // The transaction is begun on that connection and passed to each helper call below.
            SQLiteTransaction oSQLiteTransaction = oSQLiteConnection.BeginTransaction();
            try
            {
                // The company's current contribution and calculation method are updated only when
                // at least one of them differs from the submitted values, so an unchanged save
                // leaves LastUpdatedDate alone.
                _oSQLiteDBHelper.ExecuteNonQuery(oSQLiteTransaction, CommandType.Text, @"UPDATE Company SET ContributionId = @ContributionId, CalculationMethodId = @CalculationMethodId, LastUpdatedDate = DATETIME('NOW') Where Id = @Id And (ContributionId != @ContributionId OR CalculationMethodId != @CalculationMethodId )", lstSQLiteParameter.ToArray());

                // The month's remittance row is removed and then reinserted, not updated, so
                // saving the same month again replaces it instead of adding a second row. Unlike
                // the Delete methods, this is a hard delete.
                _oSQLiteDBHelper.ExecuteNonQuery(oSQLiteTransaction, CommandType.Text, "DELETE FROM CompanyMonthlyRemittance WHERE CompanyId = @Id And Month = @Month And Year = @Year", lstSQLiteParameter.ToArray());

                // Inserts the month's remittance using the company's Id as CompanyId. IsActive is
                // not listed, so the table supplies its value.
                _oSQLiteDBHelper.ExecuteNonQuery(oSQLiteTransaction, CommandType.Text, "INSERT INTO CompanyMonthlyRemittance (CompanyId,ContributionId,CalculationMethodId,MONTH,YEAR,ChallanDate,Total,AccountNo1,AccountNo1Employee,AccountNo1Employer,AccountNo2,AccountNo10,AccountNo21,AccountNo22,ChallanTotal) VALUES (@Id, @ContributionId,@CalculationMethodId,@Month,@Year, @ChallanDate, @Total, @AccountNo1, @AccountNo1Employee, @AccountNo1Employer, @AccountNo2, @AccountNo10, @AccountNo21, @AccountNo22, @ChallanTotal)", lstSQLiteParameter.ToArray());

                // Deletes this company's salary rows for the month for every one of its employees,
                // active or not. An employee left out of the wages XML therefore ends up with no
                // row for the month.
                _oSQLiteDBHelper.ExecuteNonQuery(oSQLiteTransaction, CommandType.Text, "DELETE FROM EmployeeMonthlySalary WHERE EmployeeId In (SELECT E.Id FROM Employee E INNER JOIN Company C On C.Id = E.CompanyId And C.Id = @Id) And Month = @Month And Year = @Year", lstSQLiteParameter.ToArray());

                // The wages XML is parsed inside the try, so a parse failure here happens after
                // the deletes and leaves the transaction uncommitted.
                XmlDocument docEmployees = new XmlDocument();
                docEmployees.XmlResolver = null;
                docEmployees.LoadXml(wagesXML);
                // Each child of the root element is one employee. Its attributes build a fresh
                // parameter list, so @Id here is the employee's Id, not the company's.
                foreach (XmlNode oEmployee in docEmployees.DocumentElement.ChildNodes)
                {
                    // A new list for each employee keeps one employee's values from leaking into
                    // the next.
                    List<SQLiteParameter> lstSQLiteParameterPerEmployee = new List<SQLiteParameter>();

                    foreach (XmlAttribute oAttribute in oEmployee.Attributes)
                    {
                        AddParameter(lstSQLiteParameterPerEmployee, "@" + oAttribute.Name, ParameterDirection.Input, oAttribute.Value);
                    }

                    // Month and year are added again for each employee because the company's list
                    // is not reused here.
                    AddParameter(lstSQLiteParameterPerEmployee, "@Month", ParameterDirection.Input, month.ToString());
                    AddParameter(lstSQLiteParameterPerEmployee, "@Year", ParameterDirection.Input, year.ToString());

                    // Each employee element must carry an EndDate attribute. Otherwise FindIndex
                    // returns -1 and the indexer throws, and every write made so far is left
                    // uncommitted.
                    int indexPerEmployee = lstSQLiteParameterPerEmployee.FindIndex(_oSQLiteParameter => _oSQLiteParameter.ParameterName == "@EndDate");
                    lstSQLiteParameterPerEmployee[indexPerEmployee].DbType = DbType.DateTime;
                    // An empty EndDate becomes NULL, which clears any end date. Other text is
                    // parsed with Convert.ToDateTime, as for the challan date.
                    lstSQLiteParameterPerEmployee[indexPerEmployee].Value = ((string)(lstSQLiteParameterPerEmployee[indexPerEmployee].Value) == string.Empty) ? DBNull.Value : (object)Convert.ToDateTime(lstSQLiteParameterPerEmployee[indexPerEmployee].Value);

                    // The employee master is updated first with end date, relieve reason and
                    // salary. A later month with no saved salary row then falls back to this
                    // salary in GetEmployeesMonthlyWages.
                    _oSQLiteDBHelper.ExecuteNonQuery(oSQLiteTransaction, CommandType.Text, @"UPDATE Employee SET EffectiveEndDate = @EndDate, RelieveReasonId = @RelieveReasonId, Salary = @Salary, LastUpdatedDate = DATETIME('NOW') Where Id = @Id", lstSQLiteParameterPerEmployee.ToArray());
                    // Next the month's salary row is inserted with the employee's shares. This
                    // runs once per element, so an employee listed twice gets two rows.
                    _oSQLiteDBHelper.ExecuteNonQuery(oSQLiteTransaction, CommandType.Text, "INSERT INTO EmployeeMonthlySalary (EmployeeId,MONTH,YEAR,Salary,EmployeeEPFShare,EmployerEPFShare,EmployerEPSShare) VALUES (@Id, @Month, @Year, @Salary, @EmployeeEPFShare, @EmployerEPFShare, @EmployerEPSShare)", lstSQLiteParameterPerEmployee.ToArray());
                }

                // Commit runs only after every employee has been written; any exception before it
                // skips the commit.
                oSQLiteTransaction.Commit();
            }
            finally
            {
                // Closing without a commit rolls the transaction back.
                oSQLiteConnection.Close();
            }

            // Returns true once the commit has run; failures surface as exceptions, never as
            // false.
            return true;
        }
        /// <summary>
        /// Method to Backup Database.
        /// </summary>
        /// <param name="databaseName">DatabaseName</param>
        /// <param name="connectionString">Connection String</param>
        /// <param name="sourcePath">Source Path</param>
        /// <param name="destinationPath">Destination Path</param>
        /// <returns>True when Backup was successful</returns>
        public bool BackUpDatabase(string databaseName, string connectionString, string sourcePath, string destinationPath)
        {
            // Copies the database file byte for byte, replacing any existing destination because
            // the overwrite flag is true. A missing source throws FileNotFoundException. No helper
            // or connection is created for the copy.
            File.Copy(sourcePath, destinationPath, true);
            // True is returned only after the copy has finished; any failure throws instead.
            return true;
        }
        /// <summary>
        /// Method to Restore Database.
        /// </summary>
        /// <param name="databaseName">DatabaseName</param>
        /// <param name="connectionString">Connection String</param>
        /// <param name="sourcePath">Source Path</param>
        /// <param name="destinationPath">Destination Path</param>
        /// <returns>True when Restore was successful</returns>
        public bool RestoreDatabase(string databaseName, string connectionString, string sourcePath, string destinationPath)
        {
            // Restore performs the same overwriting copy. Which file is the backup and which is
            // the database depends only on the paths the caller passes.
            File.Copy(sourcePath, destinationPath, true);
            // As with backup, true follows a completed copy, and errors propagate as exceptions.
            return true;
        }

        #endregion IDataAccess Members
    }
}
