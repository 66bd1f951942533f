/*
 * Loads and saves page rows and builds the SQL fragments that page lists filter on. The Key, Pair,
 * Site, Type and Kind filter families each come in plain, Ordered and Id variants. These start
 * from BuildWhereClause, BuildWhereClauseOrdered or BuildPagedWhereClause with a pair of column
 * names. The Key, Pair and Site families then expand KeyColumns, ValueColumns or SortColumns
 * through ExpandColumnList, while Type and Kind return the clause as is. Throughout, an id of -1
 * means that part is left out.
 */
#region Imports

using System;

#endregion

public sealed partial class PageRecords : DataAccess
{
    /// <summary>
    /// Which kinds of page a query lists; rfs lists all of them. The screens use the readable names.
    /// </summary>
    public enum PageKind
    {
        /// <summary>
        /// rfs is 0 and rft to rfv are 1 to 3. System, Security, PrintQueue and Charts are aliases
        /// with the same values, so either name compares equal.
        /// </summary>
        rfs,
        rft,
        rfu,
        rfv,
        System = rfs,
        Security = rft,
        PrintQueue = rfu,
        Charts = rfv
    }

    #region Constructors

    public PageRecords() { }

    #endregion

    #region Fields

    public static bool Enabled = true;

    /// <summary>
    /// These are the codes GetFormatName names; the codes GetModeName names follow below.
    /// </summary>
    public static readonly int[] SequenceIds = new int[] { 1, 2, 3, 4, 5, 6, 7 };
    public static readonly int[] ModeCodes = new int[] { 0, 1, 2, 3, 4 };

    /// <summary>
    /// KeyColumns serves the Key family, ValueColumns the Pair family and SortColumns the Site
    /// family. The number of entries sets how many numbered items ExpandColumnList writes.
    /// </summary>
    public static readonly string[] KeyColumns = new string[] { StringTable.nmb(-1733936160), StringTable.nmb(-1734037513), StringTable.nmb(-1734037561), StringTable.nmb(-1734037717) };
    public static readonly string[] ValueColumns = new string[] { StringTable.nmb(-1733868727), StringTable.nmb(-1733868918), StringTable.nmb(-1733868854), StringTable.nmb(-1733936282), StringTable.nmb(-1733868953) };
    public static readonly string[] SortColumns = new string[] { StringTable.nmb(-1734035102), StringTable.nmb(-1734035322), StringTable.nmb(-1733912303), StringTable.nmb(-1734035400), StringTable.nmb(-1733928820) };

    #endregion

    #region Methods

    /// <summary>
    /// SavePage replaces Id -1 with a new id. SortOrder and GroupId also start at -1, and Flag
    /// takes the same table default that ItemRecords gives ItemRow.Origin.
    /// </summary>
    public static void InitPage(out
PageRow row)
    {
        ResetFlags(out row.Status);

        row.Id = -1;
        row.CreatedAt = GetRowLimit();
        row.Code = string.Empty;
        row.Name = string.Empty;
        row.Kind = string.Empty;
        row.Line1 = string.Empty;
        row.Line2 = string.Empty;
        row.City = string.Empty;
        row.Region = string.Empty;
        row.Country = string.Empty;
        row.Flag = StringTable.nmb(-1733902992);
        row.SortOrder = -1;
        row.GroupId = -1;

        ResetCounters(out row.Extra);
    } /*InitPage*/


