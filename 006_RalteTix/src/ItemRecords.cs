/*
 * Reads, writes and looks up item rows, and builds the SQL filter fragments the item screens use,
 * through static helpers inherited from DataAccess. An ItemRow travels by value. InitItemRow gives
 * it defaults, LoadItemRow fills it from the first row of a keyed query, and SaveItemRow and
 * ItemRowExists pass it through TrimItemRow before formatting it into a statement. An Id of -1
 * marks a row not yet stored, and SaveItemRow replaces it with a new id from IdSequence.
 */
#region Imports


using System;

#endregion

public sealed class ItemRecords : DataAccess
{
    #region Constructors
    public ItemRecords() { }

    #endregion


    #region Fields

    public static bool Enabled = true;

    /// <summary>
    /// GetPartLabels outputs entries in this order. Each entry needs a matching branch in
    /// GetPartLabel, or its label is empty. The first two are the same table strings that
    /// PageRecords passes as column names to BuildPairFilter and its variants.
    /// </summary>
    public static readonly string[] PartKeys = new string[] { StringTable.nmb(-1733906728), StringTable.nmb(-1733909036), StringTable.nmb(-1733938093) };

    #endregion


    #region Methods

    /// <summary>
    /// SaveItemRow treats Id -1 as a new row. SortOrder and Depth also start at -1, Width and
    /// Height at null, and Origin at the same table default that PageRecords gives PageRow.Flag.
    /// LoadItemRow calls this first, so a missing row still comes back with these values.
    /// </summary>
    public static void InitItemRow(out ItemRow row) 
    {
        ResetFlags(out row.Header);

        row.Id = -1;
        row.CreatedAt = GetRowLimit();
        row.Code = string.Empty;
        row.TypeCode = string.Empty;
        row.Title = string.Empty;
        row.Category = string.Empty;
        row.Material = string.Empty;
        row.Finish = string.Empty;
        row.Grade = string.Empty;
        row.Tone = string.Empty;
        row.Width = null;
        row.Unit = string.Empty;
        row.Variant = string.Empty;
        row.Height = null;
        row.Origin = StringTable.nmb(-1733902992);
        row.Notes = string.Empty;
        row.Remarks = string.Empty;
        row.SortOrder = -1;
        row.Depth = -1;

        ResetCounters(out row.Extra);
    } /*InitItemRow*/


    /// <summary>
    /// Returns the row with this id, or the InitItemRow defaults with Id -1 when the query yields
    /// nothing. Only the first result row is read. CloseReader sits in the finally, so it is
    /// reached even when a column read throws.
    /// </summary>
    public static ItemRow LoadItemRow(int id) 
    {
        System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
        System.Data.Common.DbDataReader reader = ExecuteReader3(BuildPagingClause(StringTable.nmb(-1734054013), id), connection);
        ItemRow row;

        InitItemRow(out row);

        try
        {
            if (reader.Read())
            {
                row.Id = GetInt(reader, StringTable.nmb(-1733906736));
                row.CreatedAt = GetInt(reader, StringTable.nmb(-1734017030));
                row.Code = reader[StringTable.nmb(-1733833407)].ToString();
                row.TypeCode = reader[StringTable.nmb(-1734010177)].ToString();
                row.Title = reader[StringTable.nmb(-1734009875)].ToString();
                row.Category = reader[StringTable.nmb(-1733906881)].ToString();
                row.Material = reader[StringTable.nmb(-1733824841)].ToString();
                row.Finish = reader[StringTable.nmb(-1734009912)].ToString();
                row.Grade = reader[StringTable.nmb(-1733342334)].ToString();
                row.Tone = reader[StringTable.nmb(-1733342314)].ToString();
                row.Width = GetNullableInt(reader, StringTable.nmb(-1733836155));
                row.Unit = reader[StringTable.nmb(-1734275956)].ToString();
                row.Variant = reader[StringTable.nmb(-1733885849)].ToString();
                row.Height = GetNullableInt(reader, StringTable.nmb(-1733885836));
                row.Origin = reader[StringTable.nmb(-1734065183)].ToString();
                row.Notes = reader[StringTable.nmb(-1733912303)].ToString();
                row.Remarks = reader[StringTable.nmb(-1733886080)].ToString();
                row.SortOrder = GetInt(reader, StringTable.nmb(-1734009956));
                row.Depth = GetInt(reader, StringTable.nmb(-1734213709));

                // KeyRecords and PageRecords read gtj, gtk and gtn from these same column strings;
                // only item rows also fill gtl and gtm.
                row.Extra.gtj = GetLong(reader, StringTable.nmb(-1733971328));
                row.Extra.gtk = reader[StringTable.nmb(-1734280595)].ToString();
                row.Extra.gtl = GetLong(reader, StringTable.nmb(-1734280579));
                row.Extra.gtm = reader[StringTable.nmb(-1734280638)].ToString();
                row.Extra.gtn = GetLong(reader, StringTable.nmb(-1734280622));
            } /*if*/
        }
        finally
        {
            CloseReader(connection, reader);
        } /*try-finally*/

        return row;
    } /*LoadItemRow*/


