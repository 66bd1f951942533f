/*
 * Moves rows of one table in and out of SecondaryRecordData. Initialize sets sentinel defaults,
 * Load copies the first row found for an id, and Insert and Update write the struct back as
 * string.Format SQL built from StringTable entries and a 13-slot argument array. Normalize runs
 * before each of those writes and passes the three text fields and the two tracking names to
 * SanitizeTruncate with the sizes the prepared commands declare. For the prepared path, a Create
 * method registers 13 parameters, opens the connection and prepares the command, and a Bind method
 * assigns values by name per record. An Id of -1 means no key yet.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Data.SqlClient;

/// <summary>
/// Every member is static and SecondaryRecordData is passed by value, so no record state is kept in
/// an instance.
/// </summary>
public sealed class SecondaryRecordRepository : DataAccess
{
    public SecondaryRecordRepository()
    {
    }

    public static bool IsInitialized = true;

    /// <summary>
    /// Seven int columns and three strings, plus the shared Audit flags and Tracking counters;
    /// being a struct, it is copied into every method that takes it.
    /// </summary>
    public struct SecondaryRecordData
    {
        public DataAccess.ConnectionFlags Audit;

        /// <summary>
        /// -1 until a key is assigned; both insert paths take the next IdSequence value in that
        /// case.
        /// </summary>
        public int Id;

        public int ParentId;

        public int FirstCode;

        public int SecondCode;

        public int Offset;

        public int Span;

        public int Limit;

        /// <summary>
        /// Defaults to a StringTable entry rather than empty, and Normalize limits it with 1.
        /// </summary>
        public string Label;

        public string Note;

        public string Remark;

        public DataAccess.QueryCounters Tracking;
    }

    /// <summary>
    /// Every int starts at -1 and Note and Remark start empty, so a record that Load does not find
    /// is returned with Id -1.
    /// </summary>
    public static void Initialize(out SecondaryRecordRepository.SecondaryRecordData record)
    {
        DataAccess.ResetFlags(out record.Audit);
        record.Id = -1;
        record.ParentId = -1;
        record.FirstCode = -1;
        record.SecondCode = -1;
        record.Offset = -1;
        record.Span = -1;
        record.Limit = -1;
        record.Label = StringTable.Get(-1733902992);
        record.Note = string.Empty;
        record.Remark = string.Empty;
        DataAccess.ResetCounters(out record.Tracking);
    }

    public static SecondaryRecordRepository.SecondaryRecordData Load(int id)
    {
        // The pooled connection and the reader go to CloseReader in finally, on success and on
        // exception alike.
        DbConnection connection = ConnectionPool.BorrowConnection();
        // Stays null until ExecuteReader3 returns, and that null is what CloseReader receives if
        // the query throws.
        DbDataReader reader = null;
        SecondaryRecordRepository.SecondaryRecordData record;
        SecondaryRecordRepository.Initialize(out record);
        try
        {
            // Only the first row is read, and any further rows for the same paging clause are left
            // unread.
            reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.Get(-1733407939), id), connection);
            if (reader.Read())
            {
                record.Id = DataAccess.GetInt(reader, StringTable.Get(-1733407987));
                record.ParentId = DataAccess.GetInt(reader, StringTable.Get(-1734017030));
                record.FirstCode = DataAccess.GetInt(reader, StringTable.Get(-1733407984));
                record.SecondCode = DataAccess.GetInt(reader, StringTable.Get(-1733407898));
                record.Offset = DataAccess.GetInt(reader, StringTable.Get(-1733407922));
                record.Span = DataAccess.GetInt(reader, StringTable.Get(-1733407919));
                record.Limit = DataAccess.GetInt(reader, StringTable.Get(-1733408070));
                // Label reads the same column key as RecordData.Version, and Note and Remark read
                // the keys of Summary and Details.
                record.Label = reader[StringTable.Get(-1734065183)].ToString();
                record.Note = reader[StringTable.Get(-1733912303)].ToString();
                record.Remark = reader[StringTable.Get(-1733886080)].ToString();
                record.Tracking.FirstCount = DataAccess.GetLong(reader, StringTable.Get(-1733971328));
                record.Tracking.CreatedBy = reader[StringTable.Get(-1734280595)].ToString();
                record.Tracking.SecondCount = DataAccess.GetLong(reader, StringTable.Get(-1734280579));
                record.Tracking.ModifiedBy = reader[StringTable.Get(-1734280638)].ToString();
                record.Tracking.Revision = DataAccess.GetLong(reader, StringTable.Get(-1734280622));
            }

            // The struct is copied out for the return before the finally block runs CloseReader.
            return record;
        }
        finally
        {
            DataAccess.CloseReader(connection, reader);
        }
    }

    /// <summary>
    /// Works on a copy and returns it. Each field goes to SanitizeTruncate with the size its
    /// parameter declares in CreateInsertCommand: 1 for Label, 200 for Note and Remark, and 15 for
    /// the two names.
    /// </summary>
    public static SecondaryRecordRepository.SecondaryRecordData Normalize(SecondaryRecordRepository.SecondaryRecordData record)
    {
        record.Label = DataAccess.SanitizeTruncate(record.Label, 1);
        record.Note = DataAccess.SanitizeTruncate(record.Note, 200);
        record.Remark = DataAccess.SanitizeTruncate(record.Remark, 200);
        record.Tracking.CreatedBy = DataAccess.SanitizeTruncate(record.Tracking.CreatedBy, 15);
        record.Tracking.ModifiedBy = DataAccess.SanitizeTruncate(record.Tracking.ModifiedBy, 15);
        return record;
    }

    /// <summary>
    /// Passes null connection and transaction on to the three-argument Insert.
    /// </summary>
    public static int Insert(SecondaryRecordRepository.SecondaryRecordData record)
    {
        return SecondaryRecordRepository.Insert(record, null, null);
    }

    public static int Insert(SecondaryRecordRepository.SecondaryRecordData record, DbConnection connection, DbTransaction transaction)
    {
        record = SecondaryRecordRepository.Normalize(record);
        // Only the exact value -1 triggers key generation; any other Id is inserted as given.
        if (record.Id == -1)
        {
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733407939));
        }

        // Two entries joined by a newline form the statement, and the args array below fills
        // placeholders {0} to {12} by index.
        string format = StringTable.Get(-1733408116) + Environment.NewLine + StringTable.Get(-1733409367);
        string sql;
        // Layout: Id, row limit, the five ints, Label, Note, Remark, timestamp, sort column and
        // Revision. The ints and Label go in unwrapped, while Note and Remark pass through
        // QuoteOrNull.
        object[] args = new object[13];
        args[0] = record.Id;
        args[1] = DataAccess.GetRowLimit();
        args[2] = record.FirstCode;
        args[3] = record.SecondCode;
        args[4] = record.Offset;
        args[5] = record.Span;
        args[6] = record.Limit;
        args[7] = record.Label;
        args[8] = DataAccess.QuoteOrNull(record.Note);
        args[9] = DataAccess.QuoteOrNull(record.Remark);
        args[10] = Clock.GetTimestamp();
        args[11] = DataAccess.GetSortColumn();
        args[12] = DataAccess.ToDbValue((double?)record.Tracking.Revision);
        sql = string.Format(format, args);
        // Exactly one affected row returns the Id, which is the caller's only view of a generated
        // key since record is a copy; anything else returns -1.
        if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == 1)
        {
            return record.Id;
        }

        return -1;
    }

    /// <summary>
    /// Registers 13 parameters on the caller's connection, then opens it and prepares the command.
    /// The connection stays open for the caller to close.
    /// </summary>
    public static DbCommand CreateInsertCommand(DbConnection connection)
    {
        string sql = StringTable.Get(-1733408116) + Environment.NewLine + StringTable.Get(-1733409344);
        DbCommand command = DataAccess.CreateCommand(sql, connection);
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733407987), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733407984), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733407898), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733407922), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733407919), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733408070), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303), DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080), DbType.String, 200));
        // These two slots use the keys that Load reads for Tracking.FirstCount and CreatedBy; the
        // update command uses the SecondCount and ModifiedBy keys instead.
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733971328), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280595), DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));
        connection.Open();
        command.Prepare();
        return command;
    }

    /// <summary>
    /// Sets parameter values by name; a -1 Id is first replaced from IdSequence under the same
    /// table key as Insert.
    /// </summary>
    public static void BindInsertParameters(SecondaryRecordRepository.SecondaryRecordData record, DbCommand command)
    {
        if (record.Id == -1)
        {
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733407939));
        }

        command.Parameters[StringTable.Get(-1733409553)].Value = DataAccess.ToDbValue2(record.Id);
        command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
        command.Parameters[StringTable.Get(-1733409549)].Value = DataAccess.ToDbValue2(record.FirstCode);
        command.Parameters[StringTable.Get(-1733409594)].Value = DataAccess.ToDbValue2(record.SecondCode);
        command.Parameters[StringTable.Get(-1733409745)].Value = DataAccess.ToDbValue2(record.Offset);
        command.Parameters[StringTable.Get(-1733409737)].Value = DataAccess.ToDbValue2(record.Span);
        command.Parameters[StringTable.Get(-1733409767)].Value = DataAccess.ToDbValue2(record.Limit);
        command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Label);
        command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(record.Note);
        command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(record.Remark);
        // The timestamp is taken at bind time and cast to long? before conversion.
        command.Parameters[StringTable.Get(-1734291989)].Value = DataAccess.ToDbValue((long?)Clock.GetTimestamp());
        command.Parameters[StringTable.Get(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue((long?)record.Tracking.Revision);
    }

    /// <summary>
    /// Passes null connection and transaction on to the three-argument Update.
    /// </summary>
    public static bool Update(SecondaryRecordRepository.SecondaryRecordData record)
    {
        return SecondaryRecordRepository.Update(record, null, null);
    }

    public static bool Update(SecondaryRecordRepository.SecondaryRecordData record, DbConnection connection, DbTransaction transaction)
    {
        record = SecondaryRecordRepository.Normalize(record);
        // The whole statement is one entry. Field values take {0} to {10}, then Id is {11} and the
        // row limit is {12}.
        string format = StringTable.Get(-1733409696);
        string sql;
        object[] args = new object[13];
        args[0] = record.FirstCode;
        args[1] = record.SecondCode;
        args[2] = record.Offset;
        args[3] = record.Span;
        args[4] = record.Limit;
        args[5] = record.Label;
        args[6] = DataAccess.QuoteOrNull(record.Note);
        args[7] = DataAccess.QuoteOrNull(record.Remark);
        args[8] = Clock.GetTimestamp();
        args[9] = DataAccess.QuoteOrNull(DataAccess.GetSortColumn());
        args[10] = DataAccess.ToDbValue((double?)record.Tracking.Revision);
        args[11] = record.Id;
        args[12] = DataAccess.GetRowLimit();
        sql = string.Format(format, args);
        // Any non-negative count, including zero rows matched, returns true.
        return DataAccess.ExecuteNonQuery5(sql, connection, transaction) >= 0;
    }

    /// <summary>
    /// Same 13 parameters and sizes as the insert command except for the tracking pair; it also
    /// opens the connection before Prepare.
    /// </summary>
    public static DbCommand CreateUpdateCommand(DbConnection connection)
    {
        string sql = StringTable.Get(-1733408943);
        DbCommand command = DataAccess.CreateCommand(sql, connection);
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733407987), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733407984), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733407898), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733407922), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733407919), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733408070), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303), DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080), DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280579), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280638), DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));
        connection.Open();
        command.Prepare();
        return command;
    }

    /// <summary>
    /// Binds Id as it is, without the -1 check, and sends the timestamp and sort column to the
    /// update-specific parameter names.
    /// </summary>
    public static void BindUpdateParameters(SecondaryRecordRepository.SecondaryRecordData record, DbCommand command)
    {
        command.Parameters[StringTable.Get(-1733409553)].Value = DataAccess.ToDbValue2(record.Id);
        command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
        command.Parameters[StringTable.Get(-1733409549)].Value = DataAccess.ToDbValue2(record.FirstCode);
        command.Parameters[StringTable.Get(-1733409594)].Value = DataAccess.ToDbValue2(record.SecondCode);
        command.Parameters[StringTable.Get(-1733409745)].Value = DataAccess.ToDbValue2(record.Offset);
        command.Parameters[StringTable.Get(-1733409737)].Value = DataAccess.ToDbValue2(record.Span);
        command.Parameters[StringTable.Get(-1733409767)].Value = DataAccess.ToDbValue2(record.Limit);
        command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Label);
        command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(record.Note);
        command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(record.Remark);
        command.Parameters[StringTable.Get(-1734291723)].Value = DataAccess.ToDbValue((long?)Clock.GetTimestamp());
        command.Parameters[StringTable.Get(-1734291749)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue((long?)record.Tracking.Revision);
    }

    /// <summary>
    /// Appends BuildOrderClause with an empty argument to a fixed entry, and adds an id fragment
    /// after it only in Edit mode. GetIntOrDefault is called with -1 as its default, and in other
    /// modes the id does not affect the SQL.
    /// </summary>
    public static int ExecuteOperation(DataAccess.EditMode mode, int id)
    {
        string sql = StringTable.Get(-1733410371);
        sql += DataAccess.BuildOrderClause(string.Empty);
        if (mode == DataAccess.EditMode.Edit)
        {
            sql += string.Format(StringTable.Get(-1733410359), id);
        }

        return DataAccess.GetIntOrDefault(sql, -1);
    }
}
