/*
 * Reads, writes and deletes attribute records held in the RecordData struct, using the same
 * defaulting, loading and trimming pattern as the profile store. Saves take one of two paths.
 * SaveRecord and ExecuteUpdate format SQL text and run it on an optional connection and
 * transaction. For bulk work, CreateInsertCommand or CreateUpdateCommand opens the connection and
 * prepares a parameterized command once, and the matching Bind method fills its parameters for
 * each record before the caller executes it. DeleteRecord removes the record and its related rows
 * in one transaction, committing only if both statements succeed. LogFailure and BuildRecordFilter
 * build filter text from StringTable fragments.
 */
using System;
using System.Data;
using System.Data.Common;

///<summary>
///Purpose:		CRUD the attribute records
///</summary>
public sealed class RecordStore5 : DataAccess
{
    #region dbstructure
    /// <summary>
    /// Passed by value everywhere, so an Id assigned inside SaveRecord or BindInsertParameters
    /// stays in that method's copy.
    /// </summary>
    public struct RecordData
    {
        public DataAccess.ConnectionFlags Key;
        /// <summary>
        /// -1 marks an unsaved record; SaveRecord and BindInsertParameters replace it with the next
        /// value from IdSequence.
        /// </summary>
        public int Id;
        public int TypeId;
        public string Code;
        public string Name;
        /// <summary>
        /// The three nullable bounds are cast to double? before they go into formatted SQL, and are
        /// passed to ToDbValue unchanged on the parameter path.
        /// </summary>
        public Nullable<long> MinValue;
        public Nullable<long> MaxValue;
        public Nullable<long> Limit;
        public string Category;
        public string Label;
        public string Description;
        /// <summary>
        /// Sequence and Rank both default to -1. SaveRecord formats Sequence as a raw number but
        /// passes Rank through ToDbValue.
        /// </summary>
        public int Sequence;
        public int Rank;
        public DataAccess.QueryCounters Audit;
    }
    #endregion
    public RecordStore5()
    {
    }

    /// <summary>
    /// Public static and writable; nothing in this class reads it.
    /// </summary>
    public static bool IsActive = true;

    /// <summary>
    /// load the dbarg structure - this works for critical and non-critical args
    /// </summary>
    // The name the catalogue screen uses for InitializeRecord.
    public static void ResetRecord(out RecordStore5.RecordData record) { InitializeRecord(out record); }

    public static void InitializeRecord(out RecordStore5.RecordData record)
    {
        // Every field is assigned because an out struct must be fully assigned before return;
        // Category takes its default from StringTable, like Status in the profile store.
        ResetFlags(out record.Key);

        record.Id = -1;
        record.TypeId = -1;
        record.Code = string.Empty;
        record.Name = string.Empty;
        record.MinValue = null;
        record.MaxValue = null;
        record.Limit = null;
        //point category
        record.Category = StringTable.nmb(-1733902992);
        record.Label = string.Empty;
        record.Description = string.Empty;
        record.Sequence = -1;
        record.Rank = -1;
        ResetCounters(out record.Audit);
    }

    /// <summary>
    /// load the dbarg structure
    /// </summary>
    public static RecordStore5.RecordData LoadRecord(int id)
    {
        // dr starts as null and is opened inside the try, so the finally still calls CloseReader
        // when the query itself throws, passing a null reader in that case.
        DbConnection cn = ConnectionPool.BorrowConnection();
        DbDataReader dr = null;
        RecordStore5.RecordData record;
        InitializeRecord(out record);
        try
        {
            dr = ExecuteReader3(DataAccess.BuildPagingClause(StringTable.nmb(-1733311628), id), cn);
            // With no matching row the InitializeRecord defaults come back, with Id still -1.
            if (dr.Read())
            {
                //field by field load

                //identifiers
                record.Id = GetInt(dr, StringTable.nmb(-1733311675));
                record.TypeId = GetInt(dr, StringTable.nmb(-1734017030));
                record.Code = dr[StringTable.nmb(-1733833407)].ToString();
                record.Name = dr[StringTable.nmb(-1733906448)].ToString();
                record.MinValue = GetNullableLong(dr, StringTable.nmb(-1733906493));
                record.MaxValue = GetNullableLong(dr, StringTable.nmb(-1733937849));
                record.Limit = GetNullableLong(dr, StringTable.nmb(-1733973451));
                // ToString on a DBNull column gives an empty string, so null text columns load as
                // string.Empty.
                record.Category = dr[StringTable.nmb(-1734065183)].ToString();
                record.Label = dr[StringTable.nmb(-1733912303)].ToString();
                record.Description = dr[StringTable.nmb(-1733886080)].ToString();
                //database connections
                record.Audit.gtj = GetLong(dr, StringTable.nmb(-1733971328));
                record.Audit.gtk = dr[StringTable.nmb(-1734280595)].ToString();
                record.Audit.gtl = GetLong(dr, StringTable.nmb(-1734280579));
                record.Audit.gtm = dr[StringTable.nmb(-1734280638)].ToString();
                record.Audit.gtn = GetLong(dr, StringTable.nmb(-1734280622));
                // Sequence and Rank are read after the audit counters through GetInt, so they
                // arrive as plain ints, not nullable ones.
                record.Sequence = GetInt(dr, StringTable.nmb(-1733874991));
                record.Rank = GetInt(dr, StringTable.nmb(-1733877568));
            }
            return record;
        }
        finally
        {
            CloseReader(cn, dr);
        }
    }