    /// <summary>
    /// The struct arrives by value, so the trimming and any new id change only this copy. Callers
    /// must use the returned id, which is -1 unless exactly one row was affected. The row's own
    /// CreatedAt is never written: position 1 gets a fresh GetRowLimit().
    /// </summary>
    public static int SaveItemRow(ItemRow row) 
    {
        row = TrimItemRow(row);

        if (row.Id == -1)
        {
            row.Id = IdSequence.GetInstance().NextId(StringTable.nmb(-1734054013));
        } /*if*/

        string format = StringTable.nmb(-1733342213) + Environment.NewLine +
                             StringTable.nmb(-1733342523);
        string sql;
        // Optional text goes through QuoteOrNull and nullable numbers through ToDbValue. Code,
        // TypeCode, Title, Category and Origin go in as they are. SortOrder and Depth are wrapped
        // in int? so that ToDbValue can take them. Position 19 is always 0.
        sql = string.Format(format, row.Id, GetRowLimit(),
                 row.Code, row.TypeCode, row.Title, row.Category, QuoteOrNull(row.Material), QuoteOrNull(row.Finish),
                 QuoteOrNull(row.Grade), QuoteOrNull(row.Tone), ToDbValue(row.Width), QuoteOrNull(row.Unit),
                 QuoteOrNull(row.Variant), ToDbValue(row.Height), row.Origin,
                 QuoteOrNull(row.Notes), QuoteOrNull(row.Remarks), Clock.gxc(), GetSortColumn(), 0, ToDbValue(new int?(row.SortOrder)), ToDbValue(new int?(row.Depth)));

        if (ExecuteNonQuery4(sql) == 1)
        {
            return row.Id;
        } /*if*/

        return -1;
    } /*SaveItemRow*/


    /// <summary>
    /// Formats the same field set as SaveItemRow, with row.Id last at position 18. Returns false
    /// only when ExecuteNonQuery4 gives -1, so a count of 0 still yields true.
    /// </summary>
    public static bool ItemRowExists(ItemRow row)
    {
        row = TrimItemRow(row);

        string format = StringTable.nmb(-1733343822);

        string sql;
        sql = string.Format(format, row.Code, row.TypeCode, row.Title, row.Category, QuoteOrNull(row.Material), QuoteOrNull(row.Finish),
                 QuoteOrNull(row.Grade), QuoteOrNull(row.Tone), ToDbValue(row.Width), QuoteOrNull(row.Unit),
                 QuoteOrNull(row.Variant), ToDbValue(row.Height), row.Origin,
                 QuoteOrNull(row.Notes), QuoteOrNull(row.Remarks), Clock.gxc(), GetSortColumn(), 0, row.Id);

        return ExecuteNonQuery4(sql) >= 0;
    } /*ItemRowExists*/


