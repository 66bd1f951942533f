/*
 * Loads, normalizes, inserts and updates one kind of record held in the RecordData struct, through
 * static helpers built on the DataAccess base. FindById borrows a pooled connection, fills a
 * struct that Reset has preset to sentinel values, and returns the connection through CloseReader
 * in a finally block. Insert and ExecuteUpdate first pass the struct through Normalize, then fill
 * a SQL format string from StringTable with an argument array, and judge success by the
 * affected-row count. CreateInsertCommand and CreateUpdateCommand open the connection and prepare
 * a parameterized command, which BindInsertParameters and BindUpdateParameters then fill before
 * each run.
 */
using System;
using System.Windows.Forms;
using System.Data.Common;
public sealed class RecordRepository17 : DataAccess
{
    public RecordRepository17()
    {
    }
    
    public static bool Enabled = true;
    
    /// <summary>
    /// Because record is an out parameter, every field must be assigned here. The -1 and "" values
    /// mark "not set": Insert treats Id -1 as a request for a new id. Category is the one text
    /// field that gets a StringTable default instead of "".
    /// </summary>
    public static void Reset(out RecordRepository17.RecordData record)
    {
        DataAccess.ResetFlags(out record.Header);
        record.Id = -1;
        record.Sequence = -1;
        record.Code = "";
        record.Category = StringTable.Get(-1733902992);
        record.Description = "";
        record.Remarks = "";
        record.Status = -1;
        record.Priority = -1;
        DataAccess.ResetCounters(out record.Detail);
    }
    
