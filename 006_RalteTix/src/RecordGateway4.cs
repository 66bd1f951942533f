/*
 * Reads, writes and deletes rows of the Part table, using both formatted SQL text and prepared
 * commands, and also looks up, inserts and builds query text for label rows. Rows travel as the
 * RecordData and SummaryData structs. The Reset methods fill a struct with -1 ids and default
 * strings, LoadRecord copies one row into a RecordData, and InsertRecord and UpdateRecordOn pass
 * the record through TruncateFields before formatting SQL. The prepared-command path takes two
 * steps: a Create method opens the given connection and prepares the statement, then the matching
 * Bind method is called for each record before the command runs. Borrowed connections are released
 * in finally blocks, through CloseReader or ConnectionPool.ReturnConnection.
 */
using System;
using System.Data.Common;


public sealed class RecordGateway4 : DataAccess
{
    /// <summary>
    /// Field names do not match the columns they hold. LoadRecord fills Id from PartID, Revision
    /// from PartTypeID, Kind from PartNbr, Category from Description, Title from IncludeLot, Code
    /// from PartType, Flag from BIPartType and Description from BIPartSubtype.
    /// </summary>
    public struct RecordData
    {
        public DataAccess.ConnectionFlags Status;
        public int Id;
        public int Revision;
        public string Kind;
        public string Category;
        public string Title;
        public string Code;
        public string Flag;
        public string Description;
        public string Notes;
        /// <summary>
        /// Holds the record bookkeeping values that LoadRecord reads: gtj and gtk from the modify
        /// columns, gtl and gtm from the create columns, and gtn from RecordCount.
        /// </summary>
        public DataAccess.QueryCounters Extra;
    }

    public struct SummaryData
    {
        public DataAccess.ConnectionFlags Status;
        public int Sequence;
        public int Rank;
        public string Name;
        public string Reference;
        public string Label;
        public string TypeName;
        public string Note;
        public string Remark;
        public DataAccess.QueryCounters Extra;
        public int Group;
        public int Slot;
    }

    public static bool IsEnabled = true;

    /// <summary>
    /// Because the parameter is out, every field has to be assigned before the method returns. Ids
    /// become -1, which InsertRecord and BindInsertParameters read as a request for a new id and
    /// LoadRecord's caller sees when no row matched. Most strings become empty, but Flag gets a
    /// value from StringTable.
    /// </summary>
    public static void ResetRecord(out RecordGateway4.RecordData part)
    {
        DataAccess.ResetFlags(out part.Status);
        part.Id = -1;
        part.Revision = -1;
        part.Kind = string.Empty;
        part.Category = string.Empty;
        part.Title = string.Empty;
        part.Code = string.Empty;
        part.Flag = StringTable.nmb(-1733902992);
        part.Description = string.Empty;
        part.Notes = string.Empty;
        DataAccess.ResetCounters(out part.Extra);
    }

    /// <summary>
    /// Sets the same kind of defaults as ResetRecord. Group and Slot also start at -1, and they are
    /// part of the lookup key that SaveSummary uses.
    /// </summary>
    public static void ResetSummary(out RecordGateway4.SummaryData rptLabel)
    {
        DataAccess.ResetFlags(out rptLabel.Status);
        rptLabel.Sequence = -1;
        rptLabel.Rank = -1;
        rptLabel.Name = string.Empty;
        rptLabel.Reference = string.Empty;
        rptLabel.Label = string.Empty;
        rptLabel.TypeName = StringTable.nmb(-1733902992);
        rptLabel.Note = string.Empty;
        rptLabel.Remark = string.Empty;
        rptLabel.Slot = -1;
        rptLabel.Group = -1;
        DataAccess.ResetCounters(out rptLabel.Extra);
    }

