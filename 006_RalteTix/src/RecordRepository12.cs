/*
 * Reads, inserts, deletes and counts rows of one table held in the RecordData struct, and builds
 * SQL text for it, with SQL fragments and column names fetched from StringTable by number.
 * Single-record writes work in one of two ways. InsertRecord formats values straight into SQL text
 * and escapes quotes through EscapeSqlText. The other way is a prepared command, which
 * CreateInsertCommand builds once and BindRecordParameters fills by position for each record.
 * Connections come from ConnectionPool and go back in finally blocks, and methods that take a
 * connection and transaction let callers group work. The value -1 marks an absent id, filter or
 * bound throughout, and the Build methods and the Get...Sql methods only return text without
 * running it.
 */
using System;
using System.Data;
using System.Data.Common;

public sealed class RecordRepository12 : DataAccess
{
    public RecordRepository12()
    {
    }

    public static bool IsEnabled = true;

    /// <summary>
    /// Fills each field of an out RecordData with its empty value: Id, Offset and the int ranking
    /// fields get -1, sizes get 0, strings get empty and Payload gets null. C# requires every field
    /// of an out struct to be assigned before return, so a field added to RecordData must also be
    /// set here. LoadRecord starts from these values, so a record that is not found comes back with
    /// Id -1.
    /// </summary>
    public static void InitializeRecord(out RecordData record)
    {
        DataAccess.ResetFlags(out record.Header);
        record.Id = -1;
        // CategoryId starts from GetRowLimit rather than -1. InsertRecord and BindRecordParameters
        // also write GetRowLimit into the second column instead of reading this field.
        record.CategoryId = DataAccess.GetRowLimit();
        record.Name = string.Empty;
        record.Length = 0L;
        record.Offset = -1L;
        record.Flags = 0;
        record.Width = 0L;
        record.Height = 0L;
        record.Depth = 0L;
        record.Code = string.Empty;
        record.Label = string.Empty;
        record.Note = string.Empty;
        record.Payload = null;
        record.Rank = -1;
        record.Score = -1;
        record.Weight = -1;
        record.Level = -1;
        record.GroupId = -1;
        record.Sequence = -1;
        DataAccess.ResetCounters(out record.Stamp);
    }

