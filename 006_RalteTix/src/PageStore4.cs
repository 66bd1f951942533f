/*
 * Reads, writes and deletes page entries through the DataAccess helpers, moving each row through
 * the PageEntry value struct. Writes come in two forms. One form builds SQL text with
 * string.Format and runs it once. The other form prepares a command once with a Create...Command
 * method, and the matching Bind...Parameters method fills its values before each execution. Before
 * any text write, TrimEntryFields cuts the string fields to the same sizes the prepared parameters
 * declare. ImportAllPages ties the pieces together: for each page key and each enabled language it
 * applies that culture, resolves the localized script, looks up the row, and then inserts or
 * updates it.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;

public sealed class PageStore4 : DataAccess
{
    public PageStore4()
    { }

    public static bool IsEnabled = true;

    /// <summary>
    /// Holds eight keys in a fixed order. ResolvePageScript checks the same eight lookups in the
    /// same order and gives them versions 1 through 8, so reordering or adding keys here changes
    /// which version each key gets.
    /// </summary>
    public static readonly string[] PageKeys = new string[]
    {
        StringTable.Get(-1733906354),
        StringTable.Get(-1733823949),
        StringTable.Get(-1734275725),
        StringTable.Get(-1734275773),
        StringTable.Get(-1734275751),
        StringTable.Get(-1734275756),
        StringTable.Get(-1734275932),
        StringTable.Get(-1734275920)
    };

    /// <summary>
    /// Is a value type, so any method that edits a PageEntry works on a copy, and callers must use
    /// the returned struct. An integer field holding -1 marks a value that is not set; an Id of -1
    /// tells the save paths to draw a new id from IdSequence.
    /// </summary>
    public struct PageEntry
    {
        public DataAccess.ConnectionFlags Header;
        public int Id;
        public int Category;
        public int Sequence;
        public string Code;
        public string Title;
        public string PageKey;
        public string Script;
        public int Level;
        public int? ScriptVersion;
        public string Owner;
        public string Region;
        public string Source;
        public int? ParentId;
        public string Culture;
        public string Notes;
        public string Remarks;
        public int Rank;
        public DataAccess.QueryCounters Audit;
    }

    #region Select ---------------------------------------------------------

    /// <summary>
    /// The out parameter means every field must be assigned before return. Integers start at -1,
    /// strings start empty, ScriptVersion starts null, and Owner and Culture share one default from
    /// the string table.
    /// </summary>
    public static void InitializeEntry(out PageEntry rwo)
    {
        ResetFlags(out rwo.Header);
        rwo.Id = -1;
        rwo.Category = -1;
        rwo.Sequence = -1;
        rwo.Code = string.Empty;
        rwo.Title = string.Empty;
        rwo.PageKey = string.Empty;
        rwo.Script = string.Empty;
        rwo.Level = -1;
        rwo.ScriptVersion = null;
        rwo.Owner = StringTable.Get(-1733902992);
        rwo.Region = string.Empty;
        rwo.Source = string.Empty;
        // ParentId is nullable but starts at -1, not null, so a saved entry carries -1 unless the
        // caller sets it to null.
        rwo.ParentId = -1;
        rwo.Culture = StringTable.Get(-1733902992);
        rwo.Notes = string.Empty;
        rwo.Remarks = string.Empty;
        rwo.Rank = -1;
        ResetCounters(out rwo.Audit);
    }

    /// <summary>
    /// Borrows a connection and reads at most one row matching id and sequence. When no row
    /// matches, the initialized defaults come back with Id -1, so callers can test Id == -1 to see
    /// that the row is missing. The finally block closes the reader and the connection even when
    /// ExecuteReader3 throws and drd is still null.
    /// </summary>
    public static PageEntry LoadEntry(int id, int sequence)
    {
        DbConnection cnn = ConnectionPool.BorrowConnection();
        DbDataReader drd = null;
        PageEntry rwo;
        InitializeEntry(out rwo);

        try
        {
            drd = ExecuteReader3(BuildRangeClause(StringTable.Get(-1733847172), id, sequence), cnn);
            if (drd.Read())
            {
                rwo.Id = GetInt(drd, StringTable.Get(-1733823869));
                rwo.Category = GetInt(drd, StringTable.Get(-1734017030));
                rwo.Sequence = GetInt(drd, StringTable.Get(-1734239941));
                rwo.Code = drd[StringTable.Get(-1733833407)].ToString();
                rwo.Title = drd[StringTable.Get(-1733833591)].ToString();
                rwo.PageKey = drd[StringTable.Get(-1733827632)].ToString();
                rwo.Script = drd[StringTable.Get(-1733823746)].ToString();
                rwo.Level = GetInt(drd, StringTable.Get(-1733835949));
                // ScriptVersion and ParentId go through the nullable reader, so a database null
                // stays null here instead of becoming -1.
                rwo.ScriptVersion = GetNullableInt(drd, StringTable.Get(-1733836155));
                rwo.Owner = drd[StringTable.Get(-1733835895)].ToString();
                rwo.Region = drd[StringTable.Get(-1734275956)].ToString();
                rwo.Source = drd[StringTable.Get(-1733885849)].ToString();
                rwo.ParentId = GetNullableInt(drd, StringTable.Get(-1733885836));
                rwo.Culture = drd[StringTable.Get(-1734065183)].ToString();
                rwo.Notes = drd[StringTable.Get(-1733912303)].ToString();
                rwo.Remarks = drd[StringTable.Get(-1733886080)].ToString();
                rwo.Audit.FirstCount = GetLong(drd, StringTable.Get(-1733971328));
                rwo.Audit.CreatedBy = drd[StringTable.Get(-1734280595)].ToString();
                rwo.Audit.SecondCount = GetLong(drd, StringTable.Get(-1734280579));
                rwo.Audit.ModifiedBy = drd[StringTable.Get(-1734280638)].ToString();
                rwo.Audit.Revision = GetLong(drd, StringTable.Get(-1734280622));
                // Header is never read from the row, so it keeps the state set by ResetFlags.
                rwo.Rank = GetInt(drd, StringTable.Get(-1734009956));
            }

            return rwo;
        }
        finally
        {
            CloseReader(cnn, drd);
        }
    }

    /// <summary>
    /// The limits equal the sizes declared for the matching parameters in CreateInsertCommand and
    /// CreateUpdateCommand: 15 for PageKey and the audit names, 30 for Script, 200 for Notes and
    /// Remarks, and 1 for the other text fields. The entry arrives by value, so only the returned
    /// copy carries the trimmed values.
    /// </summary>
    public static PageEntry TrimEntryFields(PageEntry rwo)
    {
        rwo.Code = SanitizeTruncate(rwo.Code, 1);
        rwo.Title = SanitizeTruncate(rwo.Title, 1);
        rwo.PageKey = SanitizeTruncate(rwo.PageKey, 15);
        rwo.Script = SanitizeTruncate(rwo.Script, 30);
        rwo.Owner = SanitizeTruncate(rwo.Owner, 1);
        rwo.Region = SanitizeTruncate(rwo.Region, 1);
        rwo.Source = SanitizeTruncate(rwo.Source, 1);
        rwo.Culture = SanitizeTruncate(rwo.Culture, 1);
        rwo.Notes = SanitizeTruncate(rwo.Notes, 200);
        rwo.Remarks = SanitizeTruncate(rwo.Remarks, 200);
        rwo.Audit.CreatedBy = SanitizeTruncate(rwo.Audit.CreatedBy, 15);
        rwo.Audit.ModifiedBy = SanitizeTruncate(rwo.Audit.ModifiedBy, 15);
        return rwo;
    }

    #endregion

    #region Save -----------------------------------------------------------

    /// <summary>
    /// Returns the saved id, or -1 when the write does not affect exactly one row.
    /// </summary>
    public static int SaveEntry(PageEntry rwo)
    {
        return SaveEntryInTransaction(rwo, null, null);
    }

    /// <summary>
    /// A new id drawn here is stored only in this local copy of the struct. The caller learns it
    /// through the return value, not through its own entry.
    /// </summary>
    public static int SaveEntryInTransaction(PageEntry rwo, DbConnection cnn, DbTransaction tra)
    {
        rwo = TrimEntryFields(rwo);
        if (rwo.Id == -1)
            rwo.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733847172));

        // The stored text is two string-table parts joined by a newline. The arguments below fill
        // its placeholders by position, so their order must stay aligned with the indices in that
        // text. Text values pass through EscapeSql or QuoteOrNull before being formatted in.
        string sqlText = StringTable.Get(-1734275939) + Environment.NewLine + StringTable.Get(-1734275124);
        sqlText = string.Format(sqlText, rwo.Id, GetRowLimit(), rwo.Sequence, EscapeSql(rwo.Code), EscapeSql(rwo.Title), EscapeSql(rwo.PageKey), EscapeSql(rwo.Script), rwo.Level, ToDbValue(rwo.ScriptVersion), EscapeSql(rwo.Owner), EscapeSql(rwo.Region), QuoteOrNull(rwo.Source), ToDbValue(rwo.ParentId), EscapeSql(rwo.Culture), QuoteOrNull(rwo.Notes), QuoteOrNull(rwo.Remarks), Clock.GetTimestamp(), GetSortColumn(), rwo.Audit.Revision, ToDbValue(new int?(rwo.Rank)));
        // Exactly one affected row counts as success. Any other count returns -1, even when a new
        // id has already been drawn.
        if (ExecuteNonQuery5(sqlText, cnn, tra) == 1)
            return rwo.Id;
        return -1;
    }

    /// <summary>
    /// Adds twenty parameters with sizes that match TrimEntryFields, then opens the connection and
    /// prepares the command. The connection passed in must still be closed, and the caller owns it
    /// and the returned command from then on.
    /// </summary>
    public static DbCommand CreateInsertCommand(DbConnection cnn)
    {
        string sqlText = StringTable.Get(-1734275939) + Environment.NewLine + StringTable.Get(-1734275411);
        DbCommand cmm = CreateCommand(sqlText, cnn);
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1733823869), DbType.Int32, 15));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1734239941), DbType.Int32, 15));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1733833407), DbType.String, 1));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1733833591), DbType.String, 1));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1733827632), DbType.String, 15));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1733823746), DbType.String, 30));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1733835949), DbType.Int32, 15));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1733836155), DbType.Int32, 15));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1733835895), DbType.String, 1));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1734275956), DbType.String, 1));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1733885849), DbType.String, 1));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1733885836), DbType.Int32, 15));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1733912303), DbType.String, 200));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1733886080), DbType.String, 200));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1733971328), DbType.Int32, 15));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1734280595), DbType.String, 15));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1734009956), DbType.Int32, 15));
        // Prepare needs an open connection, so Open has to come first.
        cnn.Open();
        cmm.Prepare();
        return cmm;
    }

    /// <summary>
    /// A new id drawn here reaches only the parameter value. The caller's struct still holds -1, so
    /// the caller cannot read the new id back from its entry. The timestamp is taken fresh from
    /// Clock on every bind.
    /// </summary>
    public static void BindInsertParameters(PageEntry rwo, DbCommand cmm)
    {
        if (rwo.Id == -1)
            rwo.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733847172));

        // Integer fields are wrapped in int? and go through ToDbValue2, while strings and long
        // values use ToDbValue.
        cmm.Parameters[StringTable.Get(-1734276718)].Value = ToDbValue2(new int?(rwo.Id));
        cmm.Parameters[StringTable.Get(-1734290698)].Value = ToDbValue2(new int?(GetRowLimit()));
        cmm.Parameters[StringTable.Get(-1734239451)].Value = ToDbValue2(new int?(rwo.Sequence));
        cmm.Parameters[StringTable.Get(-1734290748)].Value = ToDbValue(rwo.Code);
        cmm.Parameters[StringTable.Get(-1734215987)].Value = ToDbValue(rwo.Title);
        cmm.Parameters[StringTable.Get(-1734276635)].Value = ToDbValue(rwo.PageKey);
        cmm.Parameters[StringTable.Get(-1734276660)].Value = ToDbValue(rwo.Script);
        cmm.Parameters[StringTable.Get(-1734276656)].Value = ToDbValue2(new int?(rwo.Level));
        cmm.Parameters[StringTable.Get(-1734290873)].Value = ToDbValue2(rwo.ScriptVersion);
        cmm.Parameters[StringTable.Get(-1734276831)].Value = rwo.Owner;
        cmm.Parameters[StringTable.Get(-1734276855)].Value = ToDbValue(rwo.Region);
        cmm.Parameters[StringTable.Get(-1734216108)].Value = ToDbValue(rwo.Source);
        cmm.Parameters[StringTable.Get(-1734217286)].Value = ToDbValue2(rwo.ParentId);
        cmm.Parameters[StringTable.Get(-1734292037)].Value = ToDbValue(rwo.Culture);
        cmm.Parameters[StringTable.Get(-1734292043)].Value = ToDbValue(rwo.Notes);
        cmm.Parameters[StringTable.Get(-1734292072)].Value = ToDbValue(rwo.Remarks);
        cmm.Parameters[StringTable.Get(-1734291989)].Value = ToDbValue(new long?(Clock.GetTimestamp()));
        cmm.Parameters[StringTable.Get(-1734291975)].Value = ToDbValue(GetSortColumn());
        cmm.Parameters[StringTable.Get(-1734292018)].Value = ToDbValue(new long?(rwo.Audit.Revision));
        cmm.Parameters[StringTable.Get(-1734217040)].Value = ToDbValue2(new int?(rwo.Rank));
    }

    #endregion

    #region Update ---------------------------------------------------------

    public static bool UpdateEntry(PageEntry rwo)
    {
        return UpdateEntryInTransaction(rwo, null, null);
    }

    /// <summary>
    /// Returns true for any non-negative result from ExecuteNonQuery5, so a run that matches no row
    /// still returns true.
    /// </summary>
    public static bool UpdateEntryInTransaction(PageEntry rwo, DbConnection cnn, DbTransaction tra)
    {
        rwo = TrimEntryFields(rwo);
        string sqlText = StringTable.Get(-1734276833);
        // rwo.Id, rwo.Sequence and GetRowLimit() come last in the argument list, after the values
        // being written. Their positions must keep matching the placeholder indices in the stored
        // text.
        sqlText = string.Format(sqlText, EscapeSql(rwo.Code), EscapeSql(rwo.Title), EscapeSql(rwo.PageKey), EscapeSql(rwo.Script), rwo.Level, ToDbValue(rwo.ScriptVersion), EscapeSql(rwo.Owner), EscapeSql(rwo.Region), QuoteOrNull(rwo.Source), ToDbValue(rwo.ParentId), EscapeSql(rwo.Culture), QuoteOrNull(rwo.Notes), QuoteOrNull(rwo.Remarks), Clock.GetTimestamp(), QuoteOrNull(GetSortColumn()), rwo.Audit.Revision, ToDbValue(new int?(rwo.Rank)), rwo.Id, rwo.Sequence, GetRowLimit());
        return (ExecuteNonQuery5(sqlText, cnn, tra) >= 0);
    }

    /// <summary>
    /// Has the same shape as CreateInsertCommand, except the audit parameters use the second
    /// counter and the modified-by name instead of the first counter and the created-by name. The
    /// same open-then-prepare order and caller ownership apply.
    /// </summary>
    public static DbCommand CreateUpdateCommand(DbConnection cnn)
    {
        string sqlText = StringTable.Get(-1734276195);
        DbCommand cmm = CreateCommand(sqlText, cnn);
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1733823869), DbType.Int32, 15));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1734239941), DbType.Int32, 15));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1733833407), DbType.String, 1));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1733833591), DbType.String, 1));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1733827632), DbType.String, 15));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1733823746), DbType.String, 30));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1733835949), DbType.Int32, 15));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1733836155), DbType.Int32, 15));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1733835895), DbType.String, 1));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1734275956), DbType.String, 1));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1733885849), DbType.String, 1));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1733885836), DbType.Int32, 15));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1733912303), DbType.String, 200));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1733886080), DbType.String, 200));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1734280579), DbType.Int32, 15));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1734280638), DbType.String, 15));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));
        cmm.Parameters.Add(CreateParameter(StringTable.Get(-1734009956), DbType.Int32, 15));
        cnn.Open();
        cmm.Prepare();
        return cmm;
    }

    /// <summary>
    /// Never assigns an id, so rwo.Id must already hold the id of an existing row.
    /// </summary>
    public static void BindUpdateParameters(PageEntry rwo, DbCommand cmm)
    {
        cmm.Parameters[StringTable.Get(-1734276718)].Value = ToDbValue2(new int?(rwo.Id));
        cmm.Parameters[StringTable.Get(-1734290698)].Value = ToDbValue2(new int?(GetRowLimit()));
        cmm.Parameters[StringTable.Get(-1734239451)].Value = ToDbValue2(new int?(rwo.Sequence));
        cmm.Parameters[StringTable.Get(-1734290748)].Value = ToDbValue(rwo.Code);
        cmm.Parameters[StringTable.Get(-1734215987)].Value = ToDbValue(rwo.Title);
        cmm.Parameters[StringTable.Get(-1734276635)].Value = ToDbValue(rwo.PageKey);
        cmm.Parameters[StringTable.Get(-1734276660)].Value = ToDbValue(rwo.Script);
        cmm.Parameters[StringTable.Get(-1734276656)].Value = ToDbValue2(new int?(rwo.Level));
        cmm.Parameters[StringTable.Get(-1734290873)].Value = ToDbValue2(rwo.ScriptVersion);
        cmm.Parameters[StringTable.Get(-1734276831)].Value = rwo.Owner;
        cmm.Parameters[StringTable.Get(-1734276855)].Value = ToDbValue(rwo.Region);
        cmm.Parameters[StringTable.Get(-1734216108)].Value = ToDbValue(rwo.Source);
        cmm.Parameters[StringTable.Get(-1734217286)].Value = ToDbValue2(rwo.ParentId);
        cmm.Parameters[StringTable.Get(-1734292037)].Value = ToDbValue(rwo.Culture);
        cmm.Parameters[StringTable.Get(-1734292043)].Value = ToDbValue(rwo.Notes);
        cmm.Parameters[StringTable.Get(-1734292072)].Value = ToDbValue(rwo.Remarks);
        // The timestamp and sort column are bound to different parameter names than in
        // BindInsertParameters, to match the update command's audit parameters.
        cmm.Parameters[StringTable.Get(-1734291723)].Value = ToDbValue(new long?(Clock.GetTimestamp()));
        cmm.Parameters[StringTable.Get(-1734291749)].Value = ToDbValue(GetSortColumn());
        cmm.Parameters[StringTable.Get(-1734292018)].Value = ToDbValue(new long?(rwo.Audit.Revision));
        cmm.Parameters[StringTable.Get(-1734217040)].Value = ToDbValue2(new int?(rwo.Rank));
    }

    #endregion

    #region Delete ---------------------------------------------------------

    /// <summary>
    /// Runs three delete statements for one id inside a single transaction on an open pooled
    /// connection. Any statement returning -1 or any exception leaves done false, so the finally
    /// block rolls all three back; the deletes commit only together.
    /// </summary>
    public static bool DeleteEntryData(int id)
    {
        bool done = false;
        DbConnection cnn = ConnectionPool.BorrowOpenConnection();
        DbTransaction tra = null;

        try
        {
            tra = cnn.BeginTransaction();
            string sqlText = string.Format(StringTable.Get(-1734276499), id);
            sqlText += BuildOrderClause(string.Empty);
            // Only -1 counts as failure, so deleting zero rows still lets the next statement run.
            if (ExecuteNonQuery5(sqlText, cnn, tra) == -1)
                return false;

            sqlText = string.Format(StringTable.Get(-1734277683), id);
            sqlText += BuildOrderClause(string.Empty);
            if (ExecuteNonQuery5(sqlText, cnn, tra) == -1)
                return false;

            sqlText = string.Format(StringTable.Get(-1734277833), id);
            sqlText += BuildOrderClause(string.Empty);
            if (ExecuteNonQuery5(sqlText, cnn, tra) == -1)
                return false;

            done = true;
        }
        finally
        {
            // The nested finally returns the connection to the pool even when Commit or Rollback
            // throws.
            try
            {
                if (tra != null)
                {
                    if (done)
                        tra.Commit();
                    else
                        tra.Rollback();
                }
            }
            finally
            {
                ConnectionPool.ReturnConnection(cnn);
            }
        }

        return done;
    }

    /// <summary>
    /// For every id the query returns, calls DeleteEntryData while this reader stays open on its
    /// own connection. Each delete uses a separate connection and transaction, so a failure rolls
    /// back only that id; the loop keeps going and the method returns false if any delete failed.
    /// </summary>
    public static bool ValidateAllEntries()
    {
        bool result = true;
        string sqlText = StringTable.Get(-1734277599);
        DbConnection cnn = ConnectionPool.BorrowConnection();
        DbDataReader drd = null;

        try
        {
            drd = ExecuteReader3(sqlText, cnn);
            while (drd.Read())
            {
                if (!DeleteEntryData(GetInt(drd, StringTable.Get(-1733823869))))
                    result = false;
            }

            return result;
        }
        finally
        {
            CloseReader(cnn, drd);
        }
    }

    #endregion

    #region Queries --------------------------------------------------------

    /// <summary>
    /// Looks up an id by page key. A sequence other than -1 adds a sequence condition, and Update
    /// mode adds a condition on id. Returns -1 when nothing is found. ImportAllPages passes
    /// sequence -1 to find a key's id across all languages, and a real sequence to check one
    /// language's row.
    /// </summary>
    public static int ExecuteStepQuery(DataAccess.EditMode mode, int id, int sequence, string pageKey)
    {
        string sqlText = string.Format(StringTable.Get(-1734277762), EscapeSql(pageKey));
        sqlText += BuildOrderClause(string.Empty);
        if (sequence != -1)
            sqlText += string.Format(StringTable.Get(-1734277910), sequence);
        if (mode == DataAccess.EditMode.Update)
            sqlText += string.Format(StringTable.Get(-1734277943), id);
        return GetIntOrDefault(sqlText, -1);
    }

    public static int ExecuteNamedQuery(string name)
    {
        string sqlText = string.Format(StringTable.Get(-1734278084), EscapeSql(name));
        sqlText += BuildOrderClause(string.Empty);
        return GetIntOrDefault(sqlText, -1);
    }

    public static string GetTextById(int id)
    {
        string sqlText = string.Format(StringTable.Get(-1734277189), id);
        sqlText += BuildOrderClause(string.Empty);
        return GetString(sqlText);
    }

    /// <summary>
    /// Runs a query built from both integers and returns its single text result. Unlike the other
    /// lookups, it appends no order clause.
    /// </summary>
    public static string FormatPair(int first, int second)
    {
        string sqlText = string.Format(StringTable.Get(-1734277343), first, second);
        return GetString(sqlText);
    }

    public static string GetSummaryText(int id)
    {
        string sqlText = string.Format(StringTable.Get(-1734277448), id);
        sqlText += BuildOrderClause(string.Empty);
        return GetString(sqlText);
    }

    /// <summary>
    /// Returns clause text only and runs no query. An id of -1 leaves out the id condition; for
    /// example, id -1 with sequence 2 yields only the sequence condition.
    /// </summary>
    public static string BuildRangeFilter(int id, int sequence)
    {
        string clause = string.Format(StringTable.Get(-1734277517), sequence);
        if (id != -1)
            clause += string.Format(StringTable.Get(-1733824436), id);
        return clause;
    }

    /// <summary>
    /// Only the empty string skips the text condition. A null text still appends it, because
    /// EscapeSql returns null and string.Format writes null as nothing.
    /// </summary>
    public static string BuildTextFilter(string text, int sequence)
    {
        string clause = string.Format(StringTable.Get(-1734277517), sequence);
        if (text != string.Empty)
            clause += string.Format(StringTable.Get(-1734278756), EscapeSql(text));
        return clause;
    }

    public static string FormatIdClause(int id)
    {
        string clause = string.Format(StringTable.Get(-1734278717), id);
        return clause;
    }

    /// <summary>
    /// Doubles each single quote so the value stays inside a quoted SQL literal; for example, it's
    /// becomes it''s. A null value comes back as null.
    /// </summary>
    private static string EscapeSql(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    #endregion

    #region Pages ----------------------------------------------------------

    /// <summary>
    /// Unknown keys leave an empty script and version 1. The LocalizedResources getters follow the
    /// current culture, so callers apply the wanted language before calling, as ImportAllPages
    /// does.
    /// </summary>
    public static void ResolvePageScript(string pageKey, out string script, out int? version)
    {
        script = string.Empty;
        version = 1;

        if (pageKey == StringTable.Get(-1733906354))
        {
            script = LocalizedResources.GetString0682();
            version = 1;
            return;
        }
        if (pageKey == StringTable.Get(-1733823949))
        {
            script = LocalizedResources.GetString1582();
            version = 2;
            return;
        }
        if (pageKey == StringTable.Get(-1734275725))
        {
            script = LocalizedResources.GetString0522();
            version = 3;
            return;
        }
        if (pageKey == StringTable.Get(-1734275773))
        {
            script = LocalizedResources.GetString0202();
            version = 4;
            return;
        }
        if (pageKey == StringTable.Get(-1734275751))
        {
            script = LocalizedResources.GetString0182();
            version = 5;
            return;
        }
        if (pageKey == StringTable.Get(-1734275756))
        {
            script = LocalizedResources.GetString0662();
            version = 6;
            return;
        }
        if (pageKey == StringTable.Get(-1734275932))
        {
            script = LocalizedResources.GetString1242();
            version = 7;
            return;
        }
        if (pageKey == StringTable.Get(-1734275920))
        {
            script = LocalizedResources.GetString1252();
            version = 8;
        }
    }

    /// <summary>
    /// Replaces one token in the localized template with value. The result is logged only when id
    /// is 0 or more, so -1 returns the text without logging it.
    /// </summary>
    public static string ReplacePlaceholder(int id, string value)
    {
        string text = LocalizedResources.LocalizedString73();
        text = text.Replace(StringTable.Get(-1733912217), value);
        if (id > -1)
            Logger.Write(text);
        return text;
    }

    /// <summary>
    /// Writes the default pages for every enabled language, inserting missing rows and updating existing ones.
    /// </summary>
    public static bool ImportAllPages()
    {
        try
        {
            // Saves the current language code so it can be restored after the loop changes the
            // culture for each language.
            string currentCode = LanguageInfo.GetCurrentCode();
            StringCollection sc = LanguageInfo.GetEnabledCodes();

            PageEntry rwo;
            InitializeEntry(out rwo);
            rwo.Id = -1;
            rwo.Code = StringTable.Get(-1733847146);
            rwo.Title = StringTable.Get(-1733903097);
            rwo.Level = 1;
            rwo.ScriptVersion = 1;
            rwo.Owner = StringTable.Get(-1733902992);
            rwo.Region = StringTable.Get(-1733907806);
            rwo.Source = StringTable.Get(-1733907622);
            rwo.ParentId = -1;
            rwo.Culture = StringTable.Get(-1733902992);
            rwo.Notes = string.Empty;
            rwo.Remarks = string.Empty;
            rwo.Rank = -1;

            // All languages of one key share one id. The id is found through a lookup with
            // sequence -1, or drawn new when the key has no row yet.
            foreach (string pageKey in PageKeys)
            {
                rwo.PageKey = pageKey;
                rwo.Id = ExecuteStepQuery(DataAccess.EditMode.Insert, -1, -1, pageKey);
                if (rwo.Id == -1)
                    rwo.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733847172));

                for (int elm = 0; elm < sc.Count; elm++)
                {
                    // Each language gets sequence index + 1. For example, three enabled codes
                    // produce sequences 1, 2 and 3 under the same id.
                    rwo.Sequence = elm + 1;
                    // Applying the culture first makes ResolvePageScript return the script text
                    // for this language.
                    LanguageInfo.ApplyCulture(sc[elm]);
                    ResolvePageScript(pageKey, out rwo.Script, out rwo.ScriptVersion);

                    // Checks for this key's row at this exact sequence. Missing rows are inserted
                    // and existing ones updated; any failed write stops the whole import with
                    // false.
                    int found = ExecuteStepQuery(DataAccess.EditMode.Insert, -1, elm + 1, pageKey);
                    if (found == -1)
                    {
                        // rwo.Id is already set at this point, so SaveEntry draws no new id.
                        if (SaveEntry(rwo) == -1)
                            return false;
                    }
                    else
                    {
                        if (!UpdateEntry(rwo))
                            return false;
                    }
                }
            }

            LanguageInfo.ApplyCulture(currentCode);
            return true;
        }
        catch
        {
            // Any exception during the import, from lookups, writes or culture changes, turns into
            // a false result.
            return false;
        }
    }

    #endregion
}
