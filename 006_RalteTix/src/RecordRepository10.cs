/*
 * Maps rows of one table to and from the RecordData struct. Initialize fills a struct with
 * sentinel defaults, Load copies the first row found for an id into it, and Insert and Update
 * write it back as SQL text built with string.Format from StringTable entries. Before either
 * write, Normalize passes each string field to SanitizeTruncate with a size limit, and those
 * limits are the sizes that CreateInsertCommand and CreateUpdateCommand declare for the matching
 * parameters. The prepared path is split in two: a Create method registers parameters, opens the
 * given connection and prepares the command, and a Bind method sets values by parameter name for
 * one record. An Id of -1 marks a record without a key, and both insert paths then draw one from
 * IdSequence under the same table key that Load queries.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Data.SqlClient;

/// <summary>
/// Every method is static and takes or returns RecordData by value, so no per-record state lives in
/// an instance of this class.
/// </summary>
public sealed class RecordRepository10 : DataAccess
{
    public RecordRepository10()
    {
    }

    public static bool IsInitialized = true;

    /// <summary>
    /// A value type, so each method that takes one works on its own copy; this is why Normalize
    /// returns its result and why Insert reports the key through its return value.
    /// </summary>
    public struct RecordData
    {
        public DataAccess.ConnectionFlags Audit;

        /// <summary>
        /// -1 means no key yet; Insert and BindInsertParameters replace it with the next value from
        /// IdSequence.
        /// </summary>
        public int Id;

        public int ParentId;

        /// <summary>
        /// Normalize passes it to SanitizeTruncate with 50, the same size its command parameter
        /// declares.
        /// </summary>
        public string Code;

        public string Title;

        public int Kind;

        /// <summary>
        /// Normalize limits it with 1, and its parameter is declared with size 1.
        /// </summary>
        public string Category;

        public int Rank;

        public int Priority;

        public string Note;

        public string Remark;

        public string Reference;

        public string Label;

        public string Tag;

        public string Version;

        /// <summary>
        /// Normalize limits it with 200, as it does Details.
        /// </summary>
        public string Summary;

        public string Details;

        public int Grade;

        /// <summary>
        /// Load fills both counts, the creator, the modifier and Revision, but Insert and Update
        /// write back only Revision; Normalize limits the two user names with 15.
        /// </summary>
        public DataAccess.QueryCounters Tracking;
    }

    /// <summary>
    /// Sets every int to -1 and every string except Version to empty. Version gets a fixed
    /// StringTable entry instead. A record that Load does not find therefore comes back with Id -1.
    /// Audit and Tracking are reset by their DataAccess helpers rather than field by field.
    /// </summary>
    public static void Initialize(out RecordRepository10.RecordData record)
    {
        DataAccess.ResetFlags(out record.Audit);
        record.Id = -1;
        record.ParentId = -1;
        record.Code = string.Empty;
        record.Title = string.Empty;
        record.Kind = -1;
        record.Category = string.Empty;
        record.Rank = -1;
        record.Priority = -1;
        record.Note = string.Empty;
        record.Remark = string.Empty;
        record.Reference = string.Empty;
        record.Label = string.Empty;
        record.Tag = string.Empty;
        record.Version = StringTable.Get(-1733902992);
        record.Summary = string.Empty;
        record.Details = string.Empty;
        record.Grade = -1;
        DataAccess.ResetCounters(out record.Tracking);
    }

    public static RecordRepository10.RecordData Load(int id)
    {
        // The pooled connection is passed to CloseReader in the finally block together with the
        // reader, whether the query succeeds or throws.
        DbConnection connection = ConnectionPool.BorrowConnection();
        // Starts as null so the finally block still has a value to pass if ExecuteReader3 throws
        // before assigning it.
        DbDataReader reader = null;
        RecordRepository10.RecordData record;
        // Defaults are set before the query so that a missing row returns the -1 and empty-string
        // record rather than unassigned fields.
        RecordRepository10.Initialize(out record);
        try
        {
            // The query text comes from BuildPagingClause with the table key and the id; only the
            // first row read is used, so any further matches are ignored.
            reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.Get(-1733403800), id), connection);
            if (reader.Read())
            {
                record.Id = DataAccess.GetInt(reader, StringTable.Get(-1733403780));
                record.ParentId = DataAccess.GetInt(reader, StringTable.Get(-1734017030));
                // String columns go through the indexer and ToString, so a database null becomes
                // DBNull's string form, which is empty.
                record.Code = reader[StringTable.Get(-1733403833)].ToString();
                record.Title = reader[StringTable.Get(-1733403819)].ToString();
                record.Kind = DataAccess.GetInt(reader, StringTable.Get(-1733403975));
                record.Category = reader[StringTable.Get(-1733975790)].ToString();
                record.Rank = DataAccess.GetInt(reader, StringTable.Get(-1733404017));
                record.Priority = DataAccess.GetInt(reader, StringTable.Get(-1733404015));
                record.Note = reader[StringTable.Get(-1733403909)].ToString();
                record.Remark = reader[StringTable.Get(-1733403958)].ToString();
                record.Reference = reader[StringTable.Get(-1734281056)].ToString();
                record.Label = reader[StringTable.Get(-1733403938)].ToString();
                record.Tag = reader[StringTable.Get(-1733404119)].ToString();
                record.Version = reader[StringTable.Get(-1734065183)].ToString();
                record.Summary = reader[StringTable.Get(-1733912303)].ToString();
                record.Details = reader[StringTable.Get(-1733886080)].ToString();
                record.Tracking.FirstCount = DataAccess.GetLong(reader, StringTable.Get(-1733971328));
                record.Tracking.CreatedBy = reader[StringTable.Get(-1734280595)].ToString();
                record.Tracking.SecondCount = DataAccess.GetLong(reader, StringTable.Get(-1734280579));
                record.Tracking.ModifiedBy = reader[StringTable.Get(-1734280638)].ToString();
                record.Tracking.Revision = DataAccess.GetLong(reader, StringTable.Get(-1734280622));
                record.Grade = DataAccess.GetInt(reader, StringTable.Get(-1733404103));
            }

            // Although the return is inside try, the struct is copied out first and the finally
            // block still runs CloseReader before the caller gets it.
            return record;
        }
        finally
        {
            DataAccess.CloseReader(connection, reader);
        }
    }

    /// <summary>
    /// Record is a copy, so the caller's struct is unchanged and callers must use the returned
    /// value. Each limit equals the size given to the same field's parameter in
    /// CreateInsertCommand. For example, Title uses 50 in both places, Details 200, and CreatedBy
    /// 15.
    /// </summary>
    public static RecordRepository10.RecordData Normalize(RecordRepository10.RecordData record)
    {
        record.Code = DataAccess.SanitizeTruncate(record.Code, 50);
        record.Title = DataAccess.SanitizeTruncate(record.Title, 50);
        record.Category = DataAccess.SanitizeTruncate(record.Category, 1);
        record.Note = DataAccess.SanitizeTruncate(record.Note, 1);
        record.Remark = DataAccess.SanitizeTruncate(record.Remark, 1);
        record.Reference = DataAccess.SanitizeTruncate(record.Reference, 1);
        record.Label = DataAccess.SanitizeTruncate(record.Label, 50);
        record.Tag = DataAccess.SanitizeTruncate(record.Tag, 1);
        record.Version = DataAccess.SanitizeTruncate(record.Version, 1);
        record.Summary = DataAccess.SanitizeTruncate(record.Summary, 200);
        record.Details = DataAccess.SanitizeTruncate(record.Details, 200);
        record.Tracking.CreatedBy = DataAccess.SanitizeTruncate(record.Tracking.CreatedBy, 15);
        record.Tracking.ModifiedBy = DataAccess.SanitizeTruncate(record.Tracking.ModifiedBy, 15);
        return record;
    }

    /// <summary>
    /// Passes null connection and transaction on to the three-argument Insert.
    /// </summary>
    public static int Insert(RecordRepository10.RecordData record)
    {
        return RecordRepository10.Insert(record, null, null);
    }

    public static int Insert(RecordRepository10.RecordData record, DbConnection connection, DbTransaction transaction)
    {
        // Normalization runs first so that the formatted SQL carries the processed strings.
        record = RecordRepository10.Normalize(record);
        // Only the exact value -1 from Initialize triggers key generation; any other Id, including
        // 0, is inserted as given.
        if (record.Id == -1)
        {
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733403800));
        }

        // The statement is two StringTable entries joined by a newline; its placeholders {0} to
        // {19} take the args array by index.
        string format = StringTable.Get(-1733404157) + Environment.NewLine + StringTable.Get(-1733405328);
        string sql;
        // The slot order must match the placeholders: Id first, then the row limit, the record's
        // fields, the current timestamp, the sort column, Revision and Grade. Title and the other
        // optional strings pass through QuoteOrNull, while Code, Category and Version are placed
        // as they are.
        object[] args = new object[20];
        args[0] = record.Id;
        args[1] = DataAccess.GetRowLimit();
        args[2] = record.Code;
        args[3] = DataAccess.QuoteOrNull(record.Title);
        args[4] = DataAccess.ToDbValue((int?)record.Kind);
        args[5] = record.Category;
        args[6] = DataAccess.ToDbValue((int?)record.Rank);
        args[7] = DataAccess.ToDbValue((int?)record.Priority);
        args[8] = DataAccess.QuoteOrNull(record.Note);
        args[9] = DataAccess.QuoteOrNull(record.Remark);
        args[10] = DataAccess.QuoteOrNull(record.Reference);
        args[11] = DataAccess.QuoteOrNull(record.Label);
        args[12] = DataAccess.QuoteOrNull(record.Tag);
        args[13] = record.Version;
        args[14] = DataAccess.QuoteOrNull(record.Summary);
        args[15] = DataAccess.QuoteOrNull(record.Details);
        args[16] = Clock.GetTimestamp();
        args[17] = DataAccess.GetSortColumn();
        args[18] = DataAccess.ToDbValue((double?)record.Tracking.Revision);
        args[19] = record.Grade;
        sql = string.Format(format, args);
        // Success means exactly one affected row, and then the Id is returned; since record is a
        // copy, this is the caller's only way to learn a generated key. Any other count returns
        // -1.
        if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == 1)
        {
            return record.Id;
        }

        return -1;
    }

    /// <summary>
    /// Builds a prepared insert on the caller's connection. The first statement entry is the same
    /// as Insert's, and the second differs. It registers twenty parameters whose string sizes
    /// mirror Normalize's limits, with the Int32 ones at 15. Open comes before Prepare because
    /// preparing needs an open connection. The connection is left open for the caller to close.
    /// </summary>
    public static DbCommand CreateInsertCommand(DbConnection connection)
    {
        string sql = StringTable.Get(-1733404157) + Environment.NewLine + StringTable.Get(-1733405477);
        DbCommand command = DataAccess.CreateCommand(sql, connection);
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733403780), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733403833), DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733403819), DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733403975), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733975790), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733404017), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733404015), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733403909), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733403958), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734281056), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733403938), DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733404119), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303), DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080), DbType.String, 200));
        // This slot and the next use the keys that Load reads into Tracking.FirstCount and
        // CreatedBy; CreateUpdateCommand registers the SecondCount and ModifiedBy keys in their
        // place.
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733971328), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280595), DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733404103), DbType.Int32, 15));
        connection.Open();
        command.Prepare();
        return command;
    }

    /// <summary>
    /// Sets each parameter of a command by name for one record. A -1 Id is first replaced from the
    /// same IdSequence key that Insert uses.
    /// </summary>
    public static void BindInsertParameters(RecordRepository10.RecordData record, DbCommand command)
    {
        if (record.Id == -1)
        {
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733403800));
        }

        command.Parameters[StringTable.Get(-1733404919)].Value = DataAccess.ToDbValue2(record.Id);
        command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
        command.Parameters[StringTable.Get(-1733404911)].Value = DataAccess.ToDbValue(record.Code);
        command.Parameters[StringTable.Get(-1733404828)].Value = DataAccess.ToDbValue(record.Title);
        command.Parameters[StringTable.Get(-1733404855)].Value = DataAccess.ToDbValue2(record.Kind);
        command.Parameters[StringTable.Get(-1733404836)].Value = DataAccess.ToDbValue(record.Category);
        command.Parameters[StringTable.Get(-1733405009)].Value = DataAccess.ToDbValue2(record.Rank);
        command.Parameters[StringTable.Get(-1733405002)].Value = DataAccess.ToDbValue2(record.Priority);
        command.Parameters[StringTable.Get(-1733405031)].Value = DataAccess.ToDbValue(record.Note);
        command.Parameters[StringTable.Get(-1733404951)].Value = DataAccess.ToDbValue(record.Remark);
        command.Parameters[StringTable.Get(-1734316675)].Value = DataAccess.ToDbValue(record.Reference);
        command.Parameters[StringTable.Get(-1733404942)].Value = DataAccess.ToDbValue(record.Label);
        command.Parameters[StringTable.Get(-1733404990)].Value = DataAccess.ToDbValue(record.Tag);
        command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Version);
        command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(record.Summary);
        command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(record.Details);
        // The timestamp is read at bind time, so each record bound gets the time of its own
        // binding, cast to long? before conversion.
        command.Parameters[StringTable.Get(-1734291989)].Value = DataAccess.ToDbValue((long?)Clock.GetTimestamp());
        command.Parameters[StringTable.Get(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue((long?)record.Tracking.Revision);
        command.Parameters[StringTable.Get(-1733404973)].Value = DataAccess.ToDbValue2(record.Grade);
    }

    /// <summary>
    /// Passes null connection and transaction on to the three-argument Update.
    /// </summary>
    public static bool Update(RecordRepository10.RecordData record)
    {
        return RecordRepository10.Update(record, null, null);
    }

    public static bool Update(RecordRepository10.RecordData record, DbConnection connection, DbTransaction transaction)
    {
        record = RecordRepository10.Normalize(record);
        // One StringTable entry holds the whole statement. Unlike Insert, the record's fields fill
        // {0} to {17}, and Id and the row limit come last as {18} and {19}.
        string format = StringTable.Get(-1733405126);
        string sql;
        object[] args = new object[20];
        args[0] = record.Code;
        args[1] = DataAccess.QuoteOrNull(record.Title);
        args[2] = DataAccess.ToDbValue((int?)record.Kind);
        args[3] = record.Category;
        args[4] = DataAccess.ToDbValue((int?)record.Rank);
        args[5] = DataAccess.ToDbValue((int?)record.Priority);
        args[6] = DataAccess.QuoteOrNull(record.Note);
        args[7] = DataAccess.QuoteOrNull(record.Remark);
        args[8] = DataAccess.QuoteOrNull(record.Reference);
        args[9] = DataAccess.QuoteOrNull(record.Label);
        args[10] = DataAccess.QuoteOrNull(record.Tag);
        args[11] = record.Version;
        args[12] = DataAccess.QuoteOrNull(record.Summary);
        args[13] = DataAccess.QuoteOrNull(record.Details);
        args[14] = Clock.GetTimestamp();
        args[15] = DataAccess.QuoteOrNull(DataAccess.GetSortColumn());
        args[16] = DataAccess.ToDbValue((double?)record.Tracking.Revision);
        args[17] = record.Grade;
        args[18] = record.Id;
        args[19] = DataAccess.GetRowLimit();
        sql = string.Format(format, args);
        // Returns true whenever ExecuteNonQuery5 returns zero or more, so an update that matched
        // no row still reports true; only a negative result gives false.
        return DataAccess.ExecuteNonQuery5(sql, connection, transaction) >= 0;
    }

    /// <summary>
    /// Same parameter set and sizes as CreateInsertCommand but with its own single-entry statement;
    /// it also opens the caller's connection before Prepare.
    /// </summary>
    public static DbCommand CreateUpdateCommand(DbConnection connection)
    {
        string sql = StringTable.Get(-1733406556);
        DbCommand command = DataAccess.CreateCommand(sql, connection);
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733403780), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733403833), DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733403819), DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733403975), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733975790), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733404017), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733404015), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733403909), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733403958), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734281056), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733403938), DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733404119), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303), DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080), DbType.String, 200));
        // Here the two tracking slots take the keys that Load uses for SecondCount and ModifiedBy.
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280579), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280638), DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733404103), DbType.Int32, 15));
        connection.Open();
        command.Prepare();
        return command;
    }

    /// <summary>
    /// Mirrors BindInsertParameters except that Id is bound as given with no -1 check. The
    /// timestamp and sort column also go to update-specific parameter names.
    /// </summary>
    public static void BindUpdateParameters(RecordRepository10.RecordData record, DbCommand command)
    {
        command.Parameters[StringTable.Get(-1733404919)].Value = DataAccess.ToDbValue2(record.Id);
        command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
        command.Parameters[StringTable.Get(-1733404911)].Value = DataAccess.ToDbValue(record.Code);
        command.Parameters[StringTable.Get(-1733404828)].Value = DataAccess.ToDbValue(record.Title);
        command.Parameters[StringTable.Get(-1733404855)].Value = DataAccess.ToDbValue2(record.Kind);
        command.Parameters[StringTable.Get(-1733404836)].Value = DataAccess.ToDbValue(record.Category);
        command.Parameters[StringTable.Get(-1733405009)].Value = DataAccess.ToDbValue2(record.Rank);
        command.Parameters[StringTable.Get(-1733405002)].Value = DataAccess.ToDbValue2(record.Priority);
        command.Parameters[StringTable.Get(-1733405031)].Value = DataAccess.ToDbValue(record.Note);
        command.Parameters[StringTable.Get(-1733404951)].Value = DataAccess.ToDbValue(record.Remark);
        command.Parameters[StringTable.Get(-1734316675)].Value = DataAccess.ToDbValue(record.Reference);
        command.Parameters[StringTable.Get(-1733404942)].Value = DataAccess.ToDbValue(record.Label);
        command.Parameters[StringTable.Get(-1733404990)].Value = DataAccess.ToDbValue(record.Tag);
        command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Version);
        command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(record.Summary);
        command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(record.Details);
        command.Parameters[StringTable.Get(-1734291723)].Value = DataAccess.ToDbValue((long?)Clock.GetTimestamp());
        command.Parameters[StringTable.Get(-1734291749)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue((long?)record.Tracking.Revision);
        command.Parameters[StringTable.Get(-1733404973)].Value = DataAccess.ToDbValue2(record.Grade);
    }

    /// <summary>
    /// Builds SQL from a fixed entry plus BuildOrderClause with an empty argument. In Edit mode it
    /// appends an id fragment, then returns GetIntOrDefault's result with -1 passed as the default.
    /// For any mode other than Edit the id has no effect, so 42 and 0 produce the same SQL.
    /// </summary>
    public static int ExecuteOperation(DataAccess.EditMode mode, int id)
    {
        string sql = StringTable.Get(-1733405914);
        sql += DataAccess.BuildOrderClause(string.Empty);
        if (mode == DataAccess.EditMode.Edit)
        {
            sql += string.Format(StringTable.Get(-1733405886), id);
        }

        return DataAccess.GetIntOrDefault(sql, -1);
    }

    /// <summary>
    /// Formats id into the clause first and appends the order clause after it, the reverse of
    /// ExecuteOperation, where the id fragment follows the order clause.
    /// </summary>
    public static string BuildWhereClause(int id)
    {
        string clause = string.Format(StringTable.Get(-1733406025), id);
        clause += DataAccess.BuildOrderClause(string.Empty);
        return clause;
    }
}
