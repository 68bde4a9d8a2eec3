/*
 * Wraps SQL Server access through ADO.NET: each instance keeps one connection string and an
 * optional command timeout, and offers ExecuteNonQuery, ExecuteReader, ExecuteScalar, Fill and
 * Update in many overloads. The short overloads all lead to one worker per operation that takes a
 * SqlParameter array, builds a SqlCommand, applies the timeout, turns null input values into
 * DBNull and runs it. Overloads that take plain object values first ask the server for a stored
 * procedure's parameters through _getSpParameter, then assign the values by position. Workers that
 * create their own connection close it before returning, except ExecuteReader, which hands the
 * open connection to the returned reader; connections passed in by the caller, directly or through
 * a transaction, are left open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace DatabaseHelper {
	public class SQLServerDBHelper {
		/// <summary>
		/// Every connection this class opens itself is built from this string, including the one
		/// used to look up stored procedure parameters; only the constructors set it.
		/// </summary>
		private string _DBConnStr = string.Empty;
		/// <summary>
		/// -1 leaves each SqlCommand at its own default timeout; any value of 0 or more is copied
		/// into every command created afterwards, and 0 means wait without limit.
		/// </summary>
		private int _CommandTimeout = -1 ;

		public SQLServerDBHelper( string userId, string password, string dataBase, string serverName) {
			// SqlConnectionStringBuilder quotes each value as needed, so a password containing ';'
			// or '=' still yields a valid SQL Server login string.
			_DBConnStr = new SqlConnectionStringBuilder { UserID = userId, Password = password, InitialCatalog = dataBase, DataSource = serverName }.ConnectionString ;
		}
		public SQLServerDBHelper( string dataBase, string serverName) {
			// Logs in with the Windows identity of the running process instead of a SQL Server
			// user name and password.
			_DBConnStr = new SqlConnectionStringBuilder { IntegratedSecurity = true, InitialCatalog = dataBase, DataSource = serverName }.ConnectionString ;
		}
		public SQLServerDBHelper( string conString) {
			// Stored exactly as given; a malformed string fails only when a connection is first
			// created or opened.
			_DBConnStr = conString ;
		}
		public string ConnectionString {
			get {
				return _DBConnStr ;
			}
		}
		/// <summary>
		/// Read each time a command is created, so a change affects only later calls; setting any
		/// negative value restores the SqlCommand default.
		/// </summary>
		public int CommandTimeout {
			get {
				return _CommandTimeout;
			}
			set {
				_CommandTimeout = value;
			}
		}

		/// <summary>
		/// Returns a new, unopened connection on each call; whoever calls it is responsible for
		/// opening and closing it.
		/// </summary>
		private SqlConnection _getConnection () {
			return new SqlConnection( _DBConnStr ) ;
		}

		private SqlParameter[] _getSpParameter(string spName) {
			SqlConnection conn = _getConnection();
			SqlParameter[]  dataParameter = null;
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = spName;
			cmd.Connection = conn;
			// DeriveParameters queries the server, so the connection must be open; the finally
			// block closes it even when the procedure does not exist and the lookup throws.
			conn.Open();
			try {
				SqlCommandBuilder.DeriveParameters(cmd);
			}
			finally {
				conn.Close();
			}
			// SQL Server always reports the return value as the first derived parameter, and the
			// callers' value arrays cover only the procedure's declared parameters.
			cmd.Parameters.RemoveAt(0);
			dataParameter = new SqlParameter[cmd.Parameters.Count];
			cmd.Parameters.CopyTo(dataParameter , 0);
			// A SqlParameter can belong to only one command's collection, so the copies are
			// detached here before another command adds them.
			cmd.Parameters.Clear();
			cmd.Dispose();
			return dataParameter;
		}
		/// <summary>
		/// Update uses this as the adapter's select command, so the DataTable's TableName must be
		/// the real database table name.
		/// </summary>
		private string _getSelectCommandText(DataTable dataTable) {
			return "Select * from " + dataTable.TableName;
		}
		///<summary>
		///執行處理程序，返回遞影響行數。
		///</summary>
		///<param name="commandText">SQL 命令或處理程序。</param>
		public int ExecuteNonQuery(string commandText) {
			return ExecuteNonQuery(CommandType.Text, commandText, (SqlParameter[])null);
		}
		///<summary>
		///執行處理程序，返回遞影響行數。
		///</summary>
		///<param name="commandType">SQL 命令類型</param>
		///<param name="commandText">SQL 命令或處理程序。</param>
		public int ExecuteNonQuery(CommandType commandType, string commandText) {
			return ExecuteNonQuery(commandType, commandText, (SqlParameter[])null);
		}
		///<summary>
		///執行處理程序，返回遞影響行數。
		///</summary>
		///<param name="commandType">SQL 命令類型</param> 
		///<param name="commandText">SQL 命令或處理程序。</param> 
		///<param name="parameterValues">SQL 命令或處理程序參數</param> 
		public int ExecuteNonQuery(CommandType commandType, string commandText, params object[] parameterValues) {
			// Any non-null value array, even an empty one, goes through parameter derivation,
			// which treats commandText as a stored procedure name whatever commandType says.
			if(parameterValues != null && parameterValues.Length >= 0) {
				SqlParameter[] dataParameter = _getSpParameter(commandText) ;

				// With @a and @b derived, the values { 1, "x" } pass, and @a receives 1 and @b
				// receives "x"; { 1 } throws before anything runs.
				if (parameterValues.Length != dataParameter.Length)
					throw new ArgumentException("Parameter count does not match Parameter Value count.");

				int i = 0 ;
				foreach (SqlParameter d in dataParameter) {
					d.Value = parameterValues[i];
					i++;
				}
				return ExecuteNonQuery(commandType, commandText, dataParameter);
			}
			// Reached only when the value array itself is null; the command then runs with no
			// parameters.
			return ExecuteNonQuery(commandType, commandText);
		}
		///<summary>
		///執行處理程序，返回遞影響行數。
		///</summary>
		///<param name="commandType">SQL 命令類型</param> 
		///<param name="commandText">SQL 命令或處理程序。</param> 
		///<param name="dataParameter">SQL 命令或處理程序參數陣列</param> 
		public int ExecuteNonQuery(CommandType commandType, string commandText, params SqlParameter[] dataParameter) {
			// Text made only of whitespace is rejected the same way as null or empty text.
			if (commandText == null || commandText.Trim().Length == 0)	
				throw new ArgumentNullException("CommandText");

			SqlConnection conn = null;
			SqlCommand cmd = null;
			int result = -1;
			try {
				conn = _getConnection(); 
				cmd = new SqlCommand();
				if (_CommandTimeout >=0 ) {
					cmd.CommandTimeout = _CommandTimeout;
				}
				cmd.Connection = conn;
				// The connection is always new and closed here; the check mirrors the workers that
				// receive a connection which may already be open.
				if(conn.State == ConnectionState.Closed) {
					conn.Open();
				}
				cmd.CommandText = commandText;
				cmd.CommandType = commandType;
				// Null array entries are skipped. Input values of null become DBNull, because
				// SqlClient treats a null Value as a parameter that was never supplied; output and
				// return-value parameters are added as they are.
				if(dataParameter != null && dataParameter.Length > 0) {
					cmd.Parameters.Clear();
					foreach(SqlParameter d in dataParameter) {
						if(d != null) {
							if(d.Direction == ParameterDirection.Input || d.Direction == ParameterDirection.InputOutput) {
								if(d.Value == null)
									d.Value = DBNull.Value;
							}
							cmd.Parameters.Add(d);
						}
					}
				}
				// Returns the number of rows affected, or -1 for statements that do not report a
				// row count.
				result = cmd.ExecuteNonQuery();
			}
			catch (SqlException ex) {
				throw ex;
			}
			catch {
				throw;
			}
			finally {
				// Runs on success and on failure, so the connection opened above is always closed
				// before the method returns or throws.
				if (conn != null && conn.State != ConnectionState.Closed)
					conn.Close();
			}
			return result;
		}
		///<summary>
		///執行處理程序，返回遞影響行數。
		///</summary>
		///<param name="commandType">SQL 命令類型</param> 
		///<param name="commandText">SQL 命令或處理程序。</param> 
		///<param name="dataParameter">SQL 命令或處理程序參數陣列</param> 
		public int ExecuteNonQuery(CommandType commandType, string commandText, List<SqlParameter> dataParameter) {
			// The list must not be null, since ToArray is called on it; an empty list runs the
			// command with no parameters.
			return ExecuteNonQuery(commandType, commandText, dataParameter.ToArray());
		}
		///<summary>
		///執行處理程序，返回遞影響行數。
		///</summary>
		///<param name="connection">SqlConnection Instance</param>
		///<param name="commandType">SQL 命令類型</param> 
		///<param name="commandText">SQL 命令或處理程序。</param> 
		public int ExecuteNonQuery(SqlConnection connection, CommandType commandType, string commandText) {
			// An untyped null matches both params overloads; C# picks SqlParameter[] as the more
			// specific type, so the command runs with no parameters.
			return ExecuteNonQuery(connection, commandType, commandText, null);
		}
		///<summary>
		///執行處理程序，返回遞影響行數。
		///</summary>
		///<param name="connection">SqlConnection Instance</param>
		///<param name="commandType">SQL 命令類型</param> 
		///<param name="commandText">SQL 命令或處理程序。</param> 
		///<param name="parameterValues">SQL 命令或處理程序參數陣列</param> 
		public int ExecuteNonQuery(SqlConnection connection, CommandType commandType, string commandText, params object[] parameterValues) {
			if(parameterValues != null && parameterValues.Length >= 0) {
				// Derivation opens its own connection from the stored connection string, not the
				// one passed in, so that string must reach the same procedure.
				SqlParameter[] dataParameter = _getSpParameter(commandText) ;

				if (parameterValues.Length != dataParameter.Length)
					throw new ArgumentException("Parameter count does not match Parameter Value count.");

				int i = 0 ;
				foreach (SqlParameter d in dataParameter) {
					d.Value = parameterValues[i];
					i++;
				}
				return ExecuteNonQuery(connection, commandType, commandText, dataParameter);
			}
			return ExecuteNonQuery(connection, commandType, commandText);
		}
		///<summary>
		///執行處理程序，返回遞影響行數。
		///</summary>
		///<param name="connection">SqlConnection Instance</param>
		///<param name="commandType">SQL 命令類型</param> 
		///<param name="commandText">SQL 命令或處理程序。</param> 
		///<param name="dataParameter">SQL 命令或處理程序參數陣列</param> 
		public int ExecuteNonQuery(SqlConnection connection, CommandType commandType, string commandText, params SqlParameter[] dataParameter) {
			if (commandText == null || commandText.Trim().Length == 0)	
				throw new ArgumentNullException("CommandText");

			SqlConnection conn = null;
			SqlCommand cmd = null;
			int result = -1;
			try {
				// The caller owns this connection: it is opened here if it is closed and left open
				// afterwards, so the caller must close it.
				conn = connection;
				cmd = new SqlCommand();
				if (_CommandTimeout >=0 ) {
					cmd.CommandTimeout = _CommandTimeout;
				}
				cmd.Connection = conn;
				if(conn.State == ConnectionState.Closed) {
					conn.Open();
				}
				cmd.CommandText = commandText;
				cmd.CommandType = commandType;
				if(dataParameter != null && dataParameter.Length > 0) {
					cmd.Parameters.Clear();
					foreach(SqlParameter d in dataParameter) {
						if(d != null) {
							if(d.Direction == ParameterDirection.Input || d.Direction == ParameterDirection.InputOutput) {
								if(d.Value == null)
									d.Value = DBNull.Value;
							}
							cmd.Parameters.Add(d);
						}
					}
				}
				result = cmd.ExecuteNonQuery();
			}
			catch (SqlException) {
				throw;
			}
			catch (Exception) {
				throw;
			}
			// No finally block closes the connection, so it stays usable for the caller's next
			// command.
			return result;
		}

		///<summary>
		///執行處理程序，返回遞影響行數。
		///</summary>
		///<param name="transaction">SqlTransaction Instance</param>
		///<param name="commandType">SQL 命令類型</param> 
		///<param name="commandText">SQL 命令或處理程序。</param> 
		public int ExecuteNonQuery(SqlTransaction transaction, CommandType commandType, string commandText) {
			// The null resolves to the SqlParameter[] overload, as in the connection overloads
			// above.
			return ExecuteNonQuery(transaction, commandType, commandText, null);
		}
		///<summary>
		///執行處理程序，返回遞影響行數。
		///</summary>
		///<param name="transaction">SqlTransaction Instance</param>
		///<param name="commandType">SQL 命令類型</param> 
		///<param name="commandText">SQL 命令或處理程序。</param> 
		///<param name="parameterValues">SQL 命令或處理程序參數陣列</param> 
		public int ExecuteNonQuery(SqlTransaction transaction, CommandType commandType, string commandText, params object[] parameterValues) {
			if(parameterValues != null && parameterValues.Length >= 0) {
				// Parameters are looked up on a separate connection from the stored string,
				// outside the caller's transaction.
				SqlParameter[] dataParameter = _getSpParameter(commandText) ;

				if (parameterValues.Length != dataParameter.Length)
					throw new ArgumentException("Parameter count does not match Parameter Value count.");

				int i = 0 ;
				foreach (SqlParameter d in dataParameter) {
					d.Value = parameterValues[i];
					i++;
				}
				return ExecuteNonQuery(transaction, commandType, commandText, dataParameter);
			}
			return ExecuteNonQuery(transaction, commandType, commandText);
		}
		///<summary>
		///執行處理程序，返回遞影響行數。
		///</summary>
		///<param name="transaction">SqlTransaction Instance</param>
		///<param name="commandType">SQL 命令類型</param> 
		///<param name="commandText">SQL 命令或處理程序。</param> 
		///<param name="dataParameter">SQL 命令或處理程序參數陣列</param> 
		public int ExecuteNonQuery(SqlTransaction transaction, CommandType commandType, string commandText, params SqlParameter[] dataParameter) {
			if (commandText == null || commandText.Trim().Length == 0)	
				throw new ArgumentNullException("CommandText");

			SqlConnection conn = null;
			SqlCommand cmd = null;
			int result = -1;
			try {
				// The command runs on the transaction's own connection, which stays open for later
				// commands in the same transaction.
				conn = transaction.Connection;
				cmd = new SqlCommand();
				if (_CommandTimeout >= 0) {
					cmd.CommandTimeout = _CommandTimeout;
				}
				cmd.Connection = conn;
				if (conn.State == ConnectionState.Closed) {
					conn.Open();
				}
				cmd.CommandText = commandText;
				cmd.CommandType = commandType;
				if (transaction != null) {
					// SQL Server refuses to run a command on a connection with a pending local
					// transaction unless the command is enlisted in that transaction.
					cmd.Transaction = transaction;
				}
				if(dataParameter != null && dataParameter.Length > 0) {
					cmd.Parameters.Clear();
					foreach(SqlParameter d in dataParameter) {
						if(d != null) {
							if(d.Direction == ParameterDirection.Input || d.Direction == ParameterDirection.InputOutput) {
								if(d.Value == null)
									d.Value = DBNull.Value;
							}
							cmd.Parameters.Add(d);
						}
					}
				}
				result = cmd.ExecuteNonQuery();
			}
			catch (SqlException) {
				throw;
			}
			catch (Exception) {
				throw;
			}
			return result;
		}

		///<summary>
		///執行處理程序，返回影響資料庫資料數據的 SqlDataReader 物件。
		///</summary>
		///<param name="commandText">SQL 命令或處理程序。</param> 
		public SqlDataReader ExecuteReader(string commandText) {
			// The untyped null selects the SqlParameter[] overload, so the query runs with no
			// parameters.
			return ExecuteReader(CommandType.Text, commandText, null);
		}
		///<summary>
		///執行處理程序，返回影響資料庫資料數據的 SqlDataReader 物件。
		///</summary>
		///<param name="commandType">SQL 命令類型</param> 
		///<param name="commandText">SQL 命令或處理程序。</param> 
		public SqlDataReader ExecuteReader(CommandType commandType, string commandText) {
			return ExecuteReader(commandType, commandText, null);
		}
		///<summary>
		///執行處理程序，返回影響資料庫資料數據的 SqlDataReader 物件。
		///</summary>
		///<param name="commandType">SQL 命令類型</param> 
		///<param name="commandText">SQL 命令或處理程序。</param> 
		///<param name="parameterValues">SQL 命令或處理程序參數陣列</param> 
		public SqlDataReader ExecuteReader(CommandType commandType, string commandText, params object[] parameterValues) {
			// As in ExecuteNonQuery, the values are bound to the derived parameters of the
			// procedure named by commandText, in position order.
			if(parameterValues != null && parameterValues.Length >= 0) {
				SqlParameter[] dataParameter = _getSpParameter(commandText) ;

				if (parameterValues.Length != dataParameter.Length)
					throw new ArgumentException("Parameter count does not match Parameter Value count.");

				int i = 0 ;
				foreach (SqlParameter d in dataParameter) {
					d.Value = parameterValues[i];
					i++;
				}
				return ExecuteReader(commandType, commandText, dataParameter);
			}
			return ExecuteReader(commandType, commandText);
		}
		///<summary>
		///執行處理程序，返回影響資料庫資料數據的 SqlDataReader 物件。
		///</summary>
		///<param name="commandType">SQL 命令類型</param> 
		///<param name="commandText">SQL 命令或處理程序。</param> 
		///<param name="dataParameter">SQL 命令或處理程序參數陣列</param> 
		public SqlDataReader ExecuteReader(CommandType commandType, string commandText, params SqlParameter[] dataParameter) {
			// The reader needs its connection open after this method returns, so there is no
			// finally block that closes it.
			if(commandText == null || commandText.Trim().Length == 0)	
				throw new ArgumentNullException("CommandText");

			SqlConnection conn = null;
			SqlCommand cmd = null;
			SqlDataReader dataReader = null;
			try {
				conn = _getConnection(); 
				cmd = new SqlCommand();
				if (_CommandTimeout >=0 ) {
					cmd.CommandTimeout = _CommandTimeout;
				}
				cmd.Connection = conn;
				if(conn.State == ConnectionState.Closed) {
					conn.Open();
				}
				cmd.CommandType = commandType;
				cmd.CommandText = commandText;
				if(dataParameter != null && dataParameter.Length > 0) {
					cmd.Parameters.Clear();
					foreach(SqlParameter d in dataParameter) {
						if(d != null) {
							if(d.Direction == ParameterDirection.Input || d.Direction == ParameterDirection.InputOutput) {
								if(d.Value == null)
									d.Value = DBNull.Value;
							}
							cmd.Parameters.Add(d);
						}
					}
				}
				// CloseConnection ties the connection to the reader: the caller must close or
				// dispose the reader, and doing so closes the connection.
				dataReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
			}
			catch { 
				// No reader takes the connection over, so it is closed here.
				if (conn != null)
					conn.Close();
				throw; 
			}
			return dataReader;
		}

		///<summary>
		///執行處理程序 , 返回結果集第一欄的第一列。忽略額外的欄或列。
		///</summary>
		///<param name="commandText">SQL 命令或處理程序。</param> 
		public object ExecuteScalar(string commandText) {
			// The null selects the SqlParameter[] overload, so the statement runs with no
			// parameters.
			return ExecuteScalar(CommandType.Text, commandText, null);
		}
		///<summary>
		///執行處理程序 , 返回結果集第一欄的第一列。忽略額外的欄或列。
		///</summary>
		///<param name="commandType">SQL 命令類型</param> 
		///<param name="commandText">SQL 命令或處理程序。</param> 
		public object ExecuteScalar(CommandType commandType, string commandText) {
			return ExecuteScalar(commandType, commandText, null);
		}
		///<summary>
		///執行處理程序 , 返回結果集第一欄的第一列。忽略額外的欄或列。
		///</summary>
		///<param name="commandType">SQL 命令類型</param> 
		///<param name="commandText">SQL 命令或處理程序。</param> 
		///<param name="parameterValues">SQL 命令或處理程序參數陣列</param> 
		public object ExecuteScalar(CommandType commandType, string commandText, params object[] parameterValues) {
			if(parameterValues != null && parameterValues.Length >= 0) {
				SqlParameter[] dataParameter = _getSpParameter(commandText) ;

				if (parameterValues.Length != dataParameter.Length)
					throw new ArgumentException("Parameter count does not match Parameter Value count.");

				int i = 0 ;
				// Setting Value through IDataParameter has the same effect as the SqlParameter
				// loops in the other overloads.
				foreach (IDataParameter d in dataParameter) {
					d.Value = parameterValues[i];
					i++;
				}
				return ExecuteScalar(commandType, commandText, dataParameter);
			}
			return ExecuteScalar(commandType, commandText);
		}
		///<summary>
		///執行處理程序 , 返回結果集第一欄的第一列。忽略額外的欄或列。
		///</summary>
		///<param name="commandType">SQL 命令類型</param> 
		///<param name="commandText">SQL 命令或處理程序。</param> 
		///<param name="dataParameter">SQL 命令或處理程序參數陣列</param> 
		public object ExecuteScalar(CommandType commandType, string commandText, params SqlParameter[] dataParameter) {
			if (commandText == null || commandText.Trim().Length == 0)
				throw new ArgumentNullException("CommandText");

			SqlConnection conn = null;
			SqlCommand cmd = null;
			object result = null;
			try {
				conn = _getConnection(); 
				cmd = new SqlCommand();
				if (_CommandTimeout >=0 ) {
					cmd.CommandTimeout = _CommandTimeout;
				}
				cmd.Connection = conn;
				if(conn.State == ConnectionState.Closed) {
					conn.Open();
				}
				cmd.CommandType = commandType;
				cmd.CommandText = commandText;
				if(dataParameter != null && dataParameter.Length > 0) {
					cmd.Parameters.Clear();
					foreach(SqlParameter d in dataParameter) {
						if(d != null) {
							if(d.Direction == ParameterDirection.Input || d.Direction == ParameterDirection.InputOutput) {
								if(d.Value == null)
									d.Value = DBNull.Value;
							}
							cmd.Parameters.Add(d);
						}
					}
				}
				// ADO.NET returns null when the result set has no rows and DBNull when the first
				// cell is SQL NULL, so callers must check for both.
				result = cmd.ExecuteScalar();
			}
			catch(SqlException) { 
				throw; 
			}
			catch (Exception) { 
				throw; 
			}
			finally {
				if (conn != null && conn.State != ConnectionState.Closed) {
					conn.Close();
				}
			}
			return result;
		}
	
		///<summary>
		///執行一DataSet 物件。
		///</summary>
		///<param name="commandText">SQL 命令或處理程序。</param> 
		public DataSet Fill(string commandText) {
			// The cast is needed because a bare null would also fit the overload whose third
			// argument is a string expression.
			return Fill(CommandType.Text, commandText, (SqlParameter[])null);
		}
		///<summary>
		///執行一DataSet 物件。
		///</summary>
		///<param name="commandText">SQL 命令或處理程序。</param> 
		///<param name="expresson">where की expression</param> 
		public DataSet Fill(string commandText, string expresson) {
			// Fill("Select * from Orders", "Id > 5") runs "Select * from Orders Where Id > 5"; a
			// null or empty expression runs the text unchanged.
			if(expresson != null && expresson != string.Empty) {
				commandText = commandText + " Where " + expresson;
				return Fill(CommandType.Text, commandText, (SqlParameter[])null);
			}
			else
				return Fill(commandText);
		}
		///<summary>
		///執行一DataSet 物件。
		///</summary>
		///<param name="commandType">SQL 命令類型</param> 
		///<param name="commandText">SQL 命令或處理程序。</param> 
		public DataSet Fill(CommandType commandType, string commandText) {
			// SqlCommand does not accept CommandType.TableDirect, so a table name is turned into a
			// "Select * from" text query; "Orders" becomes "Select * from Orders".
			if(commandType == CommandType.TableDirect) {
				commandText = "Select * from " + commandText;
				commandType = CommandType.Text ;
			}
			return Fill(commandType, commandText, (SqlParameter[])null);
		}
		///<summary>
		///執行一DataSet 物件。
		///</summary>
		///<param name="commandType">SQL 命令類型</param> 
		///<param name="commandText">SQL 命令或處理程序。</param> 
		///<param name="expresson">where की expression; for a stored procedure, its one parameter value</param> 
		public DataSet Fill(CommandType commandType, string commandText, string expresson) {
			// For a stored procedure the expression is not a filter but the single value of the
			// procedure's only parameter, and derivation throws if the procedure has a different
			// count. For other types, TableDirect "Orders" with "Id > 5" becomes "Select * from
			// Orders Where Id > 5".
			if(commandType != CommandType.StoredProcedure) {
				if(expresson != null && expresson != string.Empty) {
					if(commandType == CommandType.TableDirect) {
						commandText = "Select * from " + commandText + " Where " + expresson;
						commandType = CommandType.Text ;
					}
					else {
						commandText = commandText + " Where " + expresson;
					}
					return Fill(commandType, commandText, (SqlParameter[])null);
				}
				else {
					return Fill(commandType, commandText);
				}
			}
			else
				return Fill(commandType, commandText, new object[] { expresson });
		}
		///<summary>
		///執行一DataSet 物件。
		///</summary>
		///<param name="commandType">SQL 命令類型</param> 
		///<param name="commandText">SQL 命令或處理程序。</param> 
		///<param name="parameterValues">SQL 命令或處理程序參數陣列</param> 
		public DataSet Fill(CommandType commandType, string commandText, params object[] parameterValues ) {
			// Values are bound by position to the parameters derived from the procedure named by
			// commandText, then filled through the SqlParameter[] overload.
			if(parameterValues != null && parameterValues.Length >= 0) {
				SqlParameter[] dataParameter = _getSpParameter(commandText) ;

				if (parameterValues.Length != dataParameter.Length)
					throw new ArgumentException("Parameter count does not match Parameter Value count.");

				int i = 0 ;
				foreach (SqlParameter d in dataParameter) {
					d.Value = parameterValues[i];
					i++;
				}
				return Fill(commandType, commandText, dataParameter);
			}
			return Fill(commandType, commandText);
		}
		///<summary>
		///執行一DataSet 物件。
		///</summary>
		///<param name="commandType">SQL 命令類型</param> 
		///<param name="commandText">SQL 命令或處理程序。</param> 
		///<param name="dataParameter">SQL 命令或處理程序參數陣列</param> 
		public DataSet Fill(CommandType commandType, string commandText,  params SqlParameter[] dataParameter) {
			// Without the withSchema argument the tables get columns only, with no primary keys
			// added.
			return Fill(commandType, commandText, false, dataParameter);
		}

		///<summary>
		///執行一DataSet 物件。
		///</summary>
		///<param name="commandText">SQL 命令或處理程序。</param> 
		///<param name="withSchema">專案資料庫是否附帶SCHEMA</param> 
		public DataSet Fill(string commandText , bool withSchema ) {
			// The null selects the SqlParameter[] worker, so the query runs with no parameters.
			return Fill(CommandType.Text, commandText, withSchema, null);
		}
		///<summary>
		///執行一DataSet 物件。
		///</summary>
		///<param name="commandText">SQL 命令或處理程序。</param> 
		///<param name="expresson">where की expression</param> 
		///<param name="withSchema">專案資料庫是否附帶SCHEMA</param> 
		public DataSet Fill(string commandText, string expresson , bool withSchema ) {
			// Same text building as the overload without withSchema: "Orders query" plus "Id > 5"
			// gives "... Where Id > 5".
			if(expresson != null && expresson != string.Empty) {
				commandText = commandText + " Where " + expresson;
				return Fill(CommandType.Text, commandText, withSchema, null);
			}
			else
				return Fill(commandText, withSchema);
		}
		///<summary>
		///執行一DataSet 物件。
		///</summary>
		///<param name="commandType">SQL 命令類型</param> 
		///<param name="commandText">SQL 命令或處理程序。</param> 
		///<param name="withSchema">專案資料庫是否附帶SCHEMA</param> 
		public DataSet Fill(CommandType commandType, string commandText , bool withSchema ) {
			// TableDirect is turned into a Select query here too, for the same reason as in the
			// overload without withSchema.
			if(commandType == CommandType.TableDirect) {
				commandText = "Select * from " + commandText;
				commandType = CommandType.Text ;
			}
			return Fill(commandType, commandText, withSchema, null);
		}
		///<summary>
		///執行一DataSet 物件。
		///</summary>
		///<param name="commandType">SQL 命令類型</param> 
		///<param name="commandText">SQL 命令或處理程序。</param> 
		///<param name="expresson">where की expression</param> 
		///<param name="withSchema">專案資料庫是否附帶SCHEMA</param> 
		public DataSet Fill(CommandType commandType, string commandText, string expresson , bool withSchema) {
			// For a stored procedure the expression is not passed on at all; the procedure runs
			// with no parameters.
			if(commandType != CommandType.StoredProcedure) {
				if(expresson != null && expresson != string.Empty) {
					if(commandType == CommandType.TableDirect) {
						commandText = "Select * from " + commandText + " Where " + expresson;
						commandType = CommandType.Text ;
					}
					else {
						commandText = commandText + " Where " + expresson;
					}
					return Fill(commandType, commandText, withSchema, null);
				}
				else {
					return Fill(commandType, commandText, withSchema);
				}
			}
			else
				return Fill(commandType, commandText, withSchema);
		}
		///<summary>
		///執行一DataSet 物件。
		///</summary>
		///<param name="commandType">SQL 命令類型</param> 
		///<param name="commandText">SQL 命令或處理程序。</param> 
		///<param name="parameterValues">SQL 命令或處理程序參數陣列</param> 
		///<param name="withSchema">專案資料庫是否附帶SCHEMA</param> 
		public DataSet Fill(CommandType commandType, string commandText, bool withSchema , params object[] parameterValues ) {
			// Binds values by position to the derived procedure parameters, then forwards to the
			// worker with the same withSchema flag.
			if(parameterValues != null && parameterValues.Length >= 0) {
				SqlParameter[] dataParameter = _getSpParameter(commandText) ;

				if (parameterValues.Length != dataParameter.Length)
					throw new ArgumentException("Parameter count does not match Parameter Value count.");

				int i = 0 ;
				foreach (SqlParameter d in dataParameter) {
					d.Value = parameterValues[i];
					i++;
				}
				return Fill(commandType, commandText, withSchema , dataParameter);
			}
			return Fill(commandType, commandText , withSchema);
		}
		///<summary>
		///執行一DataSet 物件。
		///</summary>
		///<param name="commandType">SQL 命令類型</param> 
		///<param name="commandText">SQL 命令或處理程序。</param> 
		///<param name="dataParameter">SQL 命令或處理程序參數陣列</param> 
		///<param name="withSchema">專案資料庫是否附帶SCHEMA</param> 
		public DataSet Fill(CommandType commandType, string commandText, bool withSchema, params SqlParameter[] dataParameter) {
			// Every Fill overload ends here: it builds one command, fills a new DataSet with every
			// result set the command returns, and always closes its connection.
			if (commandText == null || commandText.Trim().Length == 0)	
				throw new ArgumentNullException("CommandText");

			SqlConnection conn = null;
			SqlDataAdapter dataAdapter = null;
			SqlCommand cmd = null;
			DataSet dataSet = new DataSet() ;
			try {
				conn = _getConnection() ; 
				cmd = new SqlCommand();
				// The adapter keeps a reference to cmd, so the connection, timeout, text and
				// parameters set on cmd afterwards still apply when the adapter fills.
				dataAdapter = new SqlDataAdapter(cmd);
				cmd.Connection = conn ;
				if (_CommandTimeout >= 0) {
					cmd.CommandTimeout = _CommandTimeout;
				}
				if (conn.State == ConnectionState.Closed) {
					conn.Open();
				}

				cmd.CommandType = commandType;
				cmd.CommandText = commandText;
				if(dataParameter != null && dataParameter.Length > 0) {
					cmd.Parameters.Clear();
					foreach(SqlParameter d in dataParameter) {
						if(d != null) {
							if(d.Direction == ParameterDirection.Input || d.Direction == ParameterDirection.InputOutput) {
								if(d.Value == null)
									d.Value = DBNull.Value;
							}
							cmd.Parameters.Add(d);
						}
					}
				}
				// AddWithKey adds primary keys and column constraints from the database to the new
				// tables, so the returned rows can be found by key and duplicate keys are
				// rejected.
				if(withSchema) {
					dataAdapter.MissingSchemaAction = MissingSchemaAction.AddWithKey ;
				}
				// The adapter names the tables "Table", "Table1" and so on; they must be renamed
				// to database table names before the DataSet is passed to Update.
				dataAdapter.Fill(dataSet);
			}
			catch (SqlException ex) { 
				throw ex;
			}
			catch (Exception ex) { 
				throw ex;
			}
			finally {
				if (conn != null && conn.State != ConnectionState.Closed)
					conn.Close();
			}
			return dataSet;
		}

		/// <summary>
		/// 更新資料
		/// </summary>
		public void Update(DataSet dataSet) {
			// Saves the pending changes of every table in the DataSet through one connection
			// opened here and closed in the finally block.
			SqlConnection conn = null ;

			try {
				conn = _getConnection(); 
				if (conn.State == ConnectionState.Closed){
					conn.Open() ;
				}
				// Tables are saved one after another with no transaction, so changes already saved
				// for earlier tables remain if a later table throws.
				foreach (DataTable dataTable in dataSet.Tables) {
					SqlDataAdapter dataAdapter = new SqlDataAdapter(new SqlCommand(_getSelectCommandText(dataTable),conn));
					// The builder derives its SQL from the select command's schema, so each
					// database table must have a primary key or unique column for update and
					// delete commands to be generated.
					SqlCommandBuilder cb = new SqlCommandBuilder(dataAdapter);
					SqlCommand cmd = null;
					// Assigning the generated commands to the adapter explicitly keeps them in use
					// even after the builder is no longer referenced.
					cmd = cb.GetUpdateCommand();
					dataAdapter.UpdateCommand = cmd ;
					cmd = cb.GetDeleteCommand();
					dataAdapter.DeleteCommand = cmd ;
					cmd = cb.GetInsertCommand();
					dataAdapter.InsertCommand = cmd ;
					// Runs the insert, update or delete command for each changed row according to
					// its RowState, then marks those rows as unchanged.
					dataAdapter.Update(dataTable) ;
				}
			}
			catch (SqlException) {
				throw ;
			}
			catch (DBConcurrencyException) {
				throw ;
			}
			catch {
				throw ;
			}
			finally {
				if (conn != null && conn.State != ConnectionState.Closed)
					conn.Close();
			}
		}
		/// <summary>
		/// 更新資料
		/// </summary>
		public void Update(DataSet dataSet , SqlConnection DBConn , SqlTransaction DBTransaction ){

			// Same per-table update as the overload above, but on the caller's connection and
			// transaction, which are left open so the caller can commit or roll back.
			try {
				if (DBConn != null && DBConn.State == ConnectionState.Closed){
					DBConn.Open() ;
				}
				foreach (DataTable dataTable in dataSet.Tables) {
					SqlDataAdapter dataAdapter = new SqlDataAdapter(new SqlCommand(_getSelectCommandText(dataTable),DBConn));
					SqlCommandBuilder cb = new SqlCommandBuilder(dataAdapter);
					// The builder runs the select command to read the table schema, and SQL Server
					// rejects that command unless it is enlisted in the transaction pending on the
					// connection.
					dataAdapter.SelectCommand.Transaction = DBTransaction;
					SqlCommand cmd = null;
					cmd = cb.GetUpdateCommand();
					cmd.Transaction = DBTransaction;
					dataAdapter.UpdateCommand = cmd ;
					cmd = cb.GetDeleteCommand();
					cmd.Transaction = DBTransaction;
					dataAdapter.DeleteCommand = cmd ;
					cmd = cb.GetInsertCommand();
					cmd.Transaction = DBTransaction;
					dataAdapter.InsertCommand = cmd ;
					// The generated commands run inside DBTransaction, so nothing becomes
					// permanent until the caller commits it.
					dataAdapter.Update(dataTable) ;
				}
			}
			catch (SqlException) {
				throw ;
			}
			catch (DBConcurrencyException) {
				throw ;
			}
			catch {
				throw ;
			}
		}
	}
}
