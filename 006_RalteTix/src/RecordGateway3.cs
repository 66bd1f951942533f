/*
 * Reads and writes one kind of record row through DataAccess helpers, with every SQL text and
 * column name fetched from StringTable by numeric key. Records travel as the RecordData value
 * struct: ResetRecord fills it with sentinel values, GetRecord overlays a database row, and the
 * insert, update, name-check and save paths cap text fields before formatting them into SQL. Reads
 * borrow a pooled connection and hand it back with the reader through CloseReader. Insert and
 * update take an optional connection and transaction, borrow an open connection when none is
 * given, and return it to the pool whenever no transaction was supplied.
 */
using System;
using System.Data.Common;
using System.Web;
using System.Web.Hosting;
using System.Web.UI;

public sealed class RecordGateway3 : DataAccess
{
    public RecordGateway3()
    {
    }

    public static bool IsEnabled = true;

    /// <summary>
    /// A value type, so each method that takes one works on its own copy; changes made inside a
    /// callee reach the caller only through a return value or an out parameter.
    /// </summary>
    public struct RecordData
    {
        public DataAccess.ConnectionFlags Header;
        public int Id;
        public int Timestamp;
        public string Title;
        public string CreatedBy;
        public string Code;
        public string Summary;
        public string Description;
        public int Category;
        public int Status;
        public DataAccess.QueryCounters Detail;
    }

    /// <summary>
    /// Gives Id, Category and Status the sentinel -1 and the text fields empty strings, except
    /// Code, which takes a StringTable default, so callers can tell an unfilled record from a
    /// loaded one.
    /// </summary>
    public static void ResetRecord(out RecordGateway3.RecordData record)
    {
        DataAccess.ResetFlags(out record.Header);
        record.Id = -1;
        record.Timestamp = DataAccess.GetRowLimit();
        record.Title = string.Empty;
        record.CreatedBy = string.Empty;
        record.Code = StringTable.Get(-1733902992);
        record.Summary = string.Empty;
        record.Description = string.Empty;
        record.Category = -1;
        record.Status = -1;
        DataAccess.ResetCounters(out record.Detail);
    }