    /// <summary>
    /// Returns the first matching row, or the InitPage defaults with Id -1 when nothing matches.
    /// CloseReader in the finally is reached even if a column read throws.
    /// </summary>
    public static PageRow LoadPage(int id)
    {
        System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
        System.Data.Common.DbDataReader reader = ExecuteReader3(BuildPagingClause(StringTable.nmb(-1734073118), id), connection);
        PageRow row;

        InitPage(out row);

        try
        {
            if (reader.Read())
            {
                row.Id = GetInt(reader, StringTable.nmb(-1733338656));
                row.CreatedAt = GetInt(reader, StringTable.nmb(-1734017030));
                row.Code = reader[StringTable.nmb(-1733833407)].ToString();
                row.Name = reader[StringTable.nmb(-1733338677)].ToString();
                row.Kind = reader[StringTable.nmb(-1733338669)].ToString();
                row.Line1 = reader[StringTable.nmb(-1733898782)].ToString();
                row.Line2 = reader[StringTable.nmb(-1733898753)].ToString();
                row.City = reader[StringTable.nmb(-1733898967)].ToString();
                row.Region = reader[StringTable.nmb(-1733898981)].ToString();
                row.Country = reader[StringTable.nmb(-1733898891)].ToString();
                row.Flag = reader[StringTable.nmb(-1734065183)].ToString();
                row.SortOrder = GetInt(reader, StringTable.nmb(-1733877278));
                row.GroupId = GetInt(reader, StringTable.nmb(-1733877245));

                row.Extra.gtj = GetLong(reader, StringTable.nmb(-1733971328));
                row.Extra.gtk = reader[StringTable.nmb(-1734280595)].ToString();
                row.Extra.gtn = GetLong(reader, StringTable.nmb(-1734280622));
            } /*if*/
        }
        finally
        {
            CloseReader(connection, reader);
        } /*try-finally*/

        return row;
    } /*LoadPage*/


    public static int SavePage(PageRow row)
    {
        return SavePage(row, (System.Data.Common.DbConnection)null, (System.Data.Common.DbTransaction)null);
    } /*SavePage*/


    /// <summary>
    /// Works on a copy, so callers must use the returned id, which is -1 unless exactly one row is
    /// affected. Name and the address fields go through QuoteOrNull, and Code, Kind and Flag go in
    /// as they are. SortOrder and GroupId go in as plain ints, so -1 is written as -1. CreatedAt is
    /// replaced by a fresh GetRowLimit().
    /// </summary>
    public static int SavePage(PageRow row, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction)
    {
        row = TrimPage(row);

        if (row.Id == -1)
        {
            row.Id = IdSequence.GetInstance().NextId(StringTable.nmb(-1734073118));
        } /*if*/

        string format = StringTable.nmb(-1733338843) + Environment.NewLine +
                             StringTable.nmb(-1733338887);
        string sql;
        sql = string.Format(format, row.Id, GetRowLimit(),
                 row.Code, QuoteOrNull(row.Name), row.Kind, QuoteOrNull(row.Line1), QuoteOrNull(row.Line2), QuoteOrNull(row.City),
                 QuoteOrNull(row.Region), QuoteOrNull(row.Country), row.Flag, Clock.gxc(), GetSortColumn(), 0, row.SortOrder, row.GroupId);

        if (ExecuteNonQuery5(sql, connection, transaction) == 1)
        {
            return row.Id;
        } /*if*/

        return -1;
    } /*SavePage*/


    /// <summary>
    /// Only the five address fields are limited, each to 50. Code, Name, Kind and Flag pass through
    /// unchanged.
    /// </summary>
    public static PageRow TrimPage(PageRow row)
    {
        row.Line1 = SanitizeTruncate(row.Line1, 50);
        row.Line2 = SanitizeTruncate(row.Line2, 50);
        row.City = SanitizeTruncate(row.City, 50);
        row.Region = SanitizeTruncate(row.Region, 50);
        row.Country = SanitizeTruncate(row.Country, 50);
        return row;
    } /*TrimPage*/


    /// <summary>
    /// The site and type parts are added only when not -1; for example, (5, -1, 2) gets the type
    /// part but no site part. Returns whatever ExecuteNonQuery4 gives back.
    /// </summary>
    public static int CountRows(long id, int siteId, int typeId)
    {
        string sql = string.Format(StringTable.nmb(-1733339035), id);
        if (siteId != -1)
        {
            sql += string.Format(StringTable.nmb(-1734221872), siteId);
        } /*if*/
        if (typeId != -1)
        {
            sql += string.Format(StringTable.nmb(-1733417769), typeId);
        } /*if*/
        return ExecuteNonQuery4(sql);
    } /*CountRows*/


    public static bool UpdateNames(int id, string name, string kind)
    {
        return UpdateNames(id, name, kind, (System.Data.Common.DbConnection)null, (System.Data.Common.DbTransaction)null);
    } /*UpdateNames*/