    /// <summary>
    /// Starts from a reset record, so if no row matches, the result comes back with Id -1 and
    /// default strings rather than throwing. Only the first row the reader returns is copied.
    /// </summary>
    public static RecordGateway4.RecordData LoadRecord(int partId)
    {
        System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
        System.Data.Common.DbDataReader rows = null;
        RecordGateway4.RecordData part;
        RecordGateway4.ResetRecord(out part);
        try
        {
            rows = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause("Part", partId), connection);
            if (rows.Read())
            {
                part.Id = DataAccess.GetInt(rows, "PartID");
                part.Revision = DataAccess.GetInt(rows, "PartTypeID");
                part.Kind = rows["PartNbr"].ToString();
                part.Category = rows["Description"].ToString();
                part.Title = rows["IncludeLot"].ToString();
                part.Code = rows["PartType"].ToString();
                part.Flag = rows["BIPartType"].ToString();
                part.Description = rows["BIPartSubtype"].ToString();
                // The notes column name comes from StringTable. The same lookup keys the notes
                // parameter in the command builders, so all of these uses must stay in step.
                part.Notes = rows[StringTable.nmb(-1733886080)].ToString();
                part.Extra.gtj = DataAccess.GetLong(rows, "RecordModifyID");
                part.Extra.gtk = rows["RecordModifyText"].ToString();
                part.Extra.gtl = DataAccess.GetLong(rows, "RecordCreateID");
                part.Extra.gtm = rows["RecordCreateText"].ToString();
                part.Extra.gtn = DataAccess.GetLong(rows, "RecordCount");
            }
            return part;
        }
        finally
        {
            // Runs on every path, including a failed query, so the borrowed connection and the
            // reader, which may still be null, are always released.
            DataAccess.CloseReader(connection, rows);
        }
    }

    /// <summary>
    /// The lengths here are the same sizes that CreateInsertCommand gives the matching parameters,
    /// for example 30 for IncludeLot, 10 for PartType and 200 for BIPartSubtype. A change to one
    /// side should be mirrored in the other. The struct is a copy, so callers must use the returned
    /// value.
    /// </summary>
    public static RecordGateway4.RecordData TruncateFields(RecordGateway4.RecordData part)
    {
        part.Kind = DataAccess.SanitizeTruncate(part.Kind, 1);
        part.Category = DataAccess.SanitizeTruncate(part.Category, 1);
        part.Title = DataAccess.SanitizeTruncate(part.Title, 30);
        part.Code = DataAccess.SanitizeTruncate(part.Code, 10);
        part.Flag = DataAccess.SanitizeTruncate(part.Flag, 1);
        part.Description = DataAccess.SanitizeTruncate(part.Description, 200);
        part.Notes = DataAccess.SanitizeTruncate(part.Notes, 200);
        part.Extra.gtk = DataAccess.SanitizeTruncate(part.Extra.gtk, 15);
        part.Extra.gtm = DataAccess.SanitizeTruncate(part.Extra.gtm, 15);
        return part;
    }

    public static int SaveRecord(RecordGateway4.RecordData part)
    {
        // Passing null for the connection and transaction leaves the choice of connection to
        // ExecuteNonQuery5.
        return RecordGateway4.InsertRecord(part, null, null);
    }

    /// <summary>
    /// The record is a struct passed by value, so an id generated here never reaches the caller's
    /// variable. The return value is the only way to learn it.
    /// </summary>
    public static int InsertRecord(RecordGateway4.RecordData part, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction)
    {
        part = RecordGateway4.TruncateFields(part);
        if (part.Id == -1)
        {
            // A new id is drawn only for the -1 sentinel that ResetRecord sets. Any other value is
            // inserted as given.
            part.Id = IdSequence.GetInstance().NextId("Part");
        }
        string sqlStatement = "INSERT INTO Part " + System.Environment.NewLine + StringTable.nmb(-1733520950);
        // The PartTypeID slot is filled from DataAccess.GetRowLimit() rather than from
        // part.Revision. The modify fields come from Clock.gxc() and GetSortColumn() at save time,
        // not from the record.
        string sql = string.Format(sqlStatement, part.Id, DataAccess.GetRowLimit(), part.Kind, part.Category, part.Title, DataAccess.QuoteOrNull(part.Code), part.Flag, DataAccess.QuoteOrNull(part.Description), DataAccess.QuoteOrNull(part.Notes), Clock.gxc(), DataAccess.GetSortColumn(), DataAccess.ToDbValue(new double?(part.Extra.gtn)));
        // Success means exactly one affected row. Any other count, including 0, gives -1, even
        // though an id may already have been drawn from the sequence.
        if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == 1)
        {
            return part.Id;
        }
        return -1;
    }

    /// <summary>
    /// Open() is called on the connection here, so it must be passed in closed. DbConnection.Open
    /// throws on a connection that is already open. The caller owns the returned command and the
    /// now-open connection.
    /// </summary>
    public static DbCommand CreateInsertCommand(System.Data.Common.DbConnection connection)
    {
        string sqlStatement = "INSERT INTO Part " + System.Environment.NewLine + StringTable.nmb(-1733521047);
        DbCommand cmdInsert = DataAccess.CreateCommand(sqlStatement, connection);
        cmdInsert.Parameters.Add(DataAccess.CreateParameter("PartID", System.Data.DbType.Int32, 15));
        cmdInsert.Parameters.Add(DataAccess.CreateParameter("PartTypeID", System.Data.DbType.Int32, 15));
        cmdInsert.Parameters.Add(DataAccess.CreateParameter("PartNbr", System.Data.DbType.String, 1));
        cmdInsert.Parameters.Add(DataAccess.CreateParameter("Description", System.Data.DbType.String, 1));
        cmdInsert.Parameters.Add(DataAccess.CreateParameter("IncludeLot", System.Data.DbType.String, 30));
        cmdInsert.Parameters.Add(DataAccess.CreateParameter("PartType", System.Data.DbType.String, 10));
        cmdInsert.Parameters.Add(DataAccess.CreateParameter("BIPartType", System.Data.DbType.String, 1));
        cmdInsert.Parameters.Add(DataAccess.CreateParameter("BIPartSubtype", System.Data.DbType.String, 200));
        cmdInsert.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733886080), System.Data.DbType.String, 200));
        cmdInsert.Parameters.Add(DataAccess.CreateParameter("RecordModifyID", System.Data.DbType.Int32, 15));
        cmdInsert.Parameters.Add(DataAccess.CreateParameter("RecordModifyText", System.Data.DbType.String, 15));
        cmdInsert.Parameters.Add(DataAccess.CreateParameter("RecordCount", System.Data.DbType.Int32, 15));
        connection.Open();
        cmdInsert.Prepare();
        return cmdInsert;
    }

    public static void BindInsertParameters(RecordGateway4.RecordData part, DbCommand cmdInsert)
    {
        // The struct is a copy, so a generated id is only bound into the PartID parameter. The
        // caller's record still holds -1 afterwards.
        if (part.Id == -1)
        {
            part.Id = IdSequence.GetInstance().NextId("Part");
        }
        // Values are bound as given, because TruncateFields is not applied on this path, and the
        // parameter sizes from CreateInsertCommand are the only length settings.
        cmdInsert.Parameters["PartID"].Value = DataAccess.ToDbValue2(new int?(part.Id));
        cmdInsert.Parameters["PartTypeID"].Value = DataAccess.ToDbValue2(new int?(DataAccess.GetRowLimit()));
        cmdInsert.Parameters["PartNbr"].Value = DataAccess.ToDbValue(part.Kind);
        cmdInsert.Parameters["Description"].Value = DataAccess.ToDbValue(part.Category);
        cmdInsert.Parameters["IncludeLot"].Value = DataAccess.ToDbValue(part.Title);
        cmdInsert.Parameters["PartType"].Value = DataAccess.ToDbValue(part.Code);
        cmdInsert.Parameters["BIPartType"].Value = DataAccess.ToDbValue(part.Flag);
        cmdInsert.Parameters["BIPartSubtype"].Value = DataAccess.ToDbValue(part.Description);
        cmdInsert.Parameters[StringTable.nmb(-1733886080)].Value = DataAccess.ToDbValue(part.Notes);
        cmdInsert.Parameters["RecordModifyID"].Value = DataAccess.ToDbValue(new long?(Clock.gxc()));
        cmdInsert.Parameters["RecordModifyText"].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        cmdInsert.Parameters["RecordCount"].Value = DataAccess.ToDbValue(new long?(part.Extra.gtn));
    }

    /// <summary>
    /// Passing null for the connection and transaction leaves the choice of connection to
    /// ExecuteNonQuery5, as SaveRecord does for inserts.
    /// </summary>
    public static bool UpdateRecord(RecordGateway4.RecordData part)
    {
        return RecordGateway4.UpdateRecordOn(part, null, null);
    }

    public static bool UpdateRecordOn(RecordGateway4.RecordData part, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction)
    {
        part = RecordGateway4.TruncateFields(part);
        string sqlStatement = StringTable.nmb(-1733521300);
        string sql = string.Format(sqlStatement, part.Kind, part.Category, part.Title, DataAccess.QuoteOrNull(part.Code), part.Flag, DataAccess.QuoteOrNull(part.Description), DataAccess.QuoteOrNull(part.Notes), Clock.gxc(), DataAccess.QuoteOrNull(DataAccess.GetSortColumn()), DataAccess.ToDbValue(new double?(part.Extra.gtn)), part.Id, DataAccess.GetRowLimit());
        // Only a negative count from ExecuteNonQuery5 yields false. An update that matches zero
        // rows still returns true, so this result does not show that the part exists.
        return DataAccess.ExecuteNonQuery5(sql, connection, transaction) >= 0;
    }

    /// <summary>
    /// Like CreateInsertCommand, this opens the connection and prepares the statement. Pair it with
    /// BindUpdateParameters, which sets values by parameter name.
    /// </summary>
    public static DbCommand CreateUpdateCommand(System.Data.Common.DbConnection connection)
    {
        string sqlStatement = StringTable.nmb(-1733520539);
        DbCommand cmdUpdate = DataAccess.CreateCommand(sqlStatement, connection);
        cmdUpdate.Parameters.Add(DataAccess.CreateParameter("PartID", System.Data.DbType.Int32, 15));
        cmdUpdate.Parameters.Add(DataAccess.CreateParameter("PartTypeID", System.Data.DbType.Int32, 15));
        cmdUpdate.Parameters.Add(DataAccess.CreateParameter("PartNbr", System.Data.DbType.String, 1));
        cmdUpdate.Parameters.Add(DataAccess.CreateParameter("Description", System.Data.DbType.String, 1));
        cmdUpdate.Parameters.Add(DataAccess.CreateParameter("IncludeLot", System.Data.DbType.String, 30));
        cmdUpdate.Parameters.Add(DataAccess.CreateParameter("PartType", System.Data.DbType.String, 10));
        cmdUpdate.Parameters.Add(DataAccess.CreateParameter("BIPartType", System.Data.DbType.String, 1));
        cmdUpdate.Parameters.Add(DataAccess.CreateParameter("BIPartSubtype", System.Data.DbType.String, 200));
        cmdUpdate.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733886080), System.Data.DbType.String, 200));
        cmdUpdate.Parameters.Add(DataAccess.CreateParameter("RecordCreateID", System.Data.DbType.Int32, 15));
        cmdUpdate.Parameters.Add(DataAccess.CreateParameter("RecordCreateText", System.Data.DbType.String, 15));
        cmdUpdate.Parameters.Add(DataAccess.CreateParameter("RecordCount", System.Data.DbType.Int32, 15));
        connection.Open();
        cmdUpdate.Prepare();
        return cmdUpdate;
    }

    public static void BindUpdateParameters(RecordGateway4.RecordData part, DbCommand cmdUpdate)
    {
        cmdUpdate.Parameters["PartID"].Value = DataAccess.ToDbValue2(new int?(part.Id));
        cmdUpdate.Parameters["PartTypeID"].Value = DataAccess.ToDbValue2(new int?(DataAccess.GetRowLimit()));
        cmdUpdate.Parameters["PartNbr"].Value = DataAccess.ToDbValue(part.Kind);
        cmdUpdate.Parameters["Description"].Value = DataAccess.ToDbValue(part.Category);
        cmdUpdate.Parameters["IncludeLot"].Value = DataAccess.ToDbValue(part.Title);
        cmdUpdate.Parameters["PartType"].Value = DataAccess.ToDbValue(part.Code);
        cmdUpdate.Parameters["BIPartType"].Value = DataAccess.ToDbValue(part.Flag);
        cmdUpdate.Parameters["BIPartSubtype"].Value = DataAccess.ToDbValue(part.Description);
        cmdUpdate.Parameters[StringTable.nmb(-1733886080)].Value = DataAccess.ToDbValue(part.Notes);
        cmdUpdate.Parameters[StringTable.nmb(-1734291723)].Value = DataAccess.ToDbValue(new long?(Clock.gxc()));
        cmdUpdate.Parameters[StringTable.nmb(-1734291749)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        cmdUpdate.Parameters["RecordCount"].Value = DataAccess.ToDbValue(new long?(part.Extra.gtn));
    }

    /// <summary>
    /// Removes the part's PartAttribute rows and then the Part row inside a single transaction on a
    /// connection taken already open from the pool.
    /// </summary>
    public static bool DeleteRecord(int partId)
    {
        bool returnValue = false;
        System.Data.Common.DbConnection connection = ConnectionPool.BorrowOpenConnection();
        System.Data.Common.DbTransaction transaction = null;
        try
        {
            transaction = connection.BeginTransaction();
            string sqlStatement = string.Format("DELETE FROM PartAttribute WHERE PartID = {0} ", partId) + DataAccess.BuildOrderClause(string.Empty);
            // A -1 result from either delete returns false before returnValue is set, so the
            // finally block rolls back whatever the first statement did.
            if (DataAccess.ExecuteNonQuery5(sqlStatement, connection, transaction) == -1)
            {
                return false;
            }
            sqlStatement = string.Format("DELETE FROM Part WHERE PartID = {0} ", partId) + DataAccess.BuildOrderClause(string.Empty);
            if (DataAccess.ExecuteNonQuery5(sqlStatement, connection, transaction) == -1)
            {
                return false;
            }
            returnValue = true;
            return returnValue;
        }
        finally
        {
            // The commit happens only when both deletes reached returnValue = true. An early
            // return or an exception leaves it false and triggers a rollback. The inner finally
            // returns the connection even if Commit or Rollback throws.
            try
            {
                if (transaction != null)
                {
                    if (returnValue)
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
    }

    /// <summary>
    /// Each filter is added only when its argument is not string.Empty. A null argument is not
    /// equal to string.Empty, so it still adds its condition. The value comes from GetIntOrDefault,
    /// with -1 as the fallback.
    /// </summary>
    public static int ExecuteFilteredQuery(DataAccess.EditMode operation, int partId, string partNbr, string description, string partType)
    {
        string sqlStatement = StringTable.nmb(-1733522017) + DataAccess.BuildOrderClause(string.Empty);
        if (partNbr != string.Empty)
        {
            sqlStatement = sqlStatement + string.Format(" AND PartNbr = '{0}'", DataAccess.SanitizeInput(partNbr));
        }
        if (description != string.Empty)
        {
            sqlStatement = sqlStatement + string.Format(" AND Description = '{0}'", DataAccess.SanitizeInput(description));
        }
        if (partType != string.Empty)
        {
            sqlStatement = sqlStatement + string.Format(" AND PartType = '{0}'", DataAccess.SanitizeInput(partType));
        }
        // In UPDATE mode the record being edited is excluded by its own PartID, so it does not
        // match itself. With partId 42, the text gains " AND PartID <> 42".
        if (operation == DataAccess.EditMode.UPDATE)
        {
            sqlStatement = sqlStatement + string.Format(" AND PartID <> {0}", partId);
        }
        return DataAccess.GetIntOrDefault(sqlStatement, -1);
    }

    /// <summary>
    /// Matches on all three keys and returns the RptLabelID of the first row, or -1 when the reader
    /// finds nothing.
    /// </summary>
    public static int FindRecordId(string labelName, int labelTypeMasterID, int printerTypeID)
    {
        string sqlStatement = string.Format(System.Environment.NewLine + "SELECT * " + System.Environment.NewLine + "FROM RptLabel   " + System.Environment.NewLine + "WHERE LabelName = '{0}' AND LabelTypeMasterID = {1} AND PrinterTypeMasterID = {2}" + System.Environment.NewLine, DataAccess.SanitizeInput(labelName), labelTypeMasterID, printerTypeID);
        sqlStatement += DataAccess.BuildOrderClause(string.Empty);
        System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
        System.Data.Common.DbDataReader rows = null;
        try
        {
            rows = DataAccess.ExecuteReader3(sqlStatement, connection);
            if (rows.Read())
            {
                return DataAccess.GetInt(rows, "RptLabelID");
            }
            return -1;
        }
        finally
        {
            DataAccess.CloseReader(connection, rows);
        }
    }

    /// <summary>
    /// The format string has only the {0} placeholder, so the label name alone decides the match.
    /// The result is true whenever GetIntOrDefault returns anything other than its -1 fallback.
    /// </summary>
    public static bool RecordExists(string labelName, int labelTypeMasterID, int printerTypeID)
    {
        string sqlStatement = string.Format("SELECT PackageLabelID FROM PackageLabel where LabelName ='{0}'", DataAccess.SanitizeInput(labelName), labelTypeMasterID, printerTypeID) + DataAccess.BuildOrderClause(string.Empty);
        bool returnValue = false;
        returnValue = !(DataAccess.GetIntOrDefault(sqlStatement, -1) == -1);
        return returnValue;
    }

    /// <summary>
    /// Works as find-or-insert. If FindRecordId finds a row for Reference, Group and Slot, its id
    /// is returned and nothing is written.
    /// </summary>
    public static int SaveSummary(RecordGateway4.SummaryData rptLabel)
    {
        int rptLabelId = -1;
        rptLabelId = RecordGateway4.FindRecordId(rptLabel.Reference, rptLabel.Group, rptLabel.Slot);
        if (rptLabelId != -1)
        {
            return rptLabelId;
        }
        // A new id is drawn only after the lookup misses. The sequence key is a StringTable value
        // rather than the "Part" key used for parts.
        rptLabelId = IdSequence.GetInstance().NextId(StringTable.nmb(-1734156110));
        string sqlStatement = StringTable.nmb(-1733521501) + System.Environment.NewLine + StringTable.nmb(-1733521544);
        string sql = string.Format(sqlStatement, rptLabelId, DataAccess.GetRowLimit(), DataAccess.SanitizeInput(rptLabel.Name), DataAccess.SanitizeInput(rptLabel.Reference), DataAccess.SanitizeInput(rptLabel.Label), DataAccess.SanitizeInput(rptLabel.TypeName), DataAccess.QuoteOrNull(rptLabel.Note), DataAccess.QuoteOrNull(rptLabel.Remark), Clock.gxc(), DataAccess.GetSortColumn(), DataAccess.ToDbValue(new double?(rptLabel.Extra.gtn)), rptLabel.Group, rptLabel.Slot);
        // The new id is returned only when exactly one row was inserted. Otherwise the result is
        // -1, even though an id has already been taken from the sequence.
        if (DataAccess.ExecuteNonQuery4(sql) == 1)
        {
            return rptLabelId;
        }
        return -1;
    }

    /// <summary>
    /// Fills the PartNbr and LotNbr placeholders in a localized template. string.Replace removes a
    /// placeholder when its replacement is null. The text is logged only when operation is 0 or
    /// more, so -1 returns it without logging.
    /// </summary>
    public static string RenderTemplate(int operation, string partNbr, string lotNbr)
    {
        string labelText = LocalizedResources.StringResource075();
        labelText = labelText.Replace("<<PartNbr>>", partNbr);
        labelText = labelText.Replace("<<LotNbr>>", lotNbr);
        if (operation > -1)
        {
            Logger.nky(labelText);
        }
        return labelText;
    }

    /// <summary>
    /// Same as RenderTemplate but with a different localized template and a third placeholder for
    /// MtrlCertTmplt. The operation value decides logging in the same way.
    /// </summary>
    public static string RenderTemplateWith(int operation, string partNbr, string lotNbr, string mtrlCertTmplt)
    {
        string labelText = LocalizedResources.StringResource076();
        labelText = labelText.Replace("<<PartNbr>>", partNbr);
        labelText = labelText.Replace("<<LotNbr>>", lotNbr);
        labelText = labelText.Replace("<<MtrlCertTmplt>>", mtrlCertTmplt);
        if (operation > -1)
        {
            Logger.nky(labelText);
        }
        return labelText;
    }

    /// <summary>
    /// Only builds the query text and does not run it. The label name goes through SanitizeInput
    /// before it is placed between the quotes.
    /// </summary>
    public static string FormatKey(string labelName)
    {
        string labelText = string.Format("SELECT * FROM RptLabel WHERE LabelName = '{0}'", DataAccess.SanitizeInput(labelName));
        return labelText;
    }

    /// <summary>
    /// Fills a StringTable template with the same StringTable value in its first two slots and the
    /// order id in the third.
    /// </summary>
    public static string BuildRangeFilter(int orderId)
    {
        string labelText = string.Format(StringTable.nmb(-1733521858), StringTable.nmb(-1733909036), StringTable.nmb(-1733909036), orderId);
        return labelText;
    }

    /// <summary>
    /// Uses the same pattern as BuildRangeFilter with a different template, putting the label id in
    /// the third slot.
    /// </summary>
    public static string BuildRangeLimit(int rptLabelId)
    {
        string labelText = string.Format(StringTable.nmb(-1733523162), StringTable.nmb(-1733909036), StringTable.nmb(-1733909036), rptLabelId);
        return labelText;
    }

    /// <summary>
    /// Returns the stored SELECT text unchanged. Callers can append clauses to it.
    /// </summary>
    public static string GetBaseSelect()
    {
        string labelText = StringTable.nmb(-1733523411);
        return labelText;
    }
}
