/*
 * Runs SQL against SQL Server or Oracle through one static layer. The current provider and config
 * source decide which ADO.NET command, adapter and parameter classes are built. Most helpers
 * borrow a connection from ConnectionPool when the caller passes none, run one command, and give
 * the connection back in a finally block. Most failures are caught and then either written to
 * Logger or kept in lastError, and the caller gets a sentinel: null, an empty table, -999, -1 or a
 * default it supplied. The typed reader getters turn database NULL into -1, an empty string, false
 * or null, and the ToDbValue family turns -1 and null back into NULL when writing. String builders
 * for paging and quoting, background fill threads and setup hooks share the same static settings,
 * which the static constructor sets before any call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Data.Common;
using System.Threading;
using System.Collections.Specialized;

// The desktop tests reach the data layer's internal helpers (SqlSetup) directly.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Desktop.Tests")]

public partial class DataAccess
{
    /// <summary>
    /// Chooses which concrete command, adapter and VarChar/Text parameter classes are built.
    /// SetProvider keeps it in step with ConnectionPool, so the casts in CreateCommand match the
    /// connections the pool hands out.
    /// </summary>
    static DataAccess.DatabaseKind databaseKind;
    /// <summary>
    /// Chooses the dialect for the table-list query, CreateParameter and the connection-setting
    /// lookups, which is separate from databaseKind. The static constructor sets it to SqlServer,
    /// and it is read only through GetConfigSource.
    /// </summary>
    static DataAccess.ConfigSource configSource;
    /// <summary>
    /// Timeout in seconds applied by CreateCommand and the fill helpers. The static constructor's
    /// 1800 allows half an hour per statement, and SetCommandTimeout changes it for every later
    /// command on all threads.
    /// </summary>
    static int commandTimeout;
    /// <summary>
    /// A failure is written to Logger only when this is true and the call's own logError flag is
    /// also true; otherwise its text goes into lastError. The scalar and GetValueAt helpers consult
    /// only this flag.
    /// </summary>
    public static bool logErrors;
    /// <summary>
    /// Text of the latest failure that was not logged. It is shared across threads and overwritten
    /// by each such failure. ExecuteNonQuery8 stores only the message here, while the other helpers
    /// store the query, a separator and the message.
    /// </summary>
    public static string lastError;
    /// <summary>
    /// Holds five plain fields. Its ref properties are aliases, so a write through gtk and a write
    /// through CreatedBy land in the same FirstText, and Revision, Value and gtn all read and write
    /// ThirdCount.
    /// </summary>
    public struct QueryCounters
    {
        public long FirstCount;
        public string FirstText;
        public long SecondCount;
        public string SecondText;
        public long ThirdCount;

        // The names the records' readers and writers use, field for field in this order.
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref long gtj { get { return ref FirstCount; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string gtk { get { return ref FirstText; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref long gtl { get { return ref SecondCount; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string gtm { get { return ref SecondText; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref long gtn { get { return ref ThirdCount; } }
        /// <summary>
        /// CreatedBy shares storage with gtk and FirstText, and ModifiedBy shares it with gtm and
        /// SecondText, so a record can't keep different values under these names.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string CreatedBy { get { return ref FirstText; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string ModifiedBy { get { return ref SecondText; } }
        /// <summary>
        /// Revision and Value are the same field as gtn, so setting Value also changes Revision.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref long Revision { get { return ref ThirdCount; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref long Value { get { return ref ThirdCount; } }
    }
    /// <summary>
    /// Holds two flags, a count and a text. ResetFlags sets all four, as an out parameter requires.
    /// </summary>
    public struct ConnectionFlags
    {
        public bool FirstFlag;
        public bool SecondFlag;
        public int Count;
        public string Text;
    }
    /// <summary>
    /// The database the program talks to. The static constructor fixes SqlServer; ConnectionPool
    /// can also open the others. None is "no kind set yet".
    /// </summary>
    public enum DatabaseKind
    {
        None,
        SqlServer,
        Oracle,
        OleDb,
        Odbc
    }
    /// <summary>
    /// Which dialect the table list and parameters are built for.
    /// </summary>
    public enum ConfigSource
    {
        SqlServer,
        Oracle
    }
    /// <summary>
    /// How a record screen runs, and which variant of a query a repository builds. Screens and
    /// repositories name the same modes in several ways; those names share one value.
    /// </summary>
    public enum EditMode
    {
        None,
        Browse,
        Add,
        Edit,
        Check,
        CurrentOnly,
        D,
        DELETE_ITUC_VERGI_MUAFIYETI_YILLIK_WITH_ID,
        EQ,
        FIND_EXCEL_ITUC_VERGI_MUAFIYETI_ID_BY_KOD,
        Filtered,
        Find,
        First,
        Second,
        Limited,
        POINTS,
        PreviousPage,
        SaleBill,
        Select,
        Single,
        User,
        enb,
        eqv,
        gtr,
        oj_emp,
        simStoRistorante,
        Navigate,
        UpdateOnly,
        ByOrder,
        Period,
        Employee,
        WalkIn,
        Standard,
        /// <summary>
        /// Alias members share the value of the mode they name, so Insert == Add and Update ==
        /// Edit. A switch therefore can't list both names as case labels, because C# rejects
        /// duplicate case values.
        /// </summary>
        NONE = None,
        xsm = None,
        wtWindow = None,
        View = Browse,
        ADD = Add,
        Insert = Add,
        New = Add,
        eAdd = Add,
        wtInsert = Add,
        xsp = Add,
        Update = Edit,
        UPDATE = Edit,
        Modify = Edit,
        eEdit = Edit,
        wtUpdate = Edit,
        xsq = Edit
    }
    /// <summary>
    /// Which grid an import takes its rows from.
    /// </summary>
    public enum GridSource
    {
        bwx,
        bwy,
        /// <summary>
        /// CardModel is the same value as bwx, and Center is the same value as bwy.
        /// </summary>
        CardModel = bwx,
        Center = bwy
    }
    /// <summary>
    /// requestId and state are passed back unchanged from StartBackgroundFill, so one handler can
    /// tell several requests apart. The callback runs on the worker thread that did the fill, not
    /// on the thread that started it.
    /// </summary>
    public delegate void DataTableCallback(int requestId, object state, string query, DataTable table);
    public delegate void DataSetCallback(int requestId, object state, string query, DataSet dataSet);
    /// <summary>
    /// Runs once before any member of DataAccess is used. It gives lastError an empty string rather
    /// than null, and its SetProvider call sends SqlServer to ConnectionPool as well, so pooled
    /// connections match the casts in CreateCommand.
    /// </summary>
    static DataAccess()
    {
        DataAccess.databaseKind = DataAccess.DatabaseKind.SqlServer;
        DataAccess.configSource = DataAccess.ConfigSource.SqlServer;
        DataAccess.commandTimeout = 1800;
        DataAccess.logErrors = true;
        DataAccess.lastError = string.Empty;
        DataAccess.SetProvider(DataAccess.DatabaseKind.SqlServer);
    }
    public DataAccess()
    {
    }
    public static DataAccess.DatabaseKind GetProvider()
    {
        return DataAccess.databaseKind;
    }
    /// <summary>
    /// The provider must be changed here rather than by writing the field, so that ConnectionPool
    /// switches too. CreateCommand, CreateDataAdapter and GetDataSetForSelect build objects only
    /// for SqlServer and Oracle.
    /// </summary>
    public static void SetProvider(DataAccess.DatabaseKind kind)
    {
        DataAccess.databaseKind = kind;
        ConnectionPool.SetKind(DataAccess.databaseKind);
    }
    public static DataAccess.ConfigSource GetConfigSource()
    {
        return DataAccess.configSource;
    }
    /// <summary>
    /// Applies to commands and adapters created after the call. Commands already created keep the
    /// timeout they were given.
    /// </summary>
    public static void SetCommandTimeout(int timeout)
    {
        DataAccess.commandTimeout = timeout;
    }
    /// <summary>
    /// Gets the query text from SqlSetup or Messages, depending on the config source, and reads one
    /// named column from every row it returns. The initial capacity of 200 is only a starting size,
    /// and the list grows as needed.
    /// </summary>
    public static System.Collections.ArrayList GetTableNames()
    {
        string query = string.Empty;
        System.Collections.ArrayList names = new System.Collections.ArrayList(200);
        if (DataAccess.GetConfigSource() == DataAccess.ConfigSource.SqlServer)
        {
            // For SQL Server the table-list query comes from SqlSetup.
            query = SqlSetup.GetRegistryKeyPath();
        }
        else
        {
            if (DataAccess.GetConfigSource() == DataAccess.ConfigSource.Oracle)
            {
                // For Oracle the query comes from Messages instead.
                query = Messages.GetTitle();
            }
        }
        DbConnection connection = ConnectionPool.BorrowConnection();
        DbDataReader reader = null;
        try
        {
            reader = DataAccess.ExecuteReader3(query, connection);
            while (reader.Read())
            {
                // The column is looked up by name on each row and converted with ToString, so
                // every entry is a string.
                names.Add(reader[StringTable.Get(-1734280872)].ToString());
            }
        }
        finally
        {
            // The reader is closed before the connection goes back to the pool, because an open
            // reader still occupies that connection.
            if (reader != null)
            {
                reader.Close();
            }
            ConnectionPool.ReturnConnection(connection);
        }
        return names;
    }
    public static DbCommand CreateCommand(string query, DbConnection connection)
    {
        // Same as the three-argument overload with no transaction.
        return DataAccess.CreateCommand(query, connection, null);
    }
    /// <summary>
    /// Builds a provider-specific command by casting the connection, and the transaction if one is
    /// given, to the provider's own types. A connection of the other provider therefore throws
    /// InvalidCastException here.
    /// </summary>
    public static DbCommand CreateCommand(string query, DbConnection connection, DbTransaction transaction)
    {
        DbCommand command = null;
        if (DataAccess.GetProvider() == DataAccess.DatabaseKind.SqlServer)
        {
            if (transaction == null)
            {
                command = new SqlCommand(query, (SqlConnection)connection);
            }
            else
            {
                command = new SqlCommand(query, (SqlConnection)connection, (SqlTransaction)transaction);
            }
        }
        else
        {
            if (DataAccess.GetProvider() == DataAccess.DatabaseKind.Oracle)
            {
                if (transaction == null)
                {
                    command = new OracleCommand(query, (OracleConnection)connection);
                }
                else
                {
                    command = new OracleCommand(query, (OracleConnection)connection, (OracleTransaction)transaction);
                }
            }
        }
        // Every command built here gets the shared timeout, including those used by the reader,
        // scalar and non-query helpers.
        command.CommandTimeout = DataAccess.commandTimeout;
        return command;
    }
    /// <summary>
    /// Chooses by config source, not by provider, and prefixes the name with a fixed string from
    /// StringTable. For example, ("Id", DbType.Int64, 8) under SqlServer gives a BigInt parameter
    /// of size 8 whose name is that prefix followed by Id.
    /// </summary>
    public static DbParameter CreateParameter(string name, DbType type, int size)
    {
        DbParameter parameter = null;
        if (DataAccess.GetConfigSource() == DataAccess.ConfigSource.SqlServer)
        {
            // The SQL Server branch maps five DbTypes. Any other DbType falls through to the final
            // return of null.
            if (type == DbType.Int32)
            {
                return new SqlParameter(StringTable.Get(-1734281048) + name, SqlDbType.Int, size);
            }
            if (type == DbType.Int64)
            {
                return new SqlParameter(StringTable.Get(-1734281048) + name, SqlDbType.BigInt, size);
            }
            if (type == DbType.String)
            {
                return new SqlParameter(StringTable.Get(-1734281048) + name, SqlDbType.VarChar, size);
            }
            if (type == DbType.Decimal)
            {
                // A prepared command needs a decimal parameter's precision and scale.
                return new SqlParameter(StringTable.Get(-1734281048) + name, SqlDbType.Decimal, size) { Precision = 28, Scale = 10 };
            }
            if (type == DbType.Double)
            {
                return new SqlParameter(StringTable.Get(-1734281048) + name, SqlDbType.Float, size);
            }
        }
        else
        {
            if (DataAccess.GetConfigSource() == DataAccess.ConfigSource.Oracle)
            {
                // Oracle uses Number for all four numeric DbTypes, so the size argument is the
                // only thing that differs between them.
                if (type == DbType.Int32)
                {
                    return new OracleParameter(StringTable.Get(-1734281048) + name, OracleType.Number, size);
                }
                if (type == DbType.Int64)
                {
                    return new OracleParameter(StringTable.Get(-1734281048) + name, OracleType.Number, size);
                }
                if (type == DbType.String)
                {
                    return new OracleParameter(StringTable.Get(-1734281048) + name, OracleType.VarChar, size);
                }
                if (type == DbType.Decimal || type == DbType.Double)
                {
                    return new OracleParameter(StringTable.Get(-1734281048) + name, OracleType.Number, size);
                }
            }
        }
        // Still null when neither branch returned, which covers any DbType without a mapping.
        return parameter;
    }
    public static DbDataAdapter CreateDataAdapter(string query)
    {
        // Same as the two-argument overload with no connection.
        return DataAccess.CreateDataAdapter(query, null);
    }
    /// <summary>
    /// With no connection, the adapter is given the active connection string, so each Fill opens
    /// and closes a connection of its own. With a connection, the adapter uses it and leaves it in
    /// the state it found it.
    /// </summary>
    public static DbDataAdapter CreateDataAdapter(string query, DbConnection connection)
    {
        DbDataAdapter adapter = null;
        if (DataAccess.GetProvider() == DataAccess.DatabaseKind.SqlServer)
        {
            if (connection == null)
            {
                adapter = new SqlDataAdapter(query, ConnectionPool.GetActiveConnectionString());
            }
            else
            {
                adapter = new SqlDataAdapter(query, (SqlConnection)connection);
            }
        }
        else
        {
            if (DataAccess.GetProvider() == DataAccess.DatabaseKind.Oracle)
            {
                if (connection == null)
                {
                    adapter = new OracleDataAdapter(query, ConnectionPool.GetActiveConnectionString());
                }
                else
                {
                    adapter = new OracleDataAdapter(query, (OracleConnection)connection);
                }
            }
        }
        return adapter;
    }
    /// <summary>
    /// Starts a new foreground thread for each call, and that thread fills one table per query into
    /// a fresh DataSet. The returned Thread can be joined. Because the thread is not a background
    /// thread, it keeps the process alive until it finishes.
    /// </summary>
    public static Thread StartBackgroundFill(int requestId, object state, StringCollection queries, DataAccess.DataSetCallback callback)
    {
        Thread thread;
        DataAccess.DataSetFillRequest request = new DataAccess.DataSetFillRequest();
        request.RequestId = requestId;
        request.State = state;
        request.Queries = queries;
        request.Callback = callback;
        request.Result = new System.Data.DataSet();
        thread = new System.Threading.Thread(new ThreadStart(request.Run));
        thread.Start();
        return thread;
    }
    public static Thread StartBackgroundFill(int requestId, object state, string query, DataAccess.DataSetCallback callback)
    {
        // Wraps the single query so that the DataSet path and callback are shared with the
        // multi-query overload.
        StringCollection queries = new StringCollection();
        queries.Add(query);
        return DataAccess.StartBackgroundFill(requestId, state, queries, callback);
    }
    /// <summary>
    /// The DataTable form of the request. Result stays null until Run fills it on the worker
    /// thread.
    /// </summary>
    public static Thread StartBackgroundFill(int requestId, object state, string query, DataAccess.DataTableCallback callback)
    {
        Thread thread;
        DataAccess.DataTableFillRequest request = new DataAccess.DataTableFillRequest();
        request.RequestId = requestId;
        request.State = state;
        request.Query = query;
        request.Callback = callback;
        request.Result = null;
        thread = new System.Threading.Thread(new ThreadStart(request.Run));
        thread.Start();
        return thread;
    }
    /// <summary>
    /// All five FillTable overloads forward to FillTableWithError. Only the overload that takes
    /// logError can send a failure to Logger; the others pass false, so their failures land in
    /// lastError.
    /// </summary>
    public static DataTable FillTable(string query)
    {
        return DataAccess.FillTable(query, string.Empty);
    }
    public static DataTable FillTable(string query, string tableName)
    {
        string error;
        return DataAccess.FillTableWithError(query, null, null, tableName, false, out error);
    }
    public static DataTable FillTable(string query, string tableName, bool logError)
    {
        string error;
        return DataAccess.FillTableWithError(query, null, null, tableName, logError, out error);
    }
    public static DataTable FillTable(string query, DbConnection connection, string tableName)
    {
        string error;
        return DataAccess.FillTableWithError(query, connection, null, tableName, false, out error);
    }
    public static DataTable FillTable(string query, DbConnection connection, DbTransaction transaction, string tableName)
    {
        string error;
        return DataAccess.FillTableWithError(query, connection, transaction, tableName, false, out error);
    }
    /// <summary>
    /// Always returns a table, even when Fill throws. A caller can tell an empty result from a
    /// failure only through error or lastError. error is set only when the failure was not logged.
    /// </summary>
    public static DataTable FillTableWithError(string query, DbConnection connection, DbTransaction transaction, string tableName, bool logError, out string error)
    {
        error = string.Empty;
        DataTable table = new DataTable();
        // With an empty name the DataTable keeps its default name, which DataSet.Tables.Add then
        // replaces.
        if (tableName != string.Empty)
        {
            table.TableName = tableName;
        }
        // With a null connection the adapter opens its own connection from the active connection
        // string.
        DbDataAdapter adapter = DataAccess.CreateDataAdapter(query, connection);
        if (transaction != null)
        {
            // SqlClient refuses to run a command on a connection with a pending local transaction
            // unless the command's Transaction is set, so a caller inside a transaction must pass
            // it.
            adapter.SelectCommand.Transaction = transaction;
        }
        try
        {
            // Set again on the adapter's select command, because the adapter builds that command
            // itself instead of using CreateCommand.
            adapter.SelectCommand.CommandTimeout = DataAccess.commandTimeout;
            adapter.Fill(table);
        }
        catch (Exception exception)
        {
            // Every failure is reported to AccountRepository.UpdateCaption with the query and
            // message, whether or not it is logged.
            AccountRepository.UpdateCaption(query, exception.Message);
            if (DataAccess.logErrors && (logError != false))
            {
                Logger.LogError(query, exception.Message);
            }
            else
            {
                // The stored text is the query, a separator from StringTable and the message, and
                // the out parameter gets the same text.
                DataAccess.lastError = query + StringTable.Get(-1733903347) + exception.Message;
                error = DataAccess.lastError;
            }
        }
        return table;
    }
    /// <summary>
    /// Copies up to maxRows rows from a live reader into a new table whose columns come from the
    /// reader's schema table. With maxRows 3 the loop stops right after the third row is added.
    /// With 0 or a negative value one row is still copied, because the count is checked only after
    /// the add.
    /// </summary>
    public static DataTable ReadTopRows(string query, int maxRows)
    {
        DbConnection connection = ConnectionPool.BorrowConnection();
        DbDataReader reader;
        reader = DataAccess.ExecuteReader3(query, connection);
        DataTable table;
        table = new DataTable();
        DataTable schema;
        schema = reader.GetSchemaTable();
        foreach (DataRow schemaRow in schema.Rows)
        {
            // Each schema row gives a column name and a type name, and Type.GetType turns that
            // name into the column's .NET type.
            table.Columns.Add(schemaRow[StringTable.Get(-1733975829)].ToString(), Type.GetType(schemaRow[StringTable.Get(-1734281056)].ToString()));
        }
        try
        {
            int rowCount = 0;
            while (reader.Read())
            {
                DataRow row = table.NewRow();
                for (int column = 0; column < table.Columns.Count; column++)
                {
                    row[column] = reader[column];
                }
                table.Rows.Add(row);
                // rowCount is incremented before the comparison. With maxRows 2 it reads 1 after
                // the first row and 2 after the second, which stops the loop.
                if ((rowCount = rowCount + 1) >= maxRows)
                {
                    break;
                }
            }
            return table;
        }
        finally
        {
            // CloseReader closes the reader and returns the borrowed connection on both the normal
            // path and the exception path.
            DataAccess.CloseReader(connection, reader);
        }
    }
    public static DataSet FillDataSet(string query, string tableName)
    {
        // Same as FillDataSetLogged with logging requested.
        return DataAccess.FillDataSetLogged(query, tableName, true);
    }
    /// <summary>
    /// Uses an adapter with its own connection and fills one named table. A failure is caught and
    /// the DataSet is still returned, without that table's rows, and the error text is kept only in
    /// lastError.
    /// </summary>
    public static DataSet FillDataSetLogged(string query, string tableName, bool logError)
    {
        DataSet dataSet = new System.Data.DataSet();
        try
        {
            DbDataAdapter adapter = DataAccess.CreateDataAdapter(query);
            adapter.SelectCommand.CommandTimeout = DataAccess.commandTimeout;
            adapter.Fill(dataSet, tableName);
        }
        catch (Exception exception)
        {
            AccountRepository.UpdateCaption(query, exception.Message);
            if (DataAccess.logErrors && (logError != false))
            {
                Logger.LogError(query, exception.Message);
            }
            else
            {
                DataAccess.lastError = query + StringTable.Get(-1733903347) + exception.Message;
            }
        }
        return dataSet;
    }
    /// <summary>
    /// Has no catch, so any failure reaches the caller. If the caller's DataSet already holds a
    /// table with this name, Fill adds the rows to it instead of creating another table.
    /// </summary>
    public static DataSet FillExistingDataSet(DataSet dataSet, string query, string tableName)
    {
        DbDataAdapter adapter = DataAccess.CreateDataAdapter(query);
        adapter.SelectCommand.CommandTimeout = DataAccess.commandTimeout;
        adapter.Fill(dataSet, tableName);
        return dataSet;
    }
    public static DataSet GetDataSet(string query, DbConnection connection)
    {
        return DataAccess.GetDataSetForSelect(query, connection, null);
    }
    public static DataSet GetDataSetForSelect(string query, DbConnection connection, DbTransaction transaction)
    {
        // The query is trimmed before both checks, so a query of only whitespace is rejected as
        // empty.
        query = query.Trim();
        if (query.Length == 0)
        {
            throw new System.Exception(StringTable.Get(-1734281037));
        }
        // Opens a closed connection and leaves it open, so the caller closes or returns it.
        if (connection.State == ConnectionState.Closed)
        {
            connection.Open();
        }
        DbDataAdapter adapter = null;
        if (DataAccess.GetProvider() == DataAccess.DatabaseKind.SqlServer)
        {
            adapter = new SqlDataAdapter(query, (SqlConnection)connection);
        }
        else
        {
            if (DataAccess.GetProvider() == DataAccess.DatabaseKind.Oracle)
            {
                adapter = new OracleDataAdapter(query, (OracleConnection)connection);
            }
        }
        // Only query text whose upper-case form starts with a fixed prefix from StringTable is
        // run; any other text throws after the connection has been opened. The transaction
        // argument is not passed to the adapter.
        if (query.ToUpper().StartsWith(StringTable.Get(-1734281060)))
        {
            DataSet dataSet;
            dataSet = new System.Data.DataSet();
            adapter.SelectCommand.CommandTimeout = DataAccess.commandTimeout;
            adapter.Fill(dataSet);
            return dataSet;
        }
        throw new System.Exception(StringTable.Get(-1734280983));
    }
    public static DbDataReader ExecuteReader3(string query, DbConnection connection)
    {
        // The reader overloads differ only in the defaults they pass to ExecuteReader5:
        // transaction null and logError true unless given.
        return DataAccess.ExecuteReader5(query, connection, null, true);
    }
    public static DbDataReader ExecuteReader4(string query, DbConnection connection, bool logError)
    {
        return DataAccess.ExecuteReader5(query, connection, null, logError);
    }
    public static DbDataReader ExecuteReader2(string query, DbConnection connection, DbTransaction transaction)
    {
        return DataAccess.ExecuteReader5(query, connection, transaction, true);
    }
    /// <summary>
    /// Returns an open reader that the caller must close. The connection stays open afterwards, and
    /// the caller returns a borrowed one to the pool. On failure the result is null, so check it
    /// before calling Read. An empty query throws before the try block and is not caught.
    /// </summary>
    public static DbDataReader ExecuteReader5(string query, DbConnection connection, DbTransaction transaction, bool logError)
    {
        if (query.Trim().Length == 0)
        {
            throw new System.Exception(StringTable.Get(-1734281037));
        }
        try
        {
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }
            if (transaction != null)
            {
                return DataAccess.CreateCommand(query, connection, transaction).ExecuteReader();
            }
            return DataAccess.CreateCommand(query, connection, null).ExecuteReader();
        }
        catch (Exception exception)
        {
            // The failure is reported to AccountRepository.UpdateCaption before the logging
            // decision is made.
            AccountRepository.UpdateCaption(query, exception.Message);
            if (DataAccess.logErrors && (logError != false))
            {
                Logger.LogError(query, exception.Message);
            }
            else
            {
                DataAccess.lastError = query + StringTable.Get(-1733903347) + exception.Message;
            }
            return null;
        }
    }
    /// <summary>
    /// A database NULL becomes an empty string. A column name that the reader does not have makes
    /// GetOrdinal throw.
    /// </summary>
    public static string GetString(DbDataReader reader, string column)
    {
        string value = reader.IsDBNull(reader.GetOrdinal(column)) ? string.Empty : reader[column].ToString();
        return value;
    }
    /// <summary>
    /// ExecuteNonQuery4, ExecuteNonQuery6 and ExecuteNonQuery5 ask for logging. ExecuteNonQuery7
    /// does not, so its failure message comes back through error.
    /// </summary>
    public static int ExecuteNonQuery4(string query)
    {
        return DataAccess.ExecuteNonQuery5(query, null, null);
    }
    public static int ExecuteNonQuery7(string query, out string error)
    {
        return DataAccess.ExecuteNonQuery8(query, null, null, false, out error);
    }
    public static int ExecuteNonQuery6(string query, DbConnection connection)
    {
        return DataAccess.ExecuteNonQuery5(query, connection, null);
    }
    public static int ExecuteNonQuery5(string query, DbConnection connection, DbTransaction transaction)
    {
        string error;
        return DataAccess.ExecuteNonQuery8(query, connection, transaction, true, out error);
    }
    public static int ExecuteNonQuery2(string query, DbConnection connection, DbTransaction transaction, bool logError)
    {
        string error;
        return DataAccess.ExecuteNonQuery8(query, connection, transaction, logError, out error);
    }
    public static int ExecuteNonQuery3(string query, DbConnection connection, bool logError)
    {
        string error;
        return DataAccess.ExecuteNonQuery8(query, connection, null, logError, out error);
    }
    /// <summary>
    /// Returns the affected-row count from ExecuteNonQuery. Providers return -1 for statements that
    /// change no rows, so failure uses the separate value -999, which ExecuteBatch checks for. Only
    /// a connection borrowed here goes back to the pool; a connection the caller passed stays open.
    /// </summary>
    public static int ExecuteNonQuery8(string query, DbConnection connection, DbTransaction transaction, bool logError, out string error)
    {
        error = string.Empty;
        if (query.Trim().Length == 0)
        {
            throw new System.Exception(StringTable.Get(-1734281037));
        }
        bool ownsConnection = false;
        try
        {
            // The connection is borrowed inside the try block, so a failure to borrow also ends in
            // the catch and returns -999.
            if (connection == null)
            {
                connection = ConnectionPool.BorrowConnection();
                ownsConnection = true;
            }
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }
            if (transaction != null)
            {
                return DataAccess.CreateCommand(query, connection, transaction).ExecuteNonQuery();
            }
            return DataAccess.CreateCommand(query, connection, null).ExecuteNonQuery();
        }
        catch (Exception exception)
        {
            if (DataAccess.logErrors && (logError != false))
            {
                Logger.LogError(query, exception.Message);
            }
            else
            {
                // Unlike the other helpers, lastError here holds only the exception message,
                // without the query.
                DataAccess.lastError = exception.Message;
                error = DataAccess.lastError;
            }
            return -999;
        }
        finally
        {
            if (ownsConnection)
            {
                ConnectionPool.ReturnConnection(connection);
            }
        }
    }
    public static object GetScalar(string query)
    {
        // Same as the three-argument overload with no connection and no transaction.
        return DataAccess.GetScalar(query, null, null);
    }
    /// <summary>
    /// Both a null result and a database NULL give -1, so a stored -1 looks the same as no value.
    /// Conversion errors are not caught; for example, a scalar of "12" becomes 12, but "x" throws
    /// FormatException.
    /// </summary>
    public static int GetInt(string query)
    {
        object value = DataAccess.GetScalar(query, null, null);
        if ((value == null) || (value == System.DBNull.Value))
        {
            return -1;
        }
        return System.Convert.ToInt32(value);
    }
    public static int GetInt(string query, DbConnection connection)
    {
        object value = DataAccess.GetScalar(query, connection, null);
        if ((value == null) || (value == System.DBNull.Value))
        {
            return -1;
        }
        return System.Convert.ToInt32(value);
    }
    public static int GetIntOrDefault(string query, int defaultValue)
    {
        return DataAccess.GetIntOrDefault(query, null, defaultValue);
    }
    public static int GetIntOrDefault(string query, DbConnection connection, int defaultValue)
    {
        return DataAccess.GetIntOrDefault(query, connection, null, defaultValue);
    }
    /// <summary>
    /// Returns the default for null, DBNull, an empty string or any value Convert.ToInt32 rejects;
    /// for example, a scalar of "abc" fails to convert and gives the default. The outer catch
    /// handles what GetScalar itself throws: an empty query, or a failure to borrow a connection.
    /// </summary>
    public static int GetIntOrDefault(string query, DbConnection connection, DbTransaction transaction, int defaultValue)
    {
        try
        {
            object value = DataAccess.GetScalar(query, connection, transaction);
            if ((value == null) || ((value == System.DBNull.Value) || (value.ToString() == string.Empty)))
            {
                return defaultValue;
            }
            try
            {
                return System.Convert.ToInt32(value);
            }
            catch
            {
                return defaultValue;
            }
        }
        catch (Exception exception)
        {
            if (DataAccess.logErrors)
            {
                Logger.LogError(query, exception.Message);
            }
            else
            {
                DataAccess.lastError = query + StringTable.Get(-1733903347) + exception.Message;
            }
            return defaultValue;
        }
    }
    public static string GetString(string query)
    {
        return DataAccess.GetString(query, null, null);
    }
    /// <summary>
    /// Both null and a database NULL become an empty string.
    /// </summary>
    public static string GetString(string query, DbConnection connection, DbTransaction transaction)
    {
        object value = DataAccess.GetScalar(query, connection, transaction);
        if ((value == null) || (value == System.DBNull.Value))
        {
            return string.Empty;
        }
        return value.ToString();
    }
    /// <summary>
    /// A null or NULL scalar gives defaultValue, and so do an empty query and a failure to borrow a
    /// connection, because the catch handles both.
    /// </summary>
    public static string GetStringOrDefault(string query, string defaultValue)
    {
        try
        {
            object value = DataAccess.GetScalar(query, null, null);
            if ((value == null) || (value == System.DBNull.Value))
            {
                return defaultValue;
            }
            return value.ToString();
        }
        catch (Exception exception)
        {
            if (DataAccess.logErrors)
            {
                Logger.LogError(query, exception.Message);
            }
            else
            {
                DataAccess.lastError = query + StringTable.Get(-1733903347) + exception.Message;
            }
            return defaultValue;
        }
    }
    public static object GetScalar(string query, DbConnection connection)
    {
        return DataAccess.GetScalar(query, connection, null);
    }
    /// <summary>
    /// Returns the first column of the first row. ExecuteScalar gives null when there are no rows,
    /// and this method also returns null on failure, while a NULL value comes back as DBNull. The
    /// connection is borrowed before the try block, so a failure to borrow reaches the caller.
    /// </summary>
    public static object GetScalar(string query, DbConnection connection, DbTransaction transaction)
    {
        if (query.Trim().Length == 0)
        {
            throw new System.Exception(StringTable.Get(-1734281037));
        }
        bool ownsConnection = false;
        if (connection == null)
        {
            connection = ConnectionPool.BorrowConnection();
            ownsConnection = true;
        }
        try
        {
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }
            // CreateCommand accepts a null transaction, so a single call covers both cases here.
            DbCommand command = DataAccess.CreateCommand(query, connection, transaction);
            object value = command.ExecuteScalar();
            return value;
        }
        catch (Exception exception)
        {
            if (DataAccess.logErrors)
            {
                Logger.LogError(query, exception.Message);
            }
            else
            {
                DataAccess.lastError = query + StringTable.Get(-1733903347) + exception.Message;
            }
            return null;
        }
        finally
        {
            if (ownsConnection)
            {
                ConnectionPool.ReturnConnection(connection);
            }
        }
    }
    /// <summary>
    /// Reads only the first row and returns the value at columnIndex. That value is DBNull for a
    /// NULL field and null when there is no row or the read failed. An index outside the row throws
    /// inside the try, so it is logged or stored and the result is null.
    /// </summary>
    public static object GetValueAt(string query, int columnIndex, DbConnection connection, DbTransaction transaction)
    {
        if (query.Trim().Length == 0)
        {
            throw new System.Exception(StringTable.Get(-1734281037));
        }
        bool ownsConnection = false;
        if (connection == null)
        {
            connection = ConnectionPool.BorrowConnection();
            ownsConnection = true;
        }
        try
        {
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }
            DbCommand command = DataAccess.CreateCommand(query, connection, transaction);
            DbDataReader reader = command.ExecuteReader();
            try
            {
                if (reader.Read())
                {
                    return reader.GetValue(columnIndex);
                }
                return null;
            }
            finally
            {
                // The inner finally closes the reader before the outer finally returns the
                // connection, because a pooled connection must not still hold an open reader.
                reader.Close();
            }
        }
        catch (Exception exception)
        {
            AccountRepository.UpdateCaption(query, exception.Message);
            if (DataAccess.logErrors)
            {
                Logger.LogError(query, exception.Message);
            }
            else
            {
                DataAccess.lastError = query + StringTable.Get(-1733903347) + exception.Message;
            }
            return null;
        }
        finally
        {
            if (ownsConnection)
            {
                ConnectionPool.ReturnConnection(connection);
            }
        }
    }
    /// <summary>
    /// DBNull.ToString gives an empty string, so a NULL field and a missing row both come back as
    /// empty.
    /// </summary>
    public static string GetStringAt(string query, int columnIndex)
    {
        object value = DataAccess.GetValueAt(query, columnIndex, null, null);
        if (value != null)
        {
            return value.ToString();
        }
        return string.Empty;
    }
    /// <summary>
    /// Like the two-argument form, but a missing row or failed read gives defaultValue, and
    /// exceptions that escape GetValueAt are caught and logged or stored.
    /// </summary>
    public static string GetStringAt(string query, int columnIndex, string defaultValue)
    {
        try
        {
            object value = DataAccess.GetValueAt(query, columnIndex, null, null);
            if (value == null)
            {
                return defaultValue;
            }
            return value.ToString();
        }
        catch (Exception exception)
        {
            if (DataAccess.logErrors)
            {
                Logger.LogError(query, exception.Message);
            }
            else
            {
                DataAccess.lastError = query + StringTable.Get(-1733903347) + exception.Message;
            }
            return defaultValue;
        }
    }
    /// <summary>
    /// A missing row or failed read gives -1. A NULL field arrives as DBNull, which Convert.ToInt32
    /// rejects with InvalidCastException, and this overload lets that exception through.
    /// </summary>
    public static int GetIntAt(string query, int columnIndex)
    {
        object value = DataAccess.GetValueAt(query, columnIndex, null, null);
        if (value != null)
        {
            return System.Convert.ToInt32(value);
        }
        return -1;
    }
    /// <summary>
    /// Wraps the read and conversion in a catch, so a NULL field or a value that won't convert
    /// gives defaultValue instead of throwing.
    /// </summary>
    public static int GetIntAt(string query, int columnIndex, int defaultValue)
    {
        try
        {
            object value = DataAccess.GetValueAt(query, columnIndex, null, null);
            if (value == null)
            {
                return defaultValue;
            }
            return System.Convert.ToInt32(value);
        }
        catch (Exception exception)
        {
            if (DataAccess.logErrors)
            {
                Logger.LogError(query, exception.Message);
            }
            else
            {
                DataAccess.lastError = query + StringTable.Get(-1733903347) + exception.Message;
            }
            return defaultValue;
        }
    }
    /// <summary>
    /// Rewrites some lines in place, joins all lines into one script, and splits it on semicolons.
    /// Each non-blank piece runs on one shared connection with logging off, and every failure
    /// message is collected into errors. Returns true only when no piece returned -999. The
    /// caller's collection is changed by the rewrite step.
    /// </summary>
    public static bool ExecuteBatch(System.Collections.Specialized.StringCollection lines, CallbackTypes.StatusHandler progress, out string errors)
    {
        errors = string.Empty;
        StringBuilder errorText = new StringBuilder(20000);
        int lineIndex;
        for (lineIndex = 0; lineIndex < lines.Count; lineIndex++)
        {
            // A line whose trimmed, upper-case text equals a fixed StringTable entry is replaced
            // by another fixed entry before the join.
            if (lines[lineIndex].Trim().ToUpper() == StringTable.Get(-1734280999))
            {
                lines[lineIndex] = StringTable.Get(-1733908031);
            }
        }
        StringBuilder script = new StringBuilder(20000);
        for (var index = 0; index < lines.Count; index++)
        {
            // Each line is followed by a separator from StringTable, so the split below works on
            // one continuous string.
            script.Append(lines[index] + StringTable.Get(-1733903347));
        }
        string scriptText = script.ToString();
        // Splits on every semicolon, including any inside quoted text. For example, "X;Y;Z" gives
        // three pieces, and a trailing semicolon adds one more piece that is blank or holds only
        // the last separator.
        string[] statements = scriptText.Split(new char[] { ';' });
        bool failed = false;
        string statementError = string.Empty;
        DbConnection connection = null;
        try
        {
            connection = ConnectionPool.BorrowOpenConnection();
            int position = 0;
            foreach (string statement in statements)
            {
                if (progress != null)
                {
                    // Progress gets the piece, the total number of pieces and a 1-based position.
                    // Blank pieces are counted before they are skipped, so the position still
                    // reaches the total.
                    progress(statement, statements.Length, ++position);
                }
                if (statement.Trim() == string.Empty)
                {
                    continue;
                }
                if (DataAccess.ExecuteNonQuery8(statement, connection, null, false, out statementError) == -999)
                {
                    errorText.Append(statementError + System.Environment.NewLine);
                    failed = true;
                }
            }
            if (progress != null)
            {
                // The final call with empty text and position equal to the total tells the handler
                // the batch is done.
                progress(string.Empty, statements.Length, statements.Length);
            }
        }
        finally
        {
            // errors is assigned in the finally block, so it holds every collected message
            // whenever the method returns.
            ConnectionPool.ReturnConnection(connection);
            errors = errorText.ToString();
        }
        return !failed;
    }
    /// <summary>
    /// Lower-cases and trims the query before comparing its start with a fixed StringTable prefix.
    /// </summary>
    public static bool IsSelectStatement(string query)
    {
        return query.ToLower().Trim().StartsWith(StringTable.Get(-1734151141));
    }
    /// <summary>
    /// Borrows an open connection and passes it on. The two-argument overload returns it to the
    /// pool.
    /// </summary>
    public static int GetObjectId(string objectName)
    {
        return DataAccess.GetObjectId(objectName, ConnectionPool.BorrowOpenConnection());
    }
    /// <summary>
    /// The finally block returns the connection to the pool, even one the caller passed in, so a
    /// caller must not use that connection afterwards.
    /// </summary>
    public static int GetObjectId(string objectName, DbConnection connection)
    {
        string query = string.Format(StringTable.Get(-1734281002), objectName);
        try
        {
            // GetScalar gives null on failure or when there are no rows, and Convert.ToInt32 turns
            // null into 0. A DBNull or non-numeric value throws, and the catch returns -1.
            return System.Convert.ToInt32(DataAccess.GetScalar(query, connection));
        }
        catch
        {
            return -1;
        }
        finally
        {
            ConnectionPool.ReturnConnection(connection);
        }
    }
    /// <summary>
    /// tableName is placed into the format twice and columnIndex once. The result is true only when
    /// ExecuteNonQuery4 returns zero or more, so both -999 and the -1 that statements changing no
    /// rows return count as false.
    /// </summary>
    public static bool ColumnExists(string tableName, int columnIndex)
    {
        string query = string.Format(StringTable.Get(-1734281213), tableName, tableName, columnIndex);
        return DataAccess.ExecuteNonQuery4(query) >= 0;
    }
    /// <summary>
    /// The table name is appended to a fixed prefix before string.Format runs on the whole text.
    /// The same rule as ColumnExists decides the result.
    /// </summary>
    public static bool TableExists(string tableName)
    {
        string query = string.Format(StringTable.Get(-1734281095) + tableName);
        return DataAccess.ExecuteNonQuery4(query) >= 0;
    }
    public static void CloseReader(DbDataReader reader)
    {
        if (reader != null)
        {
            reader.Close();
        }
    }
    /// <summary>
    /// Closes the reader first, then gives the connection back. Either argument may be null.
    /// </summary>
    public static void CloseReader(DbConnection connection, DbDataReader reader)
    {
        if (reader != null)
        {
            reader.Close();
        }
        if (connection != null)
        {
            ConnectionPool.ReturnConnection(connection);
        }
    }
    /// <summary>
    /// Chooses by databaseKind, unlike CreateParameter, and uses the name exactly as given. A
    /// non-empty value sets the size to its length, so "abc" gives a VarChar of size 3. A null or
    /// empty value is sent as DBNull with size 0.
    /// </summary>
    public static DbParameter CreateVarCharParameter(string name, string value)
    {
        DbParameter parameter = null;
        if (DataAccess.databaseKind == DataAccess.DatabaseKind.SqlServer)
        {
            if ((value != null) && (value != string.Empty))
            {
                parameter = new SqlParameter(name, SqlDbType.VarChar, value.Length, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, value);
            }
            else
            {
                parameter = new SqlParameter(name, SqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, System.DBNull.Value);
            }
        }
        else
        {
            if (DataAccess.databaseKind == DataAccess.DatabaseKind.Oracle)
            {
                if ((value != null) && (value != string.Empty))
                {
                    parameter = new OracleParameter(name, OracleType.VarChar, value.Length, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, value);
                }
                else
                {
                    parameter = new OracleParameter(name, OracleType.VarChar, 0, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, System.DBNull.Value);
                }
            }
        }
        return parameter;
    }
    /// <summary>
    /// Follows the same rules as CreateVarCharParameter but uses SQL Server Text or Oracle Clob,
    /// for values that may exceed a VarChar column.
    /// </summary>
    public static DbParameter CreateTextParameter(string name, string value)
    {
        DbParameter parameter = null;
        if (DataAccess.databaseKind == DataAccess.DatabaseKind.SqlServer)
        {
            if ((value != null) && (value != string.Empty))
            {
                parameter = new SqlParameter(name, SqlDbType.Text, value.Length, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, value);
            }
            else
            {
                parameter = new SqlParameter(name, SqlDbType.Text, 0, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, System.DBNull.Value);
            }
        }
        else
        {
            if (DataAccess.databaseKind == DataAccess.DatabaseKind.Oracle)
            {
                if ((value != null) && (value != string.Empty))
                {
                    parameter = new OracleParameter(name, OracleType.Clob, value.Length, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, value);
                }
                else
                {
                    parameter = new OracleParameter(name, OracleType.Clob, 0, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Current, System.DBNull.Value);
                }
            }
        }
        return parameter;
    }
    /// <summary>
    /// C# overload resolution picks this form over the DbDataReader one whenever the argument's
    /// static type is SqlDataReader. The result is the same.
    /// </summary>
    public static string GetString(SqlDataReader reader, string column)
    {
        string value = reader.IsDBNull(reader.GetOrdinal(column)) ? string.Empty : reader[column].ToString();
        return value;
    }
    public static bool GetBool(DbDataReader reader, string column)
    {
        // The cast works only when the field is boolean. A NULL field gives false.
        bool value = reader.IsDBNull(reader.GetOrdinal(column)) ? false : ((bool)reader[column]);
        return value;
    }
    public static float GetFloat(DbDataReader reader, string column)
    {
        // Parses the field's string form with float.Parse under the current culture. A NULL field
        // gives -1.
        float value = reader.IsDBNull(reader.GetOrdinal(column)) ? -1F : float.Parse(reader[column].ToString());
        return value;
    }
    public static string GetFloatString(DbDataReader reader, string column)
    {
        int ordinal = reader.GetOrdinal(column);
        // reader.GetFloat reads the field as a single-precision value, and ToString formats it
        // under the current culture. A NULL field gives an empty string.
        string value = reader.IsDBNull(ordinal) ? string.Empty : reader.GetFloat(ordinal).ToString();
        return value;
    }
    /// <summary>
    /// The catch handles every failure, so null text (Trim throws), empty text and text that won't
    /// convert all return null.
    /// </summary>
    public static float? ParseNullableFloat(string text)
    {
        try
        {
            return System.Convert.ToSingle(text.Trim());
        }
        catch
        {
            return null;
        }
    }
    public static double GetDouble(DbDataReader reader, string column)
    {
        int ordinal = reader.GetOrdinal(column);
        // A NULL field gives -1, which the ToDbValue helpers map back to NULL when writing.
        double value = reader.IsDBNull(ordinal) ? (double)-1 : reader.GetDouble(ordinal);
        return value;
    }
    public static double? GetNullableDouble(DbDataReader reader, string column)
    {
        int ordinal = reader.GetOrdinal(column);
        // The field is read with GetDecimal and then widened to double, so a field the provider
        // cannot return as decimal throws.
        double? value = reader.IsDBNull(ordinal) ? null : ((double?)reader.GetDecimal(ordinal));
        return value;
    }
    public static string GetDoubleString(DbDataReader reader, string column)
    {
        int ordinal = reader.GetOrdinal(column);
        string value = reader.IsDBNull(ordinal) ? string.Empty : reader.GetDouble(ordinal).ToString();
        return value;
    }
    public static short GetShort(DbDataReader reader, string column)
    {
        // The unboxing cast needs the field to be exactly Int16; any other integer type throws
        // InvalidCastException.
        short value = reader.IsDBNull(reader.GetOrdinal(column)) ? ((short)-1) : ((short)reader[column]);
        return value;
    }
    public static short? GetNullableShort(DbDataReader reader, string column)
    {
        short? value = reader.IsDBNull(reader.GetOrdinal(column)) ? null : ((short?)reader.GetInt16(reader.GetOrdinal(column)));
        return value;
    }
    /// <summary>
    /// Chooses the getter from the field's .NET type and gives -1 for NULL. A decimal is truncated
    /// toward zero, so 12.9 becomes 12, and it throws OverflowException outside the int range. A
    /// long keeps its low 32 bits in the default unchecked context, so 4294967297 becomes 1. Any
    /// other type throws with the type name in the message.
    /// </summary>
    public static int GetInt(DbDataReader reader, string column)
    {
        int ordinal = reader.GetOrdinal(column);
        int result = -1;
        Type fieldType = reader.GetFieldType(ordinal);
        if (fieldType == typeof(decimal))
        {
            int decimalValue = reader.IsDBNull(ordinal) ? -1 : ((int)reader.GetDecimal(ordinal));
            result = decimalValue;
        }
        else
        {
            if (fieldType == typeof(byte))
            {
                int byteValue = reader.IsDBNull(ordinal) ? -1 : reader.GetByte(ordinal);
                result = byteValue;
            }
            else
            {
                if (fieldType == typeof(short))
                {
                    int shortValue = reader.IsDBNull(ordinal) ? -1 : reader.GetInt16(ordinal);
                    result = shortValue;
                }
                else
                {
                    if (fieldType == typeof(int))
                    {
                        result = reader.IsDBNull(ordinal) ? -1 : reader.GetInt32(ordinal);
                    }
                    else
                    {
                        if (fieldType == typeof(long))
                        {
                            result = reader.IsDBNull(ordinal) ? -1 : ((int)reader.GetInt64(ordinal));
                        }
                        else
                        {
                            // The message is a StringTable format string filled with the field's
                            // type name.
                            throw new System.Exception(string.Format(StringTable.Get(-1734281152), reader.GetFieldType(ordinal).ToString()));
                        }
                    }
                }
            }
        }
        return result;
    }
    public static uint GetUInt(DbDataReader reader, string column)
    {
        // GetLong's -1 for NULL is cast to uint, which gives 4294967295 in the default unchecked
        // context.
        return ((uint)DataAccess.GetLong(reader, column));
    }
    public static int? GetNullableInt(DbDataReader reader, string column)
    {
        // Checks for NULL first, so GetInt's -1 sentinel is never wrapped into a value here.
        int? value = reader.IsDBNull(reader.GetOrdinal(column)) ? null : ((int?)DataAccess.GetInt(reader, column));
        return value;
    }
    /// <summary>
    /// Uses the same type dispatch as GetInt but keeps NULL as null. Negative integers wrap in the
    /// default unchecked context, so an int -1 becomes 4294967295. A negative decimal throws,
    /// because decimal-to-uint conversions are always checked.
    /// </summary>
    public static uint? GetNullableUInt(DbDataReader reader, string column)
    {
        int ordinal = reader.GetOrdinal(column);
        uint? result = null;
        Type fieldType = reader.GetFieldType(ordinal);
        if (fieldType == typeof(decimal))
        {
            uint? decimalValue = reader.IsDBNull(ordinal) ? null : ((uint?)((uint)reader.GetDecimal(ordinal)));
            result = decimalValue;
        }
        else
        {
            if (fieldType == typeof(byte))
            {
                uint? byteValue = reader.IsDBNull(ordinal) ? null : ((uint?)((uint)reader.GetByte(ordinal)));
                result = byteValue;
            }
            else
            {
                if (fieldType == typeof(short))
                {
                    uint? shortValue = reader.IsDBNull(ordinal) ? null : ((uint?)((uint)reader.GetInt16(ordinal)));
                    result = shortValue;
                }
                else
                {
                    if (fieldType == typeof(uint) || fieldType == typeof(int))
                    {
                        // An int or uint field is read as an object and widened through
                        // Convert.ToInt64, so one path handles both types.
                        uint? uintValue = reader.IsDBNull(ordinal) ? null : ((uint?)((uint)System.Convert.ToInt64(reader.GetValue(ordinal))));
                        result = uintValue;
                    }
                    else
                    {
                        if (fieldType == typeof(long))
                        {
                            uint? longValue = reader.IsDBNull(ordinal) ? null : ((uint?)((uint)reader.GetInt64(ordinal)));
                            result = longValue;
                        }
                        else
                        {
                            throw new System.Exception(string.Format(StringTable.Get(-1734281152), reader.GetFieldType(ordinal).ToString()));
                        }
                    }
                }
            }
        }
        return result;
    }
    public static long GetLong(DbDataReader reader, string column)
    {
        // Convert.ToInt64 accepts any convertible value, including numeric text such as "42". A
        // NULL field gives -1.
        long value = reader.IsDBNull(reader.GetOrdinal(column)) ? -1 : System.Convert.ToInt64(reader[column]);
        return value;
    }
    public static long GetLongOrDefault(DbDataReader reader, string column, long defaultValue)
    {
        // Like GetLong, but NULL gives the caller's default instead of -1.
        long value = reader.IsDBNull(reader.GetOrdinal(column)) ? defaultValue : System.Convert.ToInt64(reader[column]);
        return value;
    }
    public static long? GetNullableLong(DbDataReader reader, string column)
    {
        long? value = reader.IsDBNull(reader.GetOrdinal(column)) ? null : ((long?)System.Convert.ToInt64(reader[column]));
        return value;
    }
    /// <summary>
    /// Returns null both for a NULL field and for a field whose type is not DateTime, without
    /// throwing.
    /// </summary>
    public static DateTime? GetNullableDateTime(DbDataReader reader, string column)
    {
        int ordinal = reader.GetOrdinal(column);
        DateTime? result = null;
        Type fieldType = reader.GetFieldType(ordinal);
        if (fieldType == typeof(System.DateTime))
        {
            DateTime? dateValue = reader.IsDBNull(ordinal) ? null : ((DateTime?)reader.GetDateTime(ordinal));
            result = dateValue;
        }
        return result;
    }
    public static decimal GetDecimal(DbDataReader reader, string column)
    {
        int ordinal = reader.GetOrdinal(column);
        // A NULL field gives -1.
        decimal value = reader.IsDBNull(ordinal) ? new decimal(-1) : reader.GetDecimal(ordinal);
        return value;
    }
    public static decimal? GetNullableDecimal(DbDataReader reader, string column)
    {
        int ordinal = reader.GetOrdinal(column);
        decimal? value = reader.IsDBNull(ordinal) ? null : ((decimal?)reader.GetDecimal(ordinal));
        return value;
    }
    public static string GetDecimalString(DbDataReader reader, string column)
    {
        int ordinal = reader.GetOrdinal(column);
        string value = reader.IsDBNull(ordinal) ? string.Empty : reader.GetDecimal(ordinal).ToString();
        return value;
    }
    /// <summary>
    /// A database NULL turns into an empty string through DBNull.ToString. A column the row does
    /// not have makes the indexer throw.
    /// </summary>
    public static string GetString(DataRow row, string column)
    {
        if ((row[column] == null) || (row[column].ToString() == string.Empty))
        {
            return string.Empty;
        }
        return row[column].ToString();
    }
    /// <summary>
    /// Returns -1 for NULL, empty or non-numeric values. The text is trimmed before conversion, so
    /// " 42 " gives 42.
    /// </summary>
    public static int GetInt(DataRow row, string column)
    {
        if ((row[column] == null) || (row[column].ToString() == string.Empty))
        {
            return -1;
        }
        try
        {
            return System.Convert.ToInt32(row[column].ToString().Trim());
        }
        catch
        {
            return -1;
        }
    }
    /// <summary>
    /// The text is trimmed and upper-cased, then compared with the same StringTable entry that
    /// ToSqlBool returns for true.
    /// </summary>
    public static bool IsYes(string text)
    {
        if ((text == null) || (text.Trim() == string.Empty))
        {
            return false;
        }
        return (text.Trim().ToUpper() == StringTable.Get(-1733902992));
    }
    /// <summary>
    /// text must not be null, because Trim runs before the try block. Empty text gives null, and
    /// text that won't convert is caught and also gives null.
    /// </summary>
    public static int? ParseNullableInt(string text)
    {
        if (text.Trim() == string.Empty)
        {
            return null;
        }
        try
        {
            return System.Convert.ToInt32(text.Trim());
        }
        catch
        {
            return null;
        }
    }
    public static double? ParseNullableDouble(string text)
    {
        if (text.Trim() == string.Empty)
        {
            return null;
        }
        try
        {
            return System.Convert.ToDouble(text.Trim());
        }
        catch
        {
            return null;
        }
    }
    /// <summary>
    /// Uses the same rules as ParseNullableDouble: empty text gives null, text that won't convert
    /// gives null, and parsing follows the current culture.
    /// </summary>
    public static decimal? ParseNullableDecimal(string text)
    {
        if (text.Trim() == string.Empty)
        {
            return null;
        }
        try
        {
            return System.Convert.ToDecimal(text.Trim());
        }
        catch
        {
            return null;
        }
    }
    /// <summary>
    /// GetLong's -1 stands for NULL here, so a NULL field, and also a stored -1, both give an empty
    /// string. Other values are cast to uint before Clock.FormatId formats them.
    /// </summary>
    public static string GetFormattedId(DbDataReader reader, string column)
    {
        long value = DataAccess.GetLong(reader, column);
        if (value != -1)
        {
            return Clock.FormatId((uint)value);
        }
        return string.Empty;
    }
    /// <summary>
    /// Truncates the decimal toward zero, so 7.8 becomes 7. A NULL field gives -1.
    /// </summary>
    public static long GetDecimalAsLong(SqlDataReader reader, string column)
    {
        int ordinal = reader.GetOrdinal(column);
        long value = reader.IsDBNull(ordinal) ? -1 : ((long)reader.GetDecimal(ordinal));
        return value;
    }
    /// <summary>
    /// The SqlDataReader form has no byte branch, so a byte field throws here, while the
    /// DbDataReader GetInt accepts one.
    /// </summary>
    public static long GetLong(SqlDataReader reader, string column)
    {
        int ordinal = reader.GetOrdinal(column);
        long result = -1;
        if (reader.GetFieldType(ordinal).Equals(typeof(decimal)))
        {
            result = reader.IsDBNull(ordinal) ? -1 : ((long)reader.GetDecimal(ordinal));
        }
        else
        {
            if (reader.GetFieldType(ordinal) == typeof(short))
            {
                result = reader.IsDBNull(ordinal) ? -1 : reader.GetInt16(ordinal);
            }
            else
            {
                if (reader.GetFieldType(ordinal) == typeof(int))
                {
                    result = reader.IsDBNull(ordinal) ? -1 : reader.GetInt32(ordinal);
                }
                else
                {
                    if (reader.GetFieldType(ordinal) == typeof(long))
                    {
                        result = reader.IsDBNull(ordinal) ? -1 : reader.GetInt64(ordinal);
                    }
                    else
                    {
                        throw new System.Exception(string.Format(StringTable.Get(-1734281152), reader.GetFieldType(ordinal).ToString()));
                    }
                }
            }
        }
        return result;
    }
    /// <summary>
    /// Null or whitespace-only text gives a fixed StringTable entry. Any other text is placed
    /// between two copies of another entry, as given, without SanitizeInput's replacement.
    /// </summary>
    public static string QuoteOrNull(string text)
    {
        if (text == null)
        {
            return StringTable.Get(-1733876475);
        }
        if (text.Trim() == string.Empty)
        {
            return StringTable.Get(-1733876475);
        }
        return StringTable.Get(-1733998663) + text + StringTable.Get(-1733998663);
    }
    /// <summary>
    /// Unlike QuoteOrNull, whitespace-only text is wrapped rather than replaced, and only null or
    /// empty text gives the default.
    /// </summary>
    public static string QuoteOrDefault(string text, string defaultValue)
    {
        if ((text == null) || (text == string.Empty))
        {
            return defaultValue;
        }
        return StringTable.Get(-1733998663) + text + StringTable.Get(-1733998663);
    }
    /// <summary>
    /// Both -1 and null produce the same fixed entry, so the reader getters' -1 for NULL is written
    /// back as that entry. Any other value, such as 5, is written as its digits, "5".
    /// </summary>
    public static string ToDbValue(int? value)
    {
        // The check is value == -1 written in two parts.
        if (value.GetValueOrDefault() == -1 && value.HasValue)
        {
            return StringTable.Get(-1733876475);
        }
        if (value == null)
        {
            return StringTable.Get(-1733876475);
        }
        return value.ToString();
    }
    /// <summary>
    /// Like ToDbValue(int?), but -1 and null give the caller's text instead of the fixed entry.
    /// </summary>
    public static string ToSqlStringOr(int? value, string defaultValue)
    {
        if (value.GetValueOrDefault() == -1 && value.HasValue)
        {
            return defaultValue;
        }
        if (value == null)
        {
            return defaultValue;
        }
        return value.ToString();
    }
    /// <summary>
    /// A value with a comma in its current-culture text has each comma turned into a dot, so 1.5
    /// shown as "1,5" is written as "1.5". The -1 sentinel and null give the fixed entry.
    /// </summary>
    public static string ToDbValue(double? value)
    {
        if (value.GetValueOrDefault() == ((double)-1) && value.HasValue)
        {
            return StringTable.Get(-1733876475);
        }
        if (value == null)
        {
            return StringTable.Get(-1733876475);
        }
        string text = value.ToString();
        if (text.IndexOf(',') == -1)
        {
            return text;
        }
        return text.Replace(',', '.');
    }
    /// <summary>
    /// Gives DBNull for null or whitespace-only text, for use as a parameter value. Any other text
    /// is returned untrimmed.
    /// </summary>
    public static object ToDbValue(string text)
    {
        if ((text == null) || (text.Trim() == string.Empty))
        {
            return System.DBNull.Value;
        }
        return text;
    }
    /// <summary>
    /// Returns the boxed int, or DBNull for -1 and null, which mirrors the reader getters' -1 for
    /// NULL.
    /// </summary>
    public static object ToDbValue2(int? value)
    {
        if (value.GetValueOrDefault() == -1 && value.HasValue)
        {
            return System.DBNull.Value;
        }
        if (value == null)
        {
            return System.DBNull.Value;
        }
        return value;
    }
    /// <summary>
    /// Uses the same -1 and null to DBNull mapping for long values.
    /// </summary>
    public static object ToDbValue(long? value)
    {
        if (value.GetValueOrDefault() == ((long)-1) && value.HasValue)
        {
            return System.DBNull.Value;
        }
        if (value == null)
        {
            return System.DBNull.Value;
        }
        return value;
    }
    /// <summary>
    /// Uses the same mapping for double values. No comma replacement is needed, because the value
    /// stays numeric.
    /// </summary>
    public static object ToDbValue3(double? value)
    {
        if (value.GetValueOrDefault() == ((double)-1) && value.HasValue)
        {
            return System.DBNull.Value;
        }
        if (value == null)
        {
            return System.DBNull.Value;
        }
        return value;
    }
    /// <summary>
    /// Uses the same mapping for decimal values, comparing with decimal -1.
    /// </summary>
    public static object ToDbValue(decimal? value)
    {
        if (value.GetValueOrDefault() == new decimal(-1) && value.HasValue)
        {
            return System.DBNull.Value;
        }
        if (value == null)
        {
            return System.DBNull.Value;
        }
        return value;
    }
    public static bool IsNull(DbDataReader reader, string column)
    {
        return reader.IsDBNull(reader.GetOrdinal(column));
    }
    /// <summary>
    /// Returns one fixed StringTable entry for false and another for true. The true entry is the
    /// one IsYes compares with.
    /// </summary>
    public static string ToSqlBool(bool value)
    {
        if (value == false)
        {
            return StringTable.Get(-1733903097);
        }
        return StringTable.Get(-1733902992);
    }
    /// <summary>
    /// Comes from configuration. Zero or less makes the clause builders below leave out their
    /// row-limit part.
    /// </summary>
    public static int GetRowLimit()
    {
        return AppConfig.Connections.Paging.RowLimit;
    }
    public static string GetSortColumn()
    {
        // A null or empty configured sort column falls back to a fixed StringTable entry.
        if ((AppConfig.Connections.AppSettings2.SortColumn == null) || (AppConfig.Connections.AppSettings2.SortColumn == string.Empty))
        {
            return StringTable.Get(-1734280283);
        }
        return AppConfig.Connections.AppSettings2.SortColumn;
    }
    /// <summary>
    /// Null gives an empty string. Otherwise the text is trimmed and every occurrence of one fixed
    /// entry is replaced with another.
    /// </summary>
    public static string SanitizeInput(string text)
    {
        if (text == null)
        {
            return string.Empty;
        }
        text = text.Trim();
        text = text.Replace(StringTable.Get(-1733998663), StringTable.Get(-1733998671));
        return text;
    }
    /// <summary>
    /// Truncates after the replacement, so maxLength counts the replaced text. For example, with
    /// maxLength 5 and no replacement, "abcdefgh" becomes "abcde".
    /// </summary>
    public static string SanitizeTruncate(string text, int maxLength)
    {
        if (text == null)
        {
            return string.Empty;
        }
        text = text.Trim();
        text = text.Replace(StringTable.Get(-1733998663), StringTable.Get(-1733998671));
        if (text.Length > maxLength)
        {
            return text.Substring(0, maxLength);
        }
        return text;
    }
    public static string BuildPagingClause(string column)
    {
        // The column is inserted twice into a fixed format.
        string clause = string.Format(StringTable.Get(-1734280266), column, column);
        if (DataAccess.GetRowLimit() > 0)
        {
            // With RowLimit 100, a second fixed format holding 100 is appended.
            clause += string.Format(StringTable.Get(-1734280215), DataAccess.GetRowLimit());
        }
        return clause;
    }
    public static string BuildPagingClause(string column, int value)
    {
        // The column fills three positions and value the fourth.
        string clause = string.Format(StringTable.Get(-1734280246), column, column, column, value);
        if (DataAccess.GetRowLimit() > 0)
        {
            clause += string.Format(StringTable.Get(-1734280215), DataAccess.GetRowLimit());
        }
        return clause;
    }
    public static string BuildRangeClause(string column, int from, int to)
    {
        // The column fills two positions, then from and to, and the same row-limit part follows
        // when RowLimit is above zero.
        string clause = string.Format(StringTable.Get(-1734280392), column, column, from, to);
        if (DataAccess.GetRowLimit() > 0)
        {
            clause += string.Format(StringTable.Get(-1734280215), DataAccess.GetRowLimit());
        }
        return clause;
    }
    /// <summary>
    /// Finds the first case-insensitive occurrence of a fixed marker. When it is found past the
    /// start, everything before it is replaced with a fixed prefix. When it is at position 0 or
    /// absent, the query is returned unchanged.
    /// </summary>
    public static string RemoveLeadingText(string query)
    {
        int position = query.IndexOf(StringTable.Get(-1734280335), 0, StringComparison.OrdinalIgnoreCase);
        if (position > 0)
        {
            return StringTable.Get(-1734280371) + query.Substring(position);
        }
        return query;
    }
    /// <summary>
    /// Gives an empty clause whenever RowLimit is zero or less, even when orderBy has text.
    /// Otherwise the clause is the limit format alone, or a format with orderBy and the limit.
    /// </summary>
    public static string BuildOrderClause(string orderBy)
    {
        string clause = string.Empty;
        if (DataAccess.GetRowLimit() > 0)
        {
            if (orderBy == string.Empty)
            {
                clause = string.Format(StringTable.Get(-1734280215), DataAccess.GetRowLimit());
            }
            else
            {
                clause = string.Format(StringTable.Get(-1734280364), orderBy, DataAccess.GetRowLimit());
            }
        }
        return clause;
    }
    /// <summary>
    /// Each character is placed between a fixed entry and another fixed entry that follows it, and
    /// the last two characters of the joined result are cut off. Text that is empty or only
    /// whitespace gives an empty string, and null text throws at Trim.
    /// </summary>
    public static string JoinCharacters(string text)
    {
        if (text.Trim() == string.Empty)
        {
            return string.Empty;
        }
        string result = string.Empty;
        for (int index = 0; index < text.Length; index++)
        {
            object previous = result;
            // Concat joins the pieces as objects, so the character is added as a character and not
            // as a number.
            result = string.Concat(new object[] { previous, StringTable.Get(-1733998663), text[index], StringTable.Get(-1734280523) });
        }
        return result.Substring(0, result.Length - 2);
    }
    /// <summary>
    /// An out parameter must have every field assigned. The texts become empty rather than null.
    /// </summary>
    public static void ResetCounters(out DataAccess.QueryCounters counters)
    {
        counters.FirstCount = 0;
        counters.FirstText = string.Empty;
        counters.SecondCount = 0;
        counters.SecondText = string.Empty;
        counters.ThirdCount = 0;
    }
    public static void ResetFlags(out DataAccess.ConnectionFlags flags)
    {
        flags.FirstFlag = false;
        flags.SecondFlag = false;
        flags.Count = 0;
        flags.Text = string.Empty;
    }
    /// <summary>
    /// Runs the query twice: once to count rows and once to copy one column into an array of that
    /// size. Both runs must return the same number of rows. The connection is returned in the
    /// finally block on every path.
    /// </summary>
    public static string[] GetColumnValues(string query, string column)
    {
        DbConnection connection = ConnectionPool.BorrowOpenConnection();
        try
        {
            DbDataReader reader = DataAccess.ExecuteReader3(query, connection);
            int count = 0;
            while (reader.Read())
            {
                count++;
            }
            reader.Close();
            // The array size is fixed by the first run's count.
            string[] values = new string[count];
            reader = DataAccess.ExecuteReader3(query, connection);
            int index = 0;
            while (reader.Read())
            {
                values[index++] = reader[column].ToString();
            }
            reader.Close();
            return values;
        }
        finally
        {
            ConnectionPool.ReturnConnection(connection);
        }
    }
    /// <summary>
    /// Converts each string with Convert.ToInt32. An empty or non-numeric value throws
    /// FormatException, which is not caught here.
    /// </summary>
    public static int[] GetColumnValuesAsInts(string query, string column)
    {
        string[] texts = DataAccess.GetColumnValues(query, column);
        int[] values = new int[texts.Length];
        for (int index = 0; index < values.Length; index++)
        {
            values[index] = System.Convert.ToInt32(texts[index]);
        }
        return values;
    }
    /// <summary>
    /// Unlike GetColumnValues, this reads the rows once and lets the collection grow as needed.
    /// </summary>
    public static System.Collections.Specialized.StringCollection GetColumnValuesAsCollection(string query, string column)
    {
        System.Collections.Specialized.StringCollection values = new System.Collections.Specialized.StringCollection();
        DbConnection connection = ConnectionPool.BorrowOpenConnection();
        try
        {
            DbDataReader reader = DataAccess.ExecuteReader3(query, connection);
            while (reader.Read())
            {
                values.Add(reader[column].ToString());
            }
            reader.Close();
            return values;
        }
        finally
        {
            ConnectionPool.ReturnConnection(connection);
        }
    }
    /// <summary>
    /// Applies five fixed replacements in order. Each replacement works on the output of the one
    /// before it, so reordering them can change the result.
    /// </summary>
    public static string EncodeSpecialCharacters(string text)
    {
        string result = text.Replace(StringTable.Get(-1734280573), StringTable.Get(-1734280551));
        result = result.Replace(StringTable.Get(-1734280556), StringTable.Get(-1734280480));
        result = result.Replace(StringTable.Get(-1734280463), StringTable.Get(-1733961135));
        result = result.Replace(StringTable.Get(-1734280508), StringTable.Get(-1734280496));
        result = result.Replace(StringTable.Get(-1734280669), StringTable.Get(-1734280656));
        return result;
    }
    /// <summary>
    /// Same as the two-argument overload, with the error text discarded.
    /// </summary>
    public static bool TestConnection(string connectionString)
    {
        string error = string.Empty;
        return DataAccess.TestConnection(connectionString, out error);
    }
    /// <summary>
    /// An empty string tests the pool's default connection, and any other string gets a connection
    /// built for it. The result is true when the probe query returns a reader. The connection is
    /// created rather than borrowed, so it is closed rather than returned to the pool.
    /// </summary>
    public static bool TestConnection(string connectionString, out string error)
    {
        error = string.Empty;
        DbConnection connection = null;
        DbDataReader reader = null;
        try
        {
            if (connectionString == string.Empty)
            {
                connection = ConnectionPool.CreateConnection();
            }
            else
            {
                connection = ConnectionPool.CreateConnectionFor(connectionString);
            }
            connection.Open();
            // The probe goes through CreateCommand, so the connection's type must match the
            // current provider.
            DbCommand command = DataAccess.CreateCommand(StringTable.Get(-1734280689), connection, null);
            reader = command.ExecuteReader();
            return reader != null;
        }
        catch (Exception exception)
        {
            error = exception.Message;
            return false;
        }
        finally
        {
            if (reader != null)
            {
                reader.Close();
            }
            if (connection != null)
            {
                connection.Close();
            }
        }
    }
    /// <summary>
    /// Returns what SqlSetup or Messages provides for the current config source. The final empty
    /// return is reached only for a value outside the two named ones.
    /// </summary>
    public static string GetConnectionString()
    {
        if (DataAccess.GetConfigSource() == DataAccess.ConfigSource.SqlServer)
        {
            return SqlSetup.GetDataFolderName();
        }
        if (DataAccess.GetConfigSource() == DataAccess.ConfigSource.Oracle)
        {
            return Messages.GetDefaultPath();
        }
        return string.Empty;
    }
    /// <summary>
    /// Uses the same config-source dispatch as GetConnectionString, with a different SqlSetup or
    /// Messages member for each source.
    /// </summary>
    public static string GetServerName()
    {
        if (DataAccess.GetConfigSource() == DataAccess.ConfigSource.SqlServer)
        {
            return SqlSetup.GetInstallerName();
        }
        if (DataAccess.GetConfigSource() == DataAccess.ConfigSource.Oracle)
        {
            return Messages.GetVersionTag();
        }
        return string.Empty;
    }
    /// <summary>
    /// Uses the same dispatch again, and returns an empty string only for an unnamed config-source
    /// value.
    /// </summary>
    public static string GetDatabaseName()
    {
        if (DataAccess.GetConfigSource() == DataAccess.ConfigSource.SqlServer)
        {
            return SqlSetup.GetScriptFolderName();
        }
        if (DataAccess.GetConfigSource() == DataAccess.ConfigSource.Oracle)
        {
            return Messages.GetDescription();
        }
        return string.Empty;
    }
    /// <summary>
    /// Only the SQL Server config source consults SqlSetup. Oracle returns false and leaves value
    /// empty.
    /// </summary>
    public static bool TryReadSetting(string server, string name, out string value)
    {
        value = string.Empty;
        if (DataAccess.GetConfigSource() == DataAccess.ConfigSource.SqlServer)
        {
            return SqlSetup.UserExists(server, name, out value);
        }
        if (DataAccess.GetConfigSource() == DataAccess.ConfigSource.Oracle)
        {
            return false;
        }
        return false;
    }
    /// <summary>
    /// Follows the same pattern: SqlSetup answers for SQL Server, and Oracle gives false with an
    /// empty value.
    /// </summary>
    public static bool TryReadSecret(string server, string name, out string value)
    {
        value = string.Empty;
        if (DataAccess.GetConfigSource() == DataAccess.ConfigSource.SqlServer)
        {
            return SqlSetup.EnsureDatabaseUser(server, name, out value);
        }
        if (DataAccess.GetConfigSource() == DataAccess.ConfigSource.Oracle)
        {
            return false;
        }
        return false;
    }
    /// <summary>
    /// The first call builds a shared index of seven StringTable keys numbered 0 to 6, and the
    /// switch turns a key's number into one LocalizedResources string. A null key or one not in the
    /// index gives an empty string.
    /// </summary>
    public static string GetLocalizedLabel(string key)
    {
        string lookupKey;
        if ((lookupKey = key) != null)
        {
            if (Cache.LabelIndex == null)
            {
                // The initial capacity of 7 matches the seven entries, and the dictionary is
                // stored in Cache so later calls reuse it.
                Cache.LabelIndex = new Dictionary<string, int>(7) { { StringTable.Get(-1733908781), 0 }, { StringTable.Get(-1733907622), 1 }, { StringTable.Get(-1733909036), 2 }, { StringTable.Get(-1733847146), 3 }, { StringTable.Get(-1733908956), 4 }, { StringTable.Get(-1733924312), 5 }, { StringTable.Get(-1733924144), 6 } };
            }
            int index;
            if (Cache.LabelIndex.TryGetValue(lookupKey, out index))
            {
                switch (index)
                {
                    case 0:
                        {
                            return LocalizedResources.StringResource020();
                        }
                    case 1:
                        {
                            return LocalizedResources.StringResource016();
                        }
                    case 2:
                        {
                            return LocalizedResources.StringResource018();
                        }
                    case 3:
                        {
                            return LocalizedResources.StringResource014();
                        }
                    case 4:
                        {
                            return LocalizedResources.StringResource017();
                        }
                    case 5:
                        {
                            return LocalizedResources.StringResource019();
                        }
                    case 6:
                        {
                            return LocalizedResources.StringResource015();
                        }
                }
            }
        }
        return string.Empty;
    }
    /// <summary>
    /// Calls three SqlSetup members with empty arguments in a fixed order, then runs
    /// IdSequence.ProcessAll. It returns true whatever those calls did.
    /// </summary>
    public static bool RunInitialization()
    {
        SqlSetup.ServiceExists(string.Empty, string.Empty);
        SqlSetup.StopService(string.Empty, string.Empty);
        SqlSetup.StartService(string.Empty, string.Empty);
        IdSequence sequence = IdSequence.GetInstance();
        sequence.ProcessAll();
        return true;
    }
    sealed partial class DataSetFillRequest
    {
        /// <summary>
        /// StartBackgroundFill creates this DataSet fresh, and only the worker thread writes to it
        /// until the callback runs.
        /// </summary>
        public System.Data.DataSet Result;
        public int RequestId;
        public object State;
        public System.Collections.Specialized.StringCollection Queries;
        public DataAccess.DataSetCallback Callback;

        /// <summary>
        /// Runs on the fetch thread: each query fills one table of Result, in order, and the
        /// callback then gets the whole set with the last query run.
        /// </summary>
        public void Run()
        {
            string query = string.Empty;
            foreach (string text in Queries)
            {
                query = text;
                // FillTable always returns a table, even on failure, so the table positions follow
                // query order. Tables with no name get default names, Table1 and Table2, in query
                // order.
                Result.Tables.Add(DataAccess.FillTable(text));
            }
            if (Callback != null)
            {
                // query holds the last text run, or an empty string when the collection had no
                // queries.
                Callback(RequestId, State, query, Result);
            }
        }
    }
    sealed partial class DataTableFillRequest
    {
        public System.Data.DataTable Result;
        public int RequestId;
        public object State;
        public string Query;
        public DataAccess.DataTableCallback Callback;

        /// <summary>
        /// Runs on the fetch thread: fills Result from Query, then hands it to the callback.
        /// </summary>
        public void Run()
        {
            // FillTable returns an empty table on failure rather than null, so the callback always
            // gets a table.
            Result = DataAccess.FillTable(Query);
            if (Callback != null)
            {
                Callback(RequestId, State, Query, Result);
            }
        }
    }
    /// <summary>
    /// Key indexes built on first use by the label lookups (GetLocalizedLabel and the
    /// repositories' own).
    /// </summary>
    internal static class Cache
    {
        /// <summary>
        /// Null until GetLocalizedLabel first builds it. Later calls reuse the same dictionary.
        /// </summary>
        public static Dictionary<string, int> LabelIndex;
        public static Dictionary<string, int> ModeIndex;
        public static Dictionary<string, int> PageLabelIndex;
    }
}

namespace System.Diagnostics.CodeAnalysis
{
    // Lets a struct member return a reference to one of its own fields (C# 11); the framework
    // the program targets does not ship the attribute.
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Parameter, AllowMultiple = false, Inherited = false)]
    internal sealed class UnscopedRefAttribute : Attribute
    {
    }
}
