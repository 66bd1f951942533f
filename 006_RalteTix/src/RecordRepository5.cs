/*
 * Reads, inserts and updates one kind of record held in a RecordData struct, and turns separated
 * text lines into new records. The single-record methods fill a string-table SQL template with the
 * values inline. They run it through DataAccess on a pooled connection or one the caller supplies,
 * with an optional transaction. When the record's id is -1, a new id is taken from IdSequence. A
 * second path builds a prepared command with named parameters once through CreateInsertCommand or
 * CreateUpdateCommand, then calls FillInsertParameters or FillUpdateParameters for each record.
 * Helpers supply display labels for section keys and build key and filter strings.
 */
using System;
using System.Data;
using System.Data.Common;


public sealed class RecordRepository5 : DataAccess
{
    public static bool IsEnabled = true;

    /// <summary>
    /// The keys whose labels GetAllLabels lists. SelectLabel also recognizes two further keys that
    /// are not in this array.
    /// </summary>
    public static readonly string[] SectionKeys = new string[]
    {
        StringTable.Get(-1733908593),
        StringTable.Get(-1733907806),
        StringTable.Get(-1733908601)
    };

    /// <summary>
    /// The values of one row. As ResetRecord shows, -1 (or -1.0 for the nullable doubles) marks a
    /// field not yet set. Meta and Details are flag and counter sets that DataAccess resets.
    /// </summary>
    public struct RecordData
    {
        public DataAccess.ConnectionFlags Meta;
        public int Id;
        public int Reference;
        public long Stamp;
        public int Category;
        public int Kind;
        public int Level;
        public double? Low;
        public double? High;
        public double? Limit;
        public string Note;
        public int StartCode;
        public int EndCode;
        public DataAccess.QueryCounters Details;
    }


    /// <summary>
    /// Puts every field at its unset marker, so a record built by LoadRecord or ParseAndInsert
    /// starts from known values. The nullable doubles become -1.0, not null, and Note becomes
    /// empty.
    /// </summary>
    public static void ResetRecord(out RecordData record)
    {
        DataAccess.ResetFlags(out record.Meta);
        record.Id = -1;
        record.Reference = -1;
        record.Stamp = -1L;
        record.Category = -1;
        record.Kind = -1;
        record.Level = -1;
        record.Low = -1d;
        record.High = -1d;
        record.Limit = -1d;
        record.Note = string.Empty;
        record.StartCode = -1;
        record.EndCode = -1;
        DataAccess.ResetCounters(out record.Details);
    }

