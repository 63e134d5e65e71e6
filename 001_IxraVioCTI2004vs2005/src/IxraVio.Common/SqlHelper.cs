/*
 * Static helpers for SQL Server access through ADO.NET. Each call opens its own SqlConnection,
 * from Global.CONNECTIONSTRING or a connection string the caller passes. It logs the SQL through
 * Log, runs it, and on failure logs the SQL and error and rethrows. Raw-text overloads send the
 * SQL string as given. Parameterized overloads go through PrepareCommand, which opens the
 * connection and attaches the parameters, and then clear the parameter collection after running.
 * Methods that return a SqlDataReader hand the open connection to the caller through
 * CommandBehavior.CloseConnection. The typed getters at the end turn DBNull columns into fixed
 * defaults.
 */
using System;
using System.Collections.Generic;
using IxraVio.Model;
using System.Data;
using System.Data.SqlClient;



namespace IxraVio.Common
{
    /// <summary>
    /// Overload choice matters here: ExecuteSql(sql, someString) binds to the connection-string
    /// overload, not to the params SqlParameter[] one. The same holds for GetSingle, Query and
    /// ExecuteReader.
    /// </summary>
    public class SqlHelper
    {
        #region 公用方法
        //增删改功能后必须对数据库连接后断开重连
        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static bool Exists(string sql)
        {
            // GetSingle already maps both "no row" and SQL NULL to null, so Exists is true
            // whenever the first column of the first row has a value. For example, "select
            // count(*) …" yields 0, which is not null, so Exists returns true even when nothing
            // matched.
            object obj = GetSingle(sql);
            if ((obj == null || object.Equals(obj, null)) || object.Equals(obj, DBNull.Value))
                return false;
            else
                return true;
        }

        #endregion
        #region  执行SQL

        public static object GetSingle(string sql)
        {
            // Uses the application-wide connection string.
            return GetSingle(sql, Global.CONNECTIONSTRING);
        }
        public static object GetSingle(string sql, string connString)
        {
            // The using blocks dispose the command and connection on every return and every
            // rethrow.
            using (SqlConnection conn = new SqlConnection(connString))
            {
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    Log.Info("SqlHelper.GetSingle", sql.ToString());
                    try
                    {
                        conn.Open();
                        // ExecuteScalar reads only the first column of the first row. It gives
                        // null when there are no rows and DBNull.Value when the value is SQL NULL,
                        // and both become null here.
                        object obj = cmd.ExecuteScalar();
                        if ((Object.Equals(obj, null)) || (Object.Equals(obj, DBNull.Value)))
                        {
                            return null;
                        }
                        else
                        {
                            Log.Debug("SqlHelper.GetSingle", "sql 执行完毕");
                            return obj;
                        }
                    }
                    catch (SqlException e)
                    {
                        conn.Close();
                        Log.Debug(sql);
                        // The failing SQL goes to the debug log and the message to the error log.
                        // The exception is then rethrown, so callers still see the failure.
                        Log.Error(e.Message);
                        throw e;
                    }
                }
            }
        }