    /// <summary>
    /// Builds two statements, each from its own base, adding the name and kind parts only when they
    /// are not empty. If both are empty, each statement is its bare base. The second runs only when
    /// the first did not return -1. No transaction is opened here; one passed by the caller covers
    /// both.
    /// </summary>
    public static bool UpdateNames(int id, string name, string kind, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction)
    {
        string sql = string.Format(StringTable.nmb(-1733338164), id);
        if (name != string.Empty)
        {
            sql += string.Format(StringTable.nmb(-1733338504), SanitizeInput(name));
        } /*if*/
        if (kind != string.Empty)
        {
            sql += string.Format(StringTable.nmb(-1733339742), SanitizeInput(kind));
        } /*if*/

        if (ExecuteNonQuery5(sql, connection, transaction) == -1)
        {
            return false;
        } /*if*/

        sql = string.Format(StringTable.nmb(-1733373924), id);
        if (name != string.Empty)
        {
            sql += string.Format(StringTable.nmb(-1733339754), SanitizeInput(name));
        } /*if*/
        if (kind != string.Empty)
        {
            sql += string.Format(StringTable.nmb(-1733339704), SanitizeInput(kind));
        } /*if*/

        return ExecuteNonQuery5(sql, connection, transaction) != -1;
    } /*UpdateNames*/


    /// <summary>
    /// The prefix is one table string when query already contains it, and another otherwise. The
    /// same prefix goes into every list item and into the placeholder that is replaced. Items are
    /// numbered from 1, so the four KeyColumns give items 1 to 4. The list is trimmed and passed
    /// through TextFormatter.igb before the swap. If the placeholder is absent, query comes back
    /// unchanged.
    /// </summary>
    private static string ExpandColumnList(string query, string[] columns)
    {
        string list = string.Empty;

        string prefix = string.Empty;
        if (query.IndexOf(StringTable.nmb(-1733339860)) < 0)
        {
            prefix = StringTable.nmb(-1733339894);
        }
        else
        {
            prefix = StringTable.nmb(-1733339860);
        } /*if*/

        for (int index = 0; index < columns.Length; index++)
        {
            list += string.Format(StringTable.nmb(-1733339876), prefix, index + 1, columns[index]);
        } /*for*/

        list = TextFormatter.igb(list.Trim());
        query = query.Replace(string.Format(StringTable.nmb(-1733339803), prefix), list);

        return query;
    } /*ExpandColumnList*/


    /// <summary>
    /// Covers exactly the SequenceIds 1 to 7; any other code, including 0, gives an empty string.
    /// </summary>
    public static string GetFormatName(int code)
    {
        switch (code)
        {
            case 1: return LocalizedResources.StringResource068();
            case 2: return LocalizedResources.StringResource067();
            case 3: return LocalizedResources.StringResource069();
            case 4: return LocalizedResources.StringResource066();
            case 5: return LocalizedResources.StringResource063();
            case 6: return LocalizedResources.StringResource065();
            case 7: return LocalizedResources.StringResource064();
            default: return string.Empty;
        } /*switch*/
    } /*GetFormatName*/


    /// <summary>
    /// Covers the ModeCodes 0 to 4; any other code gives an empty string.
    /// </summary>
    public static string GetModeName(int code)
    {
        switch (code)
        {
            case 0: return LocalizedResources.StringResource059();
            case 1: return LocalizedResources.StringResource062();
            case 2: return LocalizedResources.StringResource058();
            case 3: return LocalizedResources.StringResource060();
            case 4: return LocalizedResources.StringResource061();
            default: return string.Empty;
        } /*switch*/
    } /*GetModeName*/


    /// <summary>
    /// The two column names fill the base. The firstId and secondId parts follow only when not -1,
    /// so two -1 ids return the base alone.
    /// </summary>
    public static string BuildWhereClause(int firstId, int secondId, string firstColumn, string secondColumn)
    {
        string clause = string.Format(StringTable.nmb(-1733339791), firstColumn, secondColumn);

        if (firstId != -1)
        {
            clause += string.Format(StringTable.nmb(-1733340105), firstId);
        } /*if*/
        if (secondId != -1)
        {
            clause += string.Format(StringTable.nmb(-1734332719), secondId);
        } /*if*/

        return clause;
    } /*BuildWhereClause*/


