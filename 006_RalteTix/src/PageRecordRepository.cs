/// <summary>
/// Reads and writes one kind of page record, held in the PageRecordData struct, against the
/// database. Reset fills every field with a -1 or default value, and Load and TryLoadByKey start
/// from it, so an Id of -1 after a read means no row matched. The write paths either build SQL text
/// with string.Format (InsertWithTransaction, UpdateWithTransaction) or use prepared commands. For
/// prepared commands, a Create*Command method makes and prepares the command once, and the matching
/// Bind*Parameters method then sets its values by parameter name for each record. CountRows and
/// TryLoadByKey run their own queries, and TryLoadByKey hands the ids it finds to RecordGateway and
/// to Load.
/// </summary>
public sealed class PageRecordRepository : DataAccess
{
    public static bool IsInitialized = true;

    /// <summary>
    /// This is a value type, so each method that takes it works on a copy. Changes made inside
    /// TrimFields, the insert methods or the Bind methods, such as a newly assigned Id, reach the
    /// caller only through a return value.
    /// </summary>
    public struct PageRecordData
    {
        /// <summary>
        /// Only Reset touches this field, through DataAccess.ResetFlags. No read or write path in
        /// this class fills it.
        /// </summary>
        public DataAccess.ConnectionFlags Audit;

        public int Id;

        public int ParentId;

        /// <summary>
        /// Reset stores -1 rather than null in these nullable fields, so -1 and null are two
        /// distinct states by the time the writers pass them to ToDbValue.
        /// </summary>
        public System.Nullable<int> StartRow;

        public System.Nullable<int> EndRow;

        public System.Nullable<int> StartColumn;

        public System.Nullable<int> EndColumn;

        public System.Nullable<int> Flags;

        public string Title;

        public System.Nullable<int> Version;

        public string Code;

        public int Status;

        /// <summary>
        /// Load fills all five counter fields. The string-SQL writers and the Bind methods send
        /// only ThirdCount from this group.
        /// </summary>
        public DataAccess.QueryCounters Metrics;
    }

    /// <summary>
    /// Returns the Reset values when no row matches, so callers test Id == -1 for "not found". Only
    /// the first row is read.
    /// </summary>
    public static PageRecordRepository.PageRecordData Load(int id)
    {
        System.Data.Common.DbConnection connection;
        System.Data.Common.DbDataReader reader = null;

        PageRecordRepository.PageRecordData record;

        // Reset definitely assigns every field of the local struct. A query that returns no row
        // then yields sentinels rather than default zeros.
        Reset(out record);

        connection = ConnectionPool.BorrowConnection();

        try
        {
            // The same string-table entry passed to BuildPagingClause is also the key IdSequence
            // uses to hand out new ids in the insert paths.
            reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.Get(-1733406170), id), connection);

            if (reader.Read())
            {
                record.Id = DataAccess.GetInt(reader, StringTable.Get(-1733406155));
                record.ParentId = DataAccess.GetInt(reader, StringTable.Get(-1734017030));
                // StartRow and Version are read with GetInt and then wrapped, so after a load they
                // always hold a value. EndRow, StartColumn, EndColumn and Flags go through
                // GetNullableInt instead.
                record.StartRow = new System.Nullable<int>(DataAccess.GetInt(reader, StringTable.Get(-1733406177)));
                record.EndRow = DataAccess.GetNullableInt(reader, StringTable.Get(-1733406097));
                record.StartColumn = DataAccess.GetNullableInt(reader, StringTable.Get(-1733406133));
                record.EndColumn = DataAccess.GetNullableInt(reader, StringTable.Get(-1733406124));
                record.Flags = DataAccess.GetNullableInt(reader, StringTable.Get(-1733407312));
                // Text columns are read through the indexer and ToString(). A database NULL
                // arrives as DBNull, whose ToString() is an empty string.
                record.Title = reader[StringTable.Get(-1733397262)].ToString();
                record.Version = new System.Nullable<int>(DataAccess.GetInt(reader, StringTable.Get(-1733397311)));
                record.Code = reader[StringTable.Get(-1734065183)].ToString();
                record.Metrics.FirstCount = DataAccess.GetLong(reader, StringTable.Get(-1733971328));
                record.Metrics.CreatedBy = reader[StringTable.Get(-1734280595)].ToString();
                record.Metrics.SecondCount = DataAccess.GetLong(reader, StringTable.Get(-1734280579));
                record.Metrics.SecondText = reader[StringTable.Get(-1734280638)].ToString();
                record.Metrics.ThirdCount = DataAccess.GetLong(reader, StringTable.Get(-1734280622));
                record.Status = DataAccess.GetInt(reader, StringTable.Get(-1733397290));
            }