    /// <summary>
    /// Runs three statements for one id inside a single transaction on an open connection, which
    /// BeginTransaction needs. Only -1 counts as failure: a statement that touches 0 rows lets the
    /// next one run.
    /// </summary>
    public static bool DeleteItemLinks(int id)
    {
        bool success = false;

        System.Data.Common.DbConnection connection = ConnectionPool.BorrowOpenConnection();
        System.Data.Common.DbTransaction transaction = null;
        try
        {
            transaction = connection.BeginTransaction();

            string sql = string.Format(StringTable.nmb(-1733344036), id);
            if (ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                // Returning here leaves success false, so the finally rolls back the earlier
                // statements.
                return false;
            } /*if*/

            sql = string.Format(StringTable.nmb(-1733344153), id);
            if (ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            } /*if*/

            sql = string.Format(StringTable.nmb(-1733343310), id);
            if (ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            } /*if*/

            success = true;
        }
        finally
        {
            // The inner finally returns the connection even if Commit or Rollback throws. If
            // BeginTransaction threw, transaction is still null and only the connection goes back.
            try
            {
                if (transaction != null)
                {
                    if (success)
                    {
                        transaction.Commit();
                    }
                    else
                    {
                        transaction.Rollback();
                    } /*if*/
                }
            }
            finally
            {
                ConnectionPool.ReturnConnection(connection);
            }
        } /*try-finally*/

        return success;
    } /*DeleteItemLinks*/


    /// <summary>
    /// Tries code first, then alternateCode, but only when the first lookup gives -1 and
    /// alternateCode is not empty. -1 means neither matched. In mode gtr both queries get the
    /// ownerId part, appended after the order clause.
    /// </summary>
    public static int FindItemId(DataAccess.EditMode mode, int ownerId, string code, string alternateCode)
    {
        string sql = string.Format(StringTable.nmb(-1733343244), SanitizeInput(code));
        sql += BuildOrderClause(string.Empty);
        if (mode == DataAccess.EditMode.gtr)
        {
            sql += string.Format(StringTable.nmb(-1733343363), ownerId);
        } /*if*/

        int id = GetIntOrDefault(sql, -1);
        if (id == -1 && alternateCode != string.Empty)
        {
            sql = string.Format(StringTable.nmb(-1733343554), SanitizeInput(alternateCode));
            sql += BuildOrderClause(string.Empty);
            if (mode == DataAccess.EditMode.gtr)
            {
                sql += string.Format(StringTable.nmb(-1733343363), ownerId);
            } /*if*/

            id = GetIntOrDefault(sql, -1);
        } /*if*/

        return id;
    } /*FindItemId*/

    /// <summary>
    /// Applies SanitizeTruncate with a limit per field: 1 for TypeCode, Unit and Variant, 50 for
    /// Title and Category, 20 for the four descriptive fields and 200 for Notes and Remarks. Code
    /// and Origin are not touched. The result is a copy, so callers must use it.
    /// </summary>
    public static ItemRow TrimItemRow(ItemRow row)
    {
        row.TypeCode = SanitizeTruncate(row.TypeCode, 1);
        row.Category = SanitizeTruncate(row.Category, 50);
        row.Title = SanitizeTruncate(row.Title, 50);
        row.Material = SanitizeTruncate(row.Material, 20);
        row.Finish = SanitizeTruncate(row.Finish, 20);
        row.Grade = SanitizeTruncate(row.Grade, 20);
        row.Tone = SanitizeTruncate(row.Tone, 20);
        row.Unit = SanitizeTruncate(row.Unit, 1);
        row.Variant = SanitizeTruncate(row.Variant, 1);
        row.Notes = SanitizeTruncate(row.Notes, 200);
        row.Remarks = SanitizeTruncate(row.Remarks, 200);

        return row;
    } /*TrimItemRow*/


    /// <summary>
    /// String equality here is ordinal and case-sensitive; any key not listed gives an empty label.
    /// </summary>
    public static string GetPartLabel(string key)
    {
        if (key == StringTable.nmb(-1733906728))
        {
            return LocalizedResources.StringResource071();
        }
        else if (key == StringTable.nmb(-1733909036))
        {
            return LocalizedResources.StringResource073();
        }
        else if (key == StringTable.nmb(-1733938093))
        {
            return LocalizedResources.StringResource070();
        } /*if*/

        return string.Empty;
    } /*GetPartLabel*/


