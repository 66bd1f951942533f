/*
 * Static helpers that run SQL through ADO.NET against SQL Server or Oracle, read typed column
 * values, build SQL fragments, and convert between DateTime and whole seconds counted from the
 * origin field. DBConnectionType picks the provider classes used for commands, adapters and the
 * text blob parameter. DBEngineType picks the table-list SQL and the parameter types in
 * CreateDbParameter, and nothing in this class keeps the two settings in step. The execute methods
 * open a closed connection they are given and leave it open; when passed a null connection,
 * ExecuteNonQuerySQL and ExecuteScalarSQL get one from DatabaseConnection and free it in their
 * finally blocks. Reader getters turn database NULL into -1, "" or false, and the AdjustNULLValue
 * and AdjustParameterNULLValue overloads turn those same markers back into SQL NULL, so a stored
 * -1 cannot be told apart from NULL.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Web;

/// <summary>
/// Every member used by the other methods is static, so the connection and engine choices are
/// shared by the whole process. GetBooleanString is the only instance member and needs an object to
/// be called.
/// </summary>
public class DatabaseGeneric
{
    /// <summary>
    /// GetDomainFilterSQL and the GetRecordSQLStatement overloads add a domain clause only for a
    /// domain above zero, so a domain of 0 produces no domain condition at all.
    /// </summary>
    public const int ALL_TDOMAIN_PK = 0;
    public const string DEFAULT_CSV_SEPARATOR = ";";
    /// <summary>
    /// Single-letter source codes and Y/N status flags. GetBooleanString returns the same "Y" and
    /// "N" text as STATUS_VALID and STATUS_INVALID.
    /// </summary>
    public const string SOURCE_TYPE_USER = "U";
    public const string SOURCE_TYPE_IMPORT = "I";
    public const string SOURCE_TYPE_SCANNER = "S";
    public const string SOURCE_TYPE_APPLICATION = "A";
    public const string SOURCE_TYPE_LDAP = "L";
    public const string SOURCE_TYPE_UNIT_TEST = "T";
    public const string STATUS_VALID = "Y";
    public const string STATUS_INVALID = "N";
    public const string DEFAULT_USER_NAME = "SYSTEM";
    /// <summary>
    /// 3 hours × 3600 seconds = 10800. This is a count of seconds, the unit that
    /// DbCommand.CommandTimeout takes.
    /// </summary>
    public const int LONG_COMMAND_TIMEOUT_3H = 10800;
    /// <summary>
    /// Only SQLServer and Oracle have branches in GetDBCommand, GetDataAdapter,
    /// ExecuteSQLStatementDS and CreateTextBlobField. With ODBC or OLEDB those methods return null
    /// or leave the adapter null, and the first call on the result throws NullReferenceException.
    /// </summary>
    public enum DBConnectionTypeEnum
    {
        SQLServer = 0,
        Oracle = 1,
        ODBC = 2,
        OLEDB = 3
    };
    /// <summary>
    /// Assigning this field directly skips SetDBConnectionType, so DatabaseConnection does not
    /// learn the new value. Change it through the setter.
    /// </summary>
    public static DBConnectionTypeEnum DBConnectionType = DBConnectionTypeEnum.SQLServer;
    public enum DBEngineTypeEnum
    {
        MSSQL = 0,
        Oracle = 1
    };
    /// <summary>
    /// This class has no setter for this field, so it keeps MSSQL unless other code assigns the
    /// public field. It steers the SQL text in GetAllTables and the parameter types in
    /// CreateDbParameter.
    /// </summary>
    public static DBEngineTypeEnum DBEngineType =
        DBEngineTypeEnum.MSSQL;
    /// <summary>
    /// View through Rollback are numbered 0 to 6. Nothing in this class reads them.
    /// </summary>
    public enum DBActionTypeEnum
    {
        View = 0,
        Pick = 1,
        Insert = 2,
        Update = 3,
        Delete = 4,
        Commit = 5,
        Rollback = 6
    };
    /// <summary>
    /// The origin has DateTimeKind.Unspecified, and the conversions subtract ticks without any time
    /// zone step. Values made from DateTime.Now therefore count local clock seconds, not UTC
    /// seconds.
    /// </summary>
    private static DateTime origin = new DateTime(1970, 1, 1, 0, 0, 0);
    public enum DBCSVImportMode
    {
        Insert = 0,
        Update = 1
    };
    /// <summary>
    /// Audit fields held as long and string values. InitializeRecordAuditInfo sets every one of
    /// them to 0 or "".
    /// </summary>
    public struct RRecordAuditInfo
    {
        public long CreateDate;
        public string CreatedBy;
        public long UpdateDate;
        public string UpdatedBy;
        public long DigestCheck;
    };
    /// <summary>
    /// Result flags for a lookup or an operation. InitializeDOStatus resets them to not found, no
    /// error, code 0 and an empty message.
    /// </summary>
    public struct RDOStatus
	{
		public bool FoundFlag;
		public bool ErrorFlag;
		public int ErrorCode;
		public string ErrorMessage;
	};
	// Static Constructor to initialize only at the first use of this class
	static DatabaseGeneric()
	{
        // The static constructor runs once, before the first use of any static member. Calling the
        // setter here, rather than only relying on the field initializer, makes sure
        // DatabaseConnection also receives the SQL Server default.
        SetDBConnectionType(DatabaseGeneric.DBConnectionTypeEnum.SQLServer);
	}

    public static DBConnectionTypeEnum GetDBConnectionType()
    {
        return (DBConnectionType);
    }
    /// <summary>
    /// The value is both kept here and forwarded to DatabaseConnection, so the connections it
    /// creates match the command classes chosen in GetDBCommand.
    /// </summary>
    public static void SetDBConnectionType(DBConnectionTypeEnum dbConnectionType)
    {
        DBConnectionType = dbConnectionType;
        DatabaseConnection.SetDBConnectionType(DBConnectionType);
    }
    // Database Engine Types
    public static DBEngineTypeEnum GetDBEngineType()
    {
        return DBEngineType;
    }
    /// <summary>
    /// Returns the table names as strings, in the order the reader yields them. The starting
    /// capacity of 200 only sizes the list and does not limit it.
    /// </summary>
    public static ArrayList GetAllTables()
    {
        string sqlStatement = "";
        ArrayList allTables = new ArrayList(200);

        // Both engine values have a branch, so sqlStatement is always set here. The SQL that
        // DB_MSSQL or DB_Oracle supplies must name its column TableName, because the loop reads it
        // by that name.
        if (GetDBEngineType() == DatabaseGeneric.DBEngineTypeEnum.MSSQL)
        {
            sqlStatement = DB_MSSQL.GetSQL_AllTables();
        }
        else if (GetDBEngineType() == DatabaseGeneric.DBEngineTypeEnum.Oracle)
        {
            sqlStatement = DB_Oracle.GetSQL_AllTables();
        }

        // This connection belongs to this method: it is released in the finally block whether the
        // read succeeds or throws.
        DbConnection dbConnection = DatabaseConnection.GetNewDatabaseConnection();
        DbDataReader dbDataReader = null;
        try
        {
            // ExecuteQuerySQL passes failures to the caller; the finally block still frees the connection.
            dbDataReader = ExecuteQuerySQL(sqlStatement, dbConnection);
            while (dbDataReader.Read())
            {
                allTables.Add(dbDataReader["TableName"].ToString());
            }
            return(allTables);
        }
        finally
        {
            // The reader is closed before the connection is freed, because an open reader still
            // holds the connection.
            if (dbDataReader != null)
            {
                dbDataReader.Close();
            }
            DatabaseConnection.FreeDatabaseConnection(dbConnection);
        }
    }
    // Database Command
    public static DbCommand GetDBCommand(string sqlStatement,
        DbConnection dbConnection)
    {
        // Passing a null transaction makes the three-argument overload build a command with no
        // transaction attached.
        return (GetDBCommand(sqlStatement, dbConnection, null));
    }
	/// <summary>
	/// The connection and transaction are cast to the concrete provider types. A connection from
	/// the other provider, for example an OracleConnection while DBConnectionType is SQLServer,
	/// throws InvalidCastException here. When a transaction is given, it is set on the command,
	/// which SqlClient requires for commands run on a connection that has an open local
	/// transaction.
	/// </summary>
	public static DbCommand GetDBCommand(string sqlStatement,
        DbConnection dbConnection, DbTransaction dbTransaction)
	{
        DbCommand dbCommand = null;

        if (GetDBConnectionType() == DatabaseGeneric.DBConnectionTypeEnum.SQLServer)
        {
            if (dbTransaction == null)
            {
                dbCommand = new SqlCommand(sqlStatement, (SqlConnection)dbConnection);
            }
            else
            {
                dbCommand = new SqlCommand(sqlStatement, 
                (SqlConnection) dbConnection, (SqlTransaction) dbTransaction);
            }
        }
        else if (GetDBConnectionType() == DatabaseGeneric.DBConnectionTypeEnum.Oracle)
        {
            if (dbTransaction == null)
            {
                dbCommand = new OracleCommand(sqlStatement, 
                    (OracleConnection)dbConnection);
            }
            else
            {
                dbCommand = new OracleCommand(sqlStatement, (OracleConnection)dbConnection,
                    (OracleTransaction)dbTransaction);
            }
        }

        return dbCommand;
	}
    public static DbParameter CreateDbParameter(string parameterName, 
        DbType parameterType, int parameterSize)
    {
        DbParameter dbParameter = null;

        if (GetDBEngineType() == DatabaseGeneric.DBEngineTypeEnum.MSSQL)
        {
            if (parameterType == DbType.Int32)
            {
                return new SqlParameter("@" + parameterName, SqlDbType.Int, parameterSize);
            }
            else if (parameterType == DbType.Int64)
            {
                return new SqlParameter("@" + parameterName, SqlDbType.BigInt, parameterSize);
            }
            else if (parameterType == DbType.Double)
            {
                return new SqlParameter("@" + parameterName, SqlDbType.Float, parameterSize);
            }
            else if (parameterType == DbType.String)
            {
                return new SqlParameter("@" + parameterName, SqlDbType.VarChar, parameterSize);
            }
        }
        else if (GetDBEngineType() == DatabaseGeneric.DBEngineTypeEnum.Oracle)
        {
            // On Oracle, Int32 and Int64 both become OracleType.Number, so the two are not told
            // apart on that engine.
            if (parameterType == DbType.Int32)
            {
                return new OracleParameter("@" + parameterName, OracleType.Number, parameterSize);
            }
            else if (parameterType == DbType.Int64)
            {
                return new OracleParameter("@" + parameterName, OracleType.Number, parameterSize);
            }
            else if (parameterType == DbType.Double)
            {
                return new OracleParameter("@" + parameterName, OracleType.Double, parameterSize);
            }
            else if (parameterType == DbType.String)
            {
                return new OracleParameter("@" + parameterName, OracleType.VarChar, parameterSize);
            }
        }

        return dbParameter;
    }
	/// <summary>
	/// Each adapter is built from the connection string, so it uses its own new connection. Fill
	/// opens that connection and closes it again, and no DatabaseConnection pooling call is
	/// involved.
	/// </summary>
	public static DbDataAdapter GetDataAdapter(string sqlStatement)
	{
        DbDataAdapter dataAdapter = null;

        if (GetDBConnectionType() == DatabaseGeneric.DBConnectionTypeEnum.SQLServer)
        {
            dataAdapter = new SqlDataAdapter(sqlStatement,
                DatabaseConnection.GetDatabaseConnectionString());
        }
        else if (GetDBConnectionType() == DatabaseGeneric.DBConnectionTypeEnum.Oracle)
        {
            dataAdapter = new OracleDataAdapter(sqlStatement,
                 DatabaseConnection.GetDatabaseConnectionString());
        }

        return dataAdapter;
	}
    public static DataTable GetDataTable(string sqlStatement)
	{
        DataTable dataTable = new DataTable();
        // For ODBC or OLEDB the adapter is null, and the Fill below throws NullReferenceException.
        DbDataAdapter dataAdapter = GetDataAdapter(sqlStatement);

        try 
        {
            // Any failure is passed to the caller, so an empty table means there were no rows.
            dataAdapter.Fill(dataTable);
        }
        catch (Exception)
        {
            // A bare throw rethrows the same exception with its stack trace kept.
            throw;
        }
        return (dataTable);
    }
    /// <summary>
    /// The result holds a single table, named tableName, filled from the query.
    /// </summary>
    public static DataSet GetDataSet(string sqlStatement, string tableName)
	{
        DataSet dataSet = new DataSet();
        DbDataAdapter dataAdapter = GetDataAdapter(sqlStatement);
  
        try 
        {
            dataAdapter.Fill(dataSet, tableName);
        }
        catch (Exception)
        {
            throw;
        }
        return (dataSet);
    }
    /// <summary>
    /// Fills into the DataSet passed in and returns that same instance. If a table named tableName
    /// already exists, Fill adds the rows to it instead of creating a new table.
    /// </summary>
    public static DataSet AddTableToDataSet(DataSet dataSet, string sqlStatement, string tableName)
    {
        DbDataAdapter dataAdapter = GetDataAdapter(sqlStatement);
        dataAdapter.Fill(dataSet, tableName);
        return dataSet;
    }
    public static DataSet ExecuteSQLStatementDS(string sqlStatement, DbConnection dbConnection_Connection)
    {
        return ExecuteSQLStatementDS(sqlStatement, dbConnection_Connection, null);
    }
	/// <summary>
	/// Builds a DataSet from a SELECT on a caller-owned connection. A connection that was closed
	/// gets opened here and is left open, because Fill does not close a connection it found open.
	/// </summary>
	public static DataSet ExecuteSQLStatementDS(string sqlStatement,
        DbConnection dbConnection, DbTransaction dbTransaction)
	{
        // The statement is trimmed before the SELECT test, so leading whitespace does not stop it
        // from being recognised. In ExecuteSQL there is no such trim.
        sqlStatement = sqlStatement.Trim();
        if (sqlStatement.Length == 0)
        {
            throw new Exception("SQLStatement is empty.");
        }

        if (dbConnection.State == ConnectionState.Closed)
        {
            dbConnection.Open();
        }

        DbDataAdapter dataAdapter = null;
        
        if (GetDBConnectionType() == DatabaseGeneric.DBConnectionTypeEnum.SQLServer)
        {
            dataAdapter = new SqlDataAdapter(sqlStatement, ((SqlConnection)dbConnection));
        }
        else if (GetDBConnectionType() == DatabaseGeneric.DBConnectionTypeEnum.Oracle)
        {
            dataAdapter = new OracleDataAdapter(sqlStatement, (OracleConnection)dbConnection);
        }

        // The test ignores case because of ToUpper. Any statement not starting with SELECT,
        // including one starting with WITH, reaches the throw below after the connection may
        // already have been opened. The transaction is set on SelectCommand before Fill so that
        // the query joins the caller's transaction.
        if (sqlStatement.ToUpper().StartsWith("SELECT"))
        {
            DataSet dataSet = new DataSet();
            ((IDbDataAdapter)dataAdapter).SelectCommand.Transaction = dbTransaction;
            dataAdapter.Fill(dataSet);
            return (dataSet);
        }
        
        throw new Exception("Dataset use without SELECT SQL statement.");
        
    }
    public static DbDataReader ExecuteSQL(string sqlStatement, DbConnection dbConnection_ExecSQL)
    {
        return ExecuteSQL(sqlStatement, dbConnection_ExecSQL, null);
    }
	/// <summary>
	/// Returns a reader for SELECT statements and null for every other statement, so callers have
	/// to check for null before reading.
	/// </summary>
	public static DbDataReader ExecuteSQL(string sqlStatement, 
        DbConnection dbConnection_ExecSQL, DbTransaction dbTransaction_ExecSQL)
	{
        // Only this emptiness check trims. The SELECT test below runs on the untrimmed text, so "
        // SELECT ..." is sent to ExecuteNonQuery and null comes back.
        if (sqlStatement.Trim().Length == 0)
        {
            throw new Exception("SQLStatement is empty.");
        }

        if (dbConnection_ExecSQL.State == ConnectionState.Closed)
        {
            dbConnection_ExecSQL.Open();
        }
        // if statement is a select statement ==> return a data reader
        if (sqlStatement.ToUpper().StartsWith("SELECT"))
        {
            return (GetDBCommand(sqlStatement, dbConnection_ExecSQL,
                dbTransaction_ExecSQL).ExecuteReader());
        }

        // there is no data to return => return null
        GetDBCommand(sqlStatement, dbConnection_ExecSQL,
            dbTransaction_ExecSQL).ExecuteNonQuery();
        return (null);
    }

    /// <summary>
    /// The overloads without a transaction or a verbose value forward null and true to the
    /// four-argument version.
    /// </summary>
    public static DbDataReader ExecuteQuerySQL(string sqlStatement, DbConnection dbConnection_ExecSQL)
    {
        return ExecuteQuerySQL(sqlStatement, dbConnection_ExecSQL, null, true);
    }
    public static DbDataReader ExecuteQuerySQL(string sqlStatement, DbConnection dbConnection_ExecSQL, bool verbose)
    {
        return ExecuteQuerySQL(sqlStatement, dbConnection_ExecSQL, null, verbose);
    }
    public static DbDataReader ExecuteQuerySQL(string sqlStatement, 
        DbConnection dbConnection_ExecSQL, DbTransaction dbTransaction_ExecSQL)
    {
        return ExecuteQuerySQL(sqlStatement, dbConnection_ExecSQL, dbTransaction_ExecSQL, true);
    }
    /// <summary>
    /// Unlike ExecuteSQL, this runs ExecuteReader for any statement text, without testing whether
    /// it starts with SELECT. The caller must close the reader, for example through
    /// FreeDbReaderObjects.
    /// </summary>
    public static DbDataReader ExecuteQuerySQL(string sqlStatement, 
        DbConnection dbConnection_ExecSQL, DbTransaction dbTransaction_ExecSQL, bool verbose)
    {
        // An empty statement throws before the try block, so it reaches the caller directly as a
        // plain Exception.
        if (sqlStatement.Trim().Length == 0)
        {
            throw new Exception("SQLStatement is empty.");
        }

        try
        {
            if (dbConnection_ExecSQL.State == ConnectionState.Closed)
            {
                dbConnection_ExecSQL.Open();
            }
            if (dbTransaction_ExecSQL != null)
            {
                return (GetDBCommand(sqlStatement,
                    dbConnection_ExecSQL, dbTransaction_ExecSQL).ExecuteReader());
            }
            else
            {
                return (GetDBCommand(sqlStatement,
                    dbConnection_ExecSQL, null).ExecuteReader());
            }
        }
        catch (Exception)
        {
            throw;
        }

        // Any failure, including an open error or an SQL error, is passed to the caller. The returned
        // reader keeps the connection busy until it is closed.
        return null;
    }
    /// <summary>
    /// Looks the column up by name twice, once for the NULL test and once for the value. NULL
    /// becomes "", and any other value goes through ToString.
    /// </summary>
    public static string GetString(DbDataReader dbDataReader, string columnName)
    {
        string rval = dbDataReader.IsDBNull(dbDataReader.GetOrdinal(columnName)) ?
            "" : dbDataReader[columnName].ToString();
        return (rval);
    }
    /// <summary>
    /// Runs the statement on a connection obtained and freed inside the three-argument overload.
    /// </summary>
    public static int ExecuteNonQuerySQL(string sqlStatement)
    {
        return ExecuteNonQuerySQL(sqlStatement, null, null);
    }
    public static int ExecuteNonQuerySQL(string sqlStatement,
        DbConnection dbConnection_ExecSQL)
    {
        return ExecuteNonQuerySQL(sqlStatement, dbConnection_ExecSQL, null);
    }
    /// <summary>
    /// Returns the affected-row count, or -1 when any exception is raised, including a failure to
    /// get or open the connection; the exception itself is not passed on. ExecuteNonQuery also
    /// returns -1 for statements other than INSERT, UPDATE and DELETE, so -1 alone does not mean
    /// failure.
    /// </summary>
    public static int ExecuteNonQuerySQL(string sqlStatement, 
        DbConnection dbConnection_ExecSQL, DbTransaction dbTransaction_ExecSQL)
    {
        if (sqlStatement.Trim().Length == 0)
        {
            throw new Exception("SQLStatement is empty.");
        }

        // autoAllocate records whether this method owns the connection, so that only a connection
        // it created is freed. A connection supplied by the caller is left open.
        bool autoAllocate = false;

        try
        {
            if (dbConnection_ExecSQL == null)
            {
                dbConnection_ExecSQL =
                    DatabaseConnection.GetNewDatabaseConnection();
                autoAllocate = true;
            }

            if (dbConnection_ExecSQL.State == ConnectionState.Closed)
            {
                dbConnection_ExecSQL.Open();
            }
            if (dbTransaction_ExecSQL != null)
            {
                return (GetDBCommand(sqlStatement, dbConnection_ExecSQL,
                    dbTransaction_ExecSQL).ExecuteNonQuery());
            }
            else
            {
                return (GetDBCommand(sqlStatement, dbConnection_ExecSQL, null).ExecuteNonQuery());
            }
        }
        catch (Exception)
        {
        }
        finally
        {
            if (autoAllocate)
            {
                DatabaseConnection.FreeDatabaseConnection(dbConnection_ExecSQL);
            }
        }

        // This line is reached only after the catch block, because every successful path returns
        // from inside the try block.
        return -1;
    }
    public static object ExecuteScalarSQL(string sqlStatement)
    {
        return ExecuteScalarSQL(sqlStatement, null, null);
    }
    /// <summary>
    /// Runs on a connection allocated by ExecuteScalarSQL. null, meaning an error or no row, and
    /// DBNull both give -1. Convert.ToInt32 rounds a decimal scalar half to even, so 12.5 becomes
    /// 12, and non-numeric text throws out of this method.
    /// </summary>
    public static int ExecuteInt32ScalarSQL(string sqlStatement)
    {
        object rval = ExecuteScalarSQL(sqlStatement, null, null);
        if (rval != null && rval != DBNull.Value)
        {
            return (Convert.ToInt32(rval));
        }
        return -1;
    }
    public static int ExecuteInt32ScalarSQL(string sqlStatement, 
        DbConnection dbConnection_ExecSQL)
    {
        object rval = ExecuteScalarSQL(sqlStatement, dbConnection_ExecSQL, null);
        if (rval != null && rval != DBNull.Value)
        {
            return (Convert.ToInt32(rval));
        }
        return -1;
    }
    /// <summary>
    /// The Def variants return defaultValue instead of -1.
    /// </summary>
    public static int ExecuteInt32ScalarSQLDef(string sqlStatement, int defaultValue)
    {
        return ExecuteInt32ScalarSQLDef(sqlStatement, null, defaultValue);
    }
    /// <summary>
    /// A null scalar returns defaultValue directly. A DBNull scalar makes Convert.ToInt32 throw
    /// InvalidCastException, which the catch also turns into defaultValue.
    /// </summary>
    public static int ExecuteInt32ScalarSQLDef(string sqlStatement, 
        DbConnection dbConnection_ExecSQL, int defaultValue)
    {
        try
        {
            object rval = ExecuteScalarSQL(sqlStatement, dbConnection_ExecSQL, null);
            if (rval == null)
            {
                return(defaultValue);
            }
            return (Convert.ToInt32(rval));
        }
        catch (Exception)
        {
            return (defaultValue);
        }
    }
    /// <summary>
    /// null becomes "". DBNull.ToString() also yields "", so a NULL column and a missing row look
    /// the same here.
    /// </summary>
    public static string ExecuteStringScalarSQL(string sqlStatement)
    {
        object rval = ExecuteScalarSQL(sqlStatement, null, null);
        if (rval != null)
        {
            return (rval.ToString());
        }
        return "";
    }
    /// <summary>
    /// Only a null scalar, meaning an error or no row, gives defaultValue. A NULL column comes back
    /// as DBNull and ToString turns it into "", not into defaultValue.
    /// </summary>
    public static string ExecuteStringScalarSQLDef(string sqlStatement, string defaultValue)
    {
        try
        {
            object rval = ExecuteScalarSQL(sqlStatement, null, null);
            if (rval != null)
            {
                return (rval.ToString());
            }
            return (defaultValue);
        }
        catch (Exception)
        {
            return (defaultValue);
        }
    }
    public static object ExecuteScalarSQL(string sqlStatement,
        DbConnection dbConnection_ExecSQL)
    {
        return ExecuteScalarSQL(sqlStatement, dbConnection_ExecSQL, null);
    }
    /// <summary>
    /// Returns the first column of the first row. ExecuteScalar gives null when there is no row and
    /// DBNull when that column is NULL, and this method also returns null for any exception during
    /// open or execution.
    /// </summary>
    public static object ExecuteScalarSQL(string sqlStatement, 
        DbConnection dbConnection_ExecSQL, DbTransaction dbTransaction_ExecSQL)
    {
        if (sqlStatement.Trim().Length == 0)
        {
            throw new Exception("SQLStatement is empty.");
        }

        bool autoAllocate = false;

        // The connection is fetched before the try block, so an exception while getting it reaches
        // the caller instead of becoming null.
        if (dbConnection_ExecSQL == null)
        {
            dbConnection_ExecSQL =
                DatabaseConnection.GetNewDatabaseConnection();
            autoAllocate = true;
        }

        try
        {
            if (dbConnection_ExecSQL.State == ConnectionState.Closed)
            {
                dbConnection_ExecSQL.Open();
            }

            DbCommand dbCommand = GetDBCommand(sqlStatement, dbConnection_ExecSQL,
                dbTransaction_ExecSQL);
            object sqlScalarValue = dbCommand.ExecuteScalar();
            return (sqlScalarValue);
        }
        catch (Exception)
        {
            return null;
        }
        finally
        {
            if (autoAllocate)
            {
                DatabaseConnection.FreeDatabaseConnection(dbConnection_ExecSQL);
            }
        }
    }
    /// <summary>
    /// Reads column valueIndex (zero-based) of the first row through a reader. No row gives null.
    /// An index out of range throws inside the try block and also gives null, while a NULL column
    /// gives DBNull.Value.
    /// </summary>
    public static object ExecuteScalarSQL(string sqlStatement,
        int valueIndex,
        DbConnection dbConnection_ExecSQL, DbTransaction dbTransaction_ExecSQL)
    {
        if (sqlStatement.Trim().Length == 0)
        {
            throw new Exception("SQLStatement is empty.");
        }

        bool autoAllocate = false;

        if (dbConnection_ExecSQL == null)
        {
            dbConnection_ExecSQL =
                DatabaseConnection.GetNewDatabaseConnection();
            autoAllocate = true;
        }

        try
        {
            if (dbConnection_ExecSQL.State == ConnectionState.Closed)
            {
                dbConnection_ExecSQL.Open();
            }

            DbCommand dbCommand = GetDBCommand(sqlStatement, dbConnection_ExecSQL,
                dbTransaction_ExecSQL);
            DbDataReader dbDataReader = dbCommand.ExecuteReader();
            if (dbDataReader.Read())
            {
                return (dbDataReader.GetValue(valueIndex));
            }
            return null;
        }
        catch (Exception)
        {
            return null;
        }
        finally
        {
            if (autoAllocate)
            {
                DatabaseConnection.FreeDatabaseConnection(dbConnection_ExecSQL);
            }
        }
    }
    /// <summary>
    /// Same mapping as the first-column string helpers: null gives "", and DBNull turns into ""
    /// through ToString.
    /// </summary>
    public static string ExecuteStringScalarSQL(string sqlStatement, int valueIndex)
    {
        object rval = ExecuteScalarSQL(sqlStatement, valueIndex, null, null);
        if (rval != null)
        {
            return (rval.ToString());
        }
        return "";
    }
    /// <summary>
    /// null gives defaultValue. A DBNull column value turns into "" through ToString and does not
    /// give the default.
    /// </summary>
    public static string ExecuteStringScalarSQLDef(string sqlStatement, int valueIndex,
        string defaultValue)
    {
        try
        {
            object rval = ExecuteScalarSQL(sqlStatement, valueIndex, null, null);
            if (rval == null)
            {
                return (defaultValue);
            }
            return (rval.ToString());
        }
        catch (Exception)
        {
            return (defaultValue);
        }
    }
    /// <summary>
    /// null and DBNull give -1, and text that cannot be converted throws out of this method.
    /// </summary>
    public static int ExecuteInt32ScalarSQL(string sqlStatement, int valueIndex)
    {
        object rval = ExecuteScalarSQL(sqlStatement, valueIndex, null, null);
        if (rval != null && rval != DBNull.Value)
        {
            return (Convert.ToInt32(rval));
        }
        return -1;
    }
    /// <summary>
    /// DBNull reaches Convert.ToInt32, throws InvalidCastException, and the catch turns it into
    /// defaultValue.
    /// </summary>
    public static int ExecuteInt32ScalarSQLDef(string sqlStatement, int valueIndex, int defaultValue)
    {
        try
        {
            object rval = ExecuteScalarSQL(sqlStatement, valueIndex, null, null);
            if (rval == null)
            {
                return (defaultValue);
            }
            return (Convert.ToInt32(rval));
        }
        catch (Exception)
        {
            return (defaultValue);
        }
    }
    /// <summary>
    /// The table name is placed straight into the SQL text, so it must be a plain identifier.
    /// </summary>
    public static int GetRecordCount(string tableName)
    {
        string sqlStatement = string.Format(
            "SELECT COUNT(*) RecordCount FROM {0} ", tableName);
        DbConnection dbConnection =
            DatabaseConnection.GetNewDatabaseConnectionAndOpen();
        try
        {
            // When ExecuteScalarSQL swallows an error and returns null, Convert.ToInt32(null)
            // gives 0, so a failed count reads as an empty table.
            return (Convert.ToInt32(ExecuteScalarSQL(sqlStatement, dbConnection)));
        }
        finally
        {
            DatabaseConnection.FreeDatabaseConnection(dbConnection);
        }
    }
	/// <summary>
	/// The key column is the table name followed by _PK. For ("TUser", 5) the SQL is "DELETE FROM
	/// TUser WHERE TUser_PK = 5 ". The result is true whenever no error occurred, even if 0 rows
	/// were deleted.
	/// </summary>
	public static bool DeleteRecord(string tableName, int primaryKey)
	{
        string sqlStatement = string.Format(
            "DELETE FROM {0} WHERE {1}_PK = {2} ", tableName, tableName, primaryKey);
		return (ExecuteNonQuerySQL(sqlStatement) >= 0);
	}
    /// <summary>
    /// Removes every row and leaves the table itself in place. A failure gives false because
    /// ExecuteNonQuerySQL returns -1.
    /// </summary>
    public static bool DeleteTable(string tableName)
    {
        string sqlStatement = string.Format(
            "DELETE FROM {0} ", tableName);
        return (ExecuteNonQuerySQL(sqlStatement) >= 0);
    }
	/// <summary>
	/// Either argument may be null. When both are given, the reader is closed first, because it
	/// still holds the connection.
	/// </summary>
	public static void FreeDbReaderObjects(DbConnection dbConnection,
        DbDataReader dbDataReader)
	{
		if (dbDataReader != null)
		{
			dbDataReader.Close();
		}
		if (dbConnection != null)
		{
			DatabaseConnection.FreeDatabaseConnection(dbConnection);
		}
    }
    /// <summary>
    /// Unlike CreateDbParameter, no "@" is added, so blobFieldName must already carry any prefix
    /// the provider needs. The size is blobContent.Length in characters, so a null blobContent
    /// throws before any parameter is made.
    /// </summary>
    public static DbParameter CreateTextBlobField(string blobFieldName, string blobContent)
    {
        DbParameter dbParameter = null;

        if (DBConnectionType == DBConnectionTypeEnum.SQLServer)
        {
            dbParameter = new SqlParameter(blobFieldName, SqlDbType.Text, blobContent.Length,
                ParameterDirection.Input, false, 0, 0, null,
                DataRowVersion.Current, blobContent
                );
        }
        else if (DBConnectionType == DBConnectionTypeEnum.Oracle)
        {
            dbParameter = new OracleParameter(blobFieldName, OracleType.Clob, blobContent.Length,
                ParameterDirection.Input, false, 0, 0, null,
                DataRowVersion.Current, blobContent
                );
        }

        return dbParameter;
    }
    /// <summary>
    /// A caller holding a variable typed SqlDataReader binds to this overload instead of the
    /// DbDataReader one. Both behave the same way.
    /// </summary>
    public static string GetString(SqlDataReader sqlDataReader, string columnName)
    {
        string rval = sqlDataReader.IsDBNull(sqlDataReader.GetOrdinal(columnName)) ?
            "" : sqlDataReader[columnName].ToString();
        return (rval);
    }
    /// <summary>
    /// The direct cast needs the provider to return a bool, such as a SQL Server bit column. A
    /// numeric column throws InvalidCastException, and NULL gives false.
    /// </summary>
    public static bool GetBoolean(DbDataReader dbDataReader, string columnName)
    {
        bool rval = dbDataReader.IsDBNull(dbDataReader.GetOrdinal(columnName)) ?
            false : (bool) dbDataReader[columnName];
        return (rval);
    }
    /// <summary>
    /// Goes through ToString and float.Parse, both in the current culture, so the text round-trips
    /// whatever the decimal separator is. NULL gives -1f.
    /// </summary>
    public static float GetFloat(DbDataReader dbDataReader, string columnName)
    {
        float rval = dbDataReader.IsDBNull(dbDataReader.GetOrdinal(columnName)) ?
            -1f : float.Parse(dbDataReader[columnName].ToString());
        return (rval);
    }
    /// <summary>
    /// GetFloat requires the provider's field type to be a single-precision float. Other numeric
    /// types make the reader throw InvalidCastException, which GetFloat(DbDataReader, string)
    /// avoids by parsing.
    /// </summary>
    public static string GetFloatString(DbDataReader dbDataReader, string columnName)
    {
        int columnOrdinal = dbDataReader.GetOrdinal(columnName);
        string rval = dbDataReader.IsDBNull(columnOrdinal) ?
            "" : dbDataReader.GetFloat(columnOrdinal).ToString();
        return (rval);
    }
    /// <summary>
    /// Uses the current culture. Null input throws on Trim, and the bare catch turns that and any
    /// parse failure into null.
    /// </summary>
    public static float? GetFloatFromString(string inputString)
    {
        try
        {
            return (Convert.ToSingle(inputString.Trim()));
        }
        catch
        {
            return (null);
        }
    }
    /// <summary>
    /// GetDouble needs a double column. NULL gives -1d, the same marker that
    /// AdjustNULLValue(double?) turns back into NULL.
    /// </summary>
    public static double GetDouble(DbDataReader dbDataReader, string columnName)
    {
        int columnOrdinal = dbDataReader.GetOrdinal(columnName);
        double rval = dbDataReader.IsDBNull(columnOrdinal) ?
            -1d : (double) dbDataReader.GetDouble(columnOrdinal);
        return (rval);
    }
    /// <summary>
    /// NULL gives "". Otherwise the double is formatted with the current culture.
    /// </summary>
    public static string GetDoubleString(DbDataReader dbDataReader, string columnName)
    {
        int columnOrdinal = dbDataReader.GetOrdinal(columnName);
        string rval = dbDataReader.IsDBNull(columnOrdinal) ?
            "" : dbDataReader.GetDouble(columnOrdinal).ToString();
        return (rval);
    }
    /// <summary>
    /// Any failure, including null input, returns null.
    /// </summary>
    public static double? GetDoubleFromString(string inputString)
    {
        try
        {
            return (Convert.ToDouble(inputString.Trim()));
        }
        catch
        {
            return (null);
        }
    }
    /// <summary>
    /// The unboxing cast succeeds only when the stored value is exactly an Int16. NULL gives -1.
    /// </summary>
    public static Int16 GetInt16(DbDataReader dbDataReader, string columnName)
    {
        Int16 rval = dbDataReader.IsDBNull(dbDataReader.GetOrdinal(columnName)) ?
            (Int16)(-1) : (Int16) dbDataReader[columnName];
        return (rval);
    }
    /// <summary>
    /// Dispatches on the provider's field type so that Oracle decimal values and the SQL Server
    /// integer widths can all be read. The type check comes before the NULL check, so an
    /// unsupported type throws even on NULL rows.
    /// </summary>
    public static int GetInt32(DbDataReader dbDataReader, string columnName)
    {
        int columnOrdinal = dbDataReader.GetOrdinal(columnName);
        int rval = -1;

        Type columnType = dbDataReader.GetFieldType(columnOrdinal);
        // The decimal cast truncates toward zero (7.9 gives 7) and throws OverflowException
        // outside the int range. The long cast further down runs unchecked and keeps only the low
        // 32 bits, so 4294967297 gives 1.
        if (columnType == typeof(decimal))
        {
            rval = dbDataReader.IsDBNull(columnOrdinal) ?
                -1 : (int)dbDataReader.GetDecimal(columnOrdinal);
        }
        else if (columnType == typeof(byte))
        {
            rval = dbDataReader.IsDBNull(columnOrdinal) ?
                -1 : (int)dbDataReader.GetByte(columnOrdinal);
        }
        else if (columnType == typeof(short))
        {
            rval = dbDataReader.IsDBNull(columnOrdinal) ?
                -1 : (int)dbDataReader.GetInt16(columnOrdinal);
        }
        else if (columnType == typeof(int))
        {
            rval = dbDataReader.IsDBNull(columnOrdinal) ?
                -1 : (int)dbDataReader.GetInt32(columnOrdinal);
        }
        else if (columnType == typeof(long))
        {
            rval = dbDataReader.IsDBNull(columnOrdinal) ?
                -1 : (int)dbDataReader.GetInt64(columnOrdinal);
        }
        else
        {
            throw new Exception(string.Format(
                "Data type {0} not implemented.", dbDataReader.GetFieldType(columnOrdinal).ToString()));
        }

        return (rval);
    }
    /// <summary>
    /// Convert.ToInt64 accepts any convertible value. Numeric text such as "12" gives 12, and a
    /// decimal is rounded half to even. NULL gives -1.
    /// </summary>
    public static Int64 GetInt64(DbDataReader dbDataReader, string columnName)
    {
        Int64 rval = dbDataReader.IsDBNull(dbDataReader.GetOrdinal(columnName)) ?
            -1 : Convert.ToInt64(dbDataReader[columnName]);
        return (rval);
    }
    /// <summary>
    /// GetDecimal needs a decimal column. NULL gives -1.
    /// </summary>
    public static decimal GetDecimal(DbDataReader dbDataReader, string columnName)
    {
        int columnOrdinal = dbDataReader.GetOrdinal(columnName);
        decimal rval = dbDataReader.IsDBNull(columnOrdinal) ?
            -1 : dbDataReader.GetDecimal(columnOrdinal);
        return (rval);
    }
    public static string GetDecimalString(DbDataReader dbDataReader, string columnName)
    {
        int columnOrdinal = dbDataReader.GetOrdinal(columnName);
        string rval = dbDataReader.IsDBNull(columnOrdinal) ?
            "" : dbDataReader.GetDecimal(columnOrdinal).ToString();
        return (rval);
    }
    /// <summary>
    /// Same type dispatch and conversions as GetInt32, but NULL gives null instead of -1. The
    /// starting -1 is always overwritten or the method throws.
    /// </summary>
    public static int? GetInt32Null(DbDataReader dbDataReader, string columnName)
    {
        int columnOrdinal = dbDataReader.GetOrdinal(columnName);
        int? rval = (int?)-1;

        Type columnType = dbDataReader.GetFieldType(columnOrdinal);
        if (columnType == typeof(decimal))
        {
            rval = dbDataReader.IsDBNull(columnOrdinal) ?
                (int?)null : (int)dbDataReader.GetDecimal(columnOrdinal);
        }
        else if (columnType == typeof(byte))
        {
            rval = dbDataReader.IsDBNull(columnOrdinal) ?
                (int?)null : (int)dbDataReader.GetByte(columnOrdinal);
        }
        else if (columnType == typeof(short))
        {
            rval = dbDataReader.IsDBNull(columnOrdinal) ?
                (int?)null : (int)dbDataReader.GetInt16(columnOrdinal);
        }
        else if (columnType == typeof(int))
        {
            rval = dbDataReader.IsDBNull(columnOrdinal) ?
                (int?)null : (int)dbDataReader.GetInt32(columnOrdinal);
        }
        else if (columnType == typeof(long))
        {
            rval = dbDataReader.IsDBNull(columnOrdinal) ?
                (int?)null : (int)dbDataReader.GetInt64(columnOrdinal);
        }
        else
        {
            throw new Exception(string.Format(
                "Data type {0} not implemented.", dbDataReader.GetFieldType(columnOrdinal).ToString()));
        }

        return (rval);
    }
    /// <summary>
    /// NULL gives null. Any other value goes through Convert.ToInt64.
    /// </summary>
    public static Int64? GetInt64Null(DbDataReader dbDataReader, string columnName)
    {
        Int64? rval = dbDataReader.IsDBNull(dbDataReader.GetOrdinal(columnName)) ?
            (Int64?)null : Convert.ToInt64(dbDataReader[columnName]);
        return (rval);
    }
    /// <summary>
    /// NULL gives null, and the column must be decimal.
    /// </summary>
    public static decimal? GetDecimalNull(DbDataReader dbDataReader, string columnName)
    {
        int columnOrdinal = dbDataReader.GetOrdinal(columnName);
        decimal? rval = dbDataReader.IsDBNull(columnOrdinal) ?
            (decimal?)null : dbDataReader.GetDecimal(columnOrdinal);
        return (rval);
    }
    /// <summary>
    /// Null input and parse failures give null. Parsing uses the current culture.
    /// </summary>
    public static decimal? GetDecimalFromString(string inputString)
    {
        try
        {
            return (Convert.ToDecimal(inputString.Trim()));
        }
        catch
        {
            return (null);
        }
    }
    /// <summary>
    /// A NULL column or a stored -1 gives "", because GetInt64 returns -1 for NULL.
    /// </summary>
    public static string GetUnixDateString(DbDataReader dbDataReader, string columnName)
    {
        Int64 UnixDate = GetInt64(dbDataReader, columnName);
        if (UnixDate != -1)
        {
            // The cast to uint runs unchecked, so a negative value other than -1, or a value above
            // uint.MaxValue, wraps around: -2 becomes 4294967294 seconds.
            return (DatabaseGeneric.GetDateString((uint)UnixDate));
        }
        else
        {
            return "";
        }
    }
    /// <summary>
    /// Requires a decimal field type, since GetDecimal throws for integer columns. The value is
    /// truncated toward zero into a long, and NULL gives -1.
    /// </summary>
    public static long GetLong(SqlDataReader sqlDataReader, string columnName)
    {
        int columnOrdinal = sqlDataReader.GetOrdinal(columnName);
        long rval = sqlDataReader.IsDBNull(columnOrdinal) ? (long)-1 : (long)sqlDataReader.GetDecimal(columnOrdinal);
        return (rval);
    }
    /// <summary>
    /// Covers decimal, Int16, Int32 and Int64. Unlike GetInt32, a byte column falls into the
    /// throwing branch.
    /// </summary>
    public static long GetNumber(SqlDataReader sqlDataReader, string columnName)
    {
        int columnOrdinal = sqlDataReader.GetOrdinal(columnName);
        long rval = -1;

        Type fieldType = sqlDataReader.GetFieldType(columnOrdinal);
        if (fieldType.Equals(typeof(decimal)))
        {
            rval = sqlDataReader.IsDBNull(columnOrdinal) ?
                -1 : (long)sqlDataReader.GetDecimal(columnOrdinal);
        }
        else if (sqlDataReader.GetFieldType(columnOrdinal) == typeof(Int16))
        {
            rval = sqlDataReader.IsDBNull(columnOrdinal) ?
                -1 : (Int64)sqlDataReader.GetInt16(columnOrdinal);
        }
        else if (sqlDataReader.GetFieldType(columnOrdinal) == typeof(Int32))
        {
            rval = sqlDataReader.IsDBNull(columnOrdinal) ?
                -1 : (Int64)sqlDataReader.GetInt32(columnOrdinal);
        }
        else if (sqlDataReader.GetFieldType(columnOrdinal) == typeof(Int64))
        {
            rval = sqlDataReader.IsDBNull(columnOrdinal) ?
                -1 : sqlDataReader.GetInt64(columnOrdinal);
        }
        else
        {
            throw new Exception(string.Format(
                "Data type {0} not implemented.", sqlDataReader.GetFieldType(columnOrdinal).ToString()));
        }

        return (rval);
    }
    /// <summary>
    /// Builds the literal text for SQL assembled by string concatenation, with null becoming NULL.
    /// </summary>
    public static string AdjustNULLValue(string stringDBFieldValue)
    {
        if (stringDBFieldValue == null)
        {
            return ("NULL");
        }
        // A blank or whitespace-only string becomes NULL rather than an empty quoted literal.
        // Other text is wrapped in single quotes, with embedded single quotes doubled.
        if (stringDBFieldValue.Trim() == "")
        {
            // Example: "it's" gives 'it''s', and "   " gives NULL.
            return ("NULL");
        }
        return ("'" + stringDBFieldValue.Replace("'", "''") + "'");
    }
    /// <summary>
    /// -1 is the marker the reader getters return for NULL, so it becomes NULL. Any other value, 0
    /// included, is written as decimal digits.
    /// </summary>
    public static string AdjustNULLValue(int numericDBFieldValue)
    {
        if ((numericDBFieldValue == -1))
        {
            return ("NULL");
        }
        return (numericDBFieldValue.ToString());
    }
    /// <summary>
    /// Both null and the -1 marker give NULL.
    /// </summary>
    public static string AdjustNULLValue(double? doubleDBFieldValue)
    {
        if ((doubleDBFieldValue == -1d) || (doubleDBFieldValue == null))
        {
            return ("NULL");
        }
        // ToString uses the current culture. A culture with a comma separator writes 3,5, and the
        // replace turns that into the SQL-style 3.5. Default formatting adds no group separators,
        // so only the decimal comma is affected.
        string localeDoubleString = doubleDBFieldValue.ToString();
        if (localeDoubleString.IndexOf(',') != -1)
        {
            return (localeDoubleString.Replace(',','.'));
        }
        return (localeDoubleString);
    }
    /// <summary>
    /// For parameter values: null, empty and whitespace-only strings become DBNull.Value, and other
    /// strings pass through untrimmed.
    /// </summary>
    public static object AdjustParameterNULLValue(string stringDBFieldValue)
    {
        if ((stringDBFieldValue == null) || (stringDBFieldValue.Trim() == ""))
        {
            return (DBNull.Value);
        }
        return (stringDBFieldValue);
    }
    /// <summary>
    /// -1 and null become DBNull.Value. Any other value is boxed as a plain int, not as a nullable.
    /// </summary>
    public static object AdjustParameterNULLValue(int? numericDBFieldValue)
    {
        if ((numericDBFieldValue == -1) || (numericDBFieldValue == null))
        {
            return (DBNull.Value);
        }
        return (numericDBFieldValue);
    }
    public static object AdjustParameterNULLValue(Int64? numericDBFieldValue)
    {
        if ((numericDBFieldValue == -1) || (numericDBFieldValue == null))
        {
            return (DBNull.Value);
        }
        return (numericDBFieldValue);
    }
    public static object AdjustParameterNULLValue(double? doubleDBFieldValue)
    {
        if ((doubleDBFieldValue == -1d) || (doubleDBFieldValue == null))
        {
            return (DBNull.Value);
        }
        return (doubleDBFieldValue);
    }
    public static object AdjustParameterNULLValue(decimal? decimalDBFieldValue)
    {
        if ((decimalDBFieldValue == -1) || (decimalDBFieldValue == null))
        {
            return (DBNull.Value);
        }
        return (decimalDBFieldValue);
    }
    /// <summary>
    /// Looks the column up by name. An unknown name makes GetOrdinal throw
    /// IndexOutOfRangeException.
    /// </summary>
    public static bool IsDbNullValue(DbDataReader dbDataReader, string columnName)
    {
        return (dbDataReader.IsDBNull(dbDataReader.GetOrdinal(columnName)));
    }
    /// <summary>
    /// Returns "N" for false and "Y" for true, the same text as STATUS_INVALID and STATUS_VALID.
    /// </summary>
    public string GetBooleanString(bool inputValue)
    {
        if (inputValue == false)
        {
            return ("N");
        }
        return ("Y");
    }
    /// <summary>
    /// Adds whole seconds to the origin, so 86400 gives one day after it. Results outside the
    /// DateTime range throw ArgumentOutOfRangeException.
    /// </summary>
    public static DateTime DotNETDateTimeFromUnixTime(long unixDateTime)
    {
        return (origin.AddSeconds(unixDateTime));
    }
    public static long UnixTimeFromDotNetDateTime(DateTime dateTime_DotNET)
    {
        // One second is 10,000,000 ticks. Integer division drops the fractional part, truncating
        // toward zero, so 1.9 seconds after the origin gives 1 and times before the origin give
        // negative values.
        return ((dateTime_DotNET.Ticks - origin.Ticks) / 10000000);
    }
    /// <summary>
    /// ToShortDateString follows the current culture. Any conversion failure gives "".
    /// </summary>
    public static string GetDateString(uint unixDateTime)
    {
        string rval;

        try
        {
            rval = DotNETDateTimeFromUnixTime(unixDateTime).ToShortDateString();
        }
        catch
        {
            rval = "";
        }

        return (rval);
    }
    /// <summary>
    /// uint.Parse throws on empty, negative or non-numeric text, and the catch turns that into "".
    /// </summary>
    public static string GetDateString(string unixDateTime)
    {
        string rval;

        try
        {
            rval = DotNETDateTimeFromUnixTime(uint.Parse(unixDateTime)).ToShortDateString();
        }
        catch
        {
            rval = "";
        }

        return (rval);
    }
    /// <summary>
    /// Has no catch, so a conversion failure reaches the caller.
    /// </summary>
    public static string GetTimeString(uint unixDateTime)
    {
        string dateString = DotNETDateTimeFromUnixTime(unixDateTime).ToShortTimeString();
        return dateString;
    }
    /// <summary>
    /// uint.Parse failures are not caught here. GetDateTimeString catches them.
    /// </summary>
    public static string GetTimeString(string unixDateTime)
    {
        string dateString = DotNETDateTimeFromUnixTime(uint.Parse(unixDateTime)).ToShortTimeString();
        return dateString;
    }
    /// <summary>
    /// Joins the date and the time with one space. Any exception gives "".
    /// </summary>
    public static string GetDateTimeString(uint unixDateTime)
    {
        try
        {
            return DatabaseGeneric.GetDateString(unixDateTime) + ' ' +
                DatabaseGeneric.GetTimeString(unixDateTime);
        }
        catch
        {
            return "";
        }
    }
    /// <summary>
    /// For text that does not parse, GetDateString returns "" but GetTimeString throws, so the
    /// catch returns "" for the whole value.
    /// </summary>
    public static string GetDateTimeString(string unixDateTime)
    {
        try
        {
            return DatabaseGeneric.GetDateString(unixDateTime) + ' ' +
                DatabaseGeneric.GetTimeString(unixDateTime);
        }
        catch
        {
            return "";
        }
    }
    /// <summary>
    /// Subtracts the current local time from the given instant. A future time gives a positive
    /// value, and TimeSpan.Days truncates toward zero, so 36 hours ahead gives 1.
    /// </summary>
    public static Int64 GetDaysBetween(uint unixDateTime1)
    {
        return (DotNETDateTimeFromUnixTime(unixDateTime1).Subtract(DateTime.Now).Days);
    }
    public static Int64 GetDaysBetween(uint unixDateTime1, uint unixDateTime2)
    {
        DateTime dateTime1 = DotNETDateTimeFromUnixTime(unixDateTime1);
        DateTime dateTime2 = DotNETDateTimeFromUnixTime(unixDateTime2);
        return (dateTime1.Subtract(dateTime2).Days);
    }
    /// <summary>
    /// Convert.ToInt32 rounds TotalHours half to even, so 2.5 gives 2 and 3.5 gives 4. The int
    /// result is then widened to Int64.
    /// </summary>
    public static Int64 GetHoursBetween(uint unixDateTime1)
    {
        return (Convert.ToInt32(DotNETDateTimeFromUnixTime(unixDateTime1).Subtract(DateTime.Now).TotalHours));
    }
    public static Int64 GetHoursBetween(uint unixDateTime1, uint unixDateTime2)
    {
        DateTime dateTime1 = DotNETDateTimeFromUnixTime(unixDateTime1);
        DateTime dateTime2 = DotNETDateTimeFromUnixTime(unixDateTime2);
        return (Convert.ToInt32(dateTime1.Subtract(dateTime2).TotalHours));
    }
    /// <summary>
    /// Same as the hour version, using TotalMinutes rounded half to even.
    /// </summary>
    public static Int64 GetMinutesBetween(uint unixDateTime1)
    {
        return (Convert.ToInt32(DotNETDateTimeFromUnixTime(unixDateTime1).Subtract(DateTime.Now).TotalMinutes));
    }
    public static Int64 GetMinutesBetween(uint unixDateTime1, uint unixDateTime2)
    {
        DateTime dateTime1 = DotNETDateTimeFromUnixTime(unixDateTime1);
        DateTime dateTime2 = DotNETDateTimeFromUnixTime(unixDateTime2);
        return (Convert.ToInt32(dateTime1.Subtract(dateTime2).TotalMinutes));
    }
    /// <summary>
    /// Takes the Date of the instant and converts it back, so 90061 (one day, 1 h, 1 min and 1 s)
    /// gives 86400.
    /// </summary>
    public static long GetFirstSecondUnixDateTime(long unixDateTime)
    {
        DateTime currentDotNetDateTime = DotNETDateTimeFromUnixTime(unixDateTime);
        DateTime currentLocalDateTime = currentDotNetDateTime.Date;
        return(UnixTimeFromDotNetDateTime(currentLocalDateTime));
    }
    /// <summary>
    /// Midnight of the next day minus one second: for 90061, 86400 + 86400 − 1 = 172799.
    /// </summary>
    public static long GetLastSecondUnixDateTime(long unixDateTime)
    {
        DateTime currentDotNetDateTime = DotNETDateTimeFromUnixTime(unixDateTime);
        DateTime currentLocalDateTime = currentDotNetDateTime.Date;
        return (UnixTimeFromDotNetDateTime(currentLocalDateTime.AddDays(1).AddSeconds(-1)));
    }
    /// <summary>
    /// Seconds from the origin to the local clock time, not UTC.
    /// </summary>
    public static long GetCurrentDateTime()
    {
        return (DatabaseGeneric.UnixTimeFromDotNetDateTime(DateTime.Now));
    }
    /// <summary>
    /// Local midnight of today in seconds, with any time of day removed.
    /// </summary>
    public static long GetCurrentDate()
    {
        return (DatabaseGeneric.UnixTimeFromDotNetDateTime(DateTime.Today));
    }
    /// <summary>
    /// Returns -1 for empty input or any parse failure, which is also the value for one second
    /// before the origin. A null date throws on Trim before any check.
    /// </summary>
    public static long GetUnixDateTimeFormat(string date, string format)
    {
        date = date.Trim();
        if ((date == "") || (format == ""))
        {
            return (-1);
        }
        // A date-only text of at most 10 characters paired with a longer date-and-time format is
        // parsed with the format cut at its first space. For example, "dd.MM.yyyy HH:mm" becomes
        // "dd.MM.yyyy".
        if (date.Length <= "DD.MM.YYYY".Length &&
            format.Length > "DD.MM.YYYY".Length &&
            format.IndexOf(" ") != -1)
        {
            format = format.Substring(0, format.IndexOf(" ")).Trim();
        }
        try
        {
            // A null provider means ParseExact uses the current culture.
            DateTime dotNETDateTime = DateTime.ParseExact(date.Trim(), format, null);
            return (DatabaseGeneric.UnixTimeFromDotNetDateTime(dotNETDateTime));
        }
        catch
        {
            return (-1);
        }
    }
    /// <summary>
    /// The d and M in the format allow one- or two-digit days and months.
    /// </summary>
    public static long GetUnixDateDDMMYYYY(string date)
    {
        return (DatabaseGeneric.GetUnixDateTimeFormat(date, "d.M.yyyy"));
    }
    /// <summary>
    /// A format with no date part makes ParseExact use the current date, so the result is seconds
    /// from the origin to today at that time, not seconds since midnight.
    /// </summary>
    public static long GetUnixTimeHHMMSS(string time)
    {
        return (DatabaseGeneric.GetUnixDateTimeFormat(time, "HH:mm:ss"));
    }
    public static string GetCurrentDateString()
    {
        return (System.DateTime.Now.ToShortDateString());
    }
    /// <summary>
    /// Returns the constant 1, so the `&gt; 0` tests in GetRecordSQLStatement and
    /// GetDomainFilterSQL always pass and the domain clause is always added.
    /// </summary>
    public static int GetCurrentDomain()
    {
        return (1);
    }
    /// <summary>
    /// Returns the same two-letter text for every call.
    /// </summary>
    public static string GetCurrentUser()
    {
        return ("XX");
    }
    /// <summary>
    /// Trims the value and then keeps at most requiredLength characters, so "  abcdef " with 4
    /// gives "abcd". A null value throws on Trim, and a negative length makes Substring throw.
    /// </summary>
    public static string AdjustStringDBValue(string dbValue, int requiredLength)
    {
        dbValue = dbValue.Trim();
        if (dbValue.Length > requiredLength)
        {
            return (dbValue.Substring(0, requiredLength));
        }
        return (dbValue);
    }
    // User this patter to create a new Select Record on a business object and keep
    // on using it for each business object.
    public static string GetRecordSQLStatement(string tableName, int table_PK)
    {
        // For ("TUser", 7) with domain 1, the result is "SELECT * FROM TUser WHERE TUser_PK = 7
        // AND TDomain_PK = 1 ". Table names are placed into the SQL unquoted.
        string sqlStatement = string.Format(
            "SELECT * FROM {0} WHERE {1}_PK = {2} ", tableName, tableName, table_PK);
        if (GetCurrentDomain() > 0)
        {
            sqlStatement += string.Format(
                " AND TDomain_PK = {0} ", GetCurrentDomain()
                );
        }
        return (sqlStatement);
    }
    /// <summary>
    /// Same pattern, with an extra TLocalisation_PK condition between the key test and the domain
    /// clause.
    /// </summary>
    public static string GetRecordSQLStatement(string tableName, int table_PK, int tLocalisation_PK)
    {
        string sqlStatement = string.Format(
            "SELECT * FROM {0} WHERE {1}_PK = {2}" +
            "   AND TLocalisation_PK = {3} ", tableName, tableName, table_PK, tLocalisation_PK);
        if (GetCurrentDomain() > 0)
        {
            sqlStatement += string.Format(
                " AND TDomain_PK = {0} ", GetCurrentDomain()
                );
        }
        return (sqlStatement);
    }
    // User this pattern to create a new Select Domain Filter on a business object and keep
    // on using it for each business object.
    public static string GetDomainFilterSQL(string tableName)
    {
        // The fragment starts with " AND", so it must follow an existing WHERE condition. Passing
        // a table name qualifies the column, which keeps it unambiguous in joins, while "" leaves
        // it unqualified.
        string sqlStatement = "";
        if (GetCurrentDomain() > 0)
        {
            if (tableName == "")
            {
                sqlStatement = string.Format(
                    " AND TDomain_PK = {0} ", GetCurrentDomain()
                    );
            }
            else
            {
                sqlStatement = string.Format(
                    " AND {0}.TDomain_PK = {1} ", tableName,
                        GetCurrentDomain()
                    );
            }
        }
        return (sqlStatement);
    }
    /// <summary>
    /// An out struct must have every field assigned before return, so a field added to
    /// RRecordAuditInfo must also be set here or the code will not compile.
    /// </summary>
    public static void InitializeRecordAuditInfo(out RRecordAuditInfo recordAuditInfo)
    {
        recordAuditInfo.CreateDate = 0;
        recordAuditInfo.CreatedBy = "";
        recordAuditInfo.UpdateDate = 0;
        recordAuditInfo.UpdatedBy = "";
        recordAuditInfo.DigestCheck = 0;
    }
    /// <summary>
    /// Like the audit initializer, this must assign every RDOStatus field because of the out
    /// parameter.
    /// </summary>
    public static void InitializeDOStatus(out RDOStatus doStatus)
    {
        doStatus.FoundFlag = false;
        doStatus.ErrorFlag = false;
        doStatus.ErrorCode = 0;
        doStatus.ErrorMessage = "";
    }
    /// <summary>
    /// Plain text replacements in this order. " + " (with spaces) becomes " || " anywhere, string
    /// literals included. Every "CAST(" becomes "TO_NUMBER(" whatever the target type, and only the
    /// exact text " AS NUMERIC)" is removed, so "CAST(x AS NUMERIC)" gives "TO_NUMBER(x)".
    /// </summary>
    public static string MSSQLDialectToORACLEDialect(string msSQLDialectSqlString)
    {
        string oracleSqlString = msSQLDialectSqlString.Replace(" + ", " || ");
        oracleSqlString = oracleSqlString.Replace("CAST(", "TO_NUMBER(");
        oracleSqlString = oracleSqlString.Replace(" AS NUMERIC)", ")");

        return oracleSqlString;
    }
    /// <summary>
    /// Returns "?" for every input.
    /// </summary>
    public static string GetSourceString(string source)
    {
        return "?";
    }
    /// <summary>
    /// Unit Test, no data checkup
    /// </summary>
    /// <returns>True if ok</returns>
    public static bool UnitTest()
    {
        // Calls into DB_MSSQL and SequenceSingleton and returns true whenever none of them throws.
        // An exception from any of them propagates to the caller.
        DB_MSSQL.IsMSSQLServerServiceInstalled("", "");
        DB_MSSQL.StopMSSQLServer("", "");
        DB_MSSQL.StartMSSQLServer("", "");
        
        SequenceSingleton sequenceManager = SequenceSingleton.GetInstance();
        sequenceManager.CorrectSequenceValues();
        
        return true;
    }
}
