/*
 * Reads and writes one database row as a RecordData struct, and turns fixed key lists into
 * localized text. Load fills a record from the first row of a query keyed by id.
 * SaveRecordInTransaction and UpdateRecordInTransaction first run NormalizeRecord. They then build
 * SQL with string.Format and either bind or strip five optional text fields, while DeleteRecord
 * runs two statements in one transaction. For batch use, CreateInsertCommand or
 * CreateUpdateCommand must run once to open the connection and prepare a command, and then the
 * matching Fill method sets values for each row. ImportLine parses a delimited line, asks LogEntry
 * for an id, and saves a new record only when that id is -1.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
/// <summary>
/// Every member is static, so the empty constructor is never needed to reach them, and all row data
/// travels in RecordData values passed in and returned.
/// </summary>
public sealed class RecordRepository4 : DataAccess {
    public RecordRepository4() {
    }
    /// <summary>
    /// Public and writable by any caller; starts as true.
    /// </summary>
    public static bool IsReady = true;
    /// <summary>
    /// Nine keys, each matched by one branch of GetLocalizedName, and GetLocalizedNames emits its
    /// pairs in this order. The last entry is also the default name in ExistsWithName and the
    /// Status that ImportLine sets.
    /// </summary>
    public static readonly string[] LookupKeys = new string[]{StringTable.nmb(-1733910366), StringTable.nmb(-1733847138), StringTable.nmb(-1733907630), StringTable.nmb(-1733938100), StringTable.nmb(-1733908601), StringTable.nmb(-1733907622), StringTable.nmb(-1733906728), StringTable.nmb(-1733908007), StringTable.nmb(-1733908781)};
    /// <summary>
    /// Four keys, each matched by one branch of GetDescription. The third and fourth also appear in
    /// LookupKeys but resolve to different localized strings there.
    /// </summary>
    public static readonly string[] DescriptionKeys = new string[]{StringTable.nmb(-1733903097), StringTable.nmb(-1733924312), StringTable.nmb(-1733908601), StringTable.nmb(-1733907630)};
    /// <summary>
    /// Puts a record into its "empty" state without the caller first initializing the struct. Id,
    /// ParentId and Sequence become -1, which SaveRecordInTransaction, FillInsertParameters and
    /// ImportLine treat as "no id yet". Strings become string.Empty except Flag, and Audit and
    /// Extended go through their own DataAccess reset helpers.
    /// </summary>
    public static void Reset(out RecordData record) {
        DataAccess.ResetFlags(out record.Audit);
        record.Id = -1;
        record.ParentId = -1;
        record.TypeCode = string.Empty;
        record.Name = string.Empty;
        record.FileName = string.Empty;
        record.DisplayName = string.Empty;
        record.Reference = string.Empty;
        record.Description = string.Empty;
        record.Folder = string.Empty;
        record.Owner = string.Empty;
        record.Category = string.Empty;
        record.Tag = string.Empty;
        record.Notes = string.Empty;
        record.Status = string.Empty;
        record.Version = string.Empty;
        // Flag is the one string field whose default comes from StringTable instead of
        // string.Empty.
        record.Flag = StringTable.nmb(-1733902992);
        record.Comment = string.Empty;
        record.Remarks = string.Empty;
        record.Sequence = -1;
        DataAccess.ResetCounters(out record.Extended);
    }
    /// <summary>
    /// Reads only the first row returned for id. When no row comes back, the reset record is
    /// returned unchanged, so a caller detects "not found" by Id still being -1. The reader and
    /// connection are released in finally even if a column read throws.
    /// </summary>
    public static RecordData Load(int id) {
        DbConnection connection = ConnectionPool.BorrowConnection();
        DbDataReader reader = null;
        RecordData record;
        // Reset runs before the try so the returned value has defined fields on the no-row path.
        Reset(out record);
        try {
            // The table key passed to BuildPagingClause is the same key IdSequence uses for new
            // ids in the save paths.
            reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.nmb(-1733908015), id), connection);
            if (reader.Read()) {
                // Integer columns go through GetInt and GetLong. Text columns use the indexer and
                // ToString, so a DBNull column value becomes string.Empty rather than null.
                record.Id = DataAccess.GetInt(reader, StringTable.nmb(-1733918145));
                record.ParentId = DataAccess.GetInt(reader, StringTable.nmb(-1734017030));
                record.TypeCode = reader[StringTable.nmb(-1733833407)].ToString();
                record.Name = reader[StringTable.nmb(-1733886678)].ToString();
                record.FileName = reader[StringTable.nmb(-1733908573)].ToString();
                record.DisplayName = reader[StringTable.nmb(-1733910508)].ToString();
                record.Reference = reader[StringTable.nmb(-1733910868)].ToString();
                record.Description = reader[StringTable.nmb(-1733909473)].ToString();
                record.Folder = reader[StringTable.nmb(-1733886769)].ToString();
                record.Owner = reader[StringTable.nmb(-1733886967)].ToString();
                record.Category = reader[StringTable.nmb(-1733909412)].ToString();
                record.Tag = reader[StringTable.nmb(-1733909403)].ToString();
                record.Notes = reader[StringTable.nmb(-1733909429)].ToString();
                record.Status = reader[StringTable.nmb(-1733909595)].ToString();
                record.Version = reader[StringTable.nmb(-1733909043)].ToString();
                record.Flag = reader[StringTable.nmb(-1734065183)].ToString();
                record.Comment = reader[StringTable.nmb(-1733912303)].ToString();
                record.Remarks = reader[StringTable.nmb(-1733886080)].ToString();
                // All five Extended members are filled here: gtj, gtl and gtn as longs, and gtk
                // and gtm as strings.
                record.Extended.gtj = DataAccess.GetLong(reader, StringTable.nmb(-1733971328));
                record.Extended.gtk = reader[StringTable.nmb(-1734280595)].ToString();
                record.Extended.gtl = DataAccess.GetLong(reader, StringTable.nmb(-1734280579));
                record.Extended.gtm = reader[StringTable.nmb(-1734280638)].ToString();
                record.Extended.gtn = DataAccess.GetLong(reader, StringTable.nmb(-1734280622));
                record.Sequence = DataAccess.GetInt(reader, StringTable.nmb(-1734319357));
            }
            return record;
        } finally {
            // If ExecuteReader3 threw, reader is still null when it is passed here.
            DataAccess.CloseReader(connection, reader);
        }
    }
    /// <summary>
    /// RecordData is a struct, so this edits a copy and the caller must use the returned value, as
    /// both save paths do by reassigning record. Each of the sixteen string fields, plus
    /// Extended.gtk and gtm, is capped at the size its column parameter has in CreateInsertCommand,
    /// for example Name 50, FileName 30, Reference 20, Comment and Remarks 200. The long members
    /// gtj, gtl and gtn are left as they are.
    /// </summary>
    public static RecordData NormalizeRecord(RecordData record) {
        record.TypeCode = DataAccess.SanitizeTruncate(record.TypeCode, 1);
        record.Name = DataAccess.SanitizeTruncate(record.Name, 50);
        record.FileName = DataAccess.SanitizeTruncate(record.FileName, 30);
        record.DisplayName = DataAccess.SanitizeTruncate(record.DisplayName, 100);
        record.Reference = DataAccess.SanitizeTruncate(record.Reference, 20);
        record.Description = DataAccess.SanitizeTruncate(record.Description, 100);
        record.Folder = DataAccess.SanitizeTruncate(record.Folder, 100);
        record.Owner = DataAccess.SanitizeTruncate(record.Owner, 100);
        record.Category = DataAccess.SanitizeTruncate(record.Category, 100);
        record.Tag = DataAccess.SanitizeTruncate(record.Tag, 100);
        record.Notes = DataAccess.SanitizeTruncate(record.Notes, 100);
        record.Status = DataAccess.SanitizeTruncate(record.Status, 1);
        record.Version = DataAccess.SanitizeTruncate(record.Version, 10);
        record.Flag = DataAccess.SanitizeTruncate(record.Flag, 1);
        record.Comment = DataAccess.SanitizeTruncate(record.Comment, 200);
        record.Remarks = DataAccess.SanitizeTruncate(record.Remarks, 200);
        record.Extended.gtk = DataAccess.SanitizeTruncate(record.Extended.gtk, 15);
        record.Extended.gtm = DataAccess.SanitizeTruncate(record.Extended.gtm, 15);
        return record;
    }
    /// <summary>
    /// Passing null for both connection and transaction makes SaveRecordInTransaction borrow an
    /// open connection and return it to the pool itself.
    /// </summary>
    public static int SaveRecord(RecordData record) {
        return SaveRecordInTransaction(record, null, null);
    }
    /// <summary>
    /// Returns the record's id when exactly one row is affected, and -1 otherwise. Because record
    /// arrives by value, an id drawn below reaches the caller only through this return value.
    /// Whenever transaction is null the connection goes back to the pool in finally, even one the
    /// caller passed in. With a transaction the caller keeps ownership so it can commit or roll
    /// back.
    /// </summary>
    public static int SaveRecordInTransaction(RecordData record, DbConnection connection, DbTransaction transaction) {
        record = NormalizeRecord(record);
        // -1 is the "new record" marker left by Reset; a fresh id is taken from IdSequence under
        // the same table key Load queries.
        if (record.Id == -1) {
            record.Id = IdSequence.GetInstance().NextId(StringTable.nmb(-1733908015));
        }
        // The first half is the same StringTable text that starts CreateInsertCommand's SQL.
        string template = StringTable.nmb(-1734319338) + Environment.NewLine + StringTable.nmb(-1734319493);
        string sql;
        DbCommand command;
        int result;
        // Slot positions must match the {0}..{16} placeholders in the template. Short codes
        // (TypeCode, Status, Version, Flag) go through SanitizeInput and longer text through
        // QuoteOrNull. Name, DisplayName, Description, Folder and Tag are absent because they are
        // bound as parameters below. From Extended only gtn is written.
        object[] args = new object[17];
        args[0] = record.Id;
        // Slot 1 holds GetRowLimit(), not record.ParentId; no method here writes ParentId.
        args[1] = DataAccess.GetRowLimit();
        args[2] = DataAccess.SanitizeInput(record.TypeCode);
        args[3] = DataAccess.QuoteOrNull(record.FileName);
        args[4] = DataAccess.QuoteOrNull(record.Reference);
        args[5] = DataAccess.QuoteOrNull(record.Owner);
        args[6] = DataAccess.QuoteOrNull(record.Category);
        args[7] = DataAccess.QuoteOrNull(record.Notes);
        args[8] = DataAccess.SanitizeInput(record.Status);
        args[9] = DataAccess.SanitizeInput(record.Version);
        args[10] = DataAccess.SanitizeInput(record.Flag);
        args[11] = DataAccess.QuoteOrNull(record.Comment);
        args[12] = DataAccess.QuoteOrNull(record.Remarks);
        args[13] = Clock.gxc();
        args[14] = DataAccess.GetSortColumn();
        // gtn is widened to double? before conversion, and Sequence is wrapped as int?, so
        // ToDbValue receives nullable values.
        args[15] = DataAccess.ToDbValue(new double?((double)record.Extended.gtn));
        args[16] = DataAccess.ToDbValue(new int?(record.Sequence));
        sql = string.Format(template, args);
        // Only borrows when the caller gave no connection; BorrowOpenConnection hands it back
        // already open.
        if (connection == null) {
            connection = ConnectionPool.BorrowOpenConnection();
        }
        try {
            // The command is created with the unedited SQL. The Replace calls below only change
            // the local string, which reaches the command when CommandText is reassigned after all
            // five checks.
            command = DataAccess.CreateCommand(sql, connection, transaction);
            // Same pattern for all five optional fields. When the value is empty, the placeholder
            // token is swapped in the SQL text for a fixed replacement and no parameter is added.
            // Otherwise a parameter is created from the column key, then looked up by the
            // placeholder key to set its Value, so that lookup must find the parameter just added.
            if (record.Name == string.Empty) {
                sql = sql.Replace(StringTable.nmb(-1734329841), StringTable.nmb(-1733876475));
            } else {
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733886678), DbType.String, 50));
                command.Parameters[StringTable.nmb(-1734329841)].Value = DataAccess.ToDbValue(record.Name);
            }
            // DisplayName's parameter size, 100, matches its limit in NormalizeRecord.
            if (record.DisplayName == string.Empty) {
                sql = sql.Replace(StringTable.nmb(-1734320894), StringTable.nmb(-1733876475));
            } else {
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733910508), DbType.String, 100));
                command.Parameters[StringTable.nmb(-1734320894)].Value = DataAccess.ToDbValue(record.DisplayName);
            }
            // Description follows the same empty-or-bind rule with size 100.
            if (record.Description == string.Empty) {
                sql = sql.Replace(StringTable.nmb(-1734329834), StringTable.nmb(-1733876475));
            } else {
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733909473), DbType.String, 100));
                command.Parameters[StringTable.nmb(-1734329834)].Value = DataAccess.ToDbValue(record.Description);
            }
            // Folder is bound or stripped the same way. ImportLine copies Folder into DisplayName
            // when it is non-empty, so the two usually switch together on import.
            if (record.Folder == string.Empty) {
                sql = sql.Replace(StringTable.nmb(-1734329755), StringTable.nmb(-1733876475));
            } else {
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733886769), DbType.String, 100));
                command.Parameters[StringTable.nmb(-1734329755)].Value = DataAccess.ToDbValue(record.Folder);
            }
            // Tag is the last optional field; the order of these checks does not matter because
            // each edits a different token.
            if (record.Tag == string.Empty) {
                sql = sql.Replace(StringTable.nmb(-1734329780), StringTable.nmb(-1733876475));
            } else {
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733909403), DbType.String, 100));
                command.Parameters[StringTable.nmb(-1734329780)].Value = DataAccess.ToDbValue(record.Tag);
            }
            // Without this reassignment the edits made by the Replace calls above would be lost.
            command.CommandText = sql;
            // A count of 0, or more than 1, both give -1, so the caller cannot tell the two apart.
            if (command.ExecuteNonQuery() == 1) {
                result = record.Id;
            } else {
                result = -1;
            }
        } finally {
            // With a transaction the connection stays with the caller for commit or rollback.
            if (transaction == null) {
                ConnectionPool.ReturnConnection(connection);
            }
        }
        return result;
    }
    /// <summary>
    /// Builds a reusable insert command with 22 parameters named from column keys;
    /// FillInsertParameters must then set values for each row by matching placeholder keys. The
    /// method opens the connection itself, so the connection passed in should not already be open.
    /// Prepare runs after Open because preparing needs an open connection.
    /// </summary>
    public static DbCommand CreateInsertCommand(DbConnection connection) {
        string sql = StringTable.nmb(-1734319338) + Environment.NewLine + StringTable.nmb(-1734320879);
        DbCommand command = DataAccess.CreateCommand(sql, connection);
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733918145), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734017030), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733833407), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733886678), DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733908573), DbType.String, 30));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733910508), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733910868), DbType.String, 20));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733909473), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733886769), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733886967), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733909412), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733909403), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733909429), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733909595), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733909043), DbType.String, 10));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734065183), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733912303), DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733886080), DbType.String, 200));
        // These two slots use the gtj and gtk column keys; CreateUpdateCommand uses the gtl and
        // gtm keys at the same positions.
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733971328), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280595), DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280622), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734319357), DbType.Int32, 15));
        connection.Open();
        command.Prepare();
        return command;
    }
    /// <summary>
    /// Sets all 22 values on a command from CreateInsertCommand, without calling NormalizeRecord,
    /// so callers that want the column widths enforced normalize first. An id drawn here is bound
    /// to the command, but since record is a copy the caller does not see it.
    /// </summary>
    public static void FillInsertParameters(RecordData record, DbCommand command) {
        if (record.Id == -1) {
            record.Id = IdSequence.GetInstance().NextId(StringTable.nmb(-1733908015));
        }
        command.Parameters[StringTable.nmb(-1734321029)].Value = DataAccess.ToDbValue2(record.Id);
        // The second value is GetRowLimit(), as args[1] is in SaveRecordInTransaction.
        command.Parameters[StringTable.nmb(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
        command.Parameters[StringTable.nmb(-1734290748)].Value = DataAccess.ToDbValue(record.TypeCode);
        command.Parameters[StringTable.nmb(-1734329841)].Value = DataAccess.ToDbValue(record.Name);
        command.Parameters[StringTable.nmb(-1734330460)].Value = DataAccess.ToDbValue(record.FileName);
        command.Parameters[StringTable.nmb(-1734320894)].Value = DataAccess.ToDbValue(record.DisplayName);
        command.Parameters[StringTable.nmb(-1734321076)].Value = DataAccess.ToDbValue(record.Reference);
        command.Parameters[StringTable.nmb(-1734329834)].Value = DataAccess.ToDbValue(record.Description);
        command.Parameters[StringTable.nmb(-1734329755)].Value = DataAccess.ToDbValue(record.Folder);
        command.Parameters[StringTable.nmb(-1734330485)].Value = DataAccess.ToDbValue(record.Owner);
        command.Parameters[StringTable.nmb(-1734330466)].Value = DataAccess.ToDbValue(record.Category);
        command.Parameters[StringTable.nmb(-1734329780)].Value = DataAccess.ToDbValue(record.Tag);
        command.Parameters[StringTable.nmb(-1734330398)].Value = DataAccess.ToDbValue(record.Notes);
        command.Parameters[StringTable.nmb(-1734321066)].Value = DataAccess.ToDbValue(record.Status);
        command.Parameters[StringTable.nmb(-1734320196)].Value = DataAccess.ToDbValue(record.Version);
        command.Parameters[StringTable.nmb(-1734292037)].Value = DataAccess.ToDbValue(record.Flag);
        command.Parameters[StringTable.nmb(-1734292043)].Value = DataAccess.ToDbValue(record.Comment);
        command.Parameters[StringTable.nmb(-1734292072)].Value = DataAccess.ToDbValue(record.Remarks);
        // Clock.gxc() and GetSortColumn() take the places of args[13] and args[14] in
        // SaveRecordInTransaction. These two keys differ from the ones FillUpdateParameters uses,
        // so each Fill method only works with its own Create method.
        command.Parameters[StringTable.nmb(-1734291989)].Value = DataAccess.ToDbValue(new long?(Clock.gxc()));
        command.Parameters[StringTable.nmb(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        command.Parameters[StringTable.nmb(-1734292018)].Value = DataAccess.ToDbValue(new long?(record.Extended.gtn));
        command.Parameters[StringTable.nmb(-1734320252)].Value = DataAccess.ToDbValue2(record.Sequence);
    }
    /// <summary>
    /// Null connection and transaction mean UpdateRecordInTransaction borrows and returns its own
    /// connection.
    /// </summary>
    public static bool UpdateRecord(RecordData record) {
        return UpdateRecordInTransaction(record, null, null);
    }
    /// <summary>
    /// Follows the same steps as SaveRecordInTransaction but draws no id, so an Id of -1 is
    /// formatted into the SQL as -1. The slot order differs: data values sit in 0..14, with Id at
    /// 15 and GetRowLimit() at 16. It returns true when any row is affected, so a count of 2 is
    /// success here, whereas the insert path needs exactly 1.
    /// </summary>
    public static bool UpdateRecordInTransaction(RecordData record, DbConnection connection, DbTransaction transaction) {
        record = NormalizeRecord(record);
        string template = StringTable.nmb(-1734320152);
        string sql;
        DbCommand command;
        bool result;
        object[] args = new object[17];
        args[0] = DataAccess.SanitizeInput(record.TypeCode);
        args[1] = DataAccess.QuoteOrNull(record.FileName);
        args[2] = DataAccess.QuoteOrNull(record.Reference);
        args[3] = DataAccess.QuoteOrNull(record.Owner);
        args[4] = DataAccess.QuoteOrNull(record.Category);
        args[5] = DataAccess.QuoteOrNull(record.Notes);
        args[6] = DataAccess.SanitizeInput(record.Status);
        args[7] = DataAccess.SanitizeInput(record.Version);
        args[8] = DataAccess.SanitizeInput(record.Flag);
        args[9] = DataAccess.QuoteOrNull(record.Comment);
        args[10] = DataAccess.QuoteOrNull(record.Remarks);
        args[11] = Clock.gxc();
        args[12] = DataAccess.QuoteOrNull(DataAccess.GetSortColumn());
        args[13] = DataAccess.ToDbValue(new double?((double)record.Extended.gtn));
        args[14] = DataAccess.ToDbValue(new int?(record.Sequence));
        args[15] = record.Id;
        args[16] = DataAccess.GetRowLimit();
        sql = string.Format(template, args);
        if (connection == null) {
            connection = ConnectionPool.BorrowOpenConnection();
        }
        try {
            // The five optional-field checks below must stay in step with those in
            // SaveRecordInTransaction, since both depend on the same placeholder tokens.
            command = DataAccess.CreateCommand(sql, connection, transaction);
            if (record.Name == string.Empty) {
                sql = sql.Replace(StringTable.nmb(-1734329841), StringTable.nmb(-1733876475));
            } else {
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733886678), DbType.String, 50));
                command.Parameters[StringTable.nmb(-1734329841)].Value = DataAccess.ToDbValue(record.Name);
            }
            if (record.DisplayName == string.Empty) {
                sql = sql.Replace(StringTable.nmb(-1734320894), StringTable.nmb(-1733876475));
            } else {
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733910508), DbType.String, 100));
                command.Parameters[StringTable.nmb(-1734320894)].Value = DataAccess.ToDbValue(record.DisplayName);
            }
            if (record.Description == string.Empty) {
                sql = sql.Replace(StringTable.nmb(-1734329834), StringTable.nmb(-1733876475));
            } else {
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733909473), DbType.String, 100));
                command.Parameters[StringTable.nmb(-1734329834)].Value = DataAccess.ToDbValue(record.Description);
            }
            if (record.Folder == string.Empty) {
                sql = sql.Replace(StringTable.nmb(-1734329755), StringTable.nmb(-1733876475));
            } else {
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733886769), DbType.String, 100));
                command.Parameters[StringTable.nmb(-1734329755)].Value = DataAccess.ToDbValue(record.Folder);
            }
            if (record.Tag == string.Empty) {
                sql = sql.Replace(StringTable.nmb(-1734329780), StringTable.nmb(-1733876475));
            } else {
                command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733909403), DbType.String, 100));
                command.Parameters[StringTable.nmb(-1734329780)].Value = DataAccess.ToDbValue(record.Tag);
            }
            command.CommandText = sql;
            // Zero affected rows, for example an Id that matches nothing, gives false.
            result = command.ExecuteNonQuery() > 0;
        } finally {
            // Same ownership rule as the insert path: without a transaction, even a
            // caller-supplied connection is returned here.
            if (transaction == null) {
                ConnectionPool.ReturnConnection(connection);
            }
        }
        return result;
    }
    /// <summary>
    /// Mirrors CreateInsertCommand, with 22 parameters, the connection opened here and Prepare run
    /// after it, but over a different SQL text. Slots 19 and 20 are created from the gtl and gtm
    /// column keys instead of gtj and gtk.
    /// </summary>
    public static DbCommand CreateUpdateCommand(DbConnection connection) {
        string sql = StringTable.nmb(-1734320542);
        DbCommand command = DataAccess.CreateCommand(sql, connection);
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733918145), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734017030), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733833407), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733886678), DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733908573), DbType.String, 30));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733910508), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733910868), DbType.String, 20));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733909473), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733886769), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733886967), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733909412), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733909403), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733909429), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733909595), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733909043), DbType.String, 10));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734065183), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733912303), DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733886080), DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280579), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280638), DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280622), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734319357), DbType.Int32, 15));
        connection.Open();
        command.Prepare();
        return command;
    }
    /// <summary>
    /// Pairs with CreateUpdateCommand. It differs from FillInsertParameters only in drawing no id
    /// and in the keys for the Clock.gxc() and GetSortColumn() values. Id is bound as given,
    /// including -1.
    /// </summary>
    public static void FillUpdateParameters(RecordData record, DbCommand command) {
        command.Parameters[StringTable.nmb(-1734321029)].Value = DataAccess.ToDbValue2(record.Id);
        command.Parameters[StringTable.nmb(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
        command.Parameters[StringTable.nmb(-1734290748)].Value = DataAccess.ToDbValue(record.TypeCode);
        command.Parameters[StringTable.nmb(-1734329841)].Value = DataAccess.ToDbValue(record.Name);
        command.Parameters[StringTable.nmb(-1734330460)].Value = DataAccess.ToDbValue(record.FileName);
        command.Parameters[StringTable.nmb(-1734320894)].Value = DataAccess.ToDbValue(record.DisplayName);
        command.Parameters[StringTable.nmb(-1734321076)].Value = DataAccess.ToDbValue(record.Reference);
        command.Parameters[StringTable.nmb(-1734329834)].Value = DataAccess.ToDbValue(record.Description);
        command.Parameters[StringTable.nmb(-1734329755)].Value = DataAccess.ToDbValue(record.Folder);
        command.Parameters[StringTable.nmb(-1734330485)].Value = DataAccess.ToDbValue(record.Owner);
        command.Parameters[StringTable.nmb(-1734330466)].Value = DataAccess.ToDbValue(record.Category);
        command.Parameters[StringTable.nmb(-1734329780)].Value = DataAccess.ToDbValue(record.Tag);
        command.Parameters[StringTable.nmb(-1734330398)].Value = DataAccess.ToDbValue(record.Notes);
        command.Parameters[StringTable.nmb(-1734321066)].Value = DataAccess.ToDbValue(record.Status);
        command.Parameters[StringTable.nmb(-1734320196)].Value = DataAccess.ToDbValue(record.Version);
        command.Parameters[StringTable.nmb(-1734292037)].Value = DataAccess.ToDbValue(record.Flag);
        command.Parameters[StringTable.nmb(-1734292043)].Value = DataAccess.ToDbValue(record.Comment);
        command.Parameters[StringTable.nmb(-1734292072)].Value = DataAccess.ToDbValue(record.Remarks);
        command.Parameters[StringTable.nmb(-1734291723)].Value = DataAccess.ToDbValue(new long?(Clock.gxc()));
        command.Parameters[StringTable.nmb(-1734291749)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        command.Parameters[StringTable.nmb(-1734292018)].Value = DataAccess.ToDbValue(new long?(record.Extended.gtn));
        command.Parameters[StringTable.nmb(-1734320252)].Value = DataAccess.ToDbValue2(record.Sequence);
    }
    /// <summary>
    /// Returns false only when ExecuteNonQuery4 reports -1. Any other count, including 0 rows,
    /// gives true, so for example a result of 0 still returns true.
    /// </summary>
    public static bool Exists(int id, int value) {
        string template = StringTable.nmb(-1734321936);
        string sql;
        object[] args = new object[4];
        args[0] = DataAccess.ToDbValue(new int?(value));
        args[1] = Clock.gxc();
        args[2] = DataAccess.GetSortColumn();
        args[3] = id;
        sql = string.Format(template, args);
        return !(DataAccess.ExecuteNonQuery4(sql) == -1);
    }
    /// <summary>
    /// Same -1 rule over a fixed SQL text: a result of 0 returns true.
    /// </summary>
    public static bool HasAny() {
        string sql = StringTable.nmb(-1734322073);
        return !(DataAccess.ExecuteNonQuery4(sql) == -1);
    }
    /// <summary>
    /// Same -1 rule as Exists, with the quoted name in slot 0. An empty name is first replaced by
    /// the last LookupKeys value.
    /// </summary>
    public static bool ExistsWithName(int id, string name) {
        if (name == string.Empty) {
            name = StringTable.nmb(-1733908781);
        }
        string template = StringTable.nmb(-1734321319);
        string sql;
        object[] args = new object[4];
        args[0] = DataAccess.QuoteOrNull(name);
        args[1] = Clock.gxc();
        args[2] = DataAccess.GetSortColumn();
        args[3] = id;
        sql = string.Format(template, args);
        return !(DataAccess.ExecuteNonQuery4(sql) == -1);
    }
    /// <summary>
    /// Runs two statements for id inside one transaction, each followed by BuildOrderClause(""). If
    /// either reports -1 the method returns early with success still false, so the finally rolls
    /// back. It commits only after both pass, and returns the connection in an inner finally even
    /// if Commit or Rollback throws. Zero affected rows is not -1, so an id with no rows still
    /// returns true.
    /// </summary>
    public static bool DeleteRecord(int id) {
        bool success = false;
        DbConnection connection = ConnectionPool.BorrowOpenConnection();
        DbTransaction transaction = null;
        try {
            // If BeginTransaction throws, transaction stays null and the finally skips commit or
            // rollback but still returns the connection.
            transaction = connection.BeginTransaction();
            string sql = string.Format(StringTable.nmb(-1734321466), id);
            sql += DataAccess.BuildOrderClause(string.Empty);
            // The second statement never runs when the first reports -1.
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }
            sql = string.Format(StringTable.nmb(-1734321644), id);
            sql += DataAccess.BuildOrderClause(string.Empty);
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }
            success = true;
        } finally {
            try {
                if (transaction != null) {
                    if (success) {
                        transaction.Commit();
                    } else {
                        transaction.Rollback();
                    }
                }
            } finally {
                ConnectionPool.ReturnConnection(connection);
            }
        }
        return success;
    }
    /// <summary>
    /// Starts from a fixed query and appends one sanitized condition for each non-empty argument,
    /// then the order clause. In Update mode an id condition is appended after that. The result is
    /// GetIntOrDefault's value, with -1 as the default. For ImportLine, Reference is still
    /// string.Empty from Reset and the mode is Insert, so neither the reference condition nor the
    /// id condition is added.
    /// </summary>
    public static int LogEntry(EditMode mode, int id, string displayName, string reference, string fileName, string folder) {
        string query = StringTable.nmb(-1734321572);
        if (displayName != string.Empty) {
            query += string.Format(StringTable.nmb(-1734322708), DataAccess.SanitizeInput(displayName));
        }
        if (reference != string.Empty) {
            query += string.Format(StringTable.nmb(-1734322740), DataAccess.SanitizeInput(reference));
        }
        if (fileName != string.Empty) {
            query += string.Format(StringTable.nmb(-1734322909), DataAccess.SanitizeInput(fileName));
        }
        if (folder != string.Empty) {
            query += string.Format(StringTable.nmb(-1734322941), DataAccess.SanitizeInput(folder));
        }
        query += DataAccess.BuildOrderClause(string.Empty);
        if (mode == EditMode.Update) {
            query += string.Format(StringTable.nmb(-1734322841), id);
        }
        return DataAccess.GetIntOrDefault(query, -1);
    }
    /// <summary>
    /// Returns -1 for a blank line, for a line where TextFormatter.toe does not give exactly 19, or
    /// for an empty file name. Otherwise it returns the id LogEntry finds, or, when that is -1, the
    /// result of SaveRecord. A null line, or a failure in toe or igf, throws before the try.
    /// Anything thrown inside the try is logged with its message and yields -1.
    /// </summary>
    public static int ImportLine(string line, string typeCode) {
        if (line.Trim() == string.Empty) {
            return -1;
        }
        // The first character of the delimiter string is what toe receives; ify below is given the
        // whole string.
        if (TextFormatter.toe(line, StringTable.nmb(-1733909395)[0]) != 19) {
            return -1;
        }
        // The line is rewritten by igf before any field is split out, so field positions refer to
        // the rewritten text.
        line = TextFormatter.igf(line);
        RecordData record;
        Reset(out record);
        try {
            record.TypeCode = typeCode;
            // Imported records get the same Status value that is LookupKeys' last entry.
            record.Status = StringTable.nmb(-1733908781);
            // Fields are read from positions 6 through 13 and trimmed; positions 0 to 5 are not
            // read.
            record.Name = TextFormatter.ify(line, StringTable.nmb(-1733909395), 6).Trim();
            // GetFileName keeps only the last path segment, for example "data/in/a.txt" becomes
            // "a.txt". A field ending in a separator gives string.Empty and is rejected just
            // below.
            record.FileName = System.IO.Path.GetFileName(TextFormatter.ify(line, StringTable.nmb(-1733909395), 7).Trim());
            if (record.FileName == string.Empty) {
                return -1;
            }
            record.Description = TextFormatter.ify(line, StringTable.nmb(-1733909395), 8).Trim();
            record.Folder = TextFormatter.ify(line, StringTable.nmb(-1733909395), 9).Trim();
            record.Owner = TextFormatter.ify(line, StringTable.nmb(-1733909395), 10).Trim();
            record.Category = TextFormatter.ify(line, StringTable.nmb(-1733909395), 11).Trim();
            record.Tag = TextFormatter.ify(line, StringTable.nmb(-1733909395), 12).Trim();
            record.Notes = TextFormatter.ify(line, StringTable.nmb(-1733909395), 13).Trim();
            // DisplayName prefers Folder. For Folder "" and FileName "a.txt", DisplayName becomes
            // "a.txt".
            if (record.Folder != string.Empty) {
                record.DisplayName = record.Folder;
            } else {
                record.DisplayName = record.FileName;
            }
            record.Sequence = -1;
            // record.Id is still -1 from Reset, and Insert mode keeps LogEntry from appending its
            // id condition.
            record.Id = LogEntry(EditMode.Insert, record.Id, record.DisplayName, record.Reference, record.FileName, record.Folder);
            if (record.Id == -1) {
                // SaveRecord sees Id -1, draws a new id and returns it, or -1 if the insert did
                // not affect exactly one row.
                return SaveRecord(record);
            }
            return record.Id;
        } catch (Exception ex) {
            Logger.nkx(string.Empty, ex.Message);
            return -1;
        }
    }
    /// <summary>
    /// Compares key against each of the nine LookupKeys values in turn and returns the matching
    /// localized string. A null or unknown key returns string.Empty.
    /// </summary>
    public static string GetLocalizedName(string key) {
        if (key != null) {
            if (key == StringTable.nmb(-1733910366)) {
                return LocalizedResources.LocalizedString26();
            }
            if (key == StringTable.nmb(-1733847138)) {
                return LocalizedResources.LocalizedString20();
            }
            if (key == StringTable.nmb(-1733907630)) {
                return LocalizedResources.LocalizedString18();
            }
            if (key == StringTable.nmb(-1733938100)) {
                return LocalizedResources.LocalizedString25();
            }
            if (key == StringTable.nmb(-1733908601)) {
                return LocalizedResources.LocalizedString19();
            }
            if (key == StringTable.nmb(-1733907622)) {
                return LocalizedResources.LocalizedString21();
            }
            if (key == StringTable.nmb(-1733906728)) {
                return LocalizedResources.LocalizedString22();
            }
            if (key == StringTable.nmb(-1733908007)) {
                return LocalizedResources.LocalizedString23();
            }
            if (key == StringTable.nmb(-1733908781)) {
                return LocalizedResources.LocalizedString24();
            }
        }
        return string.Empty;
    }
    /// <summary>
    /// The result has one entry per LookupKeys value in the same order: key, then a fixed
    /// separator, then the localized name. All nine keys have a branch, so no entry ends with an
    /// empty name.
    /// </summary>
    public static string[] GetLocalizedNames() {
        string[] names = new string[LookupKeys.Length];
        for (int index = 0; index < names.Length; index++) {
            names[index] = LookupKeys[index] + StringTable.nmb(-1733939609) + GetLocalizedName(LookupKeys[index]);
        }
        return names;
    }
    /// <summary>
    /// Covers the four DescriptionKeys values; a null or unknown key gives string.Empty. The two
    /// keys shared with LookupKeys return different localized strings here than in
    /// GetLocalizedName.
    /// </summary>
    public static string GetDescription(string key) {
        if (key != null) {
            if (key == StringTable.nmb(-1733903097)) {
                return LocalizedResources.LocalizedString15();
            }
            if (key == StringTable.nmb(-1733924312)) {
                return LocalizedResources.LocalizedString16();
            }
            if (key == StringTable.nmb(-1733908601)) {
                return LocalizedResources.LocalizedString14();
            }
            if (key == StringTable.nmb(-1733907630)) {
                return LocalizedResources.LocalizedString13();
            }
        }
        return string.Empty;
    }
    /// <summary>
    /// Uses the same separator as GetLocalizedNames, giving four "key, separator, text" entries in
    /// DescriptionKeys order.
    /// </summary>
    public static string[] GetDescriptions() {
        string[] descriptions = new string[DescriptionKeys.Length];
        for (int index = 0; index < descriptions.Length; index++) {
            descriptions[index] = DescriptionKeys[index] + StringTable.nmb(-1733939609) + GetDescription(DescriptionKeys[index]);
        }
        return descriptions;
    }
    /// <summary>
    /// Replaces every occurrence of two tokens in a localized template with first and second; a
    /// null argument removes its token. The text is logged only when id is 0 or greater, so -1
    /// returns it silently.
    /// </summary>
    public static string FormatTemplate(int id, string first, string second) {
        string text = LocalizedResources.LocalizedString17();
        text = text.Replace(StringTable.nmb(-1733912217), first);
        text = text.Replace(StringTable.nmb(-1733847253), second);
        if (id > -1) {
            Logger.nky(text);
        }
        return text;
    }
    /// <summary>
    /// An empty value means BuildFilter adds only the id condition.
    /// </summary>
    public static string BuildIdFilter(int id) {
        return BuildFilter(id, string.Empty);
    }
    /// <summary>
    /// Starts from a fixed base text. An id other than -1 appends an id condition, and a non-empty
    /// value appends a sanitized value condition. For example, BuildFilter(-1, "") returns the base
    /// text alone, while BuildFilter(7, "") appends the id condition formatted with 7.
    /// </summary>
    public static string BuildFilter(int id, string value) {
        string filter = StringTable.nmb(-1734322858);
        if (id != -1) {
            filter += string.Format(StringTable.nmb(-1734323177), id);
        }
        if (value != string.Empty) {
            filter += string.Format(StringTable.nmb(-1734333007), DataAccess.SanitizeInput(value));
        }
        return filter;
    }
    /// <summary>
    /// Only -1 maps to the fixed text. Any other id, including other negatives such as -2, is
    /// formatted into the second template.
    /// </summary>
    public static string FormatIdValue(int id) {
        string value = string.Empty;
        if (id == -1) {
            value = StringTable.nmb(-1734323136);
        } else {
            value = string.Format(StringTable.nmb(-1734322221), id);
        }
        return value;
    }
    /// <summary>
    /// A value type, so every assignment or argument pass copies it, which is why the methods here
    /// return changed copies instead of relying on the caller's variable. After Reset, -1 in Id,
    /// ParentId or Sequence means unset.
    /// </summary>
    public struct RecordData {
        /// <summary>
        /// Reset is the only method here that touches Audit.
        /// </summary>
        public DataAccess.ConnectionFlags Audit;
        public int Id;
        public int ParentId;
        public string TypeCode;
        public string Name;
        public string FileName;
        public string DisplayName;
        public string Reference;
        public string Description;
        public string Folder;
        public string Owner;
        public string Category;
        public string Tag;
        public string Notes;
        public string Status;
        public string Version;
        public string Flag;
        public string Comment;
        public string Remarks;
        public int Sequence;
        /// <summary>
        /// Load fills all five members, NormalizeRecord caps only gtk and gtm, and the write paths
        /// bind only gtn.
        /// </summary>
        public DataAccess.QueryCounters Extended;
    }
}