    /// <summary>
    /// Each entry is a key from PartKeys, a separator and then its label, kept in the PartKeys
    /// order.
    /// </summary>
    public static string[] GetPartLabels()
    {
        string[] labels = new string[PartKeys.Length];

        for (int index = 0; index < labels.Length; index++)
        {
            labels[index] = PartKeys[index] + StringTable.nmb(-1733939609) + GetPartLabel(PartKeys[index]);
        } /*for*/

        return labels;
    } /*GetPartLabels*/ 
    
    
    /// <summary>
    /// Puts text into the localized template by replacing its placeholder. The message is logged
    /// only when level is 0 or more, but it is returned either way, so level -1 builds it without
    /// logging.
    /// </summary>
    public static string UpdateStatusLog(int level, string text)
    {
        string message = LocalizedResources.StringResource072();

        message = message.Replace(StringTable.nmb(-1733912217), text);

        if (level > -1)
        {
            Logger.nky(message);
        } /*if*/

        return message;
    } /*UpdateStatusLog*/


    /// <summary>
    /// The id part is added only when id is not -1, and the text part only when text is not empty;
    /// (-1, empty) returns the base alone.
    /// </summary>
    public static string BuildItemFilter(int id, string text)
    {
        string clause = StringTable.nmb(-1733343705);

        if (id != -1)
        {
            clause += string.Format(StringTable.nmb(-1733823508), id);
        } /*if*/

        if (text != string.Empty)
        {
            clause += string.Format(StringTable.nmb(-1733343668), SanitizeInput(text));
        } /*if*/

        return clause;
    } /*BuildItemFilter*/


    /// <summary>
    /// The text part comes before the id part. With swap, Replace runs over the whole clause, so it
    /// also reaches the appended text.
    /// </summary>
    public static string BuildTextFilter(string text, int id, bool swap)
    {
        string clause = StringTable.nmb(-1733344887);

        if (text != string.Empty)
        {
            clause += string.Format(StringTable.nmb(-1733343668), SanitizeInput(text));
        } /*if*/

        if (id != -1)
        {
            clause += string.Format(StringTable.nmb(-1733876968), id);
        } /*if*/

        if (swap)
        {
            clause = clause.Replace(StringTable.nmb(-1733331493), StringTable.nmb(-1733331672));
        } /*if*/

        return clause;
    } /*BuildTextFilter*/


    public static string BuildTextFilterOrdered(string text, int id, bool swap)
    {
        string clause = StringTable.nmb(-1733344926);

        if (text != string.Empty)
        {
            clause += string.Format(StringTable.nmb(-1733343668), SanitizeInput(text));
        } /*if*/

        if (id != -1)
        {
            clause += string.Format(StringTable.nmb(-1733876968), id);
        } /*if*/

        if (swap)
        {
            clause = clause.Replace(StringTable.nmb(-1733331493), StringTable.nmb(-1733331672));
        } /*if*/

        return clause;
    } /*BuildTextFilterOrdered*/


    /// <summary>
    /// Unlike the filters above, this always ends with a fixed suffix after the optional text.
    /// </summary>
    public static string BuildTextClause(string text)
    {
        string clause = StringTable.nmb(-1733345261);

        if (text != string.Empty)
        {
            clause += string.Format(StringTable.nmb(-1733343668), SanitizeInput(text));
        } /*if*/

        clause += StringTable.nmb(-1733344275);

        return clause;
    } /*BuildTextClause*/
    #endregion

    #region Nested types

    public struct ItemRow
    {
        // Named Header like the other records' flags: the screens call the type code Status.
        public ConnectionFlags Header;
        public int Id;
        public int CreatedAt;
        public string Code;
        public string TypeCode;
        public string Title;
        public string Category;
        public string Material;
        public string Finish;
        public string Grade;
        public string Tone;
        public int? Width;
        public string Unit;
        public string Variant;
        public int? Height;
        public string Origin;
        public string Notes;
        public string Remarks;
        public int SortOrder;
        public int Depth;

        public QueryCounters Extra;

        // The names the editors use for the type code.
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string res { get { return ref TypeCode; } }
        /// <summary>
        /// Like res, this returns a reference to TypeCode itself, so a write through it changes
        /// TypeCode. UnscopedRef is what lets a struct member return a ref to its own field.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string Status { get { return ref TypeCode; } }
    } /*ItemRow*/ 
    #endregion
} /*ItemRecords*/