    /// <summary>
    /// Only the first row the reader returns is used. The return sits inside try, so the finally
    /// block hands the borrowed connection and reader back to CloseReader on success and on
    /// exceptions.
    /// </summary>
    public static RecordRepository17.RecordData FindById(int id)
    {
        System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
        System.Data.Common.DbDataReader reader = null;
        RecordRepository17.RecordData record;
        RecordRepository17.Reset(out record);
        try
        {
            reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.Get(-1733515819), id), connection);
            // With no matching row the struct keeps its Reset values, so callers see Id -1 and the
            // other sentinels.
            if (reader.Read())
            {
                record.Id = DataAccess.GetInt(reader, StringTable.Get(-1733515973));
                record.Sequence = DataAccess.GetInt(reader, StringTable.Get(-1734017030));
                // Text columns go through ToString on the raw reader value, so a DBNull column
                // yields an empty string rather than null.
                record.Code = reader[StringTable.Get(-1733969077)].ToString();
                record.Category = reader[StringTable.Get(-1734065183)].ToString();
                record.Description = reader[StringTable.Get(-1733912303)].ToString();
                record.Remarks = reader[StringTable.Get(-1733886080)].ToString();
                record.Detail.FirstCount = DataAccess.GetLong(reader, StringTable.Get(-1733971328));
                record.Detail.FirstText = reader[StringTable.Get(-1734280595)].ToString();
                record.Detail.SecondCount = DataAccess.GetLong(reader, StringTable.Get(-1734280579));
                record.Detail.SecondText = reader[StringTable.Get(-1734280638)].ToString();
                record.Detail.Value = DataAccess.GetLong(reader, StringTable.Get(-1734280622));
                record.Status = DataAccess.GetInt(reader, StringTable.Get(-1733414698));
                record.Priority = DataAccess.GetInt(reader, StringTable.Get(-1734339606));
            }
            return record;
        }
        finally
        {
            DataAccess.CloseReader(connection, reader);
        }
    }
    
    /// <summary>
    /// RecordData is a struct passed by value, so this trims a copy, and callers must use the
    /// returned value. The limits are 1 for Code and Category, 200 for Description and Remarks, and
    /// 15 for the two Detail texts. These match the parameter sizes declared in
    /// CreateInsertCommand.
    /// </summary>
    public static RecordRepository17.RecordData Normalize(RecordRepository17.RecordData record)
    {
        record.Code = DataAccess.SanitizeTruncate(record.Code, 1);
        record.Category = DataAccess.SanitizeTruncate(record.Category, 1);
        record.Description = DataAccess.SanitizeTruncate(record.Description, 200);
        record.Remarks = DataAccess.SanitizeTruncate(record.Remarks, 200);
        record.Detail.FirstText = DataAccess.SanitizeTruncate(record.Detail.FirstText, 15);
        record.Detail.SecondText = DataAccess.SanitizeTruncate(record.Detail.SecondText, 15);
        return record;
    }
    
    /// <summary>
    /// Passes no connection or transaction, so ExecuteNonQuery5 receives nulls for both.
    /// </summary>
    public static int Save(RecordRepository17.RecordData record)
    {
        return RecordRepository17.Insert(record, null, null);
    }
    
    public static int Insert(RecordRepository17.RecordData record, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction)
    {
        record = RecordRepository17.Normalize(record);
        // A new id is drawn from IdSequence under the same StringTable key that FindById pages on.
        // Since record is a local copy, the caller learns the new id only through the return
        // value.
        if (record.Id == -1)
        {
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733515819));
        }
        // Two StringTable pieces are joined with a newline. The eleven args fill placeholders {0}
        // to {10} in that text, so their order must match it.
        string format = StringTable.Get(-1733516020) + System.Environment.NewLine + StringTable.Get(-1733413918);
        string sql;
        object[] args = new object[11];
        args[0] = record.Id;
        args[1] = DataAccess.GetRowLimit();
        // Single quotes are doubled so the value can sit inside a quoted SQL literal, and a null
        // becomes empty. For example, O'Neil becomes O''Neil.
        args[2] = (record.Code ?? string.Empty).Replace("'", "''");
        args[3] = (record.Category ?? string.Empty).Replace("'", "''");
        args[4] = DataAccess.QuoteOrNull(record.Description);
        args[5] = DataAccess.QuoteOrNull(record.Remarks);
        args[6] = Clock.GetTimestamp();
        args[7] = DataAccess.GetSortColumn();
        args[8] = DataAccess.ToDbValue((double?)record.Detail.Value);
        args[9] = record.Status;
        args[10] = record.Priority;
        sql = string.Format(format, args);
        // Exactly one affected row counts as success and returns the id. Any other count returns
        // -1.
        if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == 1)
        {
            return record.Id;
        }
        return -1;
    }
    
    /// <summary>
    /// The caller owns the returned command and the connection it opens. Call this once, then call
    /// BindInsertParameters before each execution.
    /// </summary>
    public static System.Data.Common.DbCommand CreateInsertCommand(System.Data.Common.DbConnection connection)
    {
        string sql = StringTable.Get(-1733516020) + System.Environment.NewLine + StringTable.Get(-1733516046);
        System.Data.Common.DbCommand command = DataAccess.CreateCommand(sql, connection);
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733515973), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733969077), System.Data.DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), System.Data.DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303), System.Data.DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080), System.Data.DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733971328), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280595), System.Data.DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733414698), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734339606), System.Data.DbType.Int32, 15));
        // The connection is opened here because Prepare needs an open connection.
        connection.Open();
        command.Prepare();
        return command;
    }
    
    /// <summary>
    /// The struct is passed by value, so an id drawn here for Id -1 goes into the parameter but not
    /// back to the caller's copy. Parameters are looked up by StringTable names and must exist on
    /// the command.
    /// </summary>
    public static void BindInsertParameters(RecordRepository17.RecordData record, System.Data.Common.DbCommand command)
    {
        if (record.Id == -1)
        {
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733515819));
        }
        command.Parameters[StringTable.Get(-1733515346)].Value = DataAccess.ToDbValue2((int?)record.Id);
        command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2((int?)DataAccess.GetRowLimit());
        command.Parameters[StringTable.Get(-1733414205)].Value = DataAccess.ToDbValue(record.Code);
        command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Category);
        command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(record.Description);
        command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(record.Remarks);
        // The timestamp is taken at bind time, not when the command is created.
        command.Parameters[StringTable.Get(-1734291989)].Value = DataAccess.ToDbValue((long?)Clock.GetTimestamp());
        command.Parameters[StringTable.Get(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue((long?)record.Detail.Value);
        command.Parameters[StringTable.Get(-1733414186)].Value = DataAccess.ToDbValue2((int?)record.Status);
        command.Parameters[StringTable.Get(-1734340868)].Value = DataAccess.ToDbValue2((int?)record.Priority);
    }
    
    public static bool Update(RecordRepository17.RecordData record)
    {
        return RecordRepository17.ExecuteUpdate(record, null, null);
    }
    
    public static bool ExecuteUpdate(RecordRepository17.RecordData record, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction)
    {
        // Insert orders its args differently. Here Id and the row limit come last, as args 9 and
        // 10, to match the placeholders in the update text.
        record = RecordRepository17.Normalize(record);
        string format = StringTable.Get(-1733515344);
        string sql;
        object[] args = new object[11];
        args[0] = (record.Code ?? string.Empty).Replace("'", "''");
        args[1] = (record.Category ?? string.Empty).Replace("'", "''");
        args[2] = DataAccess.QuoteOrNull(record.Description);
        args[3] = DataAccess.QuoteOrNull(record.Remarks);
        args[4] = Clock.GetTimestamp();
        // Unlike Insert's args[7], the sort column value goes through QuoteOrNull here.
        args[5] = DataAccess.QuoteOrNull(DataAccess.GetSortColumn());
        args[6] = DataAccess.ToDbValue((double?)record.Detail.Value);
        args[7] = record.Status;
        args[8] = record.Priority;
        args[9] = record.Id;
        args[10] = DataAccess.GetRowLimit();
        sql = string.Format(format, args);
        // Any non-negative count returns true, so an update that matched zero rows still reports
        // success. Only a negative result gives false.
        return DataAccess.ExecuteNonQuery5(sql, connection, transaction) >= 0;
    }
    
    /// <summary>
    /// The parameter layout is the same as the insert command, except for the seventh and eighth
    /// parameters. These use the column keys that FindById reads into SecondCount and SecondText.
    /// The insert command uses the FirstCount and FirstText keys there.
    /// </summary>
    public static System.Data.Common.DbCommand CreateUpdateCommand(System.Data.Common.DbConnection connection)
    {
        string sql = StringTable.Get(-1733515586);
        System.Data.Common.DbCommand command = DataAccess.CreateCommand(sql, connection);
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733515973), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733969077), System.Data.DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), System.Data.DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303), System.Data.DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080), System.Data.DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280579), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280638), System.Data.DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733414698), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734339606), System.Data.DbType.Int32, 15));
        connection.Open();
        command.Prepare();
        return command;
    }
    
    /// <summary>
    /// No id is drawn here, so a record still at Id -1 is bound as -1. The timestamp and
    /// sort-column parameters use different StringTable names from BindInsertParameters.
    /// </summary>
    public static void BindUpdateParameters(RecordRepository17.RecordData record, System.Data.Common.DbCommand command)
    {
        command.Parameters[StringTable.Get(-1733515346)].Value = DataAccess.ToDbValue2((int?)record.Id);
        command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2((int?)DataAccess.GetRowLimit());
        command.Parameters[StringTable.Get(-1733414205)].Value = DataAccess.ToDbValue(record.Code);
        command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Category);
        command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(record.Description);
        command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(record.Remarks);
        command.Parameters[StringTable.Get(-1734291723)].Value = DataAccess.ToDbValue((long?)Clock.GetTimestamp());
        command.Parameters[StringTable.Get(-1734291749)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue((long?)record.Detail.Value);
        command.Parameters[StringTable.Get(-1733414186)].Value = DataAccess.ToDbValue2((int?)record.Status);
        command.Parameters[StringTable.Get(-1734340868)].Value = DataAccess.ToDbValue2((int?)record.Priority);
    }
    
    /// <summary>
    /// This is the only instance method. It returns true for any ExecuteNonQuery4 result other than
    /// -1.
    /// </summary>
    public bool Exists(int id)
    {
        string sql = string.Format(StringTable.Get(-1733516886), id, StringTable.Get(-1733847146));
        sql += DataAccess.BuildOrderClause(string.Empty);
        return !(DataAccess.ExecuteNonQuery4(sql) == -1);
    }
    
    /// <summary>
    /// Each filter fragment is appended only when its argument differs from its sentinel: "" for
    /// code, -1 for status and priority, and POINTS mode for value. For example, code "A", status
    /// -1, priority 3 in another mode appends the code and priority fragments only. A null code
    /// passes the check and is formatted as empty.
    /// </summary>
    public static int CountMatching(DataAccess.EditMode mode, int value, string code, int status, int priority)
    {
        string sql = StringTable.Get(-1733516831);
        sql += DataAccess.BuildOrderClause(string.Empty);
        if (code != "")
        {
            sql += string.Format(StringTable.Get(-1733415033), (code ?? string.Empty).Replace("'", "''"));
        }
        if (status != -1)
        {
            sql += string.Format(StringTable.Get(-1733414937), status);
        }
        if (priority != -1)
        {
            sql += string.Format(StringTable.Get(-1733324616), priority);
        }
        if (mode == DataAccess.EditMode.POINTS)
        {
            sql += string.Format(StringTable.Get(-1733517003), value);
        }
        // Returns -1 when the query yields no usable integer.
        return DataAccess.GetIntOrDefault(sql, -1);
    }
    
    /// <summary>
    /// Builds and returns SQL text without running it. A status of -1 leaves out the status
    /// fragment.
    /// </summary>
    public static string BuildFilter(int status)
    {
        string sql = StringTable.Get(-1733516934);
        sql += DataAccess.BuildOrderClause(string.Empty);
        if (status != -1)
        {
            sql += string.Format(StringTable.Get(-1733517145), status);
        }
        return sql;
    }
    /// <summary>
    /// As a value type, RecordData is copied on every call. Its defaults come from Reset, not from
    /// field initializers.
    /// </summary>
    public struct RecordData
    {
        /// <summary>
        /// Set by Reset through ResetFlags. No other method here reads or writes it.
        /// </summary>
        public DataAccess.ConnectionFlags Header;
        
        public int Id;
        
        public int Sequence;
        
        public string Code;
        
        public string Category;
        
        public string Description;
        
        public string Remarks;
        
        public int Status;
        
        public int Priority;
        
        /// <summary>
        /// FindById fills all five Detail members. Insert and Update write only Value to the
        /// database.
        /// </summary>
        public DataAccess.QueryCounters Detail;
    }
}