            return record;
        }
        finally
        {
            // Runs even when the query throws. In that case reader is still null when it reaches
            // CloseReader.
            DataAccess.CloseReader(connection, reader);
        }
    }

    /// <summary>
    /// The out parameter lets a caller pass an unassigned struct. That forces every field to be set
    /// here, including the nested Audit and Metrics groups.
    /// </summary>
    public static void Reset(out PageRecordRepository.PageRecordData record)
    {
        DataAccess.ResetFlags(out record.Audit);
        record.Id = -1;
        record.ParentId = -1;
        record.StartRow = new System.Nullable<int>(-1);
        record.EndRow = new System.Nullable<int>(-1);
        record.StartColumn = new System.Nullable<int>(-1);
        record.EndColumn = new System.Nullable<int>(-1);
        record.Flags = new System.Nullable<int>(-1);
        record.Title = string.Empty;
        record.Version = new System.Nullable<int>(-1);
        // Code takes a string-table default, unlike Title, which starts empty.
        record.Code = StringTable.Get(-1733902992);
        record.Status = -1;
        DataAccess.ResetCounters(out record.Metrics);
    }

    /// <summary>
    /// Works on a copy, so the caller must use the returned struct. The widths match the sizes
    /// given in the prepared commands: 1000 for Title, 1 for Code and 15 for the two Metrics
    /// strings.
    /// </summary>
    public static PageRecordRepository.PageRecordData TrimFields(PageRecordRepository.PageRecordData record)
    {
        record.Title = DataAccess.SanitizeTruncate(record.Title, 1000);
        record.Code = DataAccess.SanitizeTruncate(record.Code, 1);
        record.Metrics.CreatedBy = DataAccess.SanitizeTruncate(record.Metrics.CreatedBy, 15);
        record.Metrics.SecondText = DataAccess.SanitizeTruncate(record.Metrics.SecondText, 15);
        return record;
    }

    /// <summary>
    /// Same as InsertWithTransaction with null connection and transaction, leaving their handling
    /// to ExecuteNonQuery5.
    /// </summary>
    public static int Insert(PageRecordRepository.PageRecordData record)
    {
        return InsertWithTransaction(record, null, null);
    }

    public static bool Update(PageRecordRepository.PageRecordData record)
    {
        return UpdateWithTransaction(record, null, null);
    }

    public static int InsertWithTransaction(PageRecordRepository.PageRecordData record, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction)
    {
        // Trims the fields before they are formatted into the SQL text.
        record = TrimFields(record);

        // Only the sentinel -1 triggers id allocation. Any other value, including 0, is written as
        // given.
        if (record.Id == -1)
        {
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733406170));
        }

        // The statement is two string-table parts joined by a newline. CreateInsertCommand shares
        // the first part.
        string template =
            StringTable.Get(-1733407331) + System.Environment.NewLine +
            StringTable.Get(-1733407558);

        // Arguments fill the template's placeholders {0} to {13} by position, so this order must
        // match the template. Nullable ints go through ToDbValue, while Title and Code are
        // formatted in as plain strings. ThirdCount is widened from long to double before
        // conversion.
        string sql = string.Format(template,
            record.Id,
            DataAccess.GetRowLimit(),
            DataAccess.ToDbValue(record.StartRow),
            DataAccess.ToDbValue(record.EndRow),
            DataAccess.ToDbValue(record.StartColumn),
            DataAccess.ToDbValue(record.EndColumn),
            DataAccess.ToDbValue(record.Flags),
            record.Title,
            DataAccess.ToDbValue(record.Version),
            record.Code,
            Clock.GetTimestamp(),
            DataAccess.GetSortColumn(),
            DataAccess.ToDbValue(new System.Nullable<double>((double)record.Metrics.ThirdCount)),
            record.Status);

        // Success means exactly one affected row. For example, 0 or 2 affected rows return -1 and
        // hide the allocated Id.
        if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == 1)
        {
            return record.Id;
        }
        else
        {
            return -1;
        }
    }

    /// <summary>
    /// Returns true for any non-negative affected count, so an update that matches no row (count 0)
    /// still reports true.
    /// </summary>
    public static bool UpdateWithTransaction(PageRecordRepository.PageRecordData record, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction)
    {
        record = TrimFields(record);

        string template = StringTable.Get(-1733406888);

        // Unlike the insert, Id and the row limit come last ({12} and {13}), and the sort column
        // is wrapped in QuoteOrNull.
        string sql = string.Format(template,
            DataAccess.ToDbValue(record.StartRow),
            DataAccess.ToDbValue(record.EndRow),
            DataAccess.ToDbValue(record.StartColumn),
            DataAccess.ToDbValue(record.EndColumn),
            DataAccess.ToDbValue(record.Flags),
            record.Title,
            DataAccess.ToDbValue(record.Version),
            record.Code,
            Clock.GetTimestamp(),
            DataAccess.QuoteOrNull(DataAccess.GetSortColumn()),
            DataAccess.ToDbValue(new System.Nullable<double>((double)record.Metrics.ThirdCount)),
            record.Status,
            record.Id,
            DataAccess.GetRowLimit());

        return DataAccess.ExecuteNonQuery5(sql, connection, transaction) >= 0;
    }

    /// <summary>
    /// Opens the passed connection itself, so it must arrive closed. The returned command keeps
    /// that connection open for the caller to close. Prepare comes after Open because ADO.NET
    /// prepares commands against an open connection.
    /// </summary>
    public static System.Data.Common.DbCommand CreateUpdateCommand(System.Data.Common.DbConnection connection)
    {
        string template = StringTable.Get(-1733408327);

        System.Data.Common.DbCommand command = DataAccess.CreateCommand(template, connection);

        // Int32 parameters are declared with size 15 and string parameters with the widths
        // TrimFields enforces (1000 and 1, and 15 for the Metrics text).
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733406155), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733406177), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733406097), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733406133), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733406124), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733407312), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733397262), System.Data.DbType.String, 1000));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733397311), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), System.Data.DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280579), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280638), System.Data.DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733397290), System.Data.DbType.Int32, 15));

        connection.Open();
        command.Prepare();

        return command;
    }

    /// <summary>
    /// Shares the statement header with InsertWithTransaction but uses a different second part. Its
    /// parameter list has the FirstCount and CreatedBy names where the update command has
    /// SecondCount and SecondText.
    /// </summary>
    public static System.Data.Common.DbCommand CreateInsertCommand(System.Data.Common.DbConnection connection)
    {
        string template =
            StringTable.Get(-1733407331) + System.Environment.NewLine +
            StringTable.Get(-1733407531);

        System.Data.Common.DbCommand command = DataAccess.CreateCommand(template, connection);

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733406155), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733406177), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733406097), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733406133), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733406124), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733407312), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733397262), System.Data.DbType.String, 1000));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733397311), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), System.Data.DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733971328), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280595), System.Data.DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733397290), System.Data.DbType.Int32, 15));

        connection.Open();
        command.Prepare();

        return command;
    }

    /// <summary>
    /// Sets each value by parameter name, so the command's parameter collection must already hold
    /// these names. It does not call TrimFields, so field lengths reach the command as given. The
    /// timestamp is taken at bind time, once per record.
    /// </summary>
    public static void BindUpdateParameters(PageRecordRepository.PageRecordData record, System.Data.Common.DbCommand command)
    {
        // Nullable ints and Status go through ToDbValue2, while strings and longs go through
        // ToDbValue.
        command.Parameters[StringTable.Get(-1733406722)].Value = DataAccess.ToDbValue2(new System.Nullable<int>(record.Id));
        command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(new System.Nullable<int>(DataAccess.GetRowLimit()));
        command.Parameters[StringTable.Get(-1733406783)].Value = DataAccess.ToDbValue2(record.StartRow);
        command.Parameters[StringTable.Get(-1733406762)].Value = DataAccess.ToDbValue2(record.EndRow);
        command.Parameters[StringTable.Get(-1733406925)].Value = DataAccess.ToDbValue2(record.StartColumn);
        command.Parameters[StringTable.Get(-1733406947)].Value = DataAccess.ToDbValue2(record.EndColumn);
        command.Parameters[StringTable.Get(-1733406850)].Value = DataAccess.ToDbValue2(record.Flags);
        command.Parameters[StringTable.Get(-1733398025)].Value = DataAccess.ToDbValue(record.Title);
        command.Parameters[StringTable.Get(-1733398053)].Value = DataAccess.ToDbValue2(record.Version);
        command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Code);
        command.Parameters[StringTable.Get(-1734291723)].Value = DataAccess.ToDbValue(new System.Nullable<long>(Clock.GetTimestamp()));
        command.Parameters[StringTable.Get(-1734291749)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue(new System.Nullable<long>(record.Metrics.ThirdCount));
        command.Parameters[StringTable.Get(-1733398231)].Value = DataAccess.ToDbValue2(new System.Nullable<int>(record.Status));
    }

    /// <summary>
    /// If Id is -1, a new id is allocated only in this method's copy of the struct and is bound to
    /// the command, but the caller never receives it.
    /// </summary>
    public static void BindInsertParameters(PageRecordRepository.PageRecordData record, System.Data.Common.DbCommand command)
    {
        if (record.Id == -1)
        {
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733406170));
        }

        command.Parameters[StringTable.Get(-1733406722)].Value = DataAccess.ToDbValue2(new System.Nullable<int>(record.Id));
        command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(new System.Nullable<int>(DataAccess.GetRowLimit()));
        command.Parameters[StringTable.Get(-1733406783)].Value = DataAccess.ToDbValue2(record.StartRow);
        command.Parameters[StringTable.Get(-1733406762)].Value = DataAccess.ToDbValue2(record.EndRow);
        command.Parameters[StringTable.Get(-1733406925)].Value = DataAccess.ToDbValue2(record.StartColumn);
        command.Parameters[StringTable.Get(-1733406947)].Value = DataAccess.ToDbValue2(record.EndColumn);
        command.Parameters[StringTable.Get(-1733406850)].Value = DataAccess.ToDbValue2(record.Flags);
        command.Parameters[StringTable.Get(-1733398025)].Value = DataAccess.ToDbValue(record.Title);
        command.Parameters[StringTable.Get(-1733398053)].Value = DataAccess.ToDbValue2(record.Version);
        command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Code);
        command.Parameters[StringTable.Get(-1734291989)].Value = DataAccess.ToDbValue(new System.Nullable<long>(Clock.GetTimestamp()));
        command.Parameters[StringTable.Get(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue(new System.Nullable<long>(record.Metrics.ThirdCount));
        command.Parameters[StringTable.Get(-1733398231)].Value = DataAccess.ToDbValue2(new System.Nullable<int>(record.Status));
    }

    /// <summary>
    /// Returns -1 when GetIntOrDefault gets no usable result.
    /// </summary>
    public static int CountRows(DataAccess.EditMode mode, int parentId)
    {
        string sql =
            StringTable.Get(-1733408618) +
            DataAccess.BuildOrderClause(string.Empty);

        // Only the EQ mode adds the parent filter. Every other mode counts without restricting
        // ParentId. For example, mode EQ with parentId 7 appends the filter formatted with 7.
        if (mode == DataAccess.EditMode.EQ)
        {
            sql += string.Format(StringTable.Get(-1733408706), parentId);
        }

        return DataAccess.GetIntOrDefault(sql, -1);
    }

    /// <summary>
    /// All three out records are initialized first, so they hold defined values on a false return.
    /// otherRecord is never filled beyond RecordRepository10.Initialize.
    /// </summary>
    public static bool TryLoadByKey(int firstKey, int secondKey, out RecordGateway.RecordData gatewayRecord, out PageRecordRepository.PageRecordData pageRecord, out RecordRepository10.RecordData otherRecord)
    {
        RecordGateway.InitRecord(out gatewayRecord);
        Reset(out pageRecord);
        RecordRepository10.Initialize(out otherRecord);

        string sql = string.Format(StringTable.Get(-1733408659), firstKey, secondKey);
        // The two order clauses are appended in sequence after the formatted key filter.
        sql += DataAccess.BuildOrderClause(StringTable.Get(-1733399144));
        sql += DataAccess.BuildOrderClause(StringTable.Get(-1733407960));

        System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();

        System.Data.Common.DbDataReader reader = null;

        int gatewayId = -1;
        int pageId = -1;

        try
        {
            reader = DataAccess.ExecuteReader3(sql, connection);

            // Only the first row's two ids are used. A missing row returns false with the records
            // left at their initial values.
            if (reader.Read())
            {
                gatewayId = DataAccess.GetInt(reader, StringTable.Get(-1733399053));
                pageId = DataAccess.GetInt(reader, StringTable.Get(-1733406155));
            }
            else
            {
                // Returning here still runs the finally block, which closes the reader and
                // connection.
                return false;
            }

            gatewayRecord = RecordGateway.GetRecord(gatewayId);
            // Load borrows its own connection and runs while this method's reader is still open on
            // the first connection.
            pageRecord = Load(pageId);

            return true;
        }
        finally
        {
            DataAccess.CloseReader(connection, reader);
        }
    }
}