    /// <summary>
    /// Uses a different base from BuildWhereClause and adds a closing suffix after the optional
    /// parts.
    /// </summary>
    public static string BuildWhereClauseOrdered(int firstId, int secondId, string firstColumn, string secondColumn)
    {
        string clause = string.Format(StringTable.nmb(-1733340058), firstColumn, secondColumn);

        if (firstId != -1)
        {
            clause += string.Format(StringTable.nmb(-1733340105), firstId);
        } /*if*/
        if (secondId != -1)
        {
            clause += string.Format(StringTable.nmb(-1734332719), secondId);
        } /*if*/

        clause += StringTable.nmb(-1733339636);

        return clause;
    } /*BuildWhereClauseOrdered*/


    /// <summary>
    /// Rewrites two pieces of the BuildWhereClause result with Replace, then always appends the
    /// pageId part: unlike the other ids, a pageId of -1 is not skipped.
    /// </summary>
    public static string BuildPagedWhereClause(int firstId, int pageId, int secondId, string firstColumn, string secondColumn)
    {
        string clause = BuildWhereClause(firstId, secondId, firstColumn, secondColumn);

        clause = clause.Replace(StringTable.nmb(-1733339628), StringTable.nmb(-1733339527));
        clause = clause.Replace(StringTable.nmb(-1733339578), StringTable.nmb(-1733340757));
        clause += string.Format(StringTable.nmb(-1733340752), pageId);

        return clause;
    } /*BuildPagedWhereClause*/


    /// <summary>
    /// The clause is built first with the Key column pair, and ExpandColumnList then fills in
    /// KeyColumns. The Pair and Site families below follow the same pattern with their own lists.
    /// </summary>
    public static string BuildKeyFilter(int firstId, int secondId)
    {
        string clause = BuildWhereClause(firstId, secondId, StringTable.nmb(-1733908956), StringTable.nmb(-1733908593));
        return ExpandColumnList(clause, KeyColumns);
    } /*BuildKeyFilter*/


    public static string BuildKeyFilterOrdered(int firstId, int secondId)
    {
        string clause = BuildWhereClauseOrdered(firstId, secondId, StringTable.nmb(-1733908956), StringTable.nmb(-1733908593));
        return ExpandColumnList(clause, KeyColumns);
    } /*BuildKeyFilterOrdered*/


    public static string BuildIdFilter(int firstId, int pageId, int secondId)
    {
        string clause = BuildPagedWhereClause(firstId, pageId, secondId, StringTable.nmb(-1733908956), StringTable.nmb(-1733908593));
        return ExpandColumnList(clause, KeyColumns);
    } /*BuildIdFilter*/


    public static string BuildPairFilter(int firstId, int secondId)
    {
        string clause = BuildWhereClause(firstId, secondId, StringTable.nmb(-1733906728), StringTable.nmb(-1733909036));
        return ExpandColumnList(clause, ValueColumns);
    } /*BuildPairFilter*/


    public static string BuildPairFilterOrdered(int firstId, int secondId)
    {
        string clause = BuildWhereClauseOrdered(firstId, secondId, StringTable.nmb(-1733906728), StringTable.nmb(-1733909036));
        return ExpandColumnList(clause, ValueColumns);
    } /*BuildPairFilterOrdered*/


    public static string BuildIdPairFilter(int firstId, int pageId, int secondId)
    {
        string clause = BuildPagedWhereClause(firstId, pageId, secondId, StringTable.nmb(-1733906728), StringTable.nmb(-1733909036));
        return ExpandColumnList(clause, ValueColumns);
    } /*BuildIdPairFilter*/


    /// <summary>
    /// Uses the same column pair as BuildPairFilter, adds the id part when id is not -1, and always
    /// closes with a suffix. No column list is expanded here.
    /// </summary>
    public static string BuildLinkClause(int id)
    {
        string clause = string.Format(StringTable.nmb(-1733340704), StringTable.nmb(-1733906728), StringTable.nmb(-1733909036));

        if (id != -1)
        {
            clause += string.Format(StringTable.nmb(-1734332719), id);
        } /*if*/

        clause += StringTable.nmb(-1733340981);

        return clause;
    } /*BuildLinkClause*/