    /// <summary>
    /// The record is reset before the read, so when no row matches, the caller gets the sentinel
    /// values, with Id still -1, instead of an error.
    /// </summary>
    public static RecordGateway3.RecordData GetRecord(int id)
    {
        DbConnection conn = ConnectionPool.BorrowConnection();
        System.Data.Common.DbDataReader sdr = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.Get(-1734142807), id), conn);
        RecordGateway3.RecordData record;
        ResetRecord(out record);
        try
        {
            if (sdr.Read())
            {
                record.Id = DataAccess.GetInt(sdr, StringTable.Get(-1733311160));
                record.Timestamp = DataAccess.GetInt(sdr, StringTable.Get(-1734017030));
                record.Title = sdr[StringTable.Get(-1733833407)].ToString();
                record.CreatedBy = sdr[StringTable.Get(-1734037576)].ToString();
                record.Code = sdr[StringTable.Get(-1734065183)].ToString();
                record.Summary = sdr[StringTable.Get(-1733912303)].ToString();
                record.Description = sdr[StringTable.Get(-1733886080)].ToString();
                record.Category = DataAccess.GetInt(sdr, StringTable.Get(-1733877278));
                record.Status = DataAccess.GetInt(sdr, StringTable.Get(-1733877245));
                record.Detail.FirstCount = DataAccess.GetLong(sdr, StringTable.Get(-1733971328));
                record.Detail.FirstText = sdr[StringTable.Get(-1734280595)].ToString();
                record.Detail.SecondCount = DataAccess.GetLong(sdr, StringTable.Get(-1734280579));
                record.Detail.SecondText = sdr[StringTable.Get(-1734280638)].ToString();
                record.Detail.ThirdCount = DataAccess.GetLong(sdr, StringTable.Get(-1734280622));
            }
        }
        finally
        {
            // Runs whether or not reading a column throws, so the reader and the borrowed
            // connection are handed back on every path once the query has run.
            DataAccess.CloseReader(conn, sdr);
        }
        return record;
    }

    /// <summary>
    /// Same flow as GetRecordName, but the query text comes from BuildSelectQueryWithLimit, which
    /// also filters by version; returns an empty string when no row matches.
    /// </summary>
    public static string GetRecordNameAtVersion(int id, int version)
    {

        DbConnection conn = ConnectionPool.BorrowConnection();
        // Starts as null so the finally block still has a value to pass when ExecuteReader3 throws
        // before assigning it.
        System.Data.Common.DbDataReader sdr = null;

        try
        {
            sdr = DataAccess.ExecuteReader3(BuildSelectQueryWithLimit(id, version), conn);
            if (sdr.Read())
            {
                return sdr[StringTable.Get(-1734037576)].ToString();
            }
            return string.Empty;
        }
        finally
        {
            DataAccess.CloseReader(conn, sdr);
        }
    }

    public static bool HasRecordInTransaction(int id, DbConnection connection, DbTransaction transaction)
    {
        string sqlCommand = string.Format(StringTable.Get(-1733312010), id, StringTable.Get(-1733909036));
        // Only a result of exactly -1 counts as false; any other count, including 0, yields true.
        return (DataAccess.ExecuteNonQuery5(sqlCommand, connection, transaction) != -1);
    }

    /// <summary>
    /// Passes no connection or transaction, so the insert borrows its own open connection and
    /// returns it when done.
    /// </summary>
    public static int InsertRecord(RecordGateway3.RecordData record)
    {
        return InsertRecordInTransaction(record, null, null);
    }

    public static int InsertRecordInTransaction(RecordGateway3.RecordData record, DbConnection connection, DbTransaction transaction)
    {
        // Reassigned because TruncateTextFields returns a modified copy and leaves its argument
        // unchanged.
        record = TruncateTextFields(record);
        // An Id of -1, the value ResetRecord leaves, asks for a fresh id from IdSequence; any
        // other Id is inserted as given.
        if (record.Id == -1)
        {
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1734142807));
        }
        string format = StringTable.Get(-1733311140) + Environment.NewLine + StringTable.Get(-1733311488);
        string str2 = string.Format(format, new object[] { record.Id, DataAccess.GetRowLimit(), record.Title, record.Code, DataAccess.QuoteOrNull(record.Summary), DataAccess.QuoteOrNull(record.Description), Clock.GetTimestamp(), DataAccess.GetSortColumn(), record.Detail.ThirdCount, record.Category, record.Status });

        if (connection == null)
            connection = ConnectionPool.BorrowOpenConnection();

        DbCommand dbc;
        try
        {
            dbc = DataAccess.CreateCommand(str2, connection, transaction);
            // CreatedBy is the only field bound as a command parameter; the others are formatted
            // into the SQL text.
            dbc.Parameters.Add(DataAccess.CreateTextParameter(StringTable.Get(-1733310555), record.CreatedBy));
            // Exactly one affected row counts as success and yields the record's id; any other
            // count yields -1.
            if (dbc.ExecuteNonQuery() == 1)
                return record.Id;
            return -1;
        }
        finally
        {
            // A connection passed in without a transaction is also returned to the pool here, so
            // the caller should not reuse it afterwards.
            if (transaction == null)
            {
                ConnectionPool.ReturnConnection(connection);
            }
        }
    }

    public static int DeleteRecord(int id)
    {
        string cmdText = string.Format(StringTable.Get(-1733312465), id);
        cmdText += DataAccess.BuildOrderClause(string.Empty);
        // The scalar result is returned as an int, falling back to -1 when none can be read.
        return DataAccess.GetIntOrDefault(cmdText, -1);
    }

    public static string GetRecordName(int id)
    {
        DbConnection conn = ConnectionPool.BorrowConnection();
        System.Data.Common.DbDataReader sdr = null;
        try
        {
            sdr = DataAccess.ExecuteReader3(BuildSelectQuery(id), conn);
            if (sdr.Read())
            {
                return sdr[StringTable.Get(-1734037576)].ToString();
            }
            return string.Empty;
        }
        finally
        {
            DataAccess.CloseReader(conn, sdr);
        }
    }

    public static bool HasRecord(int id)
    {
        return HasRecordInTransaction(id, null, null);
    }

    public static bool RecordNameExists(RecordGateway3.RecordData record)
    {
        // Applies the same 1000-character caps on Summary and Description as the insert and update
        // paths before formatting the command.
        record = TruncateTextFields(record);
        string format = StringTable.Get(-1733310540);
        string cmdText = string.Format(format, new object[] { record.Title, DataAccess.QuoteOrNull(record.CreatedBy), record.Code, DataAccess.QuoteOrNull(record.Summary), DataAccess.QuoteOrNull(record.Description), Clock.GetTimestamp(), DataAccess.GetSortColumn(), record.Detail.ThirdCount, record.Id });
        // True for any non-negative result, including 0.
        return (DataAccess.ExecuteNonQuery4(cmdText) >= 0);
    }

    public static bool UpdateRecord(RecordGateway3.RecordData record, DbConnection connection, DbTransaction transaction)
    {
        record = TruncateTextFields(record);
        string format = StringTable.Get(-1733310641);
        string str2 = string.Format(format, new object[] { record.Title, record.Code, Clock.GetTimestamp(), DataAccess.GetSortColumn(), record.Detail.ThirdCount, record.Status, record.Category });
        
        if (connection == null)
            connection = ConnectionPool.BorrowOpenConnection();
            
        try
        {
            var dbc = DataAccess.CreateCommand(str2, connection, transaction);
            dbc.Parameters.Add(DataAccess.CreateTextParameter(StringTable.Get(-1733310555), record.CreatedBy));
            // True only when exactly one row was affected, so zero or several rows both report
            // failure.
            return (dbc.ExecuteNonQuery() == 1);
        }
        finally
        {
            if (transaction == null)
            {
                ConnectionPool.ReturnConnection(connection);
            }
        }
    }

    public static bool SaveRecordState(int id, int version, string name, string summary, string description)
    {
        string format = StringTable.Get(-1733310965);
        // Summary and description are capped at 0x3e8 (1000) characters inline, the same limit
        // TruncateTextFields applies, and a literal 0 fills the slot that insert and update give
        // record.Detail.ThirdCount.
        string str2 = string.Format(format, new object[] { name, DataAccess.QuoteOrNull(DataAccess.SanitizeTruncate(summary, 0x3e8)), DataAccess.QuoteOrNull(DataAccess.SanitizeTruncate(description, 0x3e8)), Clock.GetTimestamp(), DataAccess.GetSortColumn(), 0, id, version });
        return (DataAccess.ExecuteNonQuery4(str2) >= 0);
    }

    /// <summary>
    /// Caps Summary and Description at 0x3e8 characters, which is 1000, and returns the changed
    /// copy, so callers must use the return value.
    /// </summary>
    public static RecordGateway3.RecordData TruncateTextFields(RecordGateway3.RecordData record)
    {
        record.Summary = DataAccess.SanitizeTruncate(record.Summary, 0x3e8);
        record.Description = DataAccess.SanitizeTruncate(record.Description, 0x3e8);
        return record;
    }

    public static string BuildSelectQuery(int id)
    {
        string sqlCommand = StringTable.Get(-1733312421);
        // An id of -1 leaves the query without the id filter.
        if (id != -1)
        {
            sqlCommand += string.Format(StringTable.Get(-1733311585), id);
        }
        return sqlCommand;
    }

    public static string BuildSelectQueryWithLimit(int id, int version)
    {
        string str = BuildSelectQuery(id);
        // Each Replace changes the text only if BuildSelectQuery's output contains the searched
        // fragment; if it does not, the string passes through unchanged and only the version
        // filter is appended.
        str = str.Replace(StringTable.Get(-1733311541), StringTable.Get(-1733311527));
        str = str.Replace(StringTable.Get(-1733311709), StringTable.Get(-1733311695));
        str += string.Format(StringTable.Get(-1733311717), version);
        return str;

    }
}