    /// <summary>
    /// purpose: clean a temp version of arg
    /// </summary>
    public static RecordStore5.RecordData TrimRecord(RecordStore5.RecordData record)
    {
        // Code and Category are cut to length 1. Unlike the profile store, the two text audit
        // counters are trimmed too, to 15.
        record.Code = SanitizeTruncate(record.Code, 1);
        record.Name = SanitizeTruncate(record.Name, 50);
        record.Category = SanitizeTruncate(record.Category, 1);
        record.Label = SanitizeTruncate(record.Label, 200);
        record.Description = SanitizeTruncate(record.Description, 200);

        //connections
        record.Audit.gtk = SanitizeTruncate(record.Audit.gtk, 15);
        record.Audit.gtm = SanitizeTruncate(record.Audit.gtm, 15);
        return record;
    }

    ///<summary>
    ///Purpose:		Save a record
    ///Outputs:		an integer where greater than 0 is success
    ///</summary>
    public static int InsertRecord(RecordStore5.RecordData record)
    {
        // Passes null connection and transaction on to SaveRecord, which hands them to
        // ExecuteNonQuery5 as they are.
        return SaveRecord(record, null, null);
    }
    /// <summary>
    /// Purpose:		save a record within an optional connection and transaction
    /// </summary>
    public static int SaveRecord(RecordStore5.RecordData record, DbConnection cn, DbTransaction dt)
    {
        // Only the formatted SQL paths call TrimRecord; the prepared-command path binds values
        // without it.
        record = TrimRecord(record);
        if(record.Id == -1)
        {
            record.Id = IdSequence.GetInstance().NextId(StringTable.nmb(-1733311628));
        }
        // The first template piece is the same one CreateInsertCommand uses; only the second piece
        // differs.
        string sqlCommand = StringTable.nmb(-1733311831) + Environment.NewLine
            + StringTable.nmb(-1733311927);
        // Index order: 0 Id, 1 GetRowLimit(), 2 Code, 3 Name, 4 to 6 the three bounds, 7 Category,
        // 8 Label, 9 Description, 10 Clock.gxc(), 11 GetSortColumn(), 12 Audit.gtn, 13 Sequence,
        // 14 Rank. TypeId is not among them. The lifted cast from long? to double? keeps a null as
        // null.
        string sqlQuery = string.Format(sqlCommand, record.Id, GetRowLimit()
            , SanitizeInput(record.Code), SanitizeInput(record.Name), ToDbValue((double?)record.MinValue), ToDbValue((double?)record.MaxValue)
            , ToDbValue((double?)record.Limit), SanitizeInput(record.Category), QuoteOrNull(record.Label), QuoteOrNull(record.Description)
            , Clock.gxc(), GetSortColumn(), ToDbValue((double?)record.Audit.gtn), record.Sequence
            , ToDbValue(record.Rank));
        // Success is exactly one affected row; the id (new or supplied) is the only way the caller
        // sees an assigned Id.
        if (ExecuteNonQuery5(sqlQuery, cn, dt) == 1)
        {
            return record.Id;
        }
        return -1;
    }
    /// <summary>
    /// Save with parameters - use this version for massive saves
    /// </summary>
    public static System.Data.Common.DbCommand CreateInsertCommand(DbConnection cn)
    {
        // cn must be closed when passed in, because Open is called on it below and opening an
        // already open DbConnection throws.
        string sqlCommand = StringTable.nmb(-1733311831) + Environment.NewLine
            + StringTable.nmb(-1733345808);
        System.Data.Common.DbCommand cm = CreateCommand(sqlCommand, cn);
        // Fifteen parameters are added in total; the names and sizes set here are what the Bind
        // methods index into later.
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1733311675), DbType.Int32, 15));
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1734017030), DbType.Int32, 15));
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1733833407), DbType.String, 1));
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1733906448), DbType.String, 50));
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1733906493), DbType.Int32, 15));
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1733937849), DbType.Int32, 15));
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1733973451), DbType.Int32, 15));
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1734065183), DbType.String, 1));
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1733912303), DbType.String, 200));
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1733886080), DbType.String, 200));

        // connections
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1733971328), DbType.Int32, 15));
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1734280595), DbType.String, 15));
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1734280622), DbType.Int32, 15));
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1733874991), DbType.Int32, 15));
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1733877568), DbType.Int32, 15));
        // The connection is opened before Prepare, which needs an open connection; the caller then
        // owns both the command and the open connection.
        cn.Open();
        cm.Prepare();
        return cm;
    }

    /// <summary>
    /// purpose:		fill the insert command's parameters from a record
    /// </summary>
    public static void BindInsertParameters(RecordStore5.RecordData record, DbCommand cmd)
    {
        // The new id lives only in this copy and in the bound parameter; the caller's record keeps
        // -1 and gets no return value.
        if(record.Id==-1)
        {
            record.Id = IdSequence.GetInstance().NextId(StringTable.nmb(-1733311628));
        }
        // Parameters are looked up by name, so each name here must match one added in
        // CreateInsertCommand. ToDbValue2 is used for the int fields and ToDbValue for the others.
        cmd.Parameters[StringTable.nmb(-1733346157)].Value = ToDbValue2(record.Id);
        cmd.Parameters[StringTable.nmb(-1734290698)].Value = ToDbValue2(GetRowLimit());
        cmd.Parameters[StringTable.nmb(-1734290748)].Value = ToDbValue(record.Code);
        cmd.Parameters[StringTable.nmb(-1734340775)].Value = ToDbValue(record.Name);
        cmd.Parameters[StringTable.nmb(-1734340951)].Value = ToDbValue(record.MinValue);
        cmd.Parameters[StringTable.nmb(-1734340935)].Value = ToDbValue(record.MaxValue);
        cmd.Parameters[StringTable.nmb(-1733346076)].Value = ToDbValue(record.Limit);
        cmd.Parameters[StringTable.nmb(-1734292037)].Value = ToDbValue(record.Category);
        cmd.Parameters[StringTable.nmb(-1734292043)].Value = ToDbValue(record.Label);
        cmd.Parameters[StringTable.nmb(-1734292072)].Value = ToDbValue(record.Description);
        cmd.Parameters[StringTable.nmb(-1734291989)].Value = ToDbValue(Clock.gxc());
        cmd.Parameters[StringTable.nmb(-1734291975)].Value = ToDbValue(GetSortColumn());
        cmd.Parameters[StringTable.nmb(-1734292018)].Value = ToDbValue(record.Audit.gtn);
        cmd.Parameters[StringTable.nmb(-1733346104)].Value = ToDbValue2(record.Sequence);
        cmd.Parameters[StringTable.nmb(-1733346083)].Value = ToDbValue2(record.Rank);
    }

    ///<summary>
    ///Purpose:		Update a record
    ///Outputs:		true is success
    ///</summary>
    public static bool UpdateRecord(RecordStore5.RecordData record)
    {
        // Passes null connection and transaction through to ExecuteUpdate.
        return ExecuteUpdate(record, null, null);
    }
    /// <summary>
    /// Purpose:		update a record within an optional connection and transaction
    /// </summary>
    public static bool ExecuteUpdate(RecordStore5.RecordData record, DbConnection cn, DbTransaction dt)
    {
        record = TrimRecord(record);
        string sqlCommand = StringTable.nmb(-1733346267);
        // Index order: 0 Code, 1 Name, 2 to 4 the bounds cast to double?, 5 Category, 6 Label, 7
        // Description, 8 Clock.gxc(), 9 GetSortColumn() quoted with QuoteOrNull, 10 Audit.gtn, 11
        // Sequence, 12 Rank, 13 Id, 14 GetRowLimit().
        string sqlQuery = string.Format(sqlCommand, SanitizeInput(record.Code), SanitizeInput(record.Name)
            , ToDbValue((double?)record.MinValue), ToDbValue((double?)record.MaxValue), ToDbValue((double?)record.Limit), SanitizeInput(record.Category)
            , QuoteOrNull(record.Label), QuoteOrNull(record.Description), Clock.gxc()
            , QuoteOrNull(GetSortColumn()), ToDbValue((double?)record.Audit.gtn), record.Sequence, ToDbValue(record.Rank)
            , record.Id, GetRowLimit());
        // Any affected-row count of zero or more counts as success; only -1 returns false.
        return (ExecuteNonQuery5(sqlQuery, cn, dt) >= 0);
    }
    /// <summary>
    /// Update with parameters - use this version for massive saves
    /// </summary>
    public static DbCommand CreateUpdateCommand(DbConnection cn)
    {
        // Built from its own single template, and it adds the same fifteen parameters as the
        // insert command except for the two audit entries below.
        string sqlCommand = StringTable.nmb(-1733345411);
        System.Data.Common.DbCommand cm = CreateCommand(sqlCommand, cn);
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1733311675), DbType.Int32, 15));
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1734017030), DbType.Int32, 15));
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1733833407), DbType.String, 1));
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1733906448), DbType.String, 50));
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1733906493), DbType.Int32, 15));
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1733937849), DbType.Int32, 15));
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1733973451), DbType.Int32, 15));
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1734065183), DbType.String, 1));
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1733912303), DbType.String, 200));
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1733886080), DbType.String, 200));
        // connections
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1734280579), DbType.Int32, 15));
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1734280638), DbType.String, 15));
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1734280622), DbType.Int32, 15));
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1733874991), DbType.Int32, 15));
        cm.Parameters.Add(CreateParameter(StringTable.nmb(-1733877568), DbType.Int32, 15));
        // As with the insert command, cn must come in closed and is left open for the caller.
        cn.Open();
        cm.Prepare();
        return cm;
    }
    //version for managing connections with dbtransactions
    public static void BindUpdateParameters(RecordStore5.RecordData record, DbCommand cmd)
    {
        // Parameters are looked up by name, so each must match one added in CreateUpdateCommand;
        // the clock and sort-column names differ from those in BindInsertParameters. No id is
        // generated here, so Id must already be set.
        cmd.Parameters[StringTable.nmb(-1733346157)].Value = ToDbValue2(record.Id);
        cmd.Parameters[StringTable.nmb(-1734290698)].Value = ToDbValue2(GetRowLimit());
        cmd.Parameters[StringTable.nmb(-1734290748)].Value = ToDbValue(record.Code);
        cmd.Parameters[StringTable.nmb(-1734340775)].Value = ToDbValue(record.Name);
        cmd.Parameters[StringTable.nmb(-1734340951)].Value = ToDbValue(record.MinValue);
        cmd.Parameters[StringTable.nmb(-1734340935)].Value = ToDbValue(record.MaxValue);
        cmd.Parameters[StringTable.nmb(-1733346076)].Value = ToDbValue(record.Limit);
        cmd.Parameters[StringTable.nmb(-1734292037)].Value = ToDbValue(record.Category);
        cmd.Parameters[StringTable.nmb(-1734292043)].Value = ToDbValue(record.Label);
        cmd.Parameters[StringTable.nmb(-1734292072)].Value = ToDbValue(record.Description);
        cmd.Parameters[StringTable.nmb(-1734291723)].Value = ToDbValue(Clock.gxc());
        cmd.Parameters[StringTable.nmb(-1734291749)].Value = ToDbValue(GetSortColumn());
        cmd.Parameters[StringTable.nmb(-1734292018)].Value = ToDbValue(record.Audit.gtn);
        cmd.Parameters[StringTable.nmb(-1733346104)].Value = ToDbValue2(record.Sequence);
        cmd.Parameters[StringTable.nmb(-1733346083)].Value = ToDbValue2(record.Rank);
    }

    ///<summary>
    ///Purpose:		Save one multiple attribute record
    ///Outputs:		true is success
    ///</summary>
    public static bool InsertAuditEntry(int recordId, string attributeValue, int attributeType)
    {
        // Runs without a caller-supplied connection or transaction.
        return InsertAuditEntryInTransaction(recordId, attributeValue, attributeType, null, null);
    }
    /// <summary>
    /// Save one multiple attribute record within an optional connection and transaction
    /// </summary>
    public static bool InsertAuditEntryInTransaction(int recordId, string attributeValue, int attributeType, DbConnection ocn, DbTransaction odt)
    {
        string sqlCommand = StringTable.nmb(-1733346886);
        // Index order: 0 attributeType through ToDbValue, 1 the sanitized value, 2 Clock.gxc(), 3
        // GetSortColumn(), 4 recordId.
        string sqlQuery = string.Format(sqlCommand, ToDbValue(attributeType), SanitizeInput(attributeValue), Clock.gxc(),
                    GetSortColumn(), recordId);
        // Only a result of -1 is failure, so zero affected rows still returns true.
        return (ExecuteNonQuery5(sqlQuery, ocn, odt) != -1);
    }
    #region miscmethods

    /// <summary>
    ///Purpose:		delete attribute and related multiple attribute table records
    ///Outputs:		true is success
    ///</summary>
    public static bool DeleteRecord(int id)
    {
        // Set only after both statements succeed; the finally commits on true and rolls back
        // otherwise.
        bool deleted = false;
        DbConnection cn = ConnectionPool.BorrowOpenConnection();
        DbTransaction dt = null;
        try
        {
            dt = cn.BeginTransaction();

            // The first template takes a StringTable fragment at index 0 and the id at 1, and the
            // order clause is appended after it.
            string sqlCommand = string.Format(StringTable.nmb(-1733347012), StringTable.nmb(-1733908781), id);
            sqlCommand += DataAccess.BuildOrderClause(string.Empty);
            if (ExecuteNonQuery5(sqlCommand, cn, dt) == -1)
            {
                return false;
            }

            sqlCommand = string.Format(StringTable.nmb(-1733347141), id);
            sqlCommand += DataAccess.BuildOrderClause(string.Empty);
            // A -1 from either statement returns false, and the finally then rolls back the first
            // delete as well.
            if (ExecuteNonQuery5(sqlCommand, cn, dt) == -1)
            {
                return false;
            }

            deleted = true;

        }
        finally
        {
            //if any errors in any of the try - rollback
            try
            {
                // dt is null when BeginTransaction threw, so there is nothing to end; the nested
                // finally still returns the connection.
                if (dt != null)
                {
                    if (deleted)
                    { dt.Commit(); }
                    else
                    { dt.Rollback(); }
                }
            }
            finally
            {
                ConnectionPool.ReturnConnection(cn);
            }
        }
        return deleted;
    }

    /// <summary>
    /// Purpose:		find which category id's apply to this arg
    /// </summary>
    public static int LogFailure(DataAccess.EditMode mode, int typeId, Nullable<long> minValue
        , Nullable<long> maxValue, int categoryId)
    {
        // A null bound and a bound of -1 both leave that condition out. For example, minValue 5,
        // maxValue null and categoryId -1 give the base text plus the min fragment and then the
        // order clause.
        string sqlCommand = StringTable.nmb(-1733347090);
        if (minValue != null)
        {
            if (minValue.Value != -1)
            {
                sqlCommand += string.Format(StringTable.nmb(-1733394004),
                minValue.Value);
            }
        }
        if (maxValue != null)
        {
            if (maxValue.Value != -1)
            {
                sqlCommand += string.Format(StringTable.nmb(-1733394037),
                maxValue.Value);
            }
        }
        if (categoryId != -1)
        {
            sqlCommand += string.Format(StringTable.nmb(-1733347266),
                categoryId);
        }
        sqlCommand += DataAccess.BuildOrderClause(string.Empty);
        // In EditMode.D the typeId condition is appended after the order clause. GetInt is called
        // with no fallback value, unlike the -1 default used in ProfileStore2.
        if (mode == DataAccess.EditMode.D)
        {
            sqlCommand += string.Format(StringTable.nmb(-1733347298),
                typeId);
        }
        return DataAccess.GetInt(sqlCommand);
    }

    /// <summary>
    /// build the filter for a record id
    /// </summary>
    public static string BuildRecordFilter(int id)
    {
        // The id fragment comes first and the order clause follows it.
        string filter = string.Format(StringTable.nmb(-1733347255),
                id);
        filter += DataAccess.BuildOrderClause(string.Empty);
        return filter;
    }
    #endregion
}