    /// <summary>
    /// The Site family passes the same table string as both column names.
    /// </summary>
    public static string BuildSiteFilter(int firstId, int secondId)
    {
        string clause = BuildWhereClause(firstId, secondId, StringTable.nmb(-1733909036), StringTable.nmb(-1733909036));
        return ExpandColumnList(clause, SortColumns);
    } /*BuildSiteFilter*/


    public static string BuildSiteFilterOrdered(int firstId, int secondId)
    {
        string clause = BuildWhereClauseOrdered(firstId, secondId, StringTable.nmb(-1733909036), StringTable.nmb(-1733909036));
        return ExpandColumnList(clause, SortColumns);
    } /*BuildSiteFilterOrdered*/


    public static string BuildSiteIdFilter(int firstId, int pageId, int secondId)
    {
        string clause = BuildPagedWhereClause(firstId, pageId, secondId, StringTable.nmb(-1733909036), StringTable.nmb(-1733909036));
        return ExpandColumnList(clause, SortColumns);
    } /*BuildSiteIdFilter*/


    public static string BuildSiteLinkClause(int id)
    {
        string clause = string.Format(StringTable.nmb(-1733341126), StringTable.nmb(-1733909036), StringTable.nmb(-1733909036));

        if (id != -1)
        {
            clause += string.Format(StringTable.nmb(-1734332719), id);
        } /*if*/

        clause += StringTable.nmb(-1733340193);

        return clause;
    } /*BuildSiteLinkClause*/


    /// <summary>
    /// The Type and Kind families skip ExpandColumnList and return the clause directly.
    /// </summary>
    public static string BuildTypeFilter(int firstId, int secondId)
    {
        return BuildWhereClause(firstId, secondId, StringTable.nmb(-1733908593), StringTable.nmb(-1733909036));
    } /*BuildTypeFilter*/


    public static string BuildTypeFilterOrdered(int firstId, int secondId)
    {
        return BuildWhereClauseOrdered(firstId, secondId, StringTable.nmb(-1733908593), StringTable.nmb(-1733909036));
    } /*BuildTypeFilterOrdered*/


    public static string BuildTypeIdFilter(int firstId, int pageId, int secondId)
    {
        return BuildPagedWhereClause(firstId, pageId, secondId, StringTable.nmb(-1733908593), StringTable.nmb(-1733909036));
    } /*BuildTypeIdFilter*/


    public static string BuildTypeLinkClause(int id)
    {
        string clause = string.Format(StringTable.nmb(-1733340378), StringTable.nmb(-1733908593), StringTable.nmb(-1733909036));

        if (id != -1)
        {
            clause += string.Format(StringTable.nmb(-1734332719), id);
        } /*if*/

        clause += StringTable.nmb(-1733340193);

        return clause;
    } /*BuildTypeLinkClause*/


    public static string BuildKindFilter(int firstId, int secondId)
    {
        return BuildWhereClause(firstId, secondId, StringTable.nmb(-1733847138), StringTable.nmb(-1733909036));
    } /*BuildKindFilter*/


    public static string BuildKindFilterOrdered(int firstId, int secondId)
    {
        return BuildWhereClauseOrdered(firstId, secondId, StringTable.nmb(-1733847138), StringTable.nmb(-1733909036));
    } /*BuildKindFilterOrdered*/


    public static string BuildKindIdFilter(int firstId, int pageId, int secondId)
    {
        return BuildPagedWhereClause(firstId, pageId, secondId, StringTable.nmb(-1733847138), StringTable.nmb(-1733909036));
    } /*BuildKindIdFilter*/


