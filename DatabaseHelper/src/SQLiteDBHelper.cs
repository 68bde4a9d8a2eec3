using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace DatabaseHelper
{
    /// <summary>
    /// Runs each call on its own SQLite connection built from the stored connection string, unless
    /// the caller passes a connection or transaction. Every public entry point rejects a null,
    /// empty or whitespace-only command text with ArgumentNullException before touching the
    /// database.
    /// </summary>
    public class SQLiteDBHelper
    {
        private string _DBConnStr = string.Empty;
        /// <summary>
        /// -1 means the timeout has never been set. Every command checks for a value of 0 or more
        /// before overriding the provider's own default, so any negative value leaves that default
        /// in place.
        /// </summary>
        private int _CommandTimeout = -1;

        public SQLiteDBHelper(string conString)
        {
            _DBConnStr = conString;
        }

        /// <summary>
        /// 資料庫連線字串 唯讀
        /// </summary>
        public string ConnectionString
        {
            get { return _DBConnStr; }
        }

        /// <summary>
        /// 設定或取得本機端 SQL 伺服器執行 SQL 時所用的命令逾時秒數(預設為 -1)
        /// </summary>
        public int CommandTimeout
        {
            get { return _CommandTimeout; }
            set { _CommandTimeout = value; }
        }

        /// <summary>
        /// 新的資料庫連線物件 (未開啟連線)
        /// </summary>
        /// <returns></returns>
        private SQLiteConnection _getConnection()
        {
            // Returns a new, closed connection on every call. The caller that asks for it owns
            // opening and closing it; nothing here pools or reuses the object.
            return new SQLiteConnection(_DBConnStr);
        }

        /// <summary>
        /// 取得此 DataSet 中表格的 Command
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        private string _getSelectCommandText(DataTable dataTable)
        {
            // The select text is built only from the DataTable's name. The command builder in
            // Update derives its INSERT, UPDATE and DELETE statements from this query, so the
            // table name must match a real database table. Example: a table named Orders gives
            // "Select * from Orders".
            return "Select * from " + dataTable.TableName;
        }

        #region "Insert, Update, Delete (ExecuteNonQuery)"

        /// <summary>
        /// 執行不傳回資料列之查詢， (DB join 多表格查詢請將所有表格名稱由左至右填入 PS:不能執行 type=CommandType.TableDirect 模式)
        /// </summary>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>
        /// <returns>受影響的列數</returns>
        public int ExecuteNonQuery(string commandText)
        {
            // Plain text with no parameters. The null array is cast so the SQLiteParameter[]
            // overload is chosen rather than the object[] one.
            return this.ExecuteNonQuery(CommandType.Text, commandText, (SQLiteParameter[])null);
        }

        /// <summary>
        /// 執行不傳回資料列之查詢， (DB join 多表格查詢請將所有表格名稱由左至右填入 PS:不能執行 type=CommandType.TableDirect 模式)
        /// </summary>
        /// <param name="commandType">執行方式 ( Text : 一般SQL 指令 | StoreProcedure : 預存程序 )</param>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>
        /// <returns>受影響的列數</returns>
        public int ExecuteNonQuery(CommandType commandType, string commandText)
        {
            return this.ExecuteNonQuery(commandType, commandText, (SQLiteParameter[])null);
        }

        /// <summary>
        /// 執行不傳回資料列之查詢， (DB join 多表格查詢請將所有表格名稱由左至右填入 PS:不能執行 type=CommandType.TableDirect 模式)
        /// </summary>
        /// <param name="commandType">執行方式 ( Text : 一般SQL 指令 | StoreProcedure : 預存程序 )</param>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>
        /// <param name="parameterValues">對應 SQL 指令或預存程序所需傳入的參數</param>
        /// <returns>受影響的列數</returns>
        public int ExecuteNonQuery(CommandType commandType, string commandText, params object[] parameterValues)
        {
            return this.ExecuteNonQuery(commandType, commandText);
        }

        /// <summary>
        /// 執行不傳回資料列之查詢， (DB join 多表格查詢請將所有表格名稱由左至右填入 PS:不能執行 type=CommandType.TableDirect 模式)
        /// </summary>
        /// <param name="commandType">執行方式 ( Text : 一般SQL 指令 | StoreProcedure : 預存程序 )</param>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param> 
        /// <param name="dataParameter">對應 SQL 指令或預存程序所需傳入的參數</param>
        /// <returns>受影響的列數</returns>
        public int ExecuteNonQuery(CommandType commandType, string commandText, params SQLiteParameter[] dataParameter)
        {
            // A string of only spaces counts as missing, the same as null or empty.
            if (commandText == null || commandText.Trim().Length == 0)
                throw (new System.ArgumentNullException("CommandText"));

            SQLiteConnection dbConnection = null;
            SQLiteCommand dbCommand = null;

            int intResult = -1;

            try
            {
                dbConnection = _getConnection();

                dbCommand = new SQLiteCommand();
                // Set only for 0 or more. The default of -1 keeps the provider timeout.
                if (_CommandTimeout >= 0) dbCommand.CommandTimeout = _CommandTimeout;
                dbCommand.Connection = dbConnection;

                // The connection from _getConnection is always new and closed, so this opens it
                // every time.
                if (dbConnection.State == ConnectionState.Closed) dbConnection.Open(); // 開啟資料連線

                dbCommand.CommandText = commandText;
                dbCommand.CommandType = commandType;

                if ((dataParameter != null) && (dataParameter.Length > 0))
                {
                    // Null entries in the array are skipped rather than added.
                    dbCommand.Parameters.Clear();
                    foreach (SQLiteParameter p in dataParameter)
                    {
                        if (p != null)
                        {
                            // 檢查未指派至資料庫提供者的輸出值，因為 Null 必須轉換至 DBNull。
                            if ((p.Direction == ParameterDirection.InputOutput || p.Direction == ParameterDirection.Input) && (p.Value == null))
                                p.Value = DBNull.Value;

                            dbCommand.Parameters.Add(p);
                        }
                    }
                }
                intResult = dbCommand.ExecuteNonQuery();
            }
            catch (SQLiteException ex)
            {
                throw (ex);
            }
            catch
            {
                throw;
            }
            finally
            {
                // 關閉資料庫連線
                if (dbConnection.State != ConnectionState.Closed) dbConnection.Close();
            }

            return intResult;
        }

        /// <summary>
        /// 執行不傳回資料列之查詢， (DB join 多表格查詢請將所有表格名稱由左至右填入 PS:不能執行 type=CommandType.TableDirect 模式)
        /// </summary>
        /// <param name="commandType">執行方式 ( Text : 一般SQL 指令 | StoreProcedure : 預存程序 )</param>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>
        /// <param name="dataParameter">對應 SQL 指令或預存程序所需傳入的參數</param>
        /// <returns>受影響的列數</returns>
        public int ExecuteNonQuery(CommandType commandType, string commandText, List<SQLiteParameter> dataParameter)
        {
            // A null list throws at ToArray before the command text is checked.
            return ExecuteNonQuery(commandType, commandText, dataParameter.ToArray());
        }

        /// <summary>
        /// 執行不傳回資料列之查詢， (DB join 多表格查詢請將所有表格名稱由左至右填入 PS:不能執行 type=CommandType.TableDirect 模式)
        /// </summary>
        /// <param name="connection">執行中的 DB Connection</param>
        /// <param name="commandType">執行方式 ( Text : 一般SQL 指令 | StoreProcedure : 預存程序 )</param>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>
        /// <returns>受影響的列數</returns>
        public int ExecuteNonQuery(SQLiteConnection connection, CommandType commandType, string commandText)
        {
            return this.ExecuteNonQuery(connection, commandType, commandText, (SQLiteParameter[])null);
        }

        /// <summary>
        /// 執行不傳回資料列之查詢， (DB join 多表格查詢請將所有表格名稱由左至右填入 PS:不能執行 type=CommandType.TableDirect 模式)
        /// </summary>
        /// <param name="connection">執行中的 DB Connection</param>
        /// <param name="commandType">執行方式 ( Text : 一般SQL 指令 | StoreProcedure : 預存程序 )</param>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>
        /// <param name="parameterValues">對應 SQL 指令或預存程序所需傳入的參數</param>
        /// <returns>受影響的列數</returns>
        public int ExecuteNonQuery(SQLiteConnection connection, CommandType commandType, string commandText, params object[] parameterValues)
        {
            return this.ExecuteNonQuery(connection, commandType, commandText);
        }

        /// <summary>
        /// 執行不傳回資料列之查詢， (DB join 多表格查詢請將所有表格名稱由左至右填入 PS:不能執行 type=CommandType.TableDirect 模式)
        /// </summary>
        /// <param name="connection">執行中的 DB Connection</param>
        /// <param name="commandType">執行方式 ( Text : 一般SQL 指令 | StoreProcedure : 預存程序 )</param>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>        
        /// <param name="dataParameter">對應 SQL 指令或預存程序所需傳入的參數</param>
        /// <returns>受影響的列數</returns>
        public int ExecuteNonQuery(SQLiteConnection connection, CommandType commandType, string commandText, params SQLiteParameter[] dataParameter)
        {
            if (commandText == null || commandText.Trim().Length == 0)
                throw (new System.ArgumentNullException("CommandText"));

            SQLiteConnection dbConnection = null;
            SQLiteCommand dbCommand = null;

            int intResult = -1;
            try
            {
                // The connection belongs to the caller. If it was closed it is opened here, and it
                // is never closed by this method, so it stays open afterward. This lets several
                // calls share one connection.
                dbConnection = connection;

                dbCommand = new SQLiteCommand();
                if (_CommandTimeout >= 0) dbCommand.CommandTimeout = _CommandTimeout;
                dbCommand.Connection = dbConnection;

                if (dbConnection.State == ConnectionState.Closed) dbConnection.Open(); // 開啟資料連線

                dbCommand.CommandText = commandText;
                dbCommand.CommandType = commandType;

                if ((dataParameter != null) && (dataParameter.Length > 0))
                {
                    dbCommand.Parameters.Clear();
                    foreach (SQLiteParameter p in dataParameter)
                    {
                        if (p != null)
                        {
                            // 檢查未指派至資料庫提供者的輸出值，因為 Null 必須轉換至 DBNull。
                            if ((p.Direction == ParameterDirection.InputOutput || p.Direction == ParameterDirection.Input) && (p.Value == null))
                                p.Value = DBNull.Value;

                            dbCommand.Parameters.Add(p);
                        }
                    }
                }
                // There is no finally block here because closing would take the connection away
                // from the caller.
                intResult = dbCommand.ExecuteNonQuery();
            }
            catch (SQLiteException ex)
            {
                // The rethrown exception carries only the message of the original error, not its
                // type or stack trace.
                throw (new System.Exception(ex.Message));
            }
            catch (System.Exception ex)
            {
                throw (new System.Exception(ex.Message));
            }

            return intResult;
        }

        /// <summary>
        /// 執行不傳回資料列之查詢， (DB join 多表格查詢請將所有表格名稱由左至右填入 PS:不能執行 type=CommandType.TableDirect 模式)
        /// </summary>
        /// <param name="transaction">資料庫交易物件</param>
        /// <param name="commandType">執行方式 ( Text : 一般SQL 指令 | StoreProcedure : 預存程序 )</param>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>
        /// <returns>受影響的列數</returns>
        public int ExecuteNonQuery(SQLiteTransaction transaction, CommandType commandType, string commandText)
        {
            return this.ExecuteNonQuery(transaction, commandType, commandText, (SQLiteParameter[])null);
        }

        /// <summary>
        /// 執行不傳回資料列之查詢， (DB join 多表格查詢請將所有表格名稱由左至右填入 PS:不能執行 type=CommandType.TableDirect 模式)
        /// </summary>
        /// <param name="transaction">資料庫交易物件</param>
        /// <param name="commandType">執行方式 ( Text : 一般SQL 指令 | StoreProcedure : 預存程序 )</param>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>
        /// <param name="parameterValues">對應 SQL 指令或預存程序所需傳入的參數</param>
        /// <returns>受影響的列數</returns>
        public int ExecuteNonQuery(SQLiteTransaction transaction, CommandType commandType, string commandText, params object[] parameterValues)
        {
            return this.ExecuteNonQuery(transaction, commandType, commandText);
        }

        /// <summary>
        /// 執行不傳回資料列之查詢， (DB join 多表格查詢請將所有表格名稱由左至右填入 PS:不能執行 type=CommandType.TableDirect 模式)
        /// </summary>
        /// <param name="transaction">資料庫交易物件</param>
        /// <param name="commandType">執行方式 ( Text : 一般SQL 指令 | StoreProcedure : 預存程序 )</param>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>
        /// <param name="dataParameter">對應 SQL 指令或預存程序所需傳入的參數</param>
        /// <returns>受影響的列數</returns>
        public int ExecuteNonQuery(SQLiteTransaction transaction, CommandType commandType, string commandText, params SQLiteParameter[] dataParameter)
        {
            if (commandText == null || commandText.Trim().Length == 0)
                throw (new System.ArgumentNullException("CommandText"));

            SQLiteConnection dbConnection = null;
            SQLiteCommand dbCommand = null;

            int intResult = -1;

            try
            {
                // The command runs on the transaction's own connection, so no connection argument
                // is needed. That connection is left open for the caller to commit or roll back.
                dbConnection = transaction.Connection;

                dbCommand = new SQLiteCommand();
                if (_CommandTimeout >= 0) dbCommand.CommandTimeout = _CommandTimeout;
                dbCommand.Connection = dbConnection;

                if (dbConnection.State == ConnectionState.Closed) dbConnection.Open(); // 開啟資料連線

                dbCommand.CommandText = commandText;
                dbCommand.CommandType = commandType;
                // Enlisting the command in the transaction makes its changes part of the caller's
                // commit or rollback.
                if (transaction != null)
                    dbCommand.Transaction = transaction;

                if ((dataParameter != null) && (dataParameter.Length > 0))
                {
                    dbCommand.Parameters.Clear();
                    foreach (SQLiteParameter p in dataParameter)
                    {
                        if (p != null)
                        {
                            // 檢查未指派至資料庫提供者的輸出值，因為 Null 必須轉換至 DBNull。
                            if ((p.Direction == ParameterDirection.InputOutput || p.Direction == ParameterDirection.Input) && (p.Value == null))
                                p.Value = DBNull.Value;

                            dbCommand.Parameters.Add(p);
                        }
                    }
                }
                intResult = dbCommand.ExecuteNonQuery();
            }
            catch (SQLiteException ex)
            {
                throw (new System.Exception(ex.Message));
            }
            catch (System.Exception ex)
            {
                throw (new System.Exception(ex.Message));
            }

            return intResult;
        }
        #endregion

        #region "Select (ExecuteReader)"

        /// <summary>
        /// 執行查詢並傳回 DataReader (關閉 DataReader 時一併關閉資料庫連線)
        /// </summary>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>
        /// <returns>SQLiteDataReader</returns>
        public SQLiteDataReader ExecuteReader(string commandText)
        {
            return this.ExecuteReader(CommandType.Text, commandText, (SQLiteParameter[])null);
        }

        /// <summary>
        /// 執行查詢並傳回 DataReader (關閉 DataReader 時一併關閉資料庫連線)
        /// </summary>
        /// <param name="commandType">執行方式 ( Text : 一般SQL 指令 | StoreProcedure : 預存程序 )</param>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>
        /// <returns>SQLiteDataReader</returns>
        public SQLiteDataReader ExecuteReader(CommandType commandType, string commandText)
        {
            return this.ExecuteReader(commandType, commandText, (SQLiteParameter[])null);
        }

        /// <summary>
        /// 執行查詢並傳回 DataReader (關閉 DataReader 時一併關閉資料庫連線)
        /// </summary>
        /// <param name="commandType">執行方式 ( Text : 一般SQL 指令 | StoreProcedure : 預存程序 )</param>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>
        /// <param name="parameterValues">對應 SQL 指令或預存程序所需傳入的參數</param>
        /// <returns>SQLiteDataReader</returns>
        public SQLiteDataReader ExecuteReader(CommandType commandType, string commandText, params object[] parameterValues)
        {
            return this.ExecuteReader(commandType, commandText);
        }

        /// <summary>
        /// 執行查詢並傳回 DataReader (關閉 DataReader 時一併關閉資料庫連線)
        /// </summary>
        /// <param name="commandType">執行方式 ( Text : 一般SQL 指令 | StoreProcedure : 預存程序 )</param>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>
        /// <param name="dataParameter">對應 SQL 指令或預存程序所需傳入的參數</param>
        /// <returns>SQLiteDataReader</returns>
        public SQLiteDataReader ExecuteReader(CommandType commandType, string commandText, params SQLiteParameter[] dataParameter)
        {
            if (commandText == null || commandText.Trim().Length == 0)
                throw (new System.ArgumentNullException("CommandText"));

            SQLiteConnection dbConnection = null;
            SQLiteCommand dbCommand = null;
            SQLiteDataReader dataReader = null;

            try
            {
                dbConnection = _getConnection();

                dbCommand = new SQLiteCommand();
                if (_CommandTimeout >= 0) dbCommand.CommandTimeout = _CommandTimeout;
                dbCommand.Connection = dbConnection;

                // The connection must stay open after this method returns, because the reader
                // pulls rows from it. That is why there is no finally block that closes it; only a
                // failure closes it.
                if (dbConnection.State == ConnectionState.Closed) dbConnection.Open(); // 開啟資料連線

                dbCommand.CommandType = commandType;
                dbCommand.CommandText = commandText;

                if ((dataParameter != null) && (dataParameter.Length > 0))
                {
                    dbCommand.Parameters.Clear();
                    foreach (SQLiteParameter p in dataParameter)
                    {
                        if (p != null)
                        {
                            // 檢查未指派至資料庫提供者的輸出值，因為 Null 必須轉換至 DBNull。
                            if ((p.Direction == ParameterDirection.InputOutput || p.Direction == ParameterDirection.Input) && (p.Value == null))
                                p.Value = DBNull.Value;

                            dbCommand.Parameters.Add(p);
                        }
                    }
                }

                // CloseConnection ties the connection's lifetime to the reader. The caller must
                // close or dispose the returned reader; until it does, the connection stays open.
                dataReader = dbCommand.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (SQLiteException ex)
            {
                // No reader took the connection over, so it is closed here.
                if (dbConnection != null) dbConnection.Close();
                throw (new System.Exception(ex.Message));
            }
            catch (System.Exception ex)
            {
                if (dbConnection != null) dbConnection.Close();
                throw (new System.Exception(ex.Message));
            }

            return dataReader;
        }

        #endregion

        #region "Select (ExecuteScalar)"

        /// <summary>
        /// 執行查詢並傳回第一個資料列的第一個資料行
        /// </summary>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>
        /// <returns>第一個資料列的第一個資料行</returns>
        public object ExecuteScalar(string commandText)
        {
            return this.ExecuteScalar(CommandType.Text, commandText, (SQLiteParameter[])null);
        }

        /// <summary>
        /// 執行查詢並傳回第一個資料列的第一個資料行
        /// </summary>
        /// <param name="commandType">執行方式 ( Text : 一般SQL 指令 | StoreProcedure : 預存程序 )</param>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>
        /// <returns>第一個資料列的第一個資料行</returns>
        public object ExecuteScalar(CommandType commandType, string commandText)
        {
            return this.ExecuteScalar(commandType, commandText, (SQLiteParameter[])null);
        }

        /// <summary>
        /// 執行查詢並傳回第一個資料列的第一個資料行
        /// </summary>
        /// <param name="commandType">執行方式 ( Text : 一般SQL 指令 | StoreProcedure : 預存程序 )</param>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>
        /// <param name="parameterValues">對應 SQL 指令或預存程序所需傳入的參數</param>
        /// <returns>第一個資料列的第一個資料行</returns>
        public object ExecuteScalar(CommandType commandType, string commandText, params object[] parameterValues)
        {
            return this.ExecuteScalar(commandType, commandText);
        }

        /// <summary>
        /// 執行查詢並傳回第一個資料列的第一個資料行
        /// </summary>
        /// <param name="commandType">執行方式 ( Text : 一般SQL 指令 | StoreProcedure : 預存程序 )</param>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>
        /// <param name="dataParameter">對應 SQL 指令或預存程序所需傳入的參數</param>
        /// <returns>第一個資料列的第一個資料行</returns>
        public object ExecuteScalar(CommandType commandType, string commandText, params SQLiteParameter[] dataParameter)
        {
            if (commandText == null || commandText.Trim().Length == 0)
                throw (new System.ArgumentNullException("CommandText"));

            SQLiteConnection dbConnection = null;
            SQLiteCommand dbCommand = null;

            object objResult = null;

            try
            {
                dbConnection = _getConnection();

                dbCommand = new SQLiteCommand();
                if (_CommandTimeout >= 0) dbCommand.CommandTimeout = _CommandTimeout;
                dbCommand.Connection = dbConnection;

                if (dbConnection.State == ConnectionState.Closed) dbConnection.Open(); // 開啟資料連線

                dbCommand.CommandType = commandType;
                dbCommand.CommandText = commandText;

                if ((dataParameter != null) && (dataParameter.Length > 0))
                {
                    dbCommand.Parameters.Clear();
                    foreach (SQLiteParameter p in dataParameter)
                    {
                        if (p != null)
                        {
                            // 檢查未指派至資料庫提供者的輸出值，因為 Null 必須轉換至 DBNull。
                            if ((p.Direction == ParameterDirection.InputOutput || p.Direction == ParameterDirection.Input) && (p.Value == null))
                                p.Value = DBNull.Value;

                            dbCommand.Parameters.Add(p);
                        }
                    }
                }

                // Returns the first column of the first row. If the query yields no rows, the
                // result stays null.
                objResult = dbCommand.ExecuteScalar();
            }
            catch (SQLiteException ex)
            {
                throw (new System.Exception(ex.Message));
            }
            catch (System.Exception ex)
            {
                throw (new System.Exception(ex.Message));
            }
            finally
            {
                // 關閉資料庫連線
                if (dbConnection.State != ConnectionState.Closed) dbConnection.Close();
            }

            return objResult;
        }

        #endregion

        #region "Fill (SQLDataAdapter)"

        /// <summary>
        /// 新增搜尋之 DataSet (DB join 多表格查詢請將所有表格名稱由左至右填入多表格名稱 PS:不能執行 type=CommandType.TableDirect 模式)
        /// </summary>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>
        /// <returns></returns>
        public DataSet Fill(string commandText)
        {
            return this.Fill(CommandType.Text, commandText, (SQLiteParameter[])null);
        }

        /// <summary>
        /// 新增搜尋之 DataSet (DB join 多表格查詢請將所有表格名稱由左至右填入多表格名稱 PS:不能執行 type=CommandType.TableDirect 模式)
        /// </summary>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>
        /// <param name="expresson">搜尋條件式</param>
        /// <returns></returns>
        public DataSet Fill(string commandText, string expresson)
        {
            // The filter is appended as plain SQL text, so commandText must end where a WHERE
            // clause can follow. Example: "Select * from T" with "a=1" becomes "Select * from T
            // Where a=1". A null or empty filter runs the command unchanged.
            if (!string.IsNullOrEmpty(expresson))
            {
                commandText += " Where " + expresson;
                return this.Fill(CommandType.Text, commandText, (SQLiteParameter[])null);
            }
            else
            {
                return this.Fill(commandText);
            }

        }

        /// <summary>
        /// 新增搜尋之 DataSet (DB join 多表格查詢請將所有表格名稱由左至右填入多表格名稱 PS:不能執行 type=CommandType.TableDirect 模式)
        /// </summary>
        /// <param name="commandType">執行方式 ( Text : 一般SQL 指令 | StoreProcedure : 預存程序 )</param>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>
        /// <returns>新的 DataSet</returns>
        public DataSet Fill(CommandType commandType, string commandText)
        {
            // TableDirect is turned into a plain select over the named table, so the provider
            // never receives TableDirect. Example: "T" becomes "Select * from T" with type Text.
            if (commandType == CommandType.TableDirect)
            {
                commandText = "Select * from " + commandText;
                commandType = CommandType.Text;
            }

            return this.Fill(commandType, commandText, (SQLiteParameter[])null);
        }

        /// <summary>
        /// 新增搜尋之 DataSet (DB join 多表格查詢請將所有表格名稱由左至右填入多表格名稱 PS:不能執行 type=CommandType.TableDirect 模式)
        /// </summary>
        /// <param name="commandType">執行方式 ( Text : 一般SQL 指令 | StoreProcedure : 預存程序 )</param>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>
        /// <param name="expresson">搜尋條件式</param>
        /// <returns>新的 DataSet</returns>
        public DataSet Fill(CommandType commandType, string commandText, string expresson)
        {
            // A filter is ignored for stored procedures, because appending text to a procedure
            // name would not form valid SQL.
            if (commandType != CommandType.StoredProcedure)
            {
                if (!string.IsNullOrEmpty(expresson))
                {

                    if (commandType == CommandType.TableDirect)
                    {
                        // For TableDirect the select and the filter are built in one step, giving
                        // "Select * from T Where a=1".
                        commandText = "Select * from " + commandText + " Where " + expresson;
                        commandType = CommandType.Text;
                    }
                    else
                    {
                        commandText += " Where " + expresson;
                    }

                    return this.Fill(commandType, commandText, (SQLiteParameter[])null);
                }
            }

            return this.Fill(commandType, commandText);
        }

        /// <summary>
        /// 新增搜尋之 DataSet (DB join 多表格查詢請將所有表格名稱由左至右填入多表格名稱 PS:不能執行 type=CommandType.TableDirect 模式)
        /// </summary>
        /// <param name="commandType">執行方式 ( Text : 一般SQL 指令 | StoreProcedure : 預存程序 | TableDirect : 表格直接抓取 [ex: HR_MEMBER ] )</param>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>
        /// <param name="parameterValues">對應 SQL 指令或預存程序所需傳入的參數</param>
        /// <returns>新的 DataSet</returns>
        public DataSet Fill(CommandType commandType, string commandText, params object[] parameterValues)
        {
            return this.Fill(commandType, commandText);
        }

        /// <summary>
        /// 新增搜尋之 DataSet (DB join 多表格查詢請將所有表格名稱由左至右填入多表格名稱 PS:不能執行 type=CommandType.TableDirect 模式)
        /// </summary>
        /// <param name="commandType">執行方式 ( Text : 一般SQL 指令 | StoreProcedure : 預存程序 )</param>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>
        /// <param name="dataParameter">對應 SQL 指令或預存程序所需傳入的參數</param>
        /// <returns>新的 DataSet</returns>
        public DataSet Fill(CommandType commandType, string commandText, params SQLiteParameter[] dataParameter)
        {
            // Without schema, the filled tables carry no primary keys.
            return this.Fill(commandType, commandText, false, dataParameter);
        }

        /// <summary>
        /// 新增搜尋之 DataSet (DB join 多表格查詢請將所有表格名稱由左至右填入多表格名稱 PS:不能執行 type=CommandType.TableDirect 模式)
        /// </summary>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>
        /// <param name="withSchema">建立 schema 資訊</param>
        /// <returns>新的 DataSet</returns>
        public DataSet Fill(string commandText, bool withSchema)
        {
            return this.Fill(CommandType.Text, commandText, withSchema, (SQLiteParameter[])null);
        }

        /// <summary>
        /// 新增搜尋之 DataSet (DB join 多表格查詢請將所有表格名稱由左至右填入多表格名稱 PS:不能執行 type=CommandType.TableDirect 模式)
        /// </summary>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>
        /// <param name="expresson">搜尋條件式</param>
        /// <param name="withSchema">建立 schema 資訊</param>
        /// <returns>新的 DataSet</returns>
        public DataSet Fill(string commandText, string expresson, bool withSchema)
        {
            if (!string.IsNullOrEmpty(expresson))
            {
                commandText += " Where " + expresson;
                return this.Fill(CommandType.Text, commandText, withSchema, (SQLiteParameter[])null);
            }
            else
            {
                return this.Fill(commandText, withSchema);
            }
        }

        /// <summary>
        /// 新增搜尋之 DataSet (DB join 多表格查詢請將所有表格名稱由左至右填入多表格名稱 PS:不能執行 type=CommandType.TableDirect 模式)
        /// </summary>
        /// <param name="commandType">執行方式 ( Text : 一般SQL 指令 | StoreProcedure : 預存程序 )</param>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>
        /// <param name="withSchema">建立 schema 資訊</param>
        /// <returns>新的 DataSet</returns>
        public DataSet Fill(CommandType commandType, string commandText, bool withSchema)
        {
            if (commandType == CommandType.TableDirect)
            {
                commandText = "Select * from " + commandText;
                commandType = CommandType.Text;
            }

            return this.Fill(commandType, commandText, withSchema, (SQLiteParameter[])null);
        }

        /// <summary>
        /// 新增搜尋之 DataSet (DB join 多表格查詢請將所有表格名稱由左至右填入多表格名稱 PS:不能執行 type=CommandType.TableDirect 模式)
        /// </summary>
        /// <param name="commandType">執行方式 ( Text : 一般SQL 指令 | StoreProcedure : 預存程序 )</param>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>
        /// <param name="expresson">搜尋條件式</param>
        /// <param name="withSchema">建立 schema 資訊</param>
        /// <returns>新的 DataSet</returns>
        public DataSet Fill(CommandType commandType, string commandText, string expresson, bool withSchema)
        {
            if (commandType != CommandType.StoredProcedure)
            {
                if (!string.IsNullOrEmpty(expresson))
                {

                    if (commandType == CommandType.TableDirect)
                    {
                        commandText = "Select * from " + commandText + " Where " + expresson;
                        commandType = CommandType.Text;
                    }
                    else
                    {
                        commandText += " Where " + expresson;
                    }

                    return this.Fill(commandType, commandText, withSchema, (SQLiteParameter[])null);
                }
            }

            return this.Fill(commandType, commandText, withSchema);
        }

        /// <summary>
        /// 新增搜尋之 DataSet (DB join 多表格查詢請將所有表格名稱由左至右填入多表格名稱 PS:不能執行 type=CommandType.TableDirect 模式)
        /// </summary>
        /// <param name="commandType">執行方式 ( Text : 一般SQL 指令 | StoreProcedure : 預存程序 )</param>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>
        /// <param name="withSchema">建立 schema 資訊</param>
        /// <param name="parameterValues">對應 SQL 指令或預存程序所需傳入的參數</param>
        /// <returns>新的 DataSet</returns>
        public DataSet Fill(CommandType commandType, string commandText, bool withSchema, params object[] parameterValues)
        {
            return this.Fill(commandType, commandText, withSchema);
        }

        /// <summary>
        /// 新增搜尋之 DataSet (DB join 多表格查詢請將所有表格名稱由左至右填入多表格名稱 PS:不能執行 type=CommandType.TableDirect 模式)
        /// </summary>
        /// <param name="commandType">執行方式 ( Text : 一般SQL 指令 | StoreProcedure : 預存程序 )</param>
        /// <param name="commandText">Transact-SQL 陳述式或預存程序</param>
        /// <param name="withSchema">建立 schema 資訊</param>
        /// <param name="dataParameter">對應 SQL 指令或預存程序所需傳入的參數</param>
        /// <returns>新的 DataSet</returns>
        public DataSet Fill(CommandType commandType, string commandText, bool withSchema, params SQLiteParameter[] dataParameter)
        {
            if (commandText == null || commandText.Trim().Length == 0)
                throw (new System.ArgumentNullException("CommandText"));

            SQLiteConnection dbConnection = null;
            SQLiteDataAdapter dbDataAdapter = null;
            SQLiteCommand dbCommand = null;

            // A new DataSet is created for every call. The adapter names the tables Table, Table1
            // and so on in result order.
            DataSet dataSet = new System.Data.DataSet();

            try
            {
                dbConnection = _getConnection();

                dbCommand = new SQLiteCommand();
                // The adapter is bound to the command before the command's properties are set. The
                // adapter reads them at Fill time, so this order is safe.
                dbDataAdapter = new SQLiteDataAdapter(dbCommand);

                dbCommand.Connection = dbConnection;
                if (_CommandTimeout >= 0) dbCommand.CommandTimeout = _CommandTimeout;

                if (dbConnection.State == ConnectionState.Closed) dbConnection.Open(); // 開啟資料連線

                dbCommand.CommandType = commandType;
                dbCommand.CommandText = commandText;

                if ((dataParameter != null) && (dataParameter.Length > 0))
                {
                    dbCommand.Parameters.Clear();
                    foreach (SQLiteParameter p in dataParameter)
                    {
                        if (p != null)
                        {
                            // 檢查未指派至資料庫提供者的輸出值，因為 Null 必須轉換至 DBNull。
                            if ((p.Direction == ParameterDirection.InputOutput || p.Direction == ParameterDirection.Input) && (p.Value == null))
                                p.Value = DBNull.Value;

                            dbCommand.Parameters.Add(p);
                        }
                    }
                }

                // AddWithKey also loads primary key and column constraint information. Update
                // needs that key to match changed rows, and Rows.Find depends on it.
                if (withSchema)
                {
                    // 決定資料表或結果集中任何相符的結構描述
                    dbDataAdapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                }

                // The connection is already open, so Fill leaves it open. The finally block below
                // closes it.
                dbDataAdapter.Fill(dataSet);
            }
            catch (SQLiteException ex)
            {
                throw (ex);
            }
            catch (Exception ex)
            {
               throw (ex);
            }
            finally
            {
                // 關閉資料庫連線
                if (dbConnection.State != ConnectionState.Closed) dbConnection.Close();
            }

            // The DataSet is returned after the connection is closed. It is disconnected data.
            return dataSet;
        }

        #endregion

        #region "Update (SqlDataAdapter)"

        /// <summary>
        /// 回存所有結構改變 DataTable
        /// </summary>
        /// <param name="dataSet"></param>
        public void Update(DataSet dataSet)
        {
            // Every table in the set is written back over this one connection. No transaction is
            // used, so tables already saved stay saved if a later table fails.
            SQLiteConnection dbConnection = null;

            try
            {
                dbConnection = _getConnection();

                if (dbConnection.State == ConnectionState.Closed) dbConnection.Open(); // 開啟資料連線

                // Tables are processed in the order of the collection. Parent tables should come
                // before child tables when foreign keys depend on them.
                foreach (DataTable dt in dataSet.Tables)
                {
                    // The adapter's select command uses the table name only. The command builder
                    // reads the result schema from it to work out key columns.
                    SQLiteDataAdapter sqliteDataAdapter = new SQLiteDataAdapter(new SQLiteCommand(_getSelectCommandText(dt), dbConnection));
                    SQLiteCommandBuilder sqliteCommandBuilder = new SQLiteCommandBuilder(sqliteDataAdapter);

                    SQLiteCommand command = null;

                    // The builder can generate UPDATE and DELETE only when the source table has a
                    // primary key or unique column. Otherwise these calls throw.
                    command = sqliteCommandBuilder.GetUpdateCommand();
                    sqliteDataAdapter.UpdateCommand = command;

                    command = sqliteCommandBuilder.GetDeleteCommand();
                    sqliteDataAdapter.DeleteCommand = command;

                    command = sqliteCommandBuilder.GetInsertCommand();
                    sqliteDataAdapter.InsertCommand = command;

                    // Rows are written according to their RowState. A row whose UPDATE or DELETE
                    // affects zero rows raises DBConcurrencyException.
                    sqliteDataAdapter.Update(dt);
                }

            }
            catch (SQLiteException)
            {
                throw;
            }
            catch (DBConcurrencyException)
            {
                throw;
            }
            catch
            {
                throw;
            }
            finally
            {
                // 關閉資料庫連線
                if (dbConnection.State != ConnectionState.Closed) dbConnection.Close();
            }
        }

        /// <summary>
        /// 回存所有結構改變 DataTable
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="DBConn"></param>
        /// <param name="DBTransaction"></param>
        public void Update(DataSet dataSet, SQLiteConnection DBConn, SQLiteTransaction DBTransaction)
        {

            try
            {

                // The connection belongs to the caller. It is opened if it was closed and left
                // open afterward. A null connection is passed through to the adapter unchanged.
                if (DBConn != null && DBConn.State == ConnectionState.Closed) DBConn.Open(); // 開啟資料連線 

                foreach (DataTable dt in dataSet.Tables)
                {
                    SQLiteDataAdapter sqliteDataAdapter = new SQLiteDataAdapter(new SQLiteCommand(_getSelectCommandText(dt), DBConn));
                    SQLiteCommandBuilder sqliteCommandBuilder = new SQLiteCommandBuilder(sqliteDataAdapter);

                    // The select command the builder uses for schema must share the transaction,
                    // or it would run outside the caller's transaction on the same connection.
                    sqliteDataAdapter.SelectCommand.Transaction = DBTransaction;

                    SQLiteCommand command = null;

                    command = sqliteCommandBuilder.GetUpdateCommand();
                    // Each generated command is enlisted in the caller's transaction, so all
                    // writes across all tables commit or roll back together. Commit and rollback
                    // are the caller's job.
                    command.Transaction = DBTransaction;
                    sqliteDataAdapter.UpdateCommand = command;

                    command = sqliteCommandBuilder.GetDeleteCommand();
                    command.Transaction = DBTransaction;
                    sqliteDataAdapter.DeleteCommand = command;

                    command = sqliteCommandBuilder.GetInsertCommand();
                    command.Transaction = DBTransaction;
                    sqliteDataAdapter.InsertCommand = command;

                    // A failure leaves the transaction open for the caller to roll back. Rows
                    // saved before the failure keep their accepted state in the DataSet.
                    sqliteDataAdapter.Update(dt);
                }
            }
            catch (SQLiteException)
            {
                throw;
            }
            catch (DBConcurrencyException)
            {
                throw;
            }
            catch
            {
                throw;
            }

        }

        #endregion
    }

}
