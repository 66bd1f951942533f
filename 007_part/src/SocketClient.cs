/*
 * Holds a code-and-text value pair, the connection state of a TCP client, a plain option holder,
 * and RecordStore, which moves one table row between the database and a Record struct. LoadRecord
 * fills a reset Record from the first row found. Writes come in two forms. ExecuteInsert and
 * ExecuteUpdate format literal SQL from a fifteen-value array after NormalizeRecord cuts strings
 * to column widths. CreateInsertCommand and CreateUpdateCommand prepare a parameterized command on
 * an opened connection, which FillInsertParameters and FillUpdateParameters refill for each
 * record. An Id of -1 marks a record that still needs one, and both insert paths then draw it from
 * SequenceCounter.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Net.Sockets;
using System.Text;

/// <summary>
/// A value pair of an integer code and text; a default instance has Code 0 and Text null.
/// </summary>
public struct ValuePair
{
    public int Code;
    public string Text;

    public ValuePair(int code, string text)
    {
        this.Code = code;
        this.Text = text;
    }
}

public sealed partial class SocketClient
{
    public bool IsActive;
    private EventSink eventSink;
    private ErrorInfo lastError;
    private int currentIndex;
    private bool isBusy;
    private ConnectionState state;
    private TcpClient tcpClient;
    private Stream stream;
    private StreamReader reader;
    private bool isReading;
    private StringBuilder buffer;
    private string pendingText;
    private int portNumber;
    private string hostName;
    private string firstValue;
    private bool isSecure;
    private string secondValue;
    private bool isClosing;

    /// <summary>
    /// Sets currentIndex to -1 rather than the default 0, stores the connection settings through
    /// the setter methods, and starts in the Disconnected state with an empty last message.
    /// </summary>
    public SocketClient(string host, int port, bool secure, string first, string second)
    {
        this.currentIndex = -1;
        this.SetHost(host);
        this.SetPort(port);
        this.SetSecure(secure);
        this.SetFirstValue(first);
        this.SetSecondValue(second);
        this.state = ConnectionState.Disconnected;
        this.SetLastMessage(string.Empty);
    }
}

/// <summary>
/// Plain holder of client settings: every setter stores its value unchecked, and each field stays
/// at its default, 0 or null, until set.
/// </summary>
public sealed class ClientOptions
{
    private int port;
    private int timeout;
    private int retries;
    private long maxSize;
    private long minSize;
    private string host;
    private string label;
    private MessageLevel handler;
    public ClientOptions() { }

    public int GetPort() { return this.port; }
    public void SetPort(int value) { this.port = value; }
    public int GetTimeout() { return this.timeout; }
    public void SetTimeout(int value) { this.timeout = value; }
    public int GetRetries() { return this.retries; }
    public void SetRetries(int value) { this.retries = value; }
    public long GetMaxSize() { return this.maxSize; }
    public void SetMaxSize(long value) { this.maxSize = value; }
    public long GetMinSize() { return this.minSize; }
    public void SetMinSize(long value) { this.minSize = value; }
    public string GetHost() { return this.host; }
    public void SetHost(string value) { this.host = value; }
    public string GetLabel() { return this.label; }
    public void SetLabel(string value) { this.label = value; }
    public MessageLevel GetHandler() { return this.handler; }
    public void SetHandler(MessageLevel value) { this.handler = value; }
}

public sealed class RecordStore : DataAccess
{  
    /// <summary>
    /// One row of the table; ResetRecord gives every field a defined starting value, which callers
    /// rely on before filling it.
    /// </summary>
    public struct Record
    {
        public DataAccess.FlagRecord Audit;
        public int Id;
        public int Number;
        public int Group;
        public string Kind;
        public string Title;
        public string Description;
        public Nullable<int> Weight;
        public string Status;
        public string Note;
        public string Remarks;
        public Nullable<int> MinLevel;
        public Nullable<int> MaxLevel;
        public DataAccess.NumericTextRecord Extra;

    }

    public RecordStore()
    {
    }

    public static bool IsTracing=true;


    /// <summary>
    /// Assigns every field, as the out parameter requires. Id, Number and Group become -1, and
    /// strings become empty except Status, which gets a fixed default. The nullable numbers start
    /// without a value. ExecuteInsert and FillInsertParameters treat Id -1 as a request for a new
    /// id.
    /// </summary>
    public static void ResetRecord(out RecordStore.Record record)
    {
        DataAccess.ResetFlagRecord(out record.Audit);
        record.Id = -1;
        record.Number = -1;
        record.Group = -1;
        record.Kind = string.Empty;
        record.Title = string.Empty;
        record.Description = string.Empty;
        record.Weight = new Nullable<int>();
        record.Status = StringPool.GetString(-1549487713) ;
        record.Note = string.Empty;
        record.Remarks = string.Empty;
        record.MinLevel = new Nullable<int>();
        record.MaxLevel = new Nullable<int>();
        DataAccess.ResetNumericTextRecord(out record.Extra);
    }
    /// <summary>
    /// Returns the row with the given id, or the reset record when no row matches, so a caller can
    /// test Id for -1 to detect a missing row.
    /// </summary>
    public static RecordStore.Record LoadRecord(int id)
    {
        DbConnection connection = DbConnectionFactory.CreateDefaultConnection();
        DbDataReader reader = null;
        RecordStore.Record record;
        RecordStore.ResetRecord(out record);
        try
        {
            reader = DataAccess.OpenReader(DataAccess.BuildPageQuery(StringPool.GetString(-1549490093), id), connection);
            // Only the first row is read; any further rows are ignored.
            if (reader.Read())
            {
                record.Id = DataAccess.GetIntColumn(reader, StringPool.GetString(-1549490056) );
                record.Number = DataAccess.GetIntColumn(reader, StringPool.GetString(-1549486956) );
                record.Group = DataAccess.GetIntColumn(reader, StringPool.GetString(-1549491866) );
                // Text columns go through the reader's indexer and ToString, so a database null
                // comes back as an empty string through DBNull.ToString.
                record.Kind = reader[StringPool.GetString(-1549486937)].ToString();
                record.Title = reader[StringPool.GetString(-1549490174)].ToString();
                record.Description = reader[StringPool.GetString(-1549490134)].ToString();
                // Weight, MinLevel and MaxLevel are wrapped from a plain int, so once a row is
                // found they always have a value, even though the reset record leaves them empty.
                record.Weight = new Nullable<int>(DataAccess.GetIntColumn(reader, StringPool.GetString(-1549492066)));
                record.Status = reader[StringPool.GetString(-1549487006)].ToString();
                record.Note = reader[StringPool.GetString(-1549486991)].ToString();
                record.Remarks = reader[StringPool.GetString(-1549485938)].ToString();
                record.Extra.FirstId = DataAccess.GetLongColumn(reader, StringPool.GetString(-1549487101));
                record.Extra.FirstText = reader[StringPool.GetString(-1549487086) ].ToString();
                record.Extra.SecondId = DataAccess.GetLongColumn(reader, StringPool.GetString(-1549485924));
                record.Extra.SecondText = reader[StringPool.GetString(-1549485905)].ToString();
                record.Extra.ThirdId = DataAccess.GetLongColumn(reader, StringPool.GetString(-1549487070));
                record.MinLevel = new Nullable<int>(DataAccess.GetIntColumn(reader, StringPool.GetString(-1549492049)));
                record.MaxLevel = new Nullable<int>(DataAccess.GetIntColumn(reader, StringPool.GetString(-1549492034)));
            }
            return record;
        }
        finally
        {
            // Runs on return and on exception; if OpenReader throws, reader is still null when
            // passed here.
            DataAccess.CloseReaderAndConnection(connection, reader);
        }
    }

    /// <summary>
    /// Record is a struct passed by value, so the caller's copy is untouched and the shortened copy
    /// is returned. The widths match the parameter sizes declared in CreateInsertCommand and
    /// CreateUpdateCommand, for example 50 for Title and 200 for Note.
    /// </summary>
    public static RecordStore.Record NormalizeRecord(RecordStore.Record record)
    {
        record.Kind = DataAccess.TruncateString(record.Kind, 1);
        record.Title = DataAccess.TruncateString(record.Title, 50);
        record.Description = DataAccess.TruncateString(record.Description, 50);
        record.Status = DataAccess.TruncateString(record.Status, 1);
        record.Note = DataAccess.TruncateString(record.Note, 200);
        record.Remarks = DataAccess.TruncateString(record.Remarks, 200);
        record.Extra.FirstText = DataAccess.TruncateString(record.Extra.FirstText, 15);
        record.Extra.SecondText = DataAccess.TruncateString(record.Extra.SecondText, 15);
        return record;
    }

    /// <summary>
    /// Runs the insert with null for both the connection and the transaction, leaving their
    /// handling to ExecuteNonQueryInTransaction.
    /// </summary>
    public static int InsertRecord(RecordStore.Record record)
    {
        return RecordStore.ExecuteInsert(record, (System.Data.Common.DbConnection)null, (System.Data.Common.DbTransaction)null);
    }

    /// <summary>
    /// The record is a local copy, so a newly drawn Id reaches the caller only through the return
    /// value: with Id -1 the method returns the sequence's next id on success. The result is -1
    /// unless exactly one row was affected.
    /// </summary>
    public static int ExecuteInsert(RecordStore.Record record, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction)
    {
        record = RecordStore.NormalizeRecord(record);
        if (record.Id == -1)
        {
            record.Id = SequenceCounter.GetInstance().NextId(StringPool.GetString(-1549490093) );
        }
        // string.Format fills the placeholders of the two joined pool strings from values by
        // index, so the array order must match them.
        string format = StringPool.GetString(-1549490126) + Environment.NewLine + StringPool.GetString(-1549488356);
        string sql;
        object[] values = new object[15];
        values[0] = record.Id;
        values[1] = DataAccess.GetVerbosityLevel();
        values[2] = record.Group;
        values[3] = record.Kind;
        // Free text goes through QuoteString, and nullable numbers go through ToSqlText, before
        // being placed in the statement.
        values[4] = DataAccess.QuoteString(record.Title);
        values[5] = DataAccess.QuoteString(record.Description);
        values[6] = DataAccess.ToSqlText(record.Weight);
        values[7] = record.Status;
        values[8] = DataAccess.QuoteString(record.Note);
        values[9] = DataAccess.QuoteString(record.Remarks);
        values[10] = UnixTimeConverter.UnixNow();
        values[11] = DataAccess.GetConnectionText();
        // ThirdId is widened from long to double to use the nullable double overload, so it always
        // has a value.
        values[12] = DataAccess.ToSqlText(new Nullable<double>(record.Extra.ThirdId));
        values[13] = DataAccess.ToSqlText(record.MinLevel);
        values[14] = DataAccess.ToSqlText(record.MaxLevel);
        sql = string.Format(format, values);
        if (DataAccess.ExecuteNonQueryInTransaction(sql, connection, transaction) == 1)
        {
            return record.Id;
        }
        return -1;
    }

    /// <summary>
    /// Declares fifteen parameters with the same names LoadRecord reads columns by, then opens the
    /// connection and prepares the command once. The caller owns the open connection and reuses the
    /// command for each record through FillInsertParameters. Because DbConnection.Open throws on an
    /// already open connection, the connection must be closed when passed in.
    /// </summary>
    public static DbCommand CreateInsertCommand(DbConnection connection)
    {
        string sql = StringPool.GetString(-1549490126) + Environment.NewLine + StringPool.GetString(-1549488507);
        DbCommand command = DataAccess.CreateCommand(sql, connection) ;
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549490056) , DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549486956) , DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549491866) , DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549486937) , DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549490174) , DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549490134) , DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549492066) , DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549487006) , DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549486991) , DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549485938) , DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549487101) , DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549487086) , DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549487070) , DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549492049) , DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549492034) , DbType.Int32, 15));
        connection.Open();
        command.Prepare();
        return command;
    }

    /// <summary>
    /// Sets parameter values by name on a command from CreateInsertCommand. An Id of -1 is replaced
    /// with the next sequence value on this local copy only, so the caller does not learn it. The
    /// timestamp is taken anew on each call.
    /// </summary>
    public static void FillInsertParameters(RecordStore.Record record, DbCommand command)
    {
        if (record.Id == -1)
        {
            record.Id = SequenceCounter.GetInstance().NextId(StringPool.GetString(-1549490093) );
        }
        command.Parameters[StringPool.GetString(-1549488759) ].Value = DataAccess.ToDbIntValue(record.Id);
        command.Parameters[StringPool.GetString(-1549484605)].Value = DataAccess.ToDbIntValue(DataAccess.GetVerbosityLevel());
        command.Parameters[StringPool.GetString(-1549490811)].Value = DataAccess.ToDbIntValue(record.Group);
        command.Parameters[StringPool.GetString(-1549484587)].Value = DataAccess.ToDbStringValue(record.Kind);
        command.Parameters[StringPool.GetString(-1549488750)].Value = DataAccess.ToDbStringValue(record.Title);
        command.Parameters[StringPool.GetString(-1549488707)].Value = DataAccess.ToDbStringValue(record.Description);
        command.Parameters[StringPool.GetString(-1549490894)].Value = DataAccess.ToDbIntValue(record.Weight);
        command.Parameters[StringPool.GetString(-1549484708)].Value = DataAccess.ToDbStringValue(record.Status);
        command.Parameters[StringPool.GetString(-1549484694)].Value = DataAccess.ToDbStringValue(record.Note);
        command.Parameters[StringPool.GetString(-1549484673)].Value = DataAccess.ToDbStringValue(record.Remarks);
        command.Parameters[StringPool.GetString(-1549484788)].Value = DataAccess.ToDbLongValue(UnixTimeConverter.UnixNow());
        command.Parameters[StringPool.GetString(-1549484770)].Value = DataAccess.ToDbStringValue(DataAccess.GetConnectionText());
        command.Parameters[StringPool.GetString(-1549484767)].Value = DataAccess.ToDbLongValue(record.Extra.ThirdId);
        command.Parameters[StringPool.GetString(-1549491006)].Value = DataAccess.ToDbIntValue(record.MinLevel);
        command.Parameters[StringPool.GetString(-1549490988) ].Value = DataAccess.ToDbIntValue(record.MaxLevel);
    }

    /// <summary>
    /// Like InsertRecord, passes null for both the connection and the transaction.
    /// </summary>
    public static bool UpdateRecord(RecordStore.Record record)
    {
        return RecordStore.ExecuteUpdate(record, (System.Data.Common.DbConnection)null, (System.Data.Common.DbTransaction)null );
    }

    /// <summary>
    /// Unlike the insert, the data values come first, and Id and the verbosity level take the last
    /// two positions, matching the placeholder order of the update format. Any count that is not
    /// negative means success: an update that matches no row returns 0 and still yields true.
    /// </summary>
    public static bool ExecuteUpdate(RecordStore.Record record, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction)
    {
        record = RecordStore.NormalizeRecord(record);
        string format = StringPool.GetString(-1549488828)  ;
        string sql;
        object[] values = new object[15];
        values[0] = record.Group;
        values[1] = record.Kind;
        values[2] = DataAccess.QuoteString(record.Title);
        values[3] = DataAccess.QuoteString(record.Description);
        values[4] = DataAccess.ToSqlText(record.Weight);
        values[5] = record.Status;
        values[6] = DataAccess.QuoteString(record.Note);
        values[7] = DataAccess.QuoteString(record.Remarks);
        values[8] = UnixTimeConverter.UnixNow();
        values[9] = DataAccess.QuoteString(DataAccess.GetConnectionText());
        values[10] = DataAccess.ToSqlText(new Nullable<double>(record.Extra.ThirdId));
        values[11] = DataAccess.ToSqlText(record.MinLevel);
        values[12] = DataAccess.ToSqlText(record.MaxLevel);
        values[13] = record.Id;
        values[14] = DataAccess.GetVerbosityLevel();
        sql = string.Format(format, values);
        return DataAccess.ExecuteNonQueryInTransaction(sql, connection, transaction) >= 0;
    }

    /// <summary>
    /// Same shape as CreateInsertCommand, but the two parameters after Remarks use the names
    /// LoadRecord reads SecondId and SecondText with, where the insert command uses the FirstId and
    /// FirstText names. The connection must again be closed when passed in, and it stays open for
    /// the caller.
    /// </summary>
    public static DbCommand CreateUpdateCommand(DbConnection connection)
    {
        string sql = StringPool.GetString(-1549489113) ;
        DbCommand command = DataAccess.CreateCommand(sql, connection);
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549490056) , DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549486956) , DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549491866) , DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549486937) , DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549490174) , DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549490134) , DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549492066) , DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549487006) , DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549486991) , DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549485938) , DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549485924) , DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549485905) , DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549487070) , DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549492049) , DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549492034) , DbType.Int32, 15));
        connection.Open();
        command.Prepare();
        return command;
    }

    /// <summary>
    /// Fills a command from CreateUpdateCommand by parameter name; no Id is drawn here, so
    /// record.Id must already identify the row.
    /// </summary>
    public static void FillUpdateParameters(RecordStore.Record record, DbCommand command)
    {
        command.Parameters[StringPool.GetString(-1549488759)].Value = DataAccess.ToDbIntValue(record.Id);
        command.Parameters[StringPool.GetString(-1549484605)].Value = DataAccess.ToDbIntValue(DataAccess.GetVerbosityLevel());
        command.Parameters[StringPool.GetString(-1549490811)].Value = DataAccess.ToDbIntValue(record.Group);
        command.Parameters[StringPool.GetString(-1549484587)].Value = DataAccess.ToDbStringValue(record.Kind);
        command.Parameters[StringPool.GetString(-1549488750)].Value = DataAccess.ToDbStringValue(record.Title);
        command.Parameters[StringPool.GetString(-1549488707)].Value = DataAccess.ToDbStringValue(record.Description);
        command.Parameters[StringPool.GetString(-1549490894)].Value = DataAccess.ToDbIntValue(record.Weight);
        command.Parameters[StringPool.GetString(-1549484708)].Value = DataAccess.ToDbStringValue(record.Status);
        command.Parameters[StringPool.GetString(-1549484694)].Value = DataAccess.ToDbStringValue(record.Note);
        command.Parameters[StringPool.GetString(-1549484673)].Value = DataAccess.ToDbStringValue(record.Remarks);
        command.Parameters[StringPool.GetString(-1549491529)].Value = DataAccess.ToDbLongValue(UnixTimeConverter.UnixNow());
        command.Parameters[StringPool.GetString(-1549491623)].Value = DataAccess.ToDbStringValue(DataAccess.GetConnectionText());
        command.Parameters[StringPool.GetString(-1549484767)].Value = DataAccess.ToDbLongValue(record.Extra.ThirdId);
        command.Parameters[StringPool.GetString(-1549491006)].Value = DataAccess.ToDbIntValue(record.MinLevel);
        command.Parameters[StringPool.GetString(-1549490988)].Value = DataAccess.ToDbIntValue(record.MaxLevel);
    }

    /// <summary>
    /// Builds the statement by appending clauses to a base text. Each filter adds its clause only
    /// when it is not equal to the empty string, so a null filter still adds one. The code clause
    /// is added only for ListByPartCode. For ListByPartCode with code 7 and both filters empty, the
    /// text is the base, then FormatLogEntry(string.Empty), then the code clause formatted with 7.
    /// The result is -1 when QueryIntOrDefault falls back to its default.
    /// </summary>
    public static int ExecuteFilteredQuery(DataAccess.CommandKind kind, int code, string firstFilter, string secondFilter)
    {
        string sql = StringPool.GetString(-1549495570);
        if (firstFilter != string.Empty)
        {
            sql += string.Format(StringPool.GetString(-1549495738), DataAccess.QuoteString(firstFilter));
        }
        if (secondFilter != string.Empty)
        {
            sql += string.Format(StringPool.GetString(-1549495684), DataAccess.QuoteString(secondFilter));
        }
        sql += DataAccess.FormatLogEntry(string.Empty);
        if (kind == DataAccess.CommandKind.ListByPartCode)
        {
            sql += string.Format(StringPool.GetString(-1549495790), code);
        }
        return DataAccess.QueryIntOrDefault(sql, -1);
    }

    /// <summary>
    /// Quotes the name through QuoteString before formatting it into the query, and returns the
    /// integer from ExecuteScalarInt.
    /// </summary>
    public static int ExecuteNamedQuery(string name)
    {
        string sql = string.Format(StringPool.GetString(-1549495841), DataAccess.QuoteString(name));
        return DataAccess.ExecuteScalarInt(sql);
    }
}