    /// <summary>
    /// Borrows a pooled connection, reads the first row returned for the given id, and copies its
    /// columns into a fresh record. When no row comes back, every field keeps its ResetRecord
    /// value, so Id == -1 means not found. The finally block hands the reader and connection to
    /// DataAccess.CloseReader, on exceptions as well.
    /// </summary>
    public static RecordData LoadRecord(int id)
    {
        DbConnection connection = ConnectionPool.BorrowConnection();
        DbDataReader reader = null;
        RecordData record;
        RecordRepository5.ResetRecord(out record);
        try
        {
            reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.Get(-1733910312), id), connection);
            if (reader.Read())
            {
                record.Id = DataAccess.GetInt(reader, StringTable.Get(-1734322688));
                record.Reference = DataAccess.GetInt(reader, StringTable.Get(-1734017030));
                record.Stamp = DataAccess.GetInt(reader, StringTable.Get(-1734322668));
                record.Category = DataAccess.GetInt(reader, StringTable.Get(-1734338080));
                record.Kind = DataAccess.GetInt(reader, StringTable.Get(-1734338058));
                record.Level = DataAccess.GetInt(reader, StringTable.Get(-1734338105));
                // Low, High and Limit are filled from integer reads, so a loaded record never has
                // null in them.
                record.Low = DataAccess.GetInt(reader, StringTable.Get(-1733898782));
                record.High = DataAccess.GetInt(reader, StringTable.Get(-1733898753));
                record.Limit = DataAccess.GetInt(reader, StringTable.Get(-1733898967));
                record.Note = reader[StringTable.Get(-1733833407)].ToString();
                record.Details.FirstCount = DataAccess.GetLong(reader, StringTable.Get(-1733971328));
                record.Details.CreatedBy = reader[StringTable.Get(-1734280595)].ToString();
                record.Details.ThirdCount = DataAccess.GetLong(reader, StringTable.Get(-1734280622));
                record.StartCode = DataAccess.GetInt(reader, StringTable.Get(-1734330192));
                record.EndCode = DataAccess.GetInt(reader, StringTable.Get(-1733877278));
            }
            return record;
        }
        finally
        {
            DataAccess.CloseReader(connection, reader);
        }
    }

    /// <summary>
    /// Passes Note and CreatedBy through SanitizeTruncate with limits of 1 and 15, the same sizes
    /// the command builders give those String parameters. RecordData is a struct, so only the
    /// returned copy carries the change.
    /// </summary>
    public static RecordData PadFields(RecordData record)
    {
        record.Note = DataAccess.SanitizeTruncate(record.Note, 1);
        record.Details.CreatedBy = DataAccess.SanitizeTruncate(record.Details.CreatedBy, 15);
        return record;
    }

    public static int InsertRecord(RecordData record)
    {
        return RecordRepository5.InsertRecordInTransaction(record, null, null);
    }

    /// <summary>
    /// Truncates the string fields and draws a new id from IdSequence when Id is -1, then formats
    /// and runs the insert. Returns the id when exactly one row is affected and -1 otherwise,
    /// including when zero or several rows change. InsertRecord passes null for both connection and
    /// transaction.
    /// </summary>
    public static int InsertRecordInTransaction(RecordData record, DbConnection connection, DbTransaction transaction)
    {
        record = RecordRepository5.PadFields(record);
        if (record.Id == -1)
        {
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733910312));
        }
        // The template is two string-table lines joined by a newline. The fifteen values below
        // fill its placeholders in order. The row limit, current timestamp and sort column come
        // from DataAccess and Clock, not from the record, and Reference and CreatedBy are not
        // used.
        string format = StringTable.Get(-1734322588) + Environment.NewLine + StringTable.Get(-1734323961);
        string sql = string.Format(format,
            record.Id,
            DataAccess.GetRowLimit(),
            record.Stamp,
            record.Category,
            record.Kind,
            record.Level,
            DataAccess.ToDbValue(record.Low),
            DataAccess.ToDbValue(record.High),
            DataAccess.ToDbValue(record.Limit),
            record.Note,
            Clock.GetTimestamp(),
            DataAccess.GetSortColumn(),
            DataAccess.ToDbValue(new double?(record.Details.ThirdCount)),
            record.StartCode,
            record.EndCode);
        if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == 1)
        {
            return record.Id;
        }
        return -1;
    }

    /// <summary>
    /// Adds one parameter with the given name, type and size, created through
    /// DataAccess.CreateParameter.
    /// </summary>
    private static void AddParameter(DbCommand command, string name, DbType type, int size)
    {
        command.Parameters.Add(DataAccess.CreateParameter(name, type, size));
    }

    /// <summary>
    /// Builds an insert command with fifteen parameters, then opens the given connection and
    /// prepares the command. DbConnection.Open throws if the connection is already open, so it must
    /// arrive closed. The caller owns it afterwards and must close it.
    /// </summary>
    public static DbCommand CreateInsertCommand(DbConnection connection)
    {
        string sql = StringTable.Get(-1734322588) + Environment.NewLine + StringTable.Get(-1734324086);
        DbCommand command = DataAccess.CreateCommand(sql, connection);
        RecordRepository5.AddParameter(command, StringTable.Get(-1734322688), DbType.Int32, 15);
        RecordRepository5.AddParameter(command, StringTable.Get(-1734017030), DbType.Int32, 15);
        RecordRepository5.AddParameter(command, StringTable.Get(-1734322668), DbType.Int32, 15);
        RecordRepository5.AddParameter(command, StringTable.Get(-1734338080), DbType.Int32, 15);
        RecordRepository5.AddParameter(command, StringTable.Get(-1734338058), DbType.Int32, 15);
        RecordRepository5.AddParameter(command, StringTable.Get(-1734338105), DbType.Int32, 15);
        RecordRepository5.AddParameter(command, StringTable.Get(-1733898782), DbType.Int32, 15);
        RecordRepository5.AddParameter(command, StringTable.Get(-1733898753), DbType.Int32, 15);
        RecordRepository5.AddParameter(command, StringTable.Get(-1733898967), DbType.Int32, 15);
        RecordRepository5.AddParameter(command, StringTable.Get(-1733833407), DbType.String, 1);
        RecordRepository5.AddParameter(command, StringTable.Get(-1733971328), DbType.Int32, 15);
        RecordRepository5.AddParameter(command, StringTable.Get(-1734280595), DbType.String, 15);
        RecordRepository5.AddParameter(command, StringTable.Get(-1734280622), DbType.Int32, 15);
        RecordRepository5.AddParameter(command, StringTable.Get(-1734330192), DbType.Int32, 15);
        RecordRepository5.AddParameter(command, StringTable.Get(-1733877278), DbType.Int32, 15);
        connection.Open();
        command.Prepare();
        return command;
    }

    /// <summary>
    /// Sets the values of the fifteen parameters for one record on a command from
    /// CreateInsertCommand. An id of -1 is replaced from IdSequence, but the new id lives only in
    /// this method's copy of the struct, so the caller cannot read it back.
    /// </summary>
    public static void FillInsertParameters(RecordData record, DbCommand command)
    {
        if (record.Id == -1)
        {
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733910312));
        }
        command.Parameters[StringTable.Get(-1734324140)].Value = DataAccess.ToDbValue2(new int?(record.Id));
        command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(new int?(DataAccess.GetRowLimit()));
        command.Parameters[StringTable.Get(-1734323271)].Value = DataAccess.ToDbValue(new long?(record.Stamp));
        command.Parameters[StringTable.Get(-1734337691)].Value = DataAccess.ToDbValue2(new int?(record.Category));
        command.Parameters[StringTable.Get(-1734337720)].Value = DataAccess.ToDbValue2(new int?(record.Kind));
        command.Parameters[StringTable.Get(-1734337698)].Value = DataAccess.ToDbValue2(new int?(record.Level));
        command.Parameters[StringTable.Get(-1734323314)].Value = DataAccess.ToDbValue3(record.Low);
        command.Parameters[StringTable.Get(-1734323304)].Value = DataAccess.ToDbValue3(record.High);
        command.Parameters[StringTable.Get(-1734323222)].Value = DataAccess.ToDbValue3(record.Limit);
        command.Parameters[StringTable.Get(-1734290748)].Value = DataAccess.ToDbValue(record.Note);
        command.Parameters[StringTable.Get(-1734291989)].Value = DataAccess.ToDbValue(new long?(Clock.GetTimestamp()));
        command.Parameters[StringTable.Get(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue(new long?(record.Details.ThirdCount));
        command.Parameters[StringTable.Get(-1734330380)].Value = DataAccess.ToDbValue2(new int?(record.StartCode));
        command.Parameters[StringTable.Get(-1734337887)].Value = DataAccess.ToDbValue2(new int?(record.EndCode));
    }

    /// <summary>
    /// Passes null for connection and transaction, as InsertRecord does.
    /// </summary>
    public static bool UpdateRecord(RecordData record)
    {
        return RecordRepository5.UpdateRecordInTransaction(record, null, null);
    }

    /// <summary>
    /// Truncates the string fields and formats the update template with thirteen values, with Id
    /// and the row limit last. Any non-negative affected count returns true, so an update that
    /// matches no row still reports success.
    /// </summary>
    public static bool UpdateRecordInTransaction(RecordData record, DbConnection connection, DbTransaction transaction)
    {
        record = RecordRepository5.PadFields(record);
        string format = StringTable.Get(-1734323228);
        string sql = string.Format(format,
            record.Stamp,
            record.Category,
            record.Kind,
            record.Level,
            DataAccess.ToDbValue(record.Low),
            DataAccess.ToDbValue(record.High),
            DataAccess.ToDbValue(record.Limit),
            record.Note,
            DataAccess.ToDbValue(new double?(record.Details.ThirdCount)),
            record.StartCode,
            record.EndCode,
            record.Id,
            DataAccess.GetRowLimit());
        return DataAccess.ExecuteNonQuery5(sql, connection, transaction) >= 0;
    }

    /// <summary>
    /// Works like CreateInsertCommand but adds thirteen parameters, leaving out the FirstCount and
    /// CreatedBy columns that LoadRecord reads. The connection must likewise be closed on entry and
    /// is left open.
    /// </summary>
    public static DbCommand CreateUpdateCommand(DbConnection connection)
    {
        string sql = StringTable.Get(-1734323514);
        DbCommand command = DataAccess.CreateCommand(sql, connection);
        RecordRepository5.AddParameter(command, StringTable.Get(-1734322688), DbType.Int32, 15);
        RecordRepository5.AddParameter(command, StringTable.Get(-1734017030), DbType.Int32, 15);
        RecordRepository5.AddParameter(command, StringTable.Get(-1734322668), DbType.Int32, 15);
        RecordRepository5.AddParameter(command, StringTable.Get(-1734338080), DbType.Int32, 15);
        RecordRepository5.AddParameter(command, StringTable.Get(-1734338058), DbType.Int32, 15);
        RecordRepository5.AddParameter(command, StringTable.Get(-1734338105), DbType.Int32, 15);
        RecordRepository5.AddParameter(command, StringTable.Get(-1733898782), DbType.Int32, 15);
        RecordRepository5.AddParameter(command, StringTable.Get(-1733898753), DbType.Int32, 15);
        RecordRepository5.AddParameter(command, StringTable.Get(-1733898967), DbType.Int32, 15);
        RecordRepository5.AddParameter(command, StringTable.Get(-1733833407), DbType.String, 1);
        RecordRepository5.AddParameter(command, StringTable.Get(-1734280622), DbType.Int32, 15);
        RecordRepository5.AddParameter(command, StringTable.Get(-1734330192), DbType.Int32, 15);
        RecordRepository5.AddParameter(command, StringTable.Get(-1733877278), DbType.Int32, 15);
        connection.Open();
        command.Prepare();
        return command;
    }

    /// <summary>
    /// Unlike FillInsertParameters, assigns no new id, so a record whose Id is -1 is sent as -1.
    /// The timestamp and sort column are not set either.
    /// </summary>
    public static void FillUpdateParameters(RecordData record, DbCommand command)
    {
        command.Parameters[StringTable.Get(-1734324140)].Value = DataAccess.ToDbValue2(new int?(record.Id));
        command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(new int?(DataAccess.GetRowLimit()));
        command.Parameters[StringTable.Get(-1734323271)].Value = DataAccess.ToDbValue(new long?(record.Stamp));
        command.Parameters[StringTable.Get(-1734337691)].Value = DataAccess.ToDbValue2(new int?(record.Category));
        command.Parameters[StringTable.Get(-1734337720)].Value = DataAccess.ToDbValue2(new int?(record.Kind));
        command.Parameters[StringTable.Get(-1734337698)].Value = DataAccess.ToDbValue2(new int?(record.Level));
        command.Parameters[StringTable.Get(-1734323314)].Value = DataAccess.ToDbValue3(record.Low);
        command.Parameters[StringTable.Get(-1734323304)].Value = DataAccess.ToDbValue3(record.High);
        command.Parameters[StringTable.Get(-1734323222)].Value = DataAccess.ToDbValue3(record.Limit);
        command.Parameters[StringTable.Get(-1734290748)].Value = DataAccess.ToDbValue(record.Note);
        command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue(new long?(record.Details.ThirdCount));
        command.Parameters[StringTable.Get(-1734330380)].Value = DataAccess.ToDbValue2(new int?(record.StartCode));
        command.Parameters[StringTable.Get(-1734337887)].Value = DataAccess.ToDbValue2(new int?(record.EndCode));
    }

    public static int ResolveCode(DataAccess.EditMode mode, int code)
    {
        return -1;
    }

    private static double? ParseOptional(string text)
    {
        if (text == string.Empty)
        {
            return null;
        }
        return Convert.ToDouble(text);
    }

    /// <summary>
    /// Parses one separated text line into a new record and inserts it, returning the new id or -1.
    /// Fields are taken by position: part 1 is the category, part 2 is a time appended to
    /// datePrefix and parsed by Clock.ToTimestamp, and parts 3 to 5 are the optional Low, High and
    /// Limit values. Kind and Level are fixed at 1.
    /// </summary>
    public static int ParseAndInsert(string line, string datePrefix, string note, int startCode, int endCode)
    {
        if (line.Trim() == string.Empty)
        {
            return -1;
        }
        string separator = StringTable.Get(-1733909395);
        // At least two separator characters are required before any field is read, and only the
        // first character of the separator string is counted. A line with a single separator
        // therefore returns -1 here.
        if (TextFormatter.CountOf(line, separator[0]) < 2)
        {
            return -1;
        }
        RecordData record;
        RecordRepository5.ResetRecord(out record);
        try
        {
            record.Category = TextFormatter.ToInt(TextFormatter.GetPart(line, separator, 1), -1);
            // ToInt's fallback of -1 doubles as the failure signal, so a category that does not
            // parse, or that is literally -1, rejects the line.
            if (record.Category == -1)
            {
                return -1;
            }
            string time = TextFormatter.GetPart(line, separator, 2);
            record.Stamp = Clock.ToTimestamp(datePrefix + time, StringTable.Get(-1734330573));
        }
        catch
        {
            // Any exception while reading the category or the timestamp rejects the line instead
            // of propagating.
            return -1;
        }
        // Setting Id to -1 makes InsertRecordInTransaction draw a fresh id from IdSequence.
        record.Id = -1;
        record.Kind = 1;
        record.Level = 1;
        try
        {
            record.Low = RecordRepository5.ParseOptional(TextFormatter.GetPart(line, separator, 3));
            record.High = RecordRepository5.ParseOptional(TextFormatter.GetPart(line, separator, 4));
            record.Limit = RecordRepository5.ParseOptional(TextFormatter.GetPart(line, separator, 5));
        }
        catch
        {
            // A value that fails to parse rejects the whole line. Exceptions thrown by the insert
            // itself are not caught in this method.
            return -1;
        }
        record.Note = note;
        record.StartCode = startCode;
        record.EndCode = endCode;
        return RecordRepository5.InsertRecord(record);
    }

    /// <summary>
    /// Maps five known keys to localized labels using ordinal, case-sensitive comparison. Null or
    /// any other key gives an empty string.
    /// </summary>
    public static string SelectLabel(string key)
    {
        if (key == null)
        {
            return string.Empty;
        }
        if (key == StringTable.Get(-1733908593))
        {
            return LocalizedResources.LocalizedString28();
        }
        if (key == StringTable.Get(-1733907806))
        {
            return LocalizedResources.LocalizedString27();
        }
        if (key == StringTable.Get(-1733910366))
        {
            return LocalizedResources.LocalizedString30();
        }
        if (key == StringTable.Get(-1733908601))
        {
            return LocalizedResources.LocalizedString29();
        }
        if (key == StringTable.Get(-1733902992))
        {
            return LocalizedResources.LocalizedString31();
        }
        return string.Empty;
    }

    /// <summary>
    /// Returns one entry per SectionKeys element, in array order: the key, a string-table
    /// separator, then the key's label from SelectLabel.
    /// </summary>
    public static string[] GetAllLabels()
    {
        string[] labels = new string[RecordRepository5.SectionKeys.Length];
        for (int index = 0; index < labels.Length; index++)
        {
            labels[index] = RecordRepository5.SectionKeys[index] + StringTable.Get(-1733939609) + RecordRepository5.SelectLabel(RecordRepository5.SectionKeys[index]);
        }
        return labels;
    }

    /// <summary>
    /// Fills the five integers into a string-table template by position.
    /// </summary>
    public static string FormatKey(int first, int second, int third, int fourth, int fifth)
    {
        return string.Format(StringTable.Get(-1734324779), first, second, third, fourth, fifth);
    }

    /// <summary>
    /// Starts from a template holding the id, then appends one condition for each argument that is
    /// not -1. For example, BuildFilter(5, -1, 1000, -1, 2) puts 5 in the base, skips the start
    /// time, appends FormatEnd(1000), skips the category and appends kind 2.
    /// </summary>
    public static string BuildFilter(int id, long from, long to, int category, int kind)
    {
        string filter = string.Format(StringTable.Get(-1734325109), id);
        if (from != -1L)
        {
            filter += string.Format(StringTable.Get(-1734324338), Clock.FormatStart(from));
        }
        if (to != -1L)
        {
            filter += string.Format(StringTable.Get(-1734324252), Clock.FormatEnd(to));
        }
        if (category != -1)
        {
            filter += string.Format(StringTable.Get(-1734336305), category);
        }
        if (kind != -1)
        {
            filter += string.Format(StringTable.Get(-1734336452), kind);
        }
        // These two fixed string-table parts end every filter, whatever conditions were added.
        filter += StringTable.Get(-1734324270);
        filter += StringTable.Get(-1734324469);
        return filter;
    }
}