    /// <summary>
    /// Borrows a pooled connection, runs the paging query for the given id and copies the first
    /// row, if there is one, into a fresh RecordData. Only the first row is read. With no row the
    /// result is the InitializeRecord default with Id -1, which callers such as
    /// CountRecordsAtPosition use as it is.
    /// </summary>
    public static RecordData LoadRecord(int id)
    {
        DbConnection connection = ConnectionPool.BorrowConnection();
        DbDataReader reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.Get(-1733881468), id), connection);

        RecordData record;
        InitializeRecord(out record);

        // The reader is closed before the connection goes back to the pool, so the next borrower
        // does not get a connection with an open reader on it.
        try
        {
            if (reader.Read())
            {
                // Id, CategoryId and Stamp go through Convert, which throws InvalidCastException
                // on a database null, so those columns must hold values for the read to succeed.
                record.Id = Convert.ToInt32(reader[StringTable.Get(-1733877519)]);
                record.CategoryId = Convert.ToInt32(reader[StringTable.Get(-1734017030)]);
                // Name, Code, Label and Note call ToString on the raw value, so a database null
                // comes back as an empty string, while the numeric fields go through GetLong and
                // GetInt.
                record.Name = reader[StringTable.Get(-1733906448)].ToString();
                record.Offset = DataAccess.GetLong(reader, StringTable.Get(-1733906493));
                record.Length = DataAccess.GetLong(reader, StringTable.Get(-1733937849));
                record.Flags = DataAccess.GetInt(reader, StringTable.Get(-1733973391));
                record.Width = DataAccess.GetLong(reader, StringTable.Get(-1733973451));
                record.Height = DataAccess.GetLong(reader, StringTable.Get(-1733973395));
                record.Depth = DataAccess.GetLong(reader, StringTable.Get(-1733973480));
                record.Code = reader[StringTable.Get(-1733416032)].ToString();
                record.Label = reader[StringTable.Get(-1734122033)].ToString();
                record.Note = reader[StringTable.Get(-1733324556)].ToString();
                record.Rank = DataAccess.GetInt(reader, StringTable.Get(-1733877278));
                record.Score = DataAccess.GetInt(reader, StringTable.Get(-1733877245));
                record.Weight = DataAccess.GetInt(reader, StringTable.Get(-1733877530));
                record.Level = DataAccess.GetInt(reader, StringTable.Get(-1733416013));
                record.GroupId = DataAccess.GetInt(reader, StringTable.Get(-1733874991));
                record.Sequence = DataAccess.GetInt(reader, StringTable.Get(-1733877568));
                record.Stamp.Value = Convert.ToInt64(reader[StringTable.Get(-1734280622)]);
            }
        }
        finally
        {
            reader.Close();
            ConnectionPool.ReturnConnection(connection);
        }
        return record;
    }

    /// <summary>
    /// Inserts with no caller connection or transaction, so InsertRecord borrows and returns its
    /// own connection. Returns the new id or -1.
    /// </summary>
    public static int SaveRecord(RecordData record)
    {
        return InsertRecord(record, null, null);
    }

    /// <summary>
    /// Builds an INSERT by formatting nineteen values into SQL text and passes only Payload as a
    /// parameter. It returns the record's id when exactly one row is affected and -1 otherwise.
    /// Exceptions are caught and their message kept in DataAccess.lastError instead of propagating.
    /// The record is a struct passed by value, so the normalized name and any id generated here
    /// never reach the caller's copy; the return value is the only way to learn the id.
    /// </summary>
    public static int InsertRecord(RecordData record, DbConnection connection, DbTransaction transaction)
    {
        record = NormalizeRecordName(record);

        // -1 means no id yet, so one is taken from IdSequence under the table's key; an id the
        // caller supplies is used as it is.
        if (record.Id == -1)
        {
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733881468));
        }

        // The two StringTable parts are joined with a newline to make the format. Placeholders {0}
        // to {18} map to the values array below, so its order must match the column list in that
        // format.
        string format = StringTable.Get(-1733324603) + Environment.NewLine + StringTable.Get(-1733323975);
        object[] values = new object[19];
        values[0] = record.Id;
        values[1] = DataAccess.GetRowLimit();
        values[2] = record.Name;
        values[3] = record.Length;
        values[4] = record.Offset;
        // Flags, Level, GroupId and Sequence go through ToDbValue as nullable ints, while the
        // other numbers are formatted directly.
        values[5] = DataAccess.ToDbValue(new int?(record.Flags));
        values[6] = record.Width;
        // Depth comes before Height here, matching the order in CreateInsertCommand and
        // BindRecordParameters.
        values[7] = record.Depth;
        values[8] = record.Height;
        // Code, Label and Note have their single quotes doubled so they stay inside SQL string
        // literals.
        values[9] = EscapeSqlText(record.Code);
        values[10] = EscapeSqlText(record.Label);
        values[11] = EscapeSqlText(record.Note);
        values[12] = record.Stamp.Value;
        values[13] = record.Rank;
        values[14] = record.Score;
        values[15] = record.Weight;
        values[16] = DataAccess.ToDbValue(new int?(record.Level));
        values[17] = DataAccess.ToDbValue(new int?(record.GroupId));
        values[18] = DataAccess.ToDbValue(new int?(record.Sequence));
        string sql = string.Format(format, values);

        // With no caller connection, an open one is borrowed from the pool.
        if (connection == null)
        {
            connection = ConnectionPool.BorrowOpenConnection();
        }

        try
        {
            DbCommand command = DataAccess.CreateCommand(sql, connection, transaction);
            command.Parameters.Add(DataAccess.CreateTextParameter(StringTable.Get(-1733324156), record.Payload));
            if (command.ExecuteNonQuery() == 1)
            {
                return record.Id;
            }
        }
        catch (Exception ex)
        {
            DataAccess.lastError = ex.Message;
        }
        finally
        {
            // When a transaction is given, the caller keeps the connection for later statements.
            // Without one, the connection goes back to the pool, even if the caller supplied it.
            if (transaction == null)
            {
                ConnectionPool.ReturnConnection(connection);
            }
        }

        // Reached after a caught exception or when the affected row count is anything but 1, for
        // example 0.
        return -1;
    }

    /// <summary>
    /// Creates a prepared INSERT with twenty typed parameters, to be filled by BindRecordParameters
    /// before each execution. The parameter order here is the contract BindRecordParameters relies
    /// on. Index 12 is the 8000-character Payload text and index 13 the stamp, one place later than
    /// in InsertRecord's value list. The caller owns the returned command and connection; nothing
    /// here returns the connection to the pool.
    /// </summary>
    public static DbCommand CreateInsertCommand(DbConnection connection, DbTransaction transaction)
    {
        string sql = StringTable.Get(-1733324603) + Environment.NewLine + StringTable.Get(-1733324053);
        DbCommand command = DataAccess.CreateCommand(sql, connection, transaction);
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877519), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733906448), DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733937849), DbType.Int64, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733906493), DbType.Int64, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733973391), DbType.Int32, 5));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733973451), DbType.Int64, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733973480), DbType.Int64, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733973395), DbType.Int64, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733416032), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734122033), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733324556), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733325370), DbType.String, 8000));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877278), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877245), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877530), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733416013), DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733874991), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877568), DbType.Int32, 15));

        // Opened only when it is not already open, so Prepare runs against an open connection and
        // one already carrying a transaction is left as it is.
        if (connection.State != ConnectionState.Open)
        {
            connection.Open();
        }

        command.Prepare();
        return command;
    }

    /// <summary>
    /// Copies one record into the parameters of a command made by CreateInsertCommand, by position
    /// 0 to 19. As in InsertRecord, an Id of -1 gets a fresh id, but the record is a copy, so the
    /// new id is visible only in Parameters[0].Value. Text fields are bound as values and need no
    /// quote escaping. The name is bound as given, not through NormalizeRecordName.
    /// </summary>
    public static void BindRecordParameters(RecordData record, DbCommand command)
    {
        if (record.Id == -1)
        {
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733881468));
        }
        command.Parameters[0].Value = record.Id;
        command.Parameters[1].Value = DataAccess.GetRowLimit();
        command.Parameters[2].Value = record.Name;
        command.Parameters[3].Value = record.Length;
        command.Parameters[4].Value = record.Offset;
        command.Parameters[5].Value = record.Flags;
        command.Parameters[6].Value = record.Width;
        command.Parameters[7].Value = record.Depth;
        command.Parameters[8].Value = record.Height;
        command.Parameters[9].Value = record.Code;
        command.Parameters[10].Value = record.Label;
        command.Parameters[11].Value = record.Note;
        command.Parameters[12].Value = record.Payload;
        command.Parameters[13].Value = record.Stamp.Value;
        command.Parameters[14].Value = record.Rank;
        command.Parameters[15].Value = record.Score;
        command.Parameters[16].Value = record.Weight;
        command.Parameters[17].Value = record.Level;
        command.Parameters[18].Value = record.GroupId;
        command.Parameters[19].Value = record.Sequence;
    }

    /// <summary>
    /// Cuts the name to 50 characters through SanitizeTruncate, the same size as the name
    /// parameter, then lowercases it with the current culture. It returns the changed copy because
    /// RecordData is a value type.
    /// </summary>
    public static RecordData NormalizeRecordName(RecordData record)
    {
        record.Name = DataAccess.SanitizeTruncate(record.Name, 50).ToLower();
        return record;
    }

    /// <summary>
    /// Runs DeleteRecordIfUnused with no caller connection or transaction.
    /// </summary>
    public static bool DeleteRecord(int id)
    {
        return DeleteRecordIfUnused(id, null, null);
    }

    /// <summary>
    /// Runs the delete statement first. Only when that reports at least one affected row does it
    /// run the ChildRecordsExistIn statement on the same connection and transaction. Returns true
    /// only when both report rows; with 0 rows from the first, the &amp;&amp; short-circuits and
    /// the second never runs.
    /// </summary>
    public static bool DeleteRecordIfUnused(int id, DbConnection connection, DbTransaction transaction)
    {
        string sql = string.Format(StringTable.Get(-1733325356), id);
        return DataAccess.ExecuteNonQuery5(sql, connection, transaction) > 0 && ChildRecordsExistIn(id, connection, transaction);
    }

    public static bool HasChildRecords(int id)
    {
        return ChildRecordsExistIn(id, null, null);
    }

    /// <summary>
    /// Formats the id into a statement and reports whether ExecuteNonQuery5 returned more than
    /// zero, so a result of 0 or -1 gives false.
    /// </summary>
    public static bool ChildRecordsExistIn(int id, DbConnection connection, DbTransaction transaction)
    {
        string sql = string.Format(StringTable.Get(-1733372312), id);
        return DataAccess.ExecuteNonQuery5(sql, connection, transaction) > 0;
    }

    /// <summary>
    /// Builds a statement from the stamp, then appends the owner and group conditions only when
    /// they are not -1, so -1 means no filter on that column. For example, ownerId 7 with groupId
    /// -1 adds just the owner clause. The result is whatever ExecuteNonQuery4 returns for that
    /// text.
    /// </summary>
    public static int CountRecordsFiltered(long stamp, int ownerId, int groupId)
    {
        string sql = string.Format(StringTable.Get(-1733325452), stamp);
        if (ownerId != -1)
        {
            sql += string.Format(StringTable.Get(-1734221872), ownerId);
        }
        if (groupId != -1)
        {
            sql += string.Format(StringTable.Get(-1733417769), groupId);
        }
        return DataAccess.ExecuteNonQuery4(sql);
    }

    /// <summary>
    /// Escapes the name and updates by id, returning true when at least one row is affected. Unlike
    /// InsertRecord, the name is not lowercased or cut to 50 characters.
    /// </summary>
    public static bool UpdateRecordName(int id, string name)
    {
        string sql = string.Format(StringTable.Get(-1733325625), EscapeSqlText(name), id);
        return DataAccess.ExecuteNonQuery6(sql, null) > 0;
    }

    /// <summary>
    /// Rewrites a record's position inside a transaction. The record is loaded first, and its
    /// Offset and Length plus the Category4 label are formatted into one statement with the new
    /// position. A result of -1 from ExecuteNonQuery5 counts as failure, while 0 affected rows
    /// still counts as success. The finally block commits on success and rolls back otherwise, then
    /// returns the connection even when Commit or Rollback throws.
    /// </summary>
    public static bool ReplaceRecordPosition(int id, int position)
    {
        bool success = false;
        DbConnection connection = ConnectionPool.BorrowOpenConnection();
        DbTransaction transaction = null;
        try
        {
            transaction = connection.BeginTransaction();
            // LoadRecord borrows its own pooled connection, so this read runs outside the
            // transaction. For an unknown id it yields Offset -1 and Length 0, which go into the
            // statement unchanged.
            RecordData record = LoadRecord(id);
            string sql = string.Format(StringTable.Get(-1733325817), position, StringTable.Get(-1733847146), record.Offset, record.Length);
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                // Returning here leaves success false, so the finally block rolls back.
                return false;
            }
            success = true;
        }
        finally
        {
            try
            {
                // transaction stays null if BeginTransaction threw, and then there is nothing to
                // commit or roll back.
                if (transaction != null)
                {
                    if (success)
                    {
                        transaction.Commit();
                    }
                    else
                    {
                        transaction.Rollback();
                    }
                }
            }
            finally
            {
                ConnectionPool.ReturnConnection(connection);
            }
        }
        return success;
    }

    /// <summary>
    /// Runs two statements in one transaction, both built from the loaded record's escaped Name,
    /// Offset and Length; the first also carries the Category3 label. If either statement returns
    /// -1, the method ends with false and both are rolled back. The transaction is committed only
    /// when both succeed.
    /// </summary>
    public static bool SwapRecordPositions(int id)
    {
        bool success = false;
        DbConnection connection = ConnectionPool.BorrowOpenConnection();
        DbTransaction transaction = connection.BeginTransaction();
        try
        {
            RecordData record = LoadRecord(id);
            string sql = string.Format(StringTable.Get(-1733324878), StringTable.Get(-1733908781), EscapeSqlText(record.Name), record.Offset, record.Length);
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }

            sql = string.Format(StringTable.Get(-1733325028), EscapeSqlText(record.Name), record.Offset, record.Length);
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            success = true;
        }
        finally
        {
            try
            {
                if (success)
                {
                    transaction.Commit();
                }
                else
                {
                    transaction.Rollback();
                }
            }
            finally
            {
                ConnectionPool.ReturnConnection(connection);
            }
        }
        return success;
    }

    /// <summary>
    /// Counts with a name condition and optional bounds. An empty name, a from of -1 and a to of -1
    /// each leave out their clause, so ("", 100, -1) adds only the lower-bound clause. An order
    /// clause built from an empty string goes in before the conditions, and GetIntOrDefault
    /// receives -1 as its default.
    /// </summary>
    public static int CountRecordsByName(string name, long from, long to)
    {
        string sql = StringTable.Get(-1733325121);
        sql += DataAccess.BuildOrderClause(string.Empty);
        if (name != string.Empty)
        {
            sql += string.Format(StringTable.Get(-1733392829), EscapeSqlText(name));
        }
        if (from != -1L)
        {
            sql += string.Format(StringTable.Get(-1733394004), from);
        }
        if (to != -1L)
        {
            sql += string.Format(StringTable.Get(-1733394037), to);
        }
        return DataAccess.GetIntOrDefault(sql, -1);
    }

    /// <summary>
    /// Builds the same name, from and to clauses as CountRecordsByName; only the base statement
    /// text differs.
    /// </summary>
    public static int CountRecordsByNameLike(string name, long from, long to)
    {
        string sql = StringTable.Get(-1733325061);
        sql += DataAccess.BuildOrderClause(string.Empty);
        if (name != string.Empty)
        {
            sql += string.Format(StringTable.Get(-1733392829), EscapeSqlText(name));
        }
        if (from != -1L)
        {
            sql += string.Format(StringTable.Get(-1733394004), from);
        }
        if (to != -1L)
        {
            sql += string.Format(StringTable.Get(-1733394037), to);
        }
        return DataAccess.GetIntOrDefault(sql, -1);
    }

    /// <summary>
    /// Loads the record and counts rows against its Offset and Length. An id with no row passes
    /// Offset -1 and Length 0 from InitializeRecord.
    /// </summary>
    public static int CountRecordsAtPosition(int id)
    {
        RecordData record = LoadRecord(id);
        string sql = string.Format(StringTable.Get(-1733325253), record.Offset, record.Length);
        return DataAccess.GetIntOrDefault(sql, -1);
    }

    public static int CountRecordsInCategory(int categoryId)
    {
        string sql = string.Format(StringTable.Get(-1733325230), categoryId);
        return DataAccess.GetIntOrDefault(sql, -1);
    }

    /// <summary>
    /// from fills {0} and to fills {1}; neither is checked for -1 here, unlike the optional bounds
    /// in the count methods above.
    /// </summary>
    public static int CountRecordsInRange(int from, int to)
    {
        string sql = string.Format(StringTable.Get(-1733326359), from, to);
        return DataAccess.GetIntOrDefault(sql, -1);
    }

    /// <summary>
    /// Follows the same steps as CountRecordsAtPosition with a different statement; a missing
    /// record gives Offset -1 and Length 0.
    /// </summary>
    public static int CountRecordsBeyondPosition(int id)
    {
        RecordData record = LoadRecord(id);
        string sql = string.Format(StringTable.Get(-1733326570), record.Offset, record.Length);
        return DataAccess.GetIntOrDefault(sql, -1);
    }

    /// <summary>
    /// Maps each category to its label, and None or any value outside 1 to 5 falls to the default
    /// label. Enum aliases share values, so Open maps like Category2 and All like None.
    /// </summary>
    public static string GetCategoryLabel(RecordCategory category)
    {
        switch (category)
        {
            case RecordCategory.Category1:
                return StringTable.Get(-1733938093);
            case RecordCategory.Category2:
                return StringTable.Get(-1733908956);
            case RecordCategory.Category3:
                return StringTable.Get(-1733908781);
            case RecordCategory.Category4:
                return StringTable.Get(-1733847146);
            case RecordCategory.Category5:
                return StringTable.Get(-1733908593);
            default:
                return StringTable.Get(-1733978158);
        }
    }

    /// <summary>
    /// Reverses GetCategoryLabel for the six labels it can return, mapping each to a localized
    /// resource string. Null or any other text gives an empty string. The == comparison is ordinal
    /// and case-sensitive.
    /// </summary>
    public static string GetCategoryKey(string label)
    {
        if (label == null)
        {
            return string.Empty;
        }
        if (label == StringTable.Get(-1733938093))
        {
            return LocalizedResources.StringResource004();
        }
        if (label == StringTable.Get(-1733847146))
        {
            return LocalizedResources.StringResource003();
        }
        if (label == StringTable.Get(-1733908956))
        {
            return LocalizedResources.StringResource006();
        }
        if (label == StringTable.Get(-1733908781))
        {
            return LocalizedResources.StringResource007();
        }
        if (label == StringTable.Get(-1733978158))
        {
            return LocalizedResources.StringResource008();
        }
        if (label == StringTable.Get(-1733908593))
        {
            return LocalizedResources.StringResource005();
        }
        return string.Empty;
    }

    /// <summary>
    /// This method and the simple Build and Get...Sql methods after it only format or return
    /// StringTable text; callers run it.
    /// </summary>
    public static string BuildRecordQuery(int id)
    {
        string sql = string.Format(StringTable.Get(-1733326660), id);
        return sql;
    }

    /// <summary>
    /// Starts from a base statement and appends conditions in a fixed order: owner, record, group,
    /// then category, each skipped when -1 or None. Category2 and Category5 add a one-label
    /// condition. Category3 adds a two-label one with the Category1 and Category3 labels, and
    /// Category4 one with the Category4 and Category2 labels. Category1 adds nothing, so it filters
    /// like None.
    /// </summary>
    public static string BuildRecordFilter(int recordId, int ownerId, int groupId, RecordCategory category)
    {
        string sql = string.Format(StringTable.Get(-1733326608), StringTable.Get(-1733908007));
        if (ownerId != -1)
        {
            sql += string.Format(StringTable.Get(-1733325863), ownerId);
        }
        if (recordId != -1)
        {
            sql += string.Format(StringTable.Get(-1733326032), recordId);
        }
        if (groupId != -1)
        {
            sql += string.Format(StringTable.Get(-1734332719), groupId);
        }
        if (category != RecordCategory.None)
        {
            if (category == RecordCategory.Category2)
            {
                sql += string.Format(StringTable.Get(-1733326057), StringTable.Get(-1733908956));
            }
            else if (category == RecordCategory.Category3)
            {
                sql += string.Format(StringTable.Get(-1733326002), StringTable.Get(-1733938093), StringTable.Get(-1733908781));
            }
            else if (category == RecordCategory.Category4)
            {
                sql += string.Format(StringTable.Get(-1733326002), StringTable.Get(-1733847146), StringTable.Get(-1733908956));
            }
            else if (category == RecordCategory.Category5)
            {
                sql += string.Format(StringTable.Get(-1733326057), StringTable.Get(-1733908593));
            }
        }
        return sql;
    }

    /// <summary>
    /// Takes BuildRecordFilter's text, replaces every occurrence of three fragments, then appends a
    /// page-size suffix. The first and third replacements are the same as in
    /// BuildNameFilterWithLimit; only the middle pair differs.
    /// </summary>
    public static string BuildRecordPagingFilter(int recordId, int ownerId, int pageSize, int groupId, RecordCategory category)
    {
        string sql = BuildRecordFilter(recordId, ownerId, groupId, category);
        sql = sql.Replace(StringTable.Get(-1733326145), StringTable.Get(-1733326200));
        sql = sql.Replace(StringTable.Get(-1733326183), StringTable.Get(-1733326103));
        sql = sql.Replace(StringTable.Get(-1733326083), StringTable.Get(-1733326130));
        sql += string.Format(StringTable.Get(-1733326113), pageSize);
        return sql;
    }

    /// <summary>
    /// Appends a record condition when recordId is not -1 and a name condition when name is not
    /// empty. The name is lowercased, quote-escaped and followed by a fixed suffix before being
    /// formatted in. A null name is not equal to the empty string, so it reaches ToLower and throws
    /// NullReferenceException.
    /// </summary>
    public static string BuildNameFilter(int recordId, string name)
    {
        string sql = StringTable.Get(-1733326281);
        if (recordId != -1)
        {
            sql += string.Format(StringTable.Get(-1733326032), recordId);
        }
        if (name != string.Empty)
        {
            sql += string.Format(StringTable.Get(-1733327423), EscapeSqlText(name.ToLower()) + StringTable.Get(-1733937237));
        }
        return sql;
    }

    /// <summary>
    /// Calls BuildNameFilter with an empty name, so only the record condition can appear before the
    /// replacements and the page-size suffix.
    /// </summary>
    public static string BuildNameFilterWithLimit(int recordId, int pageSize)
    {
        string sql = BuildNameFilter(recordId, string.Empty);
        sql = sql.Replace(StringTable.Get(-1733326145), StringTable.Get(-1733326200));
        sql = sql.Replace(StringTable.Get(-1733327559), StringTable.Get(-1733327606));
        sql = sql.Replace(StringTable.Get(-1733326083), StringTable.Get(-1733326130));
        sql += string.Format(StringTable.Get(-1733326113), pageSize);
        return sql;
    }

    /// <summary>
    /// Adds the same name clause as BuildNameFilter on a different base, with no record condition.
    /// </summary>
    public static string BuildNameFragment(string name)
    {
        string sql = StringTable.Get(-1733327589);
        if (name != string.Empty)
        {
            sql += string.Format(StringTable.Get(-1733327423), EscapeSqlText(name.ToLower()) + StringTable.Get(-1733937237));
        }
        return sql;
    }

    /// <summary>
    /// Adds the same lowercased, escaped clause as BuildNameFragment, on its own base text.
    /// </summary>
    public static string BuildSearchFragment(string text)
    {
        string sql = StringTable.Get(-1733326927);
        if (text != string.Empty)
        {
            sql += string.Format(StringTable.Get(-1733327423), EscapeSqlText(text.ToLower()) + StringTable.Get(-1733937237));
        }
        return sql;
    }

    /// <summary>
    /// The base format takes the Category1 and Category3 labels. Record and group conditions are
    /// added unless -1, and a fixed closing fragment always comes last, after any conditions.
    /// </summary>
    public static string BuildPagedQuery(int recordId, int groupId)
    {
        string sql = string.Format(StringTable.Get(-1733327131), StringTable.Get(-1733938093), StringTable.Get(-1733908781));
        if (recordId != -1)
        {
            sql += string.Format(StringTable.Get(-1733328460), recordId);
        }
        if (groupId != -1)
        {
            sql += string.Format(StringTable.Get(-1734332719), groupId);
        }
        sql += StringTable.Get(-1733328489);
        return sql;
    }

    public static string BuildIdQuery(int id)
    {
        string sql = string.Format(StringTable.Get(-1733328399), id);
        return sql;
    }

    public static string BuildRangeQuery(int from, int to)
    {
        string sql = string.Format(StringTable.Get(-1733328654), from, to);
        return sql;
    }

    public static string BuildCategoryQuery(int categoryId)
    {
        string sql = string.Format(StringTable.Get(-1733327885), categoryId);
        return sql;
    }

    public static string BuildOrderQuery(int id)
    {
        string sql = string.Format(StringTable.Get(-1733328005), id);
        return sql;
    }

    public static string GetBaseSelectSql()
    {
        string sql = StringTable.Get(-1733328181);
        return sql;
    }

    public static string BuildSlotQuery(int first, int second)
    {
        string sql = string.Format(StringTable.Get(-1733296760), first, second);
        return sql;
    }

    public static string GetCountSql()
    {
        string sql = StringTable.Get(-1733296862);
        return sql;
    }

    public static string GetDeleteSql()
    {
        string sql = StringTable.Get(-1733296892);
        return sql;
    }

    public static string GetUpdateSql()
    {
        string sql = StringTable.Get(-1733296830);
        return sql;
    }

    public static string GetSortSql()
    {
        string sql = StringTable.Get(-1733296971);
        return sql;
    }

    /// <summary>
    /// Applies one Replace to a fresh copy of GetSortSql's text on each call.
    /// </summary>
    public static string GetSortSqlNormalized()
    {
        string sql = GetSortSql().Replace(StringTable.Get(-1733297150), StringTable.Get(-1733297045));
        return sql;
    }

    /// <summary>
    /// Builds a filter from optional parts in the order category label, group, lower bound, upper
    /// bound, each skipped for None or -1, then appends a fixed ending. For example, Category5 with
    /// groupId 3 and both bounds -1 gives the base, the Category5 label clause, the group clause
    /// and the ending.
    /// </summary>
    public static string BuildCategoryFilter(RecordCategory category, int groupId, int from, int to)
    {
        string sql = StringTable.Get(-1733297040);
        if (category != RecordCategory.None)
        {
            sql += string.Format(StringTable.Get(-1733326057), GetCategoryLabel(category));
        }
        if (groupId != -1)
        {
            sql += string.Format(StringTable.Get(-1734332719), groupId);
        }
        if (from != -1)
        {
            sql += string.Format(StringTable.Get(-1734336305), from);
        }
        if (to != -1)
        {
            sql += string.Format(StringTable.Get(-1734336452), to);
        }
        sql += StringTable.Get(-1733296280);
        return sql;
    }

    /// <summary>
    /// Wraps the optional owner and group clauses, each left out for -1, between a fixed start and
    /// a fixed end fragment.
    /// </summary>
    public static string BuildPagingSuffix(int ownerId, int groupId)
    {
        string sql = StringTable.Get(-1733296300);
        if (ownerId != -1)
        {
            sql += string.Format(StringTable.Get(-1734221872), ownerId);
        }
        if (groupId != -1)
        {
            sql += string.Format(StringTable.Get(-1734332719), groupId);
        }
        sql += StringTable.Get(-1733296617);
        return sql;
    }

    /// <summary>
    /// count fills placeholder {0} and offset fills {1}, the reverse of the parameter order, so the
    /// format text expects the count first.
    /// </summary>
    public static string BuildOffsetSuffix(int offset, int count)
    {
        string sql = string.Format(StringTable.Get(-1733296573), count, offset);
        return sql;
    }

    /// <summary>
    /// Doubles each single quote so text can sit inside a single-quoted SQL literal; for example
    /// O'Neil becomes O''Neil. Null stays null.
    /// </summary>
    private static string EscapeSqlText(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// Values run from 0 to 5. The aliases after the comment share these numbers, so comparing
    /// against an alias also matches its twin; for example Open, Neuspelo and Category2 are equal.
    /// </summary>
    public enum RecordCategory
    {
        None = 0,
        Category1 = 1,
        Category2 = 2,
        Category3 = 3,
        Category4 = 4,
        Category5 = 5,
        // The names the screens use, in the same order.
        Init = Category1,
        Neuspelo = Category2,
        UToku = Category3,
        Uspesno = Category4,
        UPripremi = Category5,
        All = None,
        Open = Category2,
        Closed = Category3,
        Pending = Category4
    }

    /// <summary>
    /// A mutable value type, so every assignment or method argument copies it. That is why
    /// NormalizeRecordName returns the record and why ids set inside InsertRecord and
    /// BindRecordParameters stay in their own copies. InitializeRecord must assign each field
    /// listed here.
    /// </summary>
    public struct RecordData
    {
        public DataAccess.ConnectionFlags Header;
        public int Id;
        public int CategoryId;
        public string Name;
        public long Length;
        public long Offset;
        public int Flags;
        public long Width;
        public long Height;
        public long Depth;
        public string Code;
        public string Label;
        public string Note;
        public string Payload;
        public int Rank;
        public int Score;
        public int Weight;
        public int Level;
        public int GroupId;
        public int Sequence;
        public DataAccess.QueryCounters Stamp;
    }
}