    /// <summary>
    /// id, fromId and toId are each left out at -1 and appended in that order before the fixed
    /// suffix; (7, -1, 20) gets only the id and toId parts.
    /// </summary>
    public static string BuildKindRangeClause(int id, int fromId, int toId)
    {
        string clause = string.Format(StringTable.nmb(-1733340456), StringTable.nmb(-1733847138), StringTable.nmb(-1733909036));

        if (id != -1)
        {
            clause += string.Format(StringTable.nmb(-1734332719), id);
        } /*if*/
        if (fromId != -1)
        {
            clause += string.Format(StringTable.nmb(-1734336305), fromId);
        } /*if*/
        if (toId != -1)
        {
            clause += string.Format(StringTable.nmb(-1734336452), toId);
        } /*if*/

        clause += StringTable.nmb(-1733340193);

        return clause;
    } /*BuildKindRangeClause*/


    public static string BuildKindLinkClause(int id)
    {
        string clause = string.Format(StringTable.nmb(-1733341932), StringTable.nmb(-1733847138), StringTable.nmb(-1733909036));

        if (id != -1)
        {
            clause += string.Format(StringTable.nmb(-1734332719), id);
        } /*if*/

        clause += StringTable.nmb(-1733341511);

        return clause;
    } /*BuildKindLinkClause*/


    /// <summary>
    /// Picks a comma-separated code string by kind, wraps each code in a fixed prefix and suffix,
    /// joins them, then passes the result through TextFormatter.igb. For rfs or any unlisted value,
    /// codes stays empty, and Split yields one empty element, so the list holds one wrapped empty
    /// code. BuildKindQuery never asks for rfs.
    /// </summary>
    private static string GetKindCodeList(PageKind kind)
    {
        string codes = string.Empty;

        if (kind == PageKind.rft)
        {
            codes = StringTable.nmb(-1734038378);
        }
        else if (kind == PageKind.rfu)
        {
            codes = StringTable.nmb(-1734038159);
        }
        else if (kind == PageKind.rfv)
        {
            codes = StringTable.nmb(-1734038316);
        } /*if*/

        string[] parts = codes.Split(new char[] { ',' });
        string list = string.Empty;
        foreach (string part in parts)
        {
            list += StringTable.nmb(-1733342792) + part + StringTable.nmb(-1734338263);
        } /*foreach*/

        list = TextFormatter.igb(list);

        return list;
    } /*GetKindCodeList*/


    /// <summary>
    /// The code-list part is added for every kind except rfs, so rfs lists all kinds. The suffix is
    /// always appended last.
    /// </summary>
    public static string BuildKindQuery(int id, PageKind kind)
    {
        string query = string.Format(StringTable.nmb(-1733342799), StringTable.nmb(-1733847138), StringTable.nmb(-1733909036));

        if (id != -1)
        {
            query += string.Format(StringTable.nmb(-1734332719), id);
        } /*if*/

        if (kind != PageKind.rfs)
        {
            query += string.Format(StringTable.nmb(-1733343186), GetKindCodeList(kind));
        } /*if*/

        query += StringTable.nmb(-1733343206);

        return query;
    } /*BuildKindQuery*/


    /// <summary>
    /// A single Replace runs over the whole query, including the appended id and code-list parts.
    /// </summary>
    public static string BuildKindQueryCompact(int id, PageKind kind)
    {
        string query = BuildKindQuery(id, kind);

        query = query.Replace(StringTable.nmb(-1733343164), StringTable.nmb(-1733342303));

        return query;
    } /*BuildKindQueryCompact*/ 
    
    
    #endregion


    #region Nested types

    /// <summary>
    /// A value type like ItemRow. InitPage fills Status and Extra through ResetFlags and
    /// ResetCounters. The ref properties below return references to Country, Flag and GroupId, so
    /// writes through them change those fields.
    /// </summary>
    public struct PageRow
    {
        public ConnectionFlags Status;
        public int Id;
        public int CreatedAt;
        public string Code;
        public string Name;
        public string Kind;
        public string Line1;
        public string Line2;
        public string City;
        public string Region;
        public string Country;
        public string Flag;
        public int SortOrder;
        public int GroupId;
        public QueryCounters Extra;

        // The names the import screen uses for the country, the flag and the group.
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string rec { get { return ref Country; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string red { get { return ref Flag; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int reg { get { return ref GroupId; } }
    } /*PageRow*/

    #endregion
} /*PageRecords*/