        /// <summary>
        /// 执行查询，并将结果放到dataSet里
        /// 如果数据为空则存一个空表
        /// </summary>
        public static DataTable Query(string sql)
        {
            return Query(sql, Global.CONNECTIONSTRING);
        }
        public static DataTable Query(string sql, string connString)
        {
            using (SqlConnection connection = new SqlConnection(connString))
            {
                // The table is created before the query runs, so a query that matches nothing
                // returns a table with its columns and zero rows rather than null.
                DataTable result = new DataTable();
                Log.Info("SqlHelper.Query", sql.ToString());
                try
                {
                    connection.Open();
                    // Fill uses the already open connection and leaves it open; the surrounding
                    // using closes it.
                    SqlDataAdapter command = new SqlDataAdapter(sql, connection);
                    command.Fill(result);
                    Log.Info("SqlHelper.Query", "SQL结束");
                }
                catch (SqlException e)
                {
                    Log.Debug(sql);
                    Log.Error(e.Message);

                    throw e;
                }
                return result;
            }
        }
        public static SqlDataReader ExecuteReader(string sql)
        {
            return ExecuteReader(sql, Global.CONNECTIONSTRING);
        }
        public static SqlDataReader ExecuteReader(string sql, string connString)
        {
            // The connection is not in a using block because the returned reader must keep it open
            // after this method returns. The caller must close or dispose the reader to release
            // the connection.
            SqlConnection connection = new SqlConnection(connString);
            SqlCommand cmd = new SqlCommand(sql, connection);
            Log.Info("SqlHelper.ExecuteReader", sql.ToString());
            try
            {
                connection.Open();
                SqlDataReader myReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);  //关闭关联的数据关闭的时候 关闭Reader
                return myReader;
            }
            catch (Exception e)
            {
                // On failure no reader owns the connection, so it is closed here before
                // rethrowing. This catch handles every exception type, not only SqlException.
                connection.Close();
                Log.Debug(sql);
                Log.Error(e.Message);
                throw e;
            }
        }

        /// <summary>
        /// 执行Sql
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static int ExecuteSql(string sql)
        {
            return ExecuteSql(sql, Global.CONNECTIONSTRING);
        }
        public static int ExecuteSql(string sql, string connString)
        {
            using (SqlConnection conn = new SqlConnection(connString))
            {
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    Log.Info("SqlHelper.ExecuteSql", sql.ToString());
                    try
                    {
                        conn.Open();
                        // ExecuteNonQuery returns the number of rows affected by INSERT, UPDATE
                        // and DELETE, and -1 for statements that affect no rows in that sense.
                        int rows = cmd.ExecuteNonQuery();
                        return rows;
                    }
                    catch (SqlException e)
                    {
                        Log.Debug(sql);
                        Log.Error(e.Message);
                        throw e;
                    }
                }
            }
        }





        /// <summary>
        /// Uses the caller's connection as is: it must already be open, and it stays open
        /// afterwards. No transaction is set on the command, so this cannot run on a connection
        /// that has a pending local transaction.
        /// </summary>
        public static int ExecuteSql(string sql, SqlConnection conn)
        {
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                Log.Info("SqlHelper.ExecuteSql", sql.ToString());
                try
                {
                    int rows = cmd.ExecuteNonQuery();
                    return rows;
                }
                catch (SqlException e)
                {
                    Log.Debug(sql);
                    Log.Error(e.Message);
                    throw e;
                }
            }
        }

        #region ///执行事务
        /// <summary>
        /// 执行多条SQL语句，实现数据库事务。
        /// </summary>
        /// <param name="sqlList">多条SQL语句</param>		
        public static int ExecuteSqlTran(String[] sqlList)
        {
            // All statements run in order on one connection inside one transaction, and the method
            // returns the sum of affected rows. For example, statements affecting 2, 0 and 1 rows
            // return 3. If any statement fails, all earlier ones are rolled back and the exception
            // is rethrown. An empty array commits an empty transaction and returns 0.
            using (SqlConnection conn = new SqlConnection(Global.CONNECTIONSTRING))
            {
                SqlTransaction trans = null;
                try
                {
                    conn.Open();

                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = conn;
                    // One command is reused for every statement. It must carry the transaction,
                    // because a connection with a pending local transaction rejects commands
                    // without it.
                    trans = conn.BeginTransaction();
                    cmd.Transaction = trans;
                    int rows = 0;

                    for (int n = 0; n < sqlList.Length; n++)
                    {
                        cmd.CommandText = sqlList[n];
                        Log.Info("SqlHelper.ExecuteSqlTran", sqlList[n].ToString());
                        rows += cmd.ExecuteNonQuery();
                    }

                    trans.Commit();
                    return rows;
                }
                catch (SqlException e)
                {
                    // trans is still null if Open or BeginTransaction failed, in which case there
                    // is nothing to roll back.
                    if (trans != null)
                        trans.Rollback();
                    Log.Error(e.Message);
                    throw e;
                }
                catch (Exception e)
                {
                    if (trans != null)
                        trans.Rollback();

                    Log.Error(e.Message);
                    throw e;
                }
            }
        }

        /// <summary>
        /// 执行多条SQL语句，实现数据库事务。
        /// </summary>
        public static bool ExecuteSqlTran(List<String> sqlList)
        {
            // Same transaction logic as the array overload, but the summed row count is discarded.
            // The method returns true after a commit and otherwise throws, so it never returns
            // false.
            bool flag = false;
            using (SqlConnection conn = new SqlConnection(Global.CONNECTIONSTRING))
            {
                SqlTransaction trans = null;
                try
                {
                    conn.Open();

                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = conn;
                    trans = conn.BeginTransaction();
                    cmd.Transaction = trans;
                    int rows = 0;
                    for (int n = 0; n < sqlList.Count; n++)
                    {
                        cmd.CommandText = sqlList[n];
                        Log.Info("SqlHelper.ExecuteSqlTran", sqlList[n].ToString());
                        rows += cmd.ExecuteNonQuery();
                    }

                    trans.Commit();
                    flag = true;
                }
                catch (SqlException e)
                {
                    if (trans != null)
                        trans.Rollback();
                    Log.Error(e.Message);
                    throw e;
                }
                catch (Exception e)
                {
                    if (trans != null)
                        trans.Rollback();

                    Log.Error(e.Message);
                    throw e;
                }
                return flag;
            }
        }

        #endregion




        /// <summary>
        /// Always uses Global.CONNECTIONSTRING. PrepareCommand opens the connection before the
        /// scalar is read.
        /// </summary>
        public static object GetSingle(string sql, params SqlParameter[] cmdParms)
        {
            using (SqlConnection conn = new SqlConnection(Global.CONNECTIONSTRING))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    Log.Info("SqlHelper.GetSingle", sql.ToString());
                    try
                    {
                        PrepareCommand(cmd, conn, null, sql, cmdParms);
                        object obj = cmd.ExecuteScalar();
                        // Clearing detaches the SqlParameter objects from this command, because a
                        // parameter can belong to only one parameter collection at a time. This
                        // lets callers reuse them in a later command.
                        cmd.Parameters.Clear();
                        if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
                        {
                            return null;
                        }
                        else
                        {
                            return obj;
                        }
                    }
                    catch (SqlException e)
                    {
                        Log.Error(e.Message);
                        throw e;
                    }
                }
            }
        }



        /// <summary>
        /// 执行一条查询语句，返回SqlDataReader。
        /// </summary>
        /// <param name="sql">查询语句</param>
        public static SqlDataReader ExecuteReader(string sql, params SqlParameter[] cmdParms)
        {
            Log.Info("SqlHelper.ExecuteReader", sql.ToString());
            return ExecuteReader(sql, Global.CONNECTIONSTRING, cmdParms);
        }
        public static SqlDataReader ExecuteReader(string sql, string connString, params SqlParameter[] cmdParms)
        {
            // The connection is handed to the returned reader through CloseConnection and is
            // closed by the caller's reader. It is closed here only if preparing or executing
            // throws.
            SqlConnection connection = new SqlConnection(connString);
            SqlCommand cmd = new SqlCommand();
            try
            {
                Log.Info("SqlHelper.ExecuteReader", sql.ToString());
                PrepareCommand(cmd, connection, null, sql, cmdParms);
                SqlDataReader myReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                cmd.Parameters.Clear();
                return myReader;
            }
            catch (Exception e)
            {
                connection.Close();
                Log.Debug(sql);
                Log.Error(e.Message);
                throw e;
            }
        }

        /// <summary>
        /// 执行Sql
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="cmdParms"></param>
        /// <returns></returns>
        public static int ExecuteSql(string sql, params SqlParameter[] cmdParms)
        {
            return ExecuteSql(sql, Global.CONNECTIONSTRING, cmdParms);
        }
        public static int ExecuteSql(string sql, string connString, params SqlParameter[] cmdParms)
        {
            // PrepareCommand opens this connection, and the using block closes it after
            // ExecuteNonQuery or a failure.
            using (SqlConnection conn = new SqlConnection(connString))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    Log.Info("SqlHelper.Query", sql.ToString());
                    try
                    {
                        PrepareCommand(cmd, conn, null, sql, cmdParms);
                        int rows = cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                        return rows;
                    }
                    catch (SqlException e)
                    {
                        Log.Debug(sql);
                        Log.Error(e.Message);
                        throw e;
                    }
                }
            }
        }

        /// <summary>
        /// 执行sql事务(带参数)
        /// </summary>
        /// <param name="sqlList"></param>
        public static void ExecuteSqlTran(Dictionary<String, SqlParameter[]> sqlList)
        {

            // Each dictionary key is the SQL text and its value is that statement's parameters.
            // Since keys are unique, one text can appear only once per call.
            using (SqlConnection conn = new SqlConnection(Global.CONNECTIONSTRING))
            {
                conn.Open();
                // The transaction and command are shared by all statements, and a failure in any
                // of them rolls back every one already run.
                using (SqlTransaction trans = conn.BeginTransaction())
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        try
                        {
                            foreach (KeyValuePair<string, SqlParameter[]> kv in sqlList)
                            {
                                string sqlString = kv.Key;
                                SqlParameter[] cmdParms = kv.Value;
                                // The connection is already open, so PrepareCommand only sets the
                                // text and transaction and adds the parameters.
                                PrepareCommand(cmd, conn, trans, sqlString, cmdParms);
                                int rows = cmd.ExecuteNonQuery();
                                // Clearing after each statement keeps one statement's parameters
                                // from piling up onto the next, since the same command is reused.
                                cmd.Parameters.Clear();
                            }
                            trans.Commit();
                        }
                        catch (SqlException e)
                        {
                            trans.Rollback();
                            Log.Error(e.Message);
                            throw e;
                        }
                        catch (Exception e)
                        {
                            trans.Rollback();
                            Log.Error(e.Message);
                            throw e;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 执行查询，并将结果放到dataSet里
        /// 如果数据为空则存一个空表
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="cmdParms"></param>
        /// <returns></returns>
        public static DataTable Query(string sql, params SqlParameter[] cmdParms)
        {
            Log.Info("SqlHelper.Query", sql.ToString());
            return Query(sql, Global.CONNECTIONSTRING, cmdParms);
        }
        public static DataTable Query(string sql, string connString, params SqlParameter[] cmdParms)
        {
            using (SqlConnection conn = new SqlConnection(connString))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    // This runs before the try block, so a failure to open the connection or
                    // attach parameters propagates without the SQL being logged.
                    PrepareCommand(cmd, conn, null, sql, cmdParms);
                    // The adapter uses the prepared command as its SelectCommand. Fill then reads
                    // through the connection that PrepareCommand opened.
                    using (SqlDataAdapter command = new SqlDataAdapter(cmd))
                    {
                        DataTable result = new DataTable();
                        try
                        {
                            Log.Info("SqlHelper.Query", sql.ToString());
                            command.Fill(result);
                            cmd.Parameters.Clear();
                        }
                        catch (SqlException e)
                        {
                            Log.Debug(sql);
                            Log.Error(e.Message);
                            throw e;
                        }
                        return result;
                    }
                }
            }
        }

        /// <summary>
        /// The connection is opened only when it is not already open, so a caller holding an open
        /// connection with a transaction keeps it as it is. A null parameter array adds no
        /// parameters.
        /// </summary>
        private static void PrepareCommand(SqlCommand cmd, SqlConnection conn, SqlTransaction trans, string cmdText, SqlParameter[] cmdParms)
        {
            if (conn.State != ConnectionState.Open)
                conn.Open();
            cmd.Connection = conn;
            cmd.CommandText = cmdText;

            if (trans != null)
                cmd.Transaction = trans;
            cmd.CommandType = CommandType.Text;
            if (cmdParms != null)
            {
                foreach (SqlParameter parameter in cmdParms)
                {
                    cmd.Parameters.Add(parameter);
                }
            }
        }


        public static SqlDataReader RunProcedure(string storedProcName, IDataParameter[] parameters)
        {
            // The connection is opened outside the try block. Once ExecuteReader succeeds, the
            // reader owns the connection and closes it when the caller closes the reader.
            SqlConnection connection = new SqlConnection(Global.CONNECTIONSTRING);
            connection.Open();
            SqlDataReader returnReader;
            SqlCommand command = BuildQueryCommand(connection, storedProcName, parameters);
            command.CommandType = CommandType.StoredProcedure;
            try
            {
                returnReader = command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                connection.Close();
                throw;
            }
            return returnReader;

        }

        /// <summary>
        /// Fills a new DataSet with the procedure's first result set under the given table name, so
        /// callers read dataSet.Tables[tableName].
        /// </summary>
        public static DataSet RunProcedure(string storedProcName, IDataParameter[] parameters, string tableName)
        {
            using (SqlConnection connection = new SqlConnection(Global.CONNECTIONSTRING))
            {
                DataSet dataSet = new DataSet();
                connection.Open();
                SqlDataAdapter sqlDA = new SqlDataAdapter();
                sqlDA.SelectCommand = BuildQueryCommand(connection, storedProcName, parameters);
                sqlDA.Fill(dataSet, tableName);
                connection.Close();
                return dataSet;
            }
        }

        public static DataSet RunProcedure(string storedProcName, IDataParameter[] parameters, string tableName, int Times)
        {
            using (SqlConnection connection = new SqlConnection(Global.CONNECTIONSTRING))
            {
                DataSet dataSet = new DataSet();
                connection.Open();
                SqlDataAdapter sqlDA = new SqlDataAdapter();
                sqlDA.SelectCommand = BuildQueryCommand(connection, storedProcName, parameters);
                // CommandTimeout is in seconds, so Times = 120 lets the procedure run two minutes
                // before a timeout exception.
                sqlDA.SelectCommand.CommandTimeout = Times;
                sqlDA.Fill(dataSet, tableName);
                connection.Close();
                return dataSet;
            }
        }

        /// <summary>
        /// The loop casts each IDataParameter to SqlParameter, so passing any other implementation
        /// throws InvalidCastException. Null entries are skipped, and a null array throws.
        /// </summary>
        private static SqlCommand BuildQueryCommand(SqlConnection connection, string storedProcName, IDataParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(storedProcName, connection);
            command.CommandType = CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                if (parameter != null)
                {
                    // 检查未分配值的输出参数,将其分配以DBNull.Value.
                    if ((parameter.Direction == ParameterDirection.InputOutput || parameter.Direction == ParameterDirection.Input) && (parameter.Value == null))
                    {
                        // A parameter whose Value is null is not sent to the server at all.
                        // Setting DBNull.Value makes it pass an explicit SQL NULL instead.
                        parameter.Value = DBNull.Value;
                    }
                    command.Parameters.Add(parameter);
                }
            }
            return command;
        }

        /// <summary> 运行存储过程
        /// 
        /// </summary>
        /// <param name="storedProcName"></param>
        /// <param name="parameters"></param>
        /// <param name="rowsAffected"></param>
        /// <returns></returns>
        public static int RunProcedure(string storedProcName, IDataParameter[] parameters, out int rowsAffected)
        {
            using (SqlConnection connection = new SqlConnection(Global.CONNECTIONSTRING))
            {
                connection.Open();
                int result;
                SqlCommand command = BuildIntCommand(connection, storedProcName, parameters);
                //command populated with parameters and connection
                rowsAffected = command.ExecuteNonQuery();
                // The name must match the ReturnValue parameter that BuildIntCommand appends. A
                // procedure with no explicit RETURN yields 0.
                result = (int)command.Parameters["ReturnValue"].Value;
                return result;
            }
        }

        private static SqlCommand BuildIntCommand(SqlConnection connection, string storedProcName, IDataParameter[] parameters)
        {
            SqlCommand command = BuildQueryCommand(connection, storedProcName, parameters);
            // Appends a 4-byte Int parameter with direction ReturnValue after the caller's
            // parameters, so RunProcedure can read the procedure's return code by name.
            command.Parameters.Add(new SqlParameter(
                "ReturnValue",
                SqlDbType.Int, 4, ParameterDirection.ReturnValue,
                false, 0, 0, string.Empty, DataRowVersion.Default, null));
            return command;
        }

        #endregion

        #region 从IDataReader返回类型化的值

        /// <summary>
        /// Gets the <see cref="bool"/> specified by the column name.
        /// </summary>
        /// <param name="columnName">The column name.</param>
        /// <returns></returns>
        public static bool GetBoolean(IDataReader rdr, string columnName)
        {
            // GetOrdinal throws if the column name is not in the result. Convert.ToBoolean accepts
            // numeric columns too: a bit or int value of 1 gives true, and 0 gives false.
            int idx = rdr.GetOrdinal(columnName);
            if (rdr.IsDBNull(idx))
                return false;
            else
                return Convert.ToBoolean(rdr[idx]);
        }

        /// <summary>
        /// Gets the <see cref="byte"/> array specified by the column name.
        /// </summary>
        /// <param name="columnName">The column name.</param>
        /// <returns></returns>
        public static byte[] GetBytes(IDataReader rdr, string columnName)
        {
            int idx = rdr.GetOrdinal(columnName);
            if (rdr.IsDBNull(idx))
                return null;
            else
                return (byte[])rdr[idx];
        }

        /// <summary>
        /// Gets the <see cref="DateTime"/> specified by the column name.
        /// </summary>
        /// <param name="columnName">The column name.</param>
        /// <returns></returns>
        public static DateTime GetDateTime(IDataReader rdr, string columnName)
        {
            int idx = rdr.GetOrdinal(columnName);
            // SQL NULL becomes DateTime.MinValue here, while GetNullableDateTime returns null for
            // the same column.
            if (rdr.IsDBNull(idx))
                return DateTime.MinValue;
            else
                return (DateTime)rdr[idx];
        }

        /// <summary>
        /// Gets the <see cref="Nullable{DateTime}"/> specified by the column name.
        /// </summary>
        /// <param name="columnName">The column name.</param>
        /// <returns></returns>
        public static DateTime? GetNullableDateTime(IDataReader rdr, string columnName)
        {
            int idx = rdr.GetOrdinal(columnName);
            if (rdr.IsDBNull(idx))
                return null;
            else
                return (DateTime)rdr[idx];
        }

        /// <summary>
        /// Gets the <see cref="decimal"/> specified by the column name.
        /// </summary>
        /// <param name="columnName">The column name.</param>
        /// <returns></returns>
        public static decimal GetDecimal(IDataReader rdr, string columnName)
        {
            int idx = rdr.GetOrdinal(columnName);
            if (rdr.IsDBNull(idx))
                return 0;
            else
                return Convert.ToDecimal(rdr[idx]);
        }

        /// <summary>
        /// Gets the <see cref="double"/> specified by the column name.
        /// </summary>
        /// <param name="columnName">The column name.</param>
        /// <returns></returns>
        public static double GetDouble(IDataReader rdr, string columnName)
        {
            int idx = rdr.GetOrdinal(columnName);
            if (rdr.IsDBNull(idx))
                return 0;
            else
                return (double)rdr[idx];
        }

        /// <summary>
        /// Gets the <see cref="Guid"/> specified by the column name.
        /// </summary>
        /// <param name="columnName">The column name.</param>
        /// <returns></returns>
        public static Guid GetGuid(IDataReader rdr, string columnName)
        {
            int idx = rdr.GetOrdinal(columnName);
            if (rdr.IsDBNull(idx))
                return Guid.Empty;
            else
                return (Guid)rdr[idx];
        }


        /// <summary>
        /// Gets the <see cref="int"/> specified by the column name.
        /// </summary>
        /// <param name="columnName">The column name.</param>
        /// <returns></returns>
        public static int GetInt(IDataReader rdr, string columnName)
        {
            int idx = rdr.GetOrdinal(columnName);
            if (rdr.IsDBNull(idx))
                return 0;
            else
                return (int)rdr[idx];
        }

        /// <summary>
        /// Gets the <see cref="Nullable{int}"/> specified by the column name.
        /// </summary>
        /// <param name="columnName">The column name.</param>
        /// <returns></returns>
        public static int? GetNullableInt(IDataReader rdr, string columnName)
        {
            int idx = rdr.GetOrdinal(columnName);
            if (rdr.IsDBNull(idx))
                return null;
            else
                return (int)rdr[idx];
        }

        /// <summary>
        /// Gets the <see cref="string"/> specified by the column name.
        /// </summary>
        /// <param name="columnName">The column name.</param>
        /// <returns></returns>
        public static string GetString(IDataReader rdr, string columnName)
        {
            int idx = rdr.GetOrdinal(columnName);
            // SQL NULL becomes an empty string, so callers cannot tell NULL from an empty value.
            if (rdr.IsDBNull(idx))
                return string.Empty;
            else
                return (string)rdr[idx];
        }

        #endregion

        #region 获取数据库时间
        /// <summary>
        /// 得到数据库系统时间
        /// </summary>
        /// <returns></returns>
        public static DateTime GetSysDate()
        {
            // Reads the database server's clock rather than the client's. GetSingle returns the
            // boxed DateTime, which ConvertDateTime2 turns into a DateTime.
            string sql = "select GetDate()";
            return TypeConvert.ConvertDateTime2(SqlHelper.GetSingle(sql));
        }
        #endregion
    }

}
