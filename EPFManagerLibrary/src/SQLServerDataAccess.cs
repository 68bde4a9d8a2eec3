/*
 * Reads and writes EPF data in SQL Server through stored procedures: companies, contribution
 * rates, employees, lookup masters, and monthly wage and form data. All calls go through one
 * SQLServerDBHelper, which is created the first time any public method runs. List queries take two
 * steps. A public Get method stores the reader returned by ExecuteReader in the shared
 * _oSqlDataReader field, and a private Build method then maps its rows into model objects and
 * closes it. Writes build a SqlParameter list with AddParameter, ending with an @Error output
 * parameter, and return true only when that output comes back as 0. Form and wage reports return a
 * DataSet from Fill, and two methods run raw backup and restore batches against master.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using DatabaseHelper;

namespace EPFManagerLibrary
{
    /// <summary>
    /// Every public method calls InstantiateDBHelper before it touches _oSQLServerDBHelper, so the
    /// helper exists by the time any query runs. A new public method must follow the same order, or
    /// it will dereference a null helper on a fresh instance.
    /// </summary>
    class SQLServerDataAccess : IDataAccess
    {
        /// <summary>
        /// Created on first use by InstantiateDBHelper and reused by every later call on this
        /// instance.
        /// </summary>
        SQLServerDBHelper _oSQLServerDBHelper;
        /// <summary>
        /// Hands rows from a Get method to its Build method. It is set from ExecuteReader, read and
        /// closed by the Build method, and afterwards still holds that closed reader until the next
        /// Get call replaces it.
        /// </summary>
        SqlDataReader _oSqlDataReader;
        /// <summary>
        /// Kept from the constructor and used once, when the helper is first created.
        /// </summary>
        string _ConnectionString = string.Empty;

        /// <summary>
        /// Only stores the connection string. No helper is built until the first data call reaches
        /// InstantiateDBHelper.
        /// </summary>
        public SQLServerDataAccess(string connectionString)
        {
            this._ConnectionString = connectionString;
        }
        /// <summary>
        /// The null check makes this a one-time step: the first call builds the helper from
        /// _ConnectionString, and every later call does nothing. Because of this, changing
        /// _ConnectionString after the first call would have no effect on the existing helper.
        /// </summary>
        private void InstantiateDBHelper()
        {
            if (this._oSQLServerDBHelper == null)
            {
                this._oSQLServerDBHelper = new SQLServerDBHelper(_ConnectionString);
            }
        }
        #region Build Methods

        private void AddParameter(List<SqlParameter> lparam, string paramName, SqlDbType sqlType, int paramSize, ParameterDirection paramDirection, Object paramvalue)
        {
            if (lparam == null)
            {
                throw new ArgumentNullException("lparam");
            }
            // Only the exact empty string is rejected. The test is an equality check, so a null
            // name or a name made of spaces passes through unchanged.
            if (paramName == string.Empty)
            {
                throw new ArgumentOutOfRangeException("paramName");
            }
            // Name, type and direction are always set. Size and Value below are set only when a
            // usable value is given.
            SqlParameter oSQLParameter = new SqlParameter();
            oSQLParameter.ParameterName = paramName;
            oSQLParameter.SqlDbType = sqlType;
            oSQLParameter.Direction = paramDirection;
            // Size is set only for positive values. A size of 0, which the shorter overload
            // passes, leaves SqlParameter to pick its own size.
            if (paramSize > 0)
            {
                oSQLParameter.Size = paramSize;
            }
            // A null value leaves Value untouched instead of assigning null. For example, a null
            // int? employeeId from GetForm3AData arrives here boxed as null and is skipped. Output
            // parameters are passed DBNull.Value, which is not null, so their Value starts as
            // DBNull.
            if (paramvalue != null)
            {
                oSQLParameter.Value = paramvalue;
            }
            lparam.Add(oSQLParameter);
        }

        /// <summary>
        /// Overload for parameters without a size. Every AddParameter call in this class uses it,
        /// forwarding size 0, so Size is never set on any parameter here.
        /// </summary>
        private void AddParameter(List<SqlParameter> lparam, string paramName, SqlDbType sqlType, ParameterDirection paramDirection, Object paramvalue)
        {
            AddParameter(lparam, paramName, sqlType, 0, paramDirection, paramvalue);
        }

        /// <summary>
        /// Maps each row of the current reader into a Contribution and returns the list. Columns
        /// are looked up by name, so P_Get_AllContributions must return every column read below, or
        /// the reader's indexer throws for the missing name. A DBNull column leaves that property
        /// unassigned on the new object.
        /// </summary>
        private List<Contribution> BuildContributions()
        {
            List<Contribution> lstContribution = new List<Contribution>();
            // A null reader, such as when no Get call has stored one, returns an empty list
            // instead of throwing.
            if (_oSqlDataReader != null)
            {
                // Read moves forward one row per pass and returns false after the last row, which
                // ends the loop. A result with no rows gives an empty list, but the reader is
                // still closed.
                while (_oSqlDataReader.Read())
                {
                    Contribution oContribution = new Contribution();
                    if (_oSqlDataReader["Id"] != DBNull.Value)
                    {
                        // A direct unboxing cast needs the Id column to come back as a SQL int
                        // exactly. The other numeric columns go through Convert, which also
                        // accepts other numeric types such as bigint or numeric.
                        oContribution.Id = (int)_oSqlDataReader["Id"];
                    }
                    if (_oSqlDataReader["Name"] != DBNull.Value)
                    {
                        oContribution.Name = _oSqlDataReader["Name"].ToString();
                    }
                    if (_oSqlDataReader["EmployeeEPFShare"] != DBNull.Value)
                    {
                        oContribution.EmployeeEPFShare = Convert.ToDecimal(_oSqlDataReader["EmployeeEPFShare"]);
                    }
                    if (_oSqlDataReader["EmployerEPFShare"] != DBNull.Value)
                    {
                        oContribution.EmployerEPFShare = Convert.ToDecimal(_oSqlDataReader["EmployerEPFShare"]);
                    }
                    if (_oSqlDataReader["EmployerEPSShare"] != DBNull.Value)
                    {
                        oContribution.EmployerEPSShare = Convert.ToDecimal(_oSqlDataReader["EmployerEPSShare"]);
                    }
                    if (_oSqlDataReader["IsDefault"] != DBNull.Value)
                    {
                        oContribution.IsDefault = Convert.ToBoolean(_oSqlDataReader["IsDefault"]);
                    }
                    // The column names are matched with this exact spelling. Renaming either
                    // column in the procedure's result set would make these lookups throw.
                    if (_oSqlDataReader["WageCieling"] != DBNull.Value)
                    {
                        oContribution.WageCieling = Convert.ToDecimal(_oSqlDataReader["WageCieling"]);
                    }
                    if (_oSqlDataReader["DisabledWageCieling"] != DBNull.Value)
                    {
                        oContribution.DisabledWageCieling = Convert.ToDecimal(_oSqlDataReader["DisabledWageCieling"]);
                    }
                    if (_oSqlDataReader["EDLIContribution"] != DBNull.Value)
                    {
                        oContribution.EDLIContribution = Convert.ToDecimal(_oSqlDataReader["EDLIContribution"]);
                    }
                    if (_oSqlDataReader["EPFAdmnCharges"] != DBNull.Value)
                    {
                        oContribution.EPFAdmnCharges = Convert.ToDecimal(_oSqlDataReader["EPFAdmnCharges"]);
                    }
                    if (_oSqlDataReader["EDLIAdmnCharges"] != DBNull.Value)
                    {
                        oContribution.EDLIAdmnCharges = Convert.ToDecimal(_oSqlDataReader["EDLIAdmnCharges"]);
                    }
                    if (_oSqlDataReader["MinEPFAdmnCharges"] != DBNull.Value)
                    {
                        oContribution.MinEPFAdmnCharges = Convert.ToDecimal(_oSqlDataReader["MinEPFAdmnCharges"]);
                    }
                    if (_oSqlDataReader["MinEDLIAdmnCharges"] != DBNull.Value)
                    {
                        oContribution.MinEDLIAdmnCharges = Convert.ToDecimal(_oSqlDataReader["MinEDLIAdmnCharges"]);
                    }
                    // RoundOffDigit is the only integer column here. Every share, ceiling and
                    // charge column becomes a decimal.
                    if (_oSqlDataReader["RoundOffDigit"] != DBNull.Value)
                    {
                        oContribution.RoundOffDigit = Convert.ToInt32(_oSqlDataReader["RoundOffDigit"]);
                    }
                    lstContribution.Add(oContribution);
                }
                // Closing here ends the reader once all rows are read. The caller gets only the
                // list, with no open reader left behind.
                _oSqlDataReader.Close();
            }
            return lstContribution;
        }

        /// <summary>
        /// Same row-by-row mapping for companies, fed by P_Get_AllCompanies. Unlike
        /// BuildContributions, Id goes through Convert.ToInt32, so a non-int numeric Id column is
        /// also accepted here.
        /// </summary>
        private List<Company> BuildCompanies()
        {
            List<Company> lstCompany = new List<Company>();
            if (_oSqlDataReader != null)
            {
                while (_oSqlDataReader.Read())
                {
                    Company oCompany = new Company();
                    if (_oSqlDataReader["Id"] != DBNull.Value)
                    {
                        oCompany.Id = Convert.ToInt32(_oSqlDataReader["Id"]);
                    }
                    if (_oSqlDataReader["Name"] != DBNull.Value)
                    {
                        oCompany.Name = _oSqlDataReader["Name"].ToString();
                    }
                    if (_oSqlDataReader["Address1"] != DBNull.Value)
                    {
                        oCompany.Address1 = _oSqlDataReader["Address1"].ToString();
                    }
                    if (_oSqlDataReader["Address2"] != DBNull.Value)
                    {
                        oCompany.Address2 = _oSqlDataReader["Address2"].ToString();
                    }
                    if (_oSqlDataReader["District"] != DBNull.Value)
                    {
                        oCompany.District = _oSqlDataReader["District"].ToString();
                    }
                    if (_oSqlDataReader["City"] != DBNull.Value)
                    {
                        oCompany.City = _oSqlDataReader["City"].ToString();
                    }
                    if (_oSqlDataReader["State"] != DBNull.Value)
                    {
                        oCompany.State = _oSqlDataReader["State"].ToString();
                    }
                    if (_oSqlDataReader["RegionCode"] != DBNull.Value)
                    {
                        oCompany.RegionCode = _oSqlDataReader["RegionCode"].ToString();
                    }
                    if (_oSqlDataReader["OfficeCode"] != DBNull.Value)
                    {
                        oCompany.OfficeCode = _oSqlDataReader["OfficeCode"].ToString();
                    }
                    if (_oSqlDataReader["CompanyCode"] != DBNull.Value)
                    {
                        oCompany.CompanyCode = _oSqlDataReader["CompanyCode"].ToString();
                    }
                    if (_oSqlDataReader["Extension"] != DBNull.Value)
                    {
                        oCompany.Extension = _oSqlDataReader["Extension"].ToString();
                    }
                    if (_oSqlDataReader["EPFCode"] != DBNull.Value)
                    {
                        oCompany.EPFCode = _oSqlDataReader["EPFCode"].ToString();
                    }
                    // Kept as plain integer ids. No related Contribution or calculation-method
                    // object is loaded while building a Company.
                    if (_oSqlDataReader["ContributionId"] != DBNull.Value)
                    {
                        oCompany.ContributionId = Convert.ToInt32(_oSqlDataReader["ContributionId"]);
                    }
                    if (_oSqlDataReader["CalculationMethodId"] != DBNull.Value)
                    {
                        oCompany.CalculationMethodId = Convert.ToInt32(_oSqlDataReader["CalculationMethodId"]);
                    }
                    // Both date columns use Convert.ToDateTime, which accepts a DateTime value or
                    // a string it can parse, so these are more lenient than the direct casts in
                    // BuildEmployees.
                    if (_oSqlDataReader["DateOfCoverage"] != DBNull.Value)
                    {
                        oCompany.DateOfCoverage = Convert.ToDateTime(_oSqlDataReader["DateOfCoverage"]);
                    }
                    if (_oSqlDataReader["ApplicableDateForPension"] != DBNull.Value)
                    {
                        oCompany.ApplicableDateForPension = Convert.ToDateTime(_oSqlDataReader["ApplicableDateForPension"]);
                    }
                    lstCompany.Add(oCompany);
                }
                _oSqlDataReader.Close();
            }
            return lstCompany;
        }

        /// <summary>
        /// Builds Employee objects from the rows of P_Get_Employees through the shared reader and
        /// closes it after the last row. A null reader gives an empty list.
        /// </summary>
        private List<Employee> BuildEmployees()
        {
            List<Employee> lstEmployee = new List<Employee>();
            if (_oSqlDataReader != null)
            {
                while (_oSqlDataReader.Read())
                {
                    Employee oEmployee = new Employee();
                    if (_oSqlDataReader["Id"] != DBNull.Value)
                    {
                        oEmployee.Id = Convert.ToInt32(_oSqlDataReader["Id"]);
                    }
                    if (_oSqlDataReader["Name"] != DBNull.Value)
                    {
                        oEmployee.Name = _oSqlDataReader["Name"].ToString();
                    }
                    if (_oSqlDataReader["Code"] != DBNull.Value)
                    {
                        oEmployee.Code = _oSqlDataReader["Code"].ToString();
                    }
                    if (_oSqlDataReader["FatherOrHusbandName"] != DBNull.Value)
                    {
                        oEmployee.FatherOrHusbandName = _oSqlDataReader["FatherOrHusbandName"].ToString();
                    }
                    // FatherOrHusbandFlag is read as text, not converted to a boolean, so its
                    // values pass through exactly as the procedure returns them.
                    if (_oSqlDataReader["FatherOrHusbandFlag"] != DBNull.Value)
                    {
                        oEmployee.FatherOrHusbandFlag = _oSqlDataReader["FatherOrHusbandFlag"].ToString();
                    }
                    // GenderId, MaritalStatusId, RelieveReasonId and CompanyId are all read with
                    // Convert.ToInt32, so any numeric column type works for them.
                    if (_oSqlDataReader["GenderId"] != DBNull.Value)
                    {
                        oEmployee.GenderId = Convert.ToInt32(_oSqlDataReader["GenderId"]);
                    }
                    if (_oSqlDataReader["MaritalStatusId"] != DBNull.Value)
                    {
                        oEmployee.MaritalStatusId = Convert.ToInt32(_oSqlDataReader["MaritalStatusId"]);
                    }
                    if (_oSqlDataReader["Age"] != DBNull.Value)
                    {
                        oEmployee.Age = Convert.ToInt32(_oSqlDataReader["Age"]);
                    }
                    if (_oSqlDataReader["IsPhysicallyDisabled"] != DBNull.Value)
                    {
                        oEmployee.IsPhysicallyDisabled = Convert.ToBoolean(_oSqlDataReader["IsPhysicallyDisabled"]);
                    }
                    // DateOfBirth and the two effective dates are unboxed with a direct cast.
                    // These columns must therefore come back as SQL date or datetime values that
                    // map to DateTime; a text column would throw InvalidCastException.
                    if (_oSqlDataReader["DateOfBirth"] != DBNull.Value)
                    {
                        oEmployee.DateOfBirth = (DateTime)(_oSqlDataReader["DateOfBirth"]);
                    }
                    if (_oSqlDataReader["Salary"] != DBNull.Value)
                    {
                        oEmployee.Salary = Convert.ToDecimal(_oSqlDataReader["Salary"]);
                    }
                    if (_oSqlDataReader["EffectiveStartDate"] != DBNull.Value)
                    {
                        oEmployee.EffectiveStartDate = (DateTime)(_oSqlDataReader["EffectiveStartDate"]);
                    }
                    // A DBNull end date leaves EffectiveEndDate unassigned on the new Employee.
                    if (_oSqlDataReader["EffectiveEndDate"] != DBNull.Value)
                    {
                        oEmployee.EffectiveEndDate = (DateTime)(_oSqlDataReader["EffectiveEndDate"]);
                    }
                    if (_oSqlDataReader["RelieveReasonId"] != DBNull.Value)
                    {
                        oEmployee.RelieveReasonId = Convert.ToInt32(_oSqlDataReader["RelieveReasonId"]);
                    }
                    if (_oSqlDataReader["CompanyId"] != DBNull.Value)
                    {
                        oEmployee.CompanyId = Convert.ToInt32(_oSqlDataReader["CompanyId"]);
                    }
                    lstEmployee.Add(oEmployee);
                }
                _oSqlDataReader.Close();
            }
            return lstEmployee;
        }

        /// <summary>
        /// Shared by the gender, marital-status and relieve-reason lookups, so each of those
        /// procedures must return Id, Name and Code columns. Id is unboxed directly, so it must be
        /// a SQL int.
        /// </summary>
        private List<NameValueCode> BuildNameValueCode()
        {
            List<NameValueCode> lNameValueCode = new List<NameValueCode>();
            if (_oSqlDataReader != null)
            {
                while (_oSqlDataReader.Read())
                {
                    NameValueCode oNameValueCode = new NameValueCode();
                    if (_oSqlDataReader["Id"] != DBNull.Value)
                    {
                        oNameValueCode.Id = (int)_oSqlDataReader["Id"];
                    }
                    if (_oSqlDataReader["Name"] != DBNull.Value)
                    {
                        oNameValueCode.Name = _oSqlDataReader["Name"].ToString();
                    }
                    if (_oSqlDataReader["Code"] != DBNull.Value)
                    {
                        oNameValueCode.Code = _oSqlDataReader["Code"].ToString();
                    }
                    lNameValueCode.Add(oNameValueCode);
                }
                _oSqlDataReader.Close();
            }
            return lNameValueCode;
        }

        /// <summary>
        /// Two-column variant used by GetCalculationMethodMaster. Only Id and Name are read, and
        /// any Code column in the result is ignored.
        /// </summary>
        private List<NameValue> BuildNameValue()
        {
            List<NameValue> lNameValue = new List<NameValue>();
            if (_oSqlDataReader != null)
            {
                while (_oSqlDataReader.Read())
                {
                    NameValue oNameValue = new NameValue();
                    if (_oSqlDataReader["Id"] != DBNull.Value)
                    {
                        oNameValue.Id = Convert.ToInt32(_oSqlDataReader["Id"]);
                    }
                    if (_oSqlDataReader["Name"] != DBNull.Value)
                    {
                        oNameValue.Name = _oSqlDataReader["Name"].ToString();
                    }
                    lNameValue.Add(oNameValue);
                }
                _oSqlDataReader.Close();
            }
            return lNameValue;
        }

        /// <summary>
        /// Maps P_Get_OfficeMaster rows into EPFOffice objects. As in BuildContributions, Id uses a
        /// direct int cast, while every other field is copied as text.
        /// </summary>
        private List<EPFOffice> BuildEPFOffices()
        {
            List<EPFOffice> lOffices = new List<EPFOffice>();
            if (_oSqlDataReader != null)
            {
                while (_oSqlDataReader.Read())
                {
                    EPFOffice oOffice = new EPFOffice();
                    if (_oSqlDataReader["Id"] != DBNull.Value)
                    {
                        oOffice.Id = (int)_oSqlDataReader["Id"];
                    }
                    if (_oSqlDataReader["Name"] != DBNull.Value)
                    {
                        oOffice.Name = _oSqlDataReader["Name"].ToString();
                    }
                    if (_oSqlDataReader["RegionCode"] != DBNull.Value)
                    {
                        oOffice.RegionCode = _oSqlDataReader["RegionCode"].ToString();
                    }
                    if (_oSqlDataReader["OfficeCode"] != DBNull.Value)
                    {
                        oOffice.OfficeCode = _oSqlDataReader["OfficeCode"].ToString();
                    }
                    if (_oSqlDataReader["OfficeType"] != DBNull.Value)
                    {
                        oOffice.OfficeType = _oSqlDataReader["OfficeType"].ToString();
                    }
                    lOffices.Add(oOffice);
                }
                _oSqlDataReader.Close();
            }
            return lOffices;
        }
        #endregion

        #region Get Methods
        /// <summary>
        /// Each Get method follows the same order: ensure the helper exists, store the reader in
        /// _oSqlDataReader, then immediately call the matching Build method, which reads and closes
        /// it. Keeping these three steps together stops a later Get call from replacing the field
        /// before the rows are read.
        /// </summary>
        public List<EPFOffice> GetAllEPFOffice()
        {
            InstantiateDBHelper();
            // No parameters are sent, so every row the procedure returns ends up in the list.
            _oSqlDataReader = this._oSQLServerDBHelper.ExecuteReader(CommandType.StoredProcedure, "[P_Get_OfficeMaster]");
            return BuildEPFOffices();
        }

        /// <summary>
        /// The gender, marital-status and relieve-reason lookups share BuildNameValueCode and
        /// differ only in the procedure they run.
        /// </summary>
        public List<NameValueCode> GetGenderMaster()
        {
            InstantiateDBHelper();
            _oSqlDataReader = this._oSQLServerDBHelper.ExecuteReader(CommandType.StoredProcedure, "[P_Get_GenderMaster]");
            return BuildNameValueCode();
        }

        public List<NameValueCode> GetMaritalStatusMaster()
        {
            InstantiateDBHelper();
            _oSqlDataReader = this._oSQLServerDBHelper.ExecuteReader(CommandType.StoredProcedure, "[P_Get_MaritalStatusMaster]");
            return BuildNameValueCode();
        }

        public List<NameValueCode> GetRelieveReasonMaster()
        {
            InstantiateDBHelper();
            _oSqlDataReader = this._oSQLServerDBHelper.ExecuteReader(CommandType.StoredProcedure, "[P_Get_RelieveReasonMaster]");
            return BuildNameValueCode();
        }

        /// <summary>
        /// Returns only Id and Name, because BuildNameValue reads no Code column.
        /// </summary>
        public List<NameValue> GetCalculationMethodMaster()
        {
            InstantiateDBHelper();
            _oSqlDataReader = this._oSQLServerDBHelper.ExecuteReader(CommandType.StoredProcedure, "[P_Get_CalculationMethodMaster]");
            return BuildNameValue();
        }

        /// <summary>
        /// Lists every contribution-rate row; the procedure is called with no filter parameters.
        /// </summary>
        public List<Contribution> GetAllContributions()
        {
            InstantiateDBHelper();
            _oSqlDataReader = this._oSQLServerDBHelper.ExecuteReader(CommandType.StoredProcedure, "[P_Get_AllContributions]");
            return BuildContributions();
        }

        /// <summary>
        /// Lists all companies. ContributionId and CalculationMethodId come back as ids only, not
        /// as joined objects.
        /// </summary>
        public List<Company> GetAllCompanies()
        {
            InstantiateDBHelper();
            _oSqlDataReader = this._oSQLServerDBHelper.ExecuteReader(CommandType.StoredProcedure, "[P_Get_AllCompanies]");
            return BuildCompanies();
        }

        #endregion

        #region Insert/ Update Methods
        public bool InsertUpdateCompany(Company company)
        {
            bool flag = false;
            InstantiateDBHelper();
            // The order of the AddParameter calls below sets the @Error index that the check after
            // ExecuteNonQuery depends on.
            List<SqlParameter> oSqlParams = new List<SqlParameter>();
            AddParameter(oSqlParams, "@Id", SqlDbType.Int, ParameterDirection.Input, company.Id);
            AddParameter(oSqlParams, "@Name", SqlDbType.VarChar, ParameterDirection.Input, company.Name);
            AddParameter(oSqlParams, "@Address1", SqlDbType.VarChar, ParameterDirection.Input, company.Address1);
            AddParameter(oSqlParams, "@Address2", SqlDbType.VarChar, ParameterDirection.Input, company.Address2);
            AddParameter(oSqlParams, "@District", SqlDbType.VarChar, ParameterDirection.Input, company.District);
            AddParameter(oSqlParams, "@City", SqlDbType.VarChar, ParameterDirection.Input, company.City);
            AddParameter(oSqlParams, "@State", SqlDbType.VarChar, ParameterDirection.Input, company.State);
            AddParameter(oSqlParams, "@Address", SqlDbType.VarChar, ParameterDirection.Input, company.Address);
            AddParameter(oSqlParams, "@EPFCode", SqlDbType.VarChar, ParameterDirection.Input, company.EPFCode);
            AddParameter(oSqlParams, "@RegionCode", SqlDbType.VarChar, ParameterDirection.Input, company.RegionCode);
            AddParameter(oSqlParams, "@OfficeCode", SqlDbType.VarChar, ParameterDirection.Input, company.OfficeCode);
            AddParameter(oSqlParams, "@CompanyCode", SqlDbType.VarChar, ParameterDirection.Input, company.CompanyCode);
            AddParameter(oSqlParams, "@Extension", SqlDbType.VarChar, ParameterDirection.Input, company.Extension);
            AddParameter(oSqlParams, "@ContributionId", SqlDbType.Int, ParameterDirection.Input, company.ContributionId);
            AddParameter(oSqlParams, "@DateOfCoverage", SqlDbType.DateTime, ParameterDirection.Input, company.DateOfCoverage);
            AddParameter(oSqlParams, "@ApplicableDateForPension", SqlDbType.DateTime, ParameterDirection.Input, company.ApplicableDateForPension);
            AddParameter(oSqlParams, "@CalculationMethodId", SqlDbType.Int, ParameterDirection.Input, company.CalculationMethodId);
            // Output parameter for the procedure's status. If it is still DBNull after the call,
            // the method returns false.
            AddParameter(oSqlParams, "@Error", SqlDbType.Int, ParameterDirection.Output, DBNull.Value);
            _oSQLServerDBHelper.ExecuteNonQuery(CommandType.StoredProcedure, "P_Ins_Upd_Company", oSqlParams.ToArray());
            // Reads @Error back through the list, which holds the same SqlParameter objects whose
            // references ToArray copied into the array passed to ExecuteNonQuery.
            if (oSqlParams[17] != null)
            {
                if (oSqlParams[17].Value != DBNull.Value)
                {
                    // Example: @Error 0 gives true, while @Error 1 or any other non-zero value
                    // gives false. The int cast assumes the value came back as an int.
                    flag = ((int)(oSqlParams[17].Value) == 0) ? true : false;
                }
            }
            return flag;
        }

        public bool DeleteCompany(int companyId)
        {
            bool flag = false;
            InstantiateDBHelper();
            List<SqlParameter> oSqlParams = new List<SqlParameter>();
            AddParameter(oSqlParams, "@Id", SqlDbType.Int, ParameterDirection.Input, companyId);
            AddParameter(oSqlParams, "@Error", SqlDbType.Int, ParameterDirection.Output, DBNull.Value);
            _oSQLServerDBHelper.ExecuteNonQuery(CommandType.StoredProcedure, "P_Del_Company", oSqlParams.ToArray());
            if (oSqlParams[1] != null)
            {
                if (oSqlParams[1].Value != DBNull.Value)
                {
                    flag = ((int)(oSqlParams[1].Value) == 0) ? true : false;
                }
            }
            return flag;
        }

        public bool InsertUpdateContribution(Contribution contribution)
        {
            bool flag = false;
            InstantiateDBHelper();
            List<SqlParameter> oSqlParams = new List<SqlParameter>();
            AddParameter(oSqlParams, "@Id", SqlDbType.Int, ParameterDirection.Input, contribution.Id);
            AddParameter(oSqlParams, "@Name", SqlDbType.VarChar, ParameterDirection.Input, contribution.Name);
            AddParameter(oSqlParams, "@EmployeeEPFShare", SqlDbType.Decimal, ParameterDirection.Input, contribution.EmployeeEPFShare);
            AddParameter(oSqlParams, "@EmployerEPFShare", SqlDbType.Decimal, ParameterDirection.Input, contribution.EmployerEPFShare);
            AddParameter(oSqlParams, "@EmployerEPSShare", SqlDbType.Decimal, ParameterDirection.Input, contribution.EmployerEPSShare);
            AddParameter(oSqlParams, "@WageCieling", SqlDbType.Decimal, ParameterDirection.Input, contribution.WageCieling);
            AddParameter(oSqlParams, "@DisabledWageCieling", SqlDbType.Decimal, ParameterDirection.Input, contribution.DisabledWageCieling);
            AddParameter(oSqlParams, "@EDLIContribution", SqlDbType.Decimal, ParameterDirection.Input, contribution.EDLIContribution);
            AddParameter(oSqlParams, "@EPFAdmnCharges", SqlDbType.Decimal, ParameterDirection.Input, contribution.EPFAdmnCharges);
            AddParameter(oSqlParams, "@EDLIAdmnCharges", SqlDbType.Decimal, ParameterDirection.Input, contribution.EDLIAdmnCharges);
            AddParameter(oSqlParams, "@MinEDLIAdmnCharges", SqlDbType.Decimal, ParameterDirection.Input, contribution.MinEDLIAdmnCharges);
            AddParameter(oSqlParams, "@MinEPFAdmnCharges", SqlDbType.Decimal, ParameterDirection.Input, contribution.MinEPFAdmnCharges);
            // RoundOffDigit is the only Int input here. Every share, ceiling and charge goes as
            // Decimal, with no precision or scale set on the parameter.
            AddParameter(oSqlParams, "@RoundOffDigit", SqlDbType.Int, ParameterDirection.Input, contribution.RoundOffDigit);
            AddParameter(oSqlParams, "@Error", SqlDbType.Int, ParameterDirection.Output, DBNull.Value);
            _oSQLServerDBHelper.ExecuteNonQuery(CommandType.StoredProcedure, "P_Ins_Upd_Contribution", oSqlParams.ToArray());
            // Index 13 is the fourteenth parameter, @Error, given the thirteen inputs added above.
            if (oSqlParams[13] != null)
            {
                if (oSqlParams[13].Value != DBNull.Value)
                {
                    flag = ((int)(oSqlParams[13].Value) == 0) ? true : false;
                }
            }
            return flag;
        }

        public bool DeleteContribution(int contributionId)
        {
            bool flag = false;
            InstantiateDBHelper();
            List<SqlParameter> oSqlParams = new List<SqlParameter>();
            AddParameter(oSqlParams, "@Id", SqlDbType.Int, ParameterDirection.Input, contributionId);
            AddParameter(oSqlParams, "@Error", SqlDbType.Int, ParameterDirection.Output, DBNull.Value);
            // The procedure name here is schema-qualified and bracketed, but the parameter layout
            // and the @Error index of 1 match the other delete methods.
            _oSQLServerDBHelper.ExecuteNonQuery(CommandType.StoredProcedure, "[dbo].[P_Del_Contribution]", oSqlParams.ToArray());
            if (oSqlParams[1] != null)
            {
                if (oSqlParams[1].Value != DBNull.Value)
                {
                    flag = ((int)(oSqlParams[1].Value) == 0) ? true : false;
                }
            }
            return flag;
        }
        #endregion


        #region Employees
        public List<Employee> GetEmployees(int companyId)
        {
            InstantiateDBHelper();
            List<SqlParameter> oSqlParams = new List<SqlParameter>();
            AddParameter(oSqlParams, "@CompanyId", SqlDbType.Int, ParameterDirection.Input, companyId);
            // The ExecuteReader overload with a parameter array carries the company filter.
            _oSqlDataReader = this._oSQLServerDBHelper.ExecuteReader(CommandType.StoredProcedure, "[P_Get_Employees]", oSqlParams.ToArray());
            return BuildEmployees();
        }

        public bool InsertUpdateEmployee(Employee employee)
        {
            bool flag = false;
            InstantiateDBHelper();
            List<SqlParameter> oSqlParams = new List<SqlParameter>();
            AddParameter(oSqlParams, "@Id", SqlDbType.Int, ParameterDirection.Input, employee.Id);
            AddParameter(oSqlParams, "@Name", SqlDbType.VarChar, ParameterDirection.Input, employee.Name);
            AddParameter(oSqlParams, "@Code", SqlDbType.VarChar, ParameterDirection.Input, employee.Code);
            AddParameter(oSqlParams, "@FatherOrHusbandName", SqlDbType.VarChar, ParameterDirection.Input, employee.FatherOrHusbandName);
            AddParameter(oSqlParams, "@FatherOrHusbandFlag", SqlDbType.VarChar, ParameterDirection.Input, employee.FatherOrHusbandFlag);
            // Age and DateOfBirth are both sent as given; nothing here derives one from the other.
            AddParameter(oSqlParams, "@Age", SqlDbType.Int, ParameterDirection.Input, employee.Age);
            AddParameter(oSqlParams, "@DateOfBirth", SqlDbType.DateTime, ParameterDirection.Input, employee.DateOfBirth);
            AddParameter(oSqlParams, "@GenderId", SqlDbType.Int, ParameterDirection.Input, employee.GenderId);
            AddParameter(oSqlParams, "@MaritalStatusId", SqlDbType.Int, ParameterDirection.Input, employee.MaritalStatusId);
            AddParameter(oSqlParams, "@Salary", SqlDbType.Decimal, ParameterDirection.Input, employee.Salary);
            AddParameter(oSqlParams, "@CompanyId", SqlDbType.Int, ParameterDirection.Input, employee.CompanyId);
            AddParameter(oSqlParams, "@EffectiveStartDate", SqlDbType.DateTime, ParameterDirection.Input, employee.EffectiveStartDate);
            AddParameter(oSqlParams, "@EffectiveEndDate", SqlDbType.DateTime, ParameterDirection.Input, employee.EffectiveEndDate);
            AddParameter(oSqlParams, "@RelieveReasonId", SqlDbType.Int, ParameterDirection.Input, employee.RelieveReasonId);
            // Sent as Bit, so the boolean reaches the procedure as 1 or 0.
            AddParameter(oSqlParams, "@IsPhysicallyDisabled", SqlDbType.Bit, ParameterDirection.Input, employee.IsPhysicallyDisabled);
            AddParameter(oSqlParams, "@Error", SqlDbType.Int, ParameterDirection.Output, DBNull.Value);
            _oSQLServerDBHelper.ExecuteNonQuery(CommandType.StoredProcedure, "P_Ins_Upd_employee", oSqlParams.ToArray());
            // Index 15 is @Error, the sixteenth and last parameter added above.
            if (oSqlParams[15] != null)
            {
                if (oSqlParams[15].Value != DBNull.Value)
                {
                    flag = ((int)(oSqlParams[15].Value) == 0) ? true : false;
                }
            }
            return flag;
        }

        public bool DeleteEmployee(int employeeId)
        {
            bool flag = false;
            InstantiateDBHelper();
            List<SqlParameter> oSqlParams = new List<SqlParameter>();
            AddParameter(oSqlParams, "@Id", SqlDbType.Int, ParameterDirection.Input, employeeId);
            AddParameter(oSqlParams, "@Error", SqlDbType.Int, ParameterDirection.Output, DBNull.Value);
            _oSQLServerDBHelper.ExecuteNonQuery(CommandType.StoredProcedure, "P_Del_Employee", oSqlParams.ToArray());
            if (oSqlParams[1] != null)
            {
                if (oSqlParams[1].Value != DBNull.Value)
                {
                    flag = ((int)(oSqlParams[1].Value) == 0) ? true : false;
                }
            }
            return flag;
        }

        #endregion
        #region Employee Monthly Wages
        /// <summary>
        /// The report methods do not use the reader field. Fill returns a DataSet, so no Build
        /// method or Close step is involved, and the tables hold whatever columns the procedure
        /// returns.
        /// </summary>
        public DataSet GetEmployeesMonthlyWages(int companyId, int month, int year)
        {
            InstantiateDBHelper();
            List<SqlParameter> oSqlParams = new List<SqlParameter>();
            AddParameter(oSqlParams, "@CompanyId", SqlDbType.Int, ParameterDirection.Input, companyId);
            AddParameter(oSqlParams, "@Month", SqlDbType.Int, ParameterDirection.Input, month);
            AddParameter(oSqlParams, "@Year", SqlDbType.Int, ParameterDirection.Input, year);
            return this._oSQLServerDBHelper.Fill(CommandType.StoredProcedure, "[P_Get_EmployeesMonthlyWages]", oSqlParams.ToArray());
        }

        /// <summary>
        /// Same company, month and year inputs as GetEmployeesMonthlyWages, sent to the Form 3A
        /// register procedure instead.
        /// </summary>
        public DataSet GetForm3ARegisterData(int companyId, int month, int year)
        {
            InstantiateDBHelper();
            List<SqlParameter> oSqlParams = new List<SqlParameter>();
            AddParameter(oSqlParams, "@CompanyId", SqlDbType.Int, ParameterDirection.Input, companyId);
            AddParameter(oSqlParams, "@Month", SqlDbType.Int, ParameterDirection.Input, month);
            AddParameter(oSqlParams, "@Year", SqlDbType.Int, ParameterDirection.Input, year);
            return this._oSQLServerDBHelper.Fill(CommandType.StoredProcedure, "[P_Get_Form3ARegister]", oSqlParams.ToArray());
        }

        public DataSet GetForm12AData(int companyId, int month, int year)
        {
            InstantiateDBHelper();
            List<SqlParameter> oSqlParams = new List<SqlParameter>();
            AddParameter(oSqlParams, "@CompanyId", SqlDbType.Int, ParameterDirection.Input, companyId);
            AddParameter(oSqlParams, "@Month", SqlDbType.Int, ParameterDirection.Input, month);
            AddParameter(oSqlParams, "@Year", SqlDbType.Int, ParameterDirection.Input, year);
            return this._oSQLServerDBHelper.Fill(CommandType.StoredProcedure, "[P_Get_Form12A]", oSqlParams.ToArray());
        }

        public DataSet GetForm12AChallanData(int companyId, int month, int year)
        {
            InstantiateDBHelper();
            List<SqlParameter> oSqlParams = new List<SqlParameter>();
            AddParameter(oSqlParams, "@CompanyId", SqlDbType.Int, ParameterDirection.Input, companyId);
            AddParameter(oSqlParams, "@Month", SqlDbType.Int, ParameterDirection.Input, month);
            AddParameter(oSqlParams, "@Year", SqlDbType.Int, ParameterDirection.Input, year);
            return this._oSQLServerDBHelper.Fill(CommandType.StoredProcedure, "[P_Get_Form12A]", oSqlParams.ToArray());
        }

        /// <summary>
        /// Monthly form data for one company, using the same three inputs as the other monthly
        /// reports.
        /// </summary>
        public DataSet GetForm5Data(int companyId, int month, int year)
        {
            InstantiateDBHelper();
            List<SqlParameter> oSqlParams = new List<SqlParameter>();
            AddParameter(oSqlParams, "@CompanyId", SqlDbType.Int, ParameterDirection.Input, companyId);
            AddParameter(oSqlParams, "@Month", SqlDbType.Int, ParameterDirection.Input, month);
            AddParameter(oSqlParams, "@Year", SqlDbType.Int, ParameterDirection.Input, year);
            return this._oSQLServerDBHelper.Fill(CommandType.StoredProcedure, "[P_Get_Form5]", oSqlParams.ToArray());
        }

        public DataSet GetForm10Data(int companyId, int month, int year)
        {
            InstantiateDBHelper();
            List<SqlParameter> oSqlParams = new List<SqlParameter>();
            AddParameter(oSqlParams, "@CompanyId", SqlDbType.Int, ParameterDirection.Input, companyId);
            AddParameter(oSqlParams, "@Month", SqlDbType.Int, ParameterDirection.Input, month);
            AddParameter(oSqlParams, "@Year", SqlDbType.Int, ParameterDirection.Input, year);
            return this._oSQLServerDBHelper.Fill(CommandType.StoredProcedure, "[P_Get_Form10]", oSqlParams.ToArray());
        }

        public DataSet GetForm3AData(int companyId, int year, int? employeeId)
        {
            InstantiateDBHelper();
            List<SqlParameter> oSqlParams = new List<SqlParameter>();
            AddParameter(oSqlParams, "@CompanyId", SqlDbType.Int, ParameterDirection.Input, companyId);
            AddParameter(oSqlParams, "@Year", SqlDbType.Int, ParameterDirection.Input, year);
            AddParameter(oSqlParams, "@EmployeeId", SqlDbType.Int, ParameterDirection.Input, employeeId);
            return this._oSQLServerDBHelper.Fill(CommandType.StoredProcedure, "[P_Get_Form3A]", oSqlParams.ToArray());
        }

        /// <summary>
        /// Takes only company and year, with no month, so the result covers the whole year.
        /// </summary>
        public DataSet GetForm6AData(int companyId, int year)
        {
            InstantiateDBHelper();
            List<SqlParameter> oSqlParams = new List<SqlParameter>();
            AddParameter(oSqlParams, "@CompanyId", SqlDbType.Int, ParameterDirection.Input, companyId);
            AddParameter(oSqlParams, "@Year", SqlDbType.Int, ParameterDirection.Input, year);
            return this._oSQLServerDBHelper.Fill(CommandType.StoredProcedure, "[P_Get_Form6A]", oSqlParams.ToArray());
        }

        /// <summary>
        /// Detail counterpart of GetForm6AData, with identical company and year inputs.
        /// </summary>
        public DataSet GetForm6ADetailsData(int companyId, int year)
        {
            InstantiateDBHelper();
            List<SqlParameter> oSqlParams = new List<SqlParameter>();
            AddParameter(oSqlParams, "@CompanyId", SqlDbType.Int, ParameterDirection.Input, companyId);
            AddParameter(oSqlParams, "@Year", SqlDbType.Int, ParameterDirection.Input, year);
            return this._oSQLServerDBHelper.Fill(CommandType.StoredProcedure, "[P_Get_Form6ADetails]", oSqlParams.ToArray());
        }

        public bool InsertUpdateEmployeesMonthlyWages(string companyXML, string wagesXML, int month, int year)
        {
            bool flag = false;
            InstantiateDBHelper();
            List<SqlParameter> oSqlParams = new List<SqlParameter>();
            AddParameter(oSqlParams, "@CompanyXML", SqlDbType.Text, ParameterDirection.Input, companyXML);
            AddParameter(oSqlParams, "@WagesXML", SqlDbType.Text, ParameterDirection.Input, wagesXML);
            AddParameter(oSqlParams, "@Month", SqlDbType.Int, ParameterDirection.Input, month);
            AddParameter(oSqlParams, "@Year", SqlDbType.Int, ParameterDirection.Input, year);
            AddParameter(oSqlParams, "@Error", SqlDbType.Int, ParameterDirection.Output, DBNull.Value);
            _oSQLServerDBHelper.ExecuteNonQuery(CommandType.StoredProcedure, "P_Ins_Upd_EmployeesMonthlyWages", oSqlParams.ToArray());
            // Index 4 matches @Error, the last of the five parameters added above.
            if (oSqlParams[4] != null)
            {
                if (oSqlParams[4].Value != DBNull.Value)
                {
                    flag = ((int)(oSqlParams[4].Value) == 0) ? true : false;
                }
            }
            return flag;
        }

        #endregion


        #region Backup & Restore
        /// <summary>
        /// Runs the backup batch through the same helper as every other query. The database name
        /// sits inside brackets, so each ] is doubled. The path sits inside an N'...' literal, so
        /// each single quote is doubled. A null argument becomes an empty string before escaping.
        /// Example: the name a]b becomes [a]]b], and the path D:\Backups\x'y becomes
        /// N'D:\Backups\x''y.bak'.
        /// </summary>
        public bool BackUpDatabase(string databaseName, string connectionString, string sourcePath, string destinationPath)
        {
            InstantiateDBHelper();
            string safeDatabaseName = (databaseName ?? string.Empty).Replace("]", "]]");
            string safeDestinationPath = (destinationPath ?? string.Empty).Replace("'", "''");
            // The batch switches to master first, so the target database is not the current
            // database of this session. SINGLE_USER WITH ROLLBACK IMMEDIATE disconnects other
            // sessions and rolls back their open transactions before the backup. INIT overwrites
            // the backup sets already in the file, so it holds this one alone. STATS = 10 reports
            // progress every 10 percent. The last statement returns the database to MULTI_USER.
            this._oSQLServerDBHelper.ExecuteNonQuery("USE master; " + "ALTER DATABASE [" + safeDatabaseName + "] SET Single_User WITH Rollback Immediate; " + "BACKUP DATABASE [" + safeDatabaseName + "] TO DISK = N'" + safeDestinationPath + ".bak' WITH NOFORMAT, INIT,  SKIP, NOREWIND, NOUNLOAD,  STATS = 10; " + "ALTER DATABASE [" + safeDatabaseName + "] SET Multi_User");
            // True is returned once the call comes back; no status from the server is checked.
            return true;
        }

        /// <summary>
        /// Uses the same escaping as BackUpDatabase, but sourcePath is used exactly as given, with
        /// no .bak added. The caller must therefore pass the full file name, such as the path
        /// BackUpDatabase wrote including its .bak suffix.
        /// </summary>
        public bool RestoreDatabase(string databaseName, string connectionString, string sourcePath, string destinationPath)
        {
            InstantiateDBHelper();
            string safeDatabaseName = (databaseName ?? string.Empty).Replace("]", "]]");
            // Only single quotes need doubling here, because the path appears only inside the
            // N'...' literal.
            string safeSourcePath = (sourcePath ?? string.Empty).Replace("'", "''");
            // Restoring needs exclusive access, hence the switch to master and SINGLE_USER first.
            // FILE = 1 selects the first backup set in the file, the only one that BackUpDatabase
            // leaves there. The database is set back to MULTI_USER at the end.
            this._oSQLServerDBHelper.ExecuteNonQuery("USE master; " + "ALTER DATABASE [" + safeDatabaseName + "] SET Single_User WITH Rollback Immediate; " + "RESTORE DATABASE [" + safeDatabaseName + "] FROM DISK = N'" + safeSourcePath + "' WITH  FILE = 1,  NOUNLOAD,  STATS = 10; " + "ALTER DATABASE [" + safeDatabaseName + "] SET Multi_User");
            // As with the backup, true is returned once the batch call comes back, without reading
            // any result from the server.
            return true;
        }
        #endregion
    }
}
