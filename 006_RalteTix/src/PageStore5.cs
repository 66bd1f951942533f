/*
 * Stores and queries page rows with SQL text kept in StringTable, using the PageRecord struct as
 * the in-memory row. Reset gives a record its -1 and empty defaults, Find fills one from the first
 * matching row, and Normalize cuts strings to column lengths. Save and Update either format a
 * literal SQL statement or reuse a prepared command through the Create*Command and Bind*Parameters
 * pairs. DeleteCascade and CloneTree run multi-step work in one transaction that commits only if
 * every step reports success. The Build* methods assemble clauses from shared fragments and add a
 * filter only for arguments other than -1.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;

public sealed partial class PageStore5: DataAccess {
    /// <summary>
    /// Which pages CountByKind counts; All, and any kind without its own filter, counts every page.
    /// </summary>
    public enum CountKind {
        All,
        Active,
        Inactive,
        Draft,
        Published,
        Licensed
    }

    /// <summary>
    /// The column HasStatus checks.
    /// </summary>
    public enum StatusCode {
        Category,
        Kind,
        Rank,
        /// <summary>
        /// Name has no counterpart in ListKind, so HasStatus can check one column that SelectByKind
        /// cannot list.
        /// </summary>
        Name,
        Status,
        Description
    }

    /// <summary>
    /// The column SelectByKind lists; the page editor names them by rank, in the same order.
    /// </summary>
    public enum ListKind {
        Category,
        Kind,
        Rank,
        Status,
        Description,
        /// <summary>
        /// These aliases reuse the numeric values of the first five members rather than adding
        /// members, so Enum.GetValues lists duplicates and ToString on such a value may give either
        /// name.
        /// </summary>
        Primary = Category,
        Secondary = Kind,
        Tertiary = Rank,
        Quaternary = Status,
        Quinary = Description
    }

    /// <summary>
    /// How GenerateCode makes a code: Random builds one from two random numbers, Default gives none.
    /// </summary>
    public enum CodeKind {
        /// <summary>
        /// Default is the zero value, so a CodeKind left unset makes GenerateCode return an empty
        /// string.
        /// </summary>
        Default,
        Random
    }

    /// <summary>
    /// One page row held by value: assigning or passing it copies every field, so a method that
    /// changes a record, such as Normalize, has to hand back the changed copy. In the int and tick
    /// fields -1 means not set, and in text fields an empty string does; Reset establishes these
    /// values, and the save paths test Id against -1 to decide whether to draw a new id.
    /// </summary>
    public struct PageRecord {
        /// <summary>
        /// Filled only by DataAccess.ResetFlags in Reset; no query in this class reads or writes
        /// it.
        /// </summary>
        public DataAccess.ConnectionFlags Header;

        /// <summary>
        /// Primary id: -1 until Find loads a row or a save path draws one from IdSequence.
        /// </summary>
        public int Id;

        public int ParentId;

        public string Code;

        public string Name;

        public string Region;

        public string Category;

        public string Kind;

        public string Rank;

        public string Status;

        public string Owner;

        public string Description;

        public string Comment;

        public string Reference;

        public string Source;

        public string Target;

        public string Note;

        /// <summary>
        /// The four tick fields are longs. The literal SQL paths pass them through ToDbValue as
        /// double?, and the prepared-command paths pass them as long?.
        /// </summary>
        public long StartTicks;

        public long EndTicks;

        public long CreatedTicks;

        public long UpdatedTicks;

        public string FlagA;

        public string FlagB;

        public string FlagC;

        public string Tag;

        public string Detail;

        public string Detail2;

        public string Detail3;

        public string Detail4;

        public string Detail5;

        public string Memo;

        public string Info1;

        public string Info2;

        public string Info3;

        public string Info4;

        public string Info5;

        public string Version;

        public string Key;

        public string Extra1;

        public string Extra2;

        /// <summary>
        /// Level through Order are plain ints whose -1 default is passed on unchanged. The literal
        /// SQL paths convert them with ToDbValue((int?)), and the command binders convert them with
        /// ToDbValue2.
        /// </summary>
        public int Level;

        public int Position;

        public int Width;

        public int Height;

        public int Depth;

        public int Weight;

        public int Mode;

        public int Order;

        /// <summary>
        /// Find reads FirstCount, CreatedBy, SecondCount, SecondText and Revision into this block.
        /// Normalize truncates only its two text members.
        /// </summary>
        public DataAccess.QueryCounters Audit;
    }

    public static bool Enabled = true;

    /// <summary>
    /// Doubles every single quote so the value can sit inside a quoted SQL literal: it's becomes
    /// it''s. A null comes back as null, and string.Format renders a null argument as an empty
    /// string, so a null field ends up as an empty value in the statement. No surrounding quotes
    /// are added; any quoting must come from the template, unlike values passed through
    /// DataAccess.QuoteOrNull.
    /// </summary>
    private static string EscapeLiteral(string value) {
        if (value == null) {
            return null;
        }

        return value.Replace("'", "''");
    }

    /// <summary>
    /// Gives every field its not-set value: -1 for ids, ints and ticks, empty strings for text, and
    /// a fixed string-table entry for Version. Header and Audit go through the DataAccess reset
    /// routines. Because record is an out parameter of a struct type, C# requires every field to be
    /// assigned before the method returns, so a field added to PageRecord needs a line here or the
    /// build fails.
    /// </summary>
    public static void Reset(out PageStore5.PageRecord record) {
        DataAccess.ResetFlags(out record.Header);

        record.Id = -1;

        record.ParentId = -1;

        record.Code = string.Empty;

        record.Name = string.Empty;

        record.Region = string.Empty;

        record.Category = string.Empty;

        record.Kind = string.Empty;

        record.Rank = string.Empty;

        record.Status = string.Empty;

        record.Owner = string.Empty;

        record.Description = string.Empty;

        record.Comment = string.Empty;

        record.Reference = string.Empty;

        record.Source = string.Empty;

        record.Target = string.Empty;

        record.Note = string.Empty;

        record.StartTicks = -1L;

        record.EndTicks = -1L;

        record.CreatedTicks = -1L;

        record.UpdatedTicks = -1L;

        record.FlagA = string.Empty;

        record.FlagB = string.Empty;

        record.FlagC = string.Empty;

        record.Detail2 = string.Empty;

        record.Detail3 = string.Empty;

        record.Detail4 = string.Empty;

        record.Detail5 = string.Empty;

        record.Info1 = string.Empty;

        record.Info2 = string.Empty;

        record.Info3 = string.Empty;

        record.Info4 = string.Empty;

        record.Info5 = string.Empty;

        // Version alone starts from a string-table entry rather than empty. CloneTree writes the
        // same entry into Version when it overrides fields.
        record.Version = StringTable.Get(-1733902992);

        record.Key = string.Empty;

        record.Extra1 = string.Empty;

        record.Extra2 = string.Empty;

        record.Level = -1;

        record.Position = -1;

        record.Width = -1;

        record.Height = -1;

        record.Depth = -1;

        record.Weight = -1;

        record.Mode = -1;

        record.Memo = string.Empty;

        record.Tag = string.Empty;

        record.Detail = string.Empty;

        record.Order = -1;

        DataAccess.ResetCounters(out record.Audit);
    }

    /// <summary>
    /// Loads the first row matched by the paging clause for id, on a connection it borrows itself.
    /// The record is reset first, so when no row matches the caller gets the defaults with Id -1;
    /// that is the only not-found signal. Because the connection is private to this call, the read
    /// never joins a caller's transaction, including the one CloneTree holds open while calling it.
    /// </summary>
    public static PageStore5.PageRecord Find(int id) {
        DbConnection connection = ConnectionPool.BorrowConnection();

        DbDataReader reader = null;

        PageStore5.PageRecord record;

        PageStore5.Reset(out record);

        try {
            // This is DataAccess.BuildPagingClause(string, int) with the page table entry and the
            // id, not this class's BuildPagingClause(int, int, bool).
            reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.Get(-1733824643), id), connection);

            // Only the first row is read; any further rows the clause matches are ignored.
            if (reader.Read()) {
                record.Id = DataAccess.GetInt(reader, StringTable.Get(-1733848478));

                record.ParentId = DataAccess.GetInt(reader, StringTable.Get(-1734017030));

                // Text columns go through ToString, so a database NULL (DBNull) comes back as an
                // empty string rather than null, matching Reset's empty defaults. Numeric columns
                // use DataAccess.GetInt and GetLong instead.
                record.Key = reader[StringTable.Get(-1733833407)].ToString();

                record.Code = reader[StringTable.Get(-1733906624)].ToString();

                record.Name = reader[StringTable.Get(-1734018862)].ToString();

                record.Region = reader[StringTable.Get(-1733906573)].ToString();

                record.Category = reader[StringTable.Get(-1733906478)].ToString();

                record.Kind = reader[StringTable.Get(-1733906605)].ToString();

                record.Rank = reader[StringTable.Get(-1733909610)].ToString();

                record.Status = reader[StringTable.Get(-1734058192)].ToString();

                record.Owner = reader[StringTable.Get(-1734055289)].ToString();

                record.Description = reader[StringTable.Get(-1734055226)].ToString();

                record.Comment = reader[StringTable.Get(-1734206843)].ToString();

                record.Reference = reader[StringTable.Get(-1733368814)].ToString();

                record.Source = reader[StringTable.Get(-1733897632)].ToString();

                record.Target = reader[StringTable.Get(-1733368710)].ToString();

                record.Note = reader[StringTable.Get(-1733968235)].ToString();

                record.StartTicks = DataAccess.GetLong(reader, StringTable.Get(-1734008157));

                record.EndTicks = DataAccess.GetLong(reader, StringTable.Get(-1733848463));

                record.CreatedTicks = DataAccess.GetLong(reader, StringTable.Get(-1734056575));

                record.UpdatedTicks = DataAccess.GetLong(reader, StringTable.Get(-1733368754));

                record.FlagA = reader[StringTable.Get(-1733368739)].ToString();

                record.FlagB = reader[StringTable.Get(-1734062179)].ToString();

                record.FlagC = reader[StringTable.Get(-1733367898)].ToString();

                record.Detail2 = reader[StringTable.Get(-1733367884)].ToString();

                record.Detail3 = reader[StringTable.Get(-1733367911)].ToString();

                record.Detail4 = reader[StringTable.Get(-1733367839)].ToString();

                record.Detail5 = reader[StringTable.Get(-1733367861)].ToString();

                record.Info1 = reader[StringTable.Get(-1734056849)].ToString();

                record.Info2 = reader[StringTable.Get(-1734056028)].ToString();

                record.Info3 = reader[StringTable.Get(-1734055939)].ToString();

                record.Info4 = reader[StringTable.Get(-1734056182)].ToString();

                record.Info5 = reader[StringTable.Get(-1734056125)].ToString();

                record.Version = reader[StringTable.Get(-1734065183)].ToString();

                record.Extra1 = reader[StringTable.Get(-1733912303)].ToString();

                record.Extra2 = reader[StringTable.Get(-1733886080)].ToString();

                record.Audit.FirstCount = DataAccess.GetLong(reader, StringTable.Get(-1733971328));

                record.Audit.CreatedBy = reader[StringTable.Get(-1734280595)].ToString();

                record.Audit.SecondCount = DataAccess.GetLong(reader, StringTable.Get(-1734280579));

                record.Audit.SecondText = reader[StringTable.Get(-1734280638)].ToString();

                record.Audit.Revision = DataAccess.GetLong(reader, StringTable.Get(-1734280622));

                record.Level = DataAccess.GetInt(reader, StringTable.Get(-1734009956));

                record.Position = DataAccess.GetInt(reader, StringTable.Get(-1733877245));

                record.Width = DataAccess.GetInt(reader, StringTable.Get(-1733367844));

                record.Height = DataAccess.GetInt(reader, StringTable.Get(-1733368031));

                record.Depth = DataAccess.GetInt(reader, StringTable.Get(-1733368054));

                record.Weight = DataAccess.GetInt(reader, StringTable.Get(-1733368040));

                record.Memo = reader[StringTable.Get(-1733367968)].ToString();

                record.Tag = reader[StringTable.Get(-1734129511)].ToString();

                record.Detail = reader[StringTable.Get(-1734055346)].ToString();

                // Mode is the one int field not read here, so it keeps -1 from Reset.
                record.Order = DataAccess.GetInt(reader, StringTable.Get(-1733877350));
            }

            // Returning inside try still runs the finally, so the reader is closed and the
            // connection handed back on both the found and not-found paths, and also when a read
            // throws.
            return record;
        } finally {
            // reader may still be null here if ExecuteReader3 threw, and CloseReader receives it
            // together with the connection.
            DataAccess.CloseReader(connection, reader);
        }
    }

    /// <summary>
    /// Cuts each text field to a maximum length with DataAccess.SanitizeTruncate and returns the
    /// changed copy; the caller's struct is untouched. The result must therefore be used, as
    /// SaveInTransaction and UpdateInTransaction do by reassigning record. The lengths match the
    /// Size given to the same columns in CreateInsertCommand, e.g. Code 50, Name 20, Region 30,
    /// Description 100, and Extra1 and Extra2 200. Int and tick fields are not touched.
    /// </summary>
    public static PageStore5.PageRecord Normalize(PageStore5.PageRecord record) {
        // Key, FlagA to FlagC, Detail2, Detail5, Version, Memo and Tag are limited to one
        // character, matching their size-1 parameters.
        record.Key = DataAccess.SanitizeTruncate(record.Key, 1);

        record.Code = DataAccess.SanitizeTruncate(record.Code, 50);

        record.Name = DataAccess.SanitizeTruncate(record.Name, 20);

        record.Region = DataAccess.SanitizeTruncate(record.Region, 30);

        record.Category = DataAccess.SanitizeTruncate(record.Category, 20);

        record.Kind = DataAccess.SanitizeTruncate(record.Kind, 30);

        record.Rank = DataAccess.SanitizeTruncate(record.Rank, 20);

        record.Status = DataAccess.SanitizeTruncate(record.Status, 50);

        record.Owner = DataAccess.SanitizeTruncate(record.Owner, 50);

        record.Description = DataAccess.SanitizeTruncate(record.Description, 100);

        record.Comment = DataAccess.SanitizeTruncate(record.Comment, 50);

        record.Reference = DataAccess.SanitizeTruncate(record.Reference, 15);

        record.Source = DataAccess.SanitizeTruncate(record.Source, 20);

        record.Target = DataAccess.SanitizeTruncate(record.Target, 50);

        record.Note = DataAccess.SanitizeTruncate(record.Note, 50);

        record.FlagA = DataAccess.SanitizeTruncate(record.FlagA, 1);

        record.FlagB = DataAccess.SanitizeTruncate(record.FlagB, 1);

        record.FlagC = DataAccess.SanitizeTruncate(record.FlagC, 1);

        record.Detail2 = DataAccess.SanitizeTruncate(record.Detail2, 1);

        record.Detail3 = DataAccess.SanitizeTruncate(record.Detail3, 20);

        record.Detail4 = DataAccess.SanitizeTruncate(record.Detail4, 20);

        record.Detail5 = DataAccess.SanitizeTruncate(record.Detail5, 1);

        record.Version = DataAccess.SanitizeTruncate(record.Version, 1);

        record.Extra1 = DataAccess.SanitizeTruncate(record.Extra1, 200);

        record.Extra2 = DataAccess.SanitizeTruncate(record.Extra2, 200);

        // Only the two audit text fields are limited here; the audit counts and Revision are
        // numbers and pass through unchanged.
        record.Audit.CreatedBy = DataAccess.SanitizeTruncate(record.Audit.CreatedBy, 15);

        record.Audit.SecondText = DataAccess.SanitizeTruncate(record.Audit.SecondText, 15);

        record.Memo = DataAccess.SanitizeTruncate(record.Memo, 1);

        record.Tag = DataAccess.SanitizeTruncate(record.Tag, 1);

        record.Detail = DataAccess.SanitizeTruncate(record.Detail, 50);

        record.Info1 = DataAccess.SanitizeTruncate(record.Info1, 50);

        record.Info2 = DataAccess.SanitizeTruncate(record.Info2, 50);

        record.Info3 = DataAccess.SanitizeTruncate(record.Info3, 50);

        record.Info4 = DataAccess.SanitizeTruncate(record.Info4, 50);

        record.Info5 = DataAccess.SanitizeTruncate(record.Info5, 50);

        return record;
    }

    /// <summary>
    /// Runs SaveInTransaction with no connection or transaction of the caller's, so the insert
    /// stands on its own. It returns the new id, or -1 as SaveInTransaction does.
    /// </summary>
    public static int Save(PageStore5.PageRecord record) {
        return PageStore5.SaveInTransaction(record, null, null);
    }

    /// <summary>
    /// Inserts one page by formatting a literal SQL statement and returns the row's id, or -1
    /// unless exactly one row was affected. Passing the connection and transaction of an open
    /// transaction, as CloneTree does, makes the insert commit or roll back with the rest of that
    /// work.
    /// </summary>
    public static int SaveInTransaction(PageStore5.PageRecord record, DbConnection connection,
                                        DbTransaction transaction) {
        // Normalize runs before the id and the SQL are built, so every string placed in the
        // statement already fits its column length.
        record = PageStore5.Normalize(record);

        // A record still carrying Reset's -1 gets the next value IdSequence hands out for the page
        // table entry. A record that already has an id keeps it, so the caller decides whether an
        // id is reused. For example, CloneTree sets Id to -1 before saving so that a copy never
        // takes the source page's id.
        if (record.Id == -1) {
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733824643));
        }

        // The template is two string-table pieces joined by Environment.NewLine. In the arguments
        // below, Region, Category and Rank are upper-cased, and Status is lower-cased after
        // quoting, so a Region of north is written as NORTH whatever the caller typed. ToUpper is
        // called on the fields themselves, so those three must not be null when they reach this
        // point.
        string format = StringTable.Get(-1733367986) + Environment.NewLine +
                        StringTable.Get(-1733369723);

        // Arguments are positional. 0 is Id, 1 the row limit, 2 Key and 3 Code, then Name through
        // Note, the four tick values at 17 to 20, flags and details, Memo at 30 and Info1 to Info5
        // at 31 to 35. Version is 36, Extra1 and Extra2 are 37 and 38, the current ticks 39, the
        // sort column 40 and a literal 0 at 41. Position, Order, Weight, Level, Width, Height and
        // Depth take 42 to 48. Adding or moving one argument shifts every later placeholder onto
        // the wrong value.
        string sql = string.Format(format, record.Id,
                     DataAccess.GetRowLimit(), PageStore5.EscapeLiteral(record.Key),
                     PageStore5.EscapeLiteral(record.Code), DataAccess.QuoteOrNull(record.Name),
                     DataAccess.QuoteOrNull(record.Region.ToUpper()), DataAccess.QuoteOrNull(record.Category.ToUpper()),
                     DataAccess.QuoteOrNull(record.Kind), DataAccess.QuoteOrNull(record.Rank.ToUpper()),
                     DataAccess.QuoteOrNull(record.Status).ToLower(), DataAccess.QuoteOrNull(record.Owner),
                     DataAccess.QuoteOrNull(record.Description), DataAccess.QuoteOrNull(record.Comment),
                     DataAccess.QuoteOrNull(record.Reference), DataAccess.QuoteOrNull(record.Source),
                     DataAccess.QuoteOrNull(record.Target), DataAccess.QuoteOrNull(record.Note),
                     DataAccess.ToDbValue((double?)record.StartTicks), DataAccess.ToDbValue((double?)record.EndTicks),
                     DataAccess.ToDbValue((double?)record.CreatedTicks), DataAccess.ToDbValue((double?)record.UpdatedTicks),
                     DataAccess.QuoteOrNull(record.FlagA), DataAccess.QuoteOrNull(record.FlagB),
                     DataAccess.QuoteOrNull(record.FlagC), PageStore5.EscapeLiteral(record.Tag),
                     DataAccess.QuoteOrNull(record.Detail), DataAccess.QuoteOrNull(record.Detail2),
                     DataAccess.QuoteOrNull(record.Detail3), DataAccess.QuoteOrNull(record.Detail4),
                     DataAccess.QuoteOrNull(record.Detail5), PageStore5.EscapeLiteral(record.Memo),
                     DataAccess.QuoteOrNull(record.Info1), DataAccess.QuoteOrNull(record.Info2),
                     DataAccess.QuoteOrNull(record.Info3), DataAccess.QuoteOrNull(record.Info4),
                     DataAccess.QuoteOrNull(record.Info5), PageStore5.EscapeLiteral(record.Version),
                     DataAccess.QuoteOrNull(record.Extra1), DataAccess.QuoteOrNull(record.Extra2),
                     Clock.NowTicks(), DataAccess.GetSortColumn(), 0, DataAccess.ToDbValue((int?)record.Position),
                     DataAccess.ToDbValue((int?)record.Order), DataAccess.ToDbValue((int?)record.Weight),
                     DataAccess.ToDbValue((int?)record.Level), DataAccess.ToDbValue((int?)record.Width),
                     DataAccess.ToDbValue((int?)record.Height), DataAccess.ToDbValue((int?)record.Depth));

        // Exactly one affected row counts as success. Zero rows, or a negative result such as the
        // -1 that DeleteCascade treats as failure from the same execute method, returns -1.
        if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == 1) {
            return record.Id;
        }

        return -1;
    }

    /// <summary>
    /// Builds a reusable parameterised insert for repeated use. The caller passes a connection that
    /// is not yet open and gets back a prepared command on the now-open connection. For each record
    /// the caller then calls BindInsertParameters and executes the command itself, and closing the
    /// connection afterwards stays with the caller. Ids, ticks and ints are declared as Int32 with
    /// size 15; text sizes repeat Normalize's lengths.
    /// </summary>
    public static DbCommand CreateInsertCommand(DbConnection connection) {
        string sql = StringTable.Get(-1733368939) + Environment.NewLine +
                     StringTable.Get(-1733370564);

        DbCommand command = DataAccess.CreateCommand(sql, connection);

        #region Add parameters
        // Parameters are named with the same string-table entries Find uses as column names.
        // BindInsertParameters looks them up through separate entries, so each of its lookup names
        // has to resolve to a name created here.
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733848478),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733906624),
                               DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734018862),
                               DbType.String, 20));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733906573),
                               DbType.String, 30));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733906478),
                               DbType.String, 20));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733906605),
                               DbType.String, 30));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909610),
                               DbType.String, 20));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734058192),
                               DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734055289),
                               DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734055226),
                               DbType.String, 100));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734206843),
                               DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733368814),
                               DbType.String, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733897632),
                               DbType.String, 20));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733368710),
                               DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733968235),
                               DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734008157),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733848463),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734056575),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733368754),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733368739),
                               DbType.String, 1));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734062179),
                               DbType.String, 1));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733367898),
                               DbType.String, 1));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734055346),
                               DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733367884),
                               DbType.String, 1));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733367911),
                               DbType.String, 20));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733367839),
                               DbType.String, 20));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733367861),
                               DbType.String, 1));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734056849),
                               DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734056028),
                               DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734055939),
                               DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734056182),
                               DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734056125),
                               DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183),
                               DbType.String, 1));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733833407),
                               DbType.String, 1));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303),
                               DbType.String, 200));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080),
                               DbType.String, 200));

        // The insert declares parameters from the FirstCount, CreatedBy and Revision column
        // entries of the audit group. CreateUpdateCommand declares SecondCount, SecondText and
        // Revision instead; the rest of the two lists are the same.
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733971328),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280595),
                               DbType.String, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734009956),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877245),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733367844),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733368031),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733368054),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733368040),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734143820),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733367968),
                               DbType.String, 1));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734129511),
                               DbType.String, 1));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877350),
                               DbType.Int32, 15));
        #endregion

        // Open comes before Prepare because a command is prepared against an open connection.
        // DbConnection providers commonly throw when Open is called on a connection that is
        // already open, so the connection passed in should be closed. Explicit types and sizes are
        // given because providers such as SqlClient refuse to prepare variable-length parameters
        // without a size.
        connection.Open();

        command.Prepare();

        return command;
    }

    /// <summary>
    /// Fills the prepared insert command's parameters from one record and does not execute it; call
    /// it once per record between CreateInsertCommand and each execution. Unlike SaveInTransaction
    /// it does not run Normalize, so a caller that wants the column-length cuts must normalise the
    /// record first. Strings, ticks, the current time and the sort column go through ToDbValue; the
    /// id, the row limit and the int fields go through ToDbValue2.
    /// </summary>
    public static void BindInsertParameters(PageStore5.PageRecord record, DbCommand command) {
        // A record still at -1 draws an id from IdSequence here, as SaveInTransaction does, so the
        // bound row gets a new id rather than -1.
        if (record.Id == -1) {
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733824643));
        }

        command.Parameters[StringTable.Get(-1733370018)].Value = DataAccess.ToDbValue2(record.Id);

        // The row-limit value is bound here, matching the second position it holds in
        // SaveInTransaction's format arguments.
        command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());

        command.Parameters[StringTable.Get(-1734340617)].Value = DataAccess.ToDbValue(record.Code);

        command.Parameters[StringTable.Get(-1733370206)].Value = DataAccess.ToDbValue(record.Name);

        command.Parameters[StringTable.Get(-1734340665)].Value = DataAccess.ToDbValue(record.Region);

        command.Parameters[StringTable.Get(-1734340651)].Value = DataAccess.ToDbValue(record.Category);

        command.Parameters[StringTable.Get(-1734340807)].Value = DataAccess.ToDbValue(record.Kind);

        command.Parameters[StringTable.Get(-1734340850)].Value = DataAccess.ToDbValue(record.Rank);

        command.Parameters[StringTable.Get(-1733370189)].Value = DataAccess.ToDbValue(record.Status);

        command.Parameters[StringTable.Get(-1734340836)].Value = DataAccess.ToDbValue(record.Owner);

        command.Parameters[StringTable.Get(-1734340762)].Value = DataAccess.ToDbValue(record.Description);

        command.Parameters[StringTable.Get(-1733370233)].Value = DataAccess.ToDbValue(record.Comment);

        command.Parameters[StringTable.Get(-1733370219)].Value = DataAccess.ToDbValue(record.Reference);

        command.Parameters[StringTable.Get(-1734340792)].Value = DataAccess.ToDbValue(record.Source);

        command.Parameters[StringTable.Get(-1733370126)].Value = DataAccess.ToDbValue(record.Target);

        command.Parameters[StringTable.Get(-1733370169)].Value = DataAccess.ToDbValue(record.Note);

        command.Parameters[StringTable.Get(-1733370334)].Value = DataAccess.ToDbValue((long?)record.StartTicks);

        command.Parameters[StringTable.Get(-1733370353)].Value = DataAccess.ToDbValue((long?)record.EndTicks);

        command.Parameters[StringTable.Get(-1733370348)].Value = DataAccess.ToDbValue((long?)record.CreatedTicks);

        command.Parameters[StringTable.Get(-1733370246)].Value = DataAccess.ToDbValue((long?)record.UpdatedTicks);

        command.Parameters[StringTable.Get(-1733370290)].Value = DataAccess.ToDbValue(record.FlagA);

        command.Parameters[StringTable.Get(-1733370288)].Value = DataAccess.ToDbValue(record.FlagB);

        command.Parameters[StringTable.Get(-1733371484)].Value = DataAccess.ToDbValue(record.FlagC);

        command.Parameters[StringTable.Get(-1733371509)].Value = DataAccess.ToDbValue(record.Detail);

        command.Parameters[StringTable.Get(-1733371415)].Value = DataAccess.ToDbValue(record.Detail2);

        command.Parameters[StringTable.Get(-1733371405)].Value = DataAccess.ToDbValue(record.Detail3);

        command.Parameters[StringTable.Get(-1733371432)].Value = DataAccess.ToDbValue(record.Detail4);

        command.Parameters[StringTable.Get(-1733371613)].Value = DataAccess.ToDbValue(record.Detail5);

        command.Parameters[StringTable.Get(-1733371595)].Value = DataAccess.ToDbValue(record.Info1);

        command.Parameters[StringTable.Get(-1733371632)].Value = DataAccess.ToDbValue(record.Info2);

        command.Parameters[StringTable.Get(-1733371521)].Value = DataAccess.ToDbValue(record.Info3);

        command.Parameters[StringTable.Get(-1733371558)].Value = DataAccess.ToDbValue(record.Info4);

        command.Parameters[StringTable.Get(-1733371743)].Value = DataAccess.ToDbValue(record.Info5);

        command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Version);

        command.Parameters[StringTable.Get(-1734290748)].Value = DataAccess.ToDbValue(record.Key);

        command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(record.Extra1);

        command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(record.Extra2);

        // The current ticks and the sort column are taken at bind time, so each row of a batch
        // gets its own timestamp. The update binder uses different parameter entries for these two
        // values.
        command.Parameters[StringTable.Get(-1734291989)].Value = DataAccess.ToDbValue((long?)Clock.NowTicks());

        command.Parameters[StringTable.Get(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());

        // Revision is the only audit value bound by this method.
        command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue((long?)record.Audit.Revision);

        command.Parameters[StringTable.Get(-1734217040)].Value = DataAccess.ToDbValue2(record.Level);

        command.Parameters[StringTable.Get(-1734217082)].Value = DataAccess.ToDbValue2(record.Position);

        command.Parameters[StringTable.Get(-1733371764)].Value = DataAccess.ToDbValue2(record.Width);

        command.Parameters[StringTable.Get(-1733371754)].Value = DataAccess.ToDbValue2(record.Height);

        command.Parameters[StringTable.Get(-1733371656)].Value = DataAccess.ToDbValue2(record.Depth);

        command.Parameters[StringTable.Get(-1733371697)].Value = DataAccess.ToDbValue2(record.Weight);

        command.Parameters[StringTable.Get(-1734217169)].Value = DataAccess.ToDbValue2(record.Mode);

        command.Parameters[StringTable.Get(-1733371692)].Value = DataAccess.ToDbValue(record.Memo);

        command.Parameters[StringTable.Get(-1733371853)].Value = DataAccess.ToDbValue(record.Tag);

        command.Parameters[StringTable.Get(-1734217192)].Value = DataAccess.ToDbValue2(record.Order);
    }

    /// <summary>
    /// Runs UpdateInTransaction with no caller connection or transaction.
    /// </summary>
    public static bool Update(PageStore5.PageRecord record) {
        return PageStore5.UpdateInTransaction(record, null, null);
    }

    /// <summary>
    /// Rewrites one page row by id through a literal SQL statement and returns whether the
    /// execution result was zero or more. An id that matches nothing affects 0 rows and still
    /// returns true, so this result does not tell the caller whether the page exists; Find
    /// returning Id -1 does.
    /// </summary>
    public static bool UpdateInTransaction(PageStore5.PageRecord record, DbConnection connection,
                                           DbTransaction transaction) {
        record = PageStore5.Normalize(record);

        // The casing, escaping and null rules of SaveInTransaction apply here too: Region,
        // Category and Rank are upper-cased, Status is lower-cased, and Key, Code, Tag, Memo and
        // Version pass through EscapeLiteral.
        string format = StringTable.Get(-1733371898);

        // The arguments follow SaveInTransaction's list without its leading Id and row limit. Key
        // is therefore 0, the current ticks 37, the sort column 38 and the literal 0 at 39, with
        // Position to Depth at 40 to 46. record.Id comes last at 47, so the template's row
        // selection must use that final index.
        string sql = string.Format(format, PageStore5.EscapeLiteral(record.Key),
                     PageStore5.EscapeLiteral(record.Code), DataAccess.QuoteOrNull(record.Name),
                     DataAccess.QuoteOrNull(record.Region.ToUpper()),
                     DataAccess.QuoteOrNull(record.Category.ToUpper()), DataAccess.QuoteOrNull(record.Kind),
                     DataAccess.QuoteOrNull(record.Rank.ToUpper()),
                     DataAccess.QuoteOrNull(record.Status).ToLower(), DataAccess.QuoteOrNull(record.Owner),
                     DataAccess.QuoteOrNull(record.Description), DataAccess.QuoteOrNull(record.Comment),
                     DataAccess.QuoteOrNull(record.Reference), DataAccess.QuoteOrNull(record.Source),
                     DataAccess.QuoteOrNull(record.Target), DataAccess.QuoteOrNull(record.Note),
                     DataAccess.ToDbValue((double?)record.StartTicks), DataAccess.ToDbValue((double?)record.EndTicks),
                     DataAccess.ToDbValue((double?)record.CreatedTicks), DataAccess.ToDbValue((double?)record.UpdatedTicks),
                     DataAccess.QuoteOrNull(record.FlagA), DataAccess.QuoteOrNull(record.FlagB),
                     DataAccess.QuoteOrNull(record.FlagC), PageStore5.EscapeLiteral(record.Tag),
                     DataAccess.QuoteOrNull(record.Detail), DataAccess.QuoteOrNull(record.Detail2),
                     DataAccess.QuoteOrNull(record.Detail3), DataAccess.QuoteOrNull(record.Detail4),
                     DataAccess.QuoteOrNull(record.Detail5), PageStore5.EscapeLiteral(record.Memo),
                     DataAccess.QuoteOrNull(record.Info1), DataAccess.QuoteOrNull(record.Info2),
                     DataAccess.QuoteOrNull(record.Info3), DataAccess.QuoteOrNull(record.Info4),
                     DataAccess.QuoteOrNull(record.Info5), PageStore5.EscapeLiteral(record.Version),
                     DataAccess.QuoteOrNull(record.Extra1), DataAccess.QuoteOrNull(record.Extra2),
                     Clock.NowTicks(), DataAccess.GetSortColumn(), 0, DataAccess.ToDbValue((int?)record.Position),
                     DataAccess.ToDbValue((int?)record.Order), DataAccess.ToDbValue((int?)record.Weight),
                     DataAccess.ToDbValue((int?)record.Level), DataAccess.ToDbValue((int?)record.Width),
                     DataAccess.ToDbValue((int?)record.Height), DataAccess.ToDbValue((int?)record.Depth), record.Id);

        // DataAccess.BuildOrderClause with an empty string is appended after the formatted
        // statement; CountByMode adds the same suffix.
        sql += DataAccess.BuildOrderClause(string.Empty);

        // >= 0 accepts any affected-row count including 0; only a negative result gives false.
        return DataAccess.ExecuteNonQuery5(sql, connection, transaction) >= 0;
    }

    /// <summary>
    /// Update counterpart of CreateInsertCommand, with the same call order and connection rules.
    /// Pass an unopened connection, bind each record with BindUpdateParameters, execute, and close
    /// the connection when done. The parameter list matches the insert's except for the audit
    /// group.
    /// </summary>
    public static DbCommand CreateUpdateCommand(DbConnection connection) {
        string sql = StringTable.Get(-1733372661);

        DbCommand command = DataAccess.CreateCommand(sql, connection);

        #region Add parameters
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733848478),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733906624),
                               DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734018862),
                               DbType.String, 20));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733906573),
                               DbType.String, 30));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733906478),
                               DbType.String, 20));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733906605),
                               DbType.String, 30));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909610),
                               DbType.String, 20));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734058192),
                               DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734055289),
                               DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734055226),
                               DbType.String, 100));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734206843),
                               DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733368814),
                               DbType.String, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733897632),
                               DbType.String, 20));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733368710),
                               DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733968235),
                               DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734008157),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733848463),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734056575),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733368754),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733368739),
                               DbType.String, 1));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734062179),
                               DbType.String, 1));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733367898),
                               DbType.String, 1));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734055346),
                               DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733367884),
                               DbType.String, 1));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733367911),
                               DbType.String, 20));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733367839),
                               DbType.String, 20));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733367861),
                               DbType.String, 1));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734056849),
                               DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734056028),
                               DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734055939),
                               DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734056182),
                               DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734056125),
                               DbType.String, 50));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183),
                               DbType.String, 1));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733833407),
                               DbType.String, 1));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303),
                               DbType.String, 200));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080),
                               DbType.String, 200));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280579),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280638),
                               DbType.String, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734009956),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877245),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733367844),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733368031),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733368054),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733368040),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734143820),
                               DbType.Int32, 15));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733367968),
                               DbType.String, 1));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734129511),
                               DbType.String, 1));

        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877350),
                               DbType.Int32, 15));
        #endregion

        connection.Open();

        command.Prepare();

        return command;
    }

    /// <summary>
    /// Fills the prepared update command from a record without executing it. Unlike
    /// BindInsertParameters it never draws an id, so the record's own Id is bound as it stands, -1
    /// included. Normalize is not run here either.
    /// </summary>
    public static void BindUpdateParameters(PageStore5.PageRecord record, DbCommand command) {
        command.Parameters[StringTable.Get(-1733370018)].Value = DataAccess.ToDbValue2(record.Id);

        command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());

        command.Parameters[StringTable.Get(-1734340617)].Value = DataAccess.ToDbValue(record.Code);

        command.Parameters[StringTable.Get(-1733370206)].Value = DataAccess.ToDbValue(record.Name);

        command.Parameters[StringTable.Get(-1734340665)].Value = DataAccess.ToDbValue(record.Region);

        command.Parameters[StringTable.Get(-1734340651)].Value = DataAccess.ToDbValue(record.Category);

        command.Parameters[StringTable.Get(-1734340807)].Value = DataAccess.ToDbValue(record.Kind);

        command.Parameters[StringTable.Get(-1734340850)].Value = DataAccess.ToDbValue(record.Rank);

        command.Parameters[StringTable.Get(-1733370189)].Value = DataAccess.ToDbValue(record.Status);

        command.Parameters[StringTable.Get(-1734340836)].Value = DataAccess.ToDbValue(record.Owner);

        command.Parameters[StringTable.Get(-1734340762)].Value = DataAccess.ToDbValue(record.Description);

        command.Parameters[StringTable.Get(-1733370233)].Value = DataAccess.ToDbValue(record.Comment);

        command.Parameters[StringTable.Get(-1733370219)].Value = DataAccess.ToDbValue(record.Reference);

        command.Parameters[StringTable.Get(-1734340792)].Value = DataAccess.ToDbValue(record.Source);

        command.Parameters[StringTable.Get(-1733370126)].Value = DataAccess.ToDbValue(record.Target);

        command.Parameters[StringTable.Get(-1733370169)].Value = DataAccess.ToDbValue(record.Note);

        command.Parameters[StringTable.Get(-1733370334)].Value = DataAccess.ToDbValue((long?)record.StartTicks);

        command.Parameters[StringTable.Get(-1733370353)].Value = DataAccess.ToDbValue((long?)record.EndTicks);

        command.Parameters[StringTable.Get(-1733370348)].Value = DataAccess.ToDbValue((long?)record.CreatedTicks);

        command.Parameters[StringTable.Get(-1733370246)].Value = DataAccess.ToDbValue((long?)record.UpdatedTicks);

        command.Parameters[StringTable.Get(-1733370290)].Value = DataAccess.ToDbValue(record.FlagA);

        command.Parameters[StringTable.Get(-1733370288)].Value = DataAccess.ToDbValue(record.FlagB);

        command.Parameters[StringTable.Get(-1733371484)].Value = DataAccess.ToDbValue(record.FlagC);

        command.Parameters[StringTable.Get(-1733371509)].Value = DataAccess.ToDbValue(record.Detail);

        command.Parameters[StringTable.Get(-1733371415)].Value = DataAccess.ToDbValue(record.Detail2);

        command.Parameters[StringTable.Get(-1733371405)].Value = DataAccess.ToDbValue(record.Detail3);

        command.Parameters[StringTable.Get(-1733371432)].Value = DataAccess.ToDbValue(record.Detail4);

        command.Parameters[StringTable.Get(-1733371613)].Value = DataAccess.ToDbValue(record.Detail5);

        command.Parameters[StringTable.Get(-1733371595)].Value = DataAccess.ToDbValue(record.Info1);

        command.Parameters[StringTable.Get(-1733371632)].Value = DataAccess.ToDbValue(record.Info2);

        command.Parameters[StringTable.Get(-1733371521)].Value = DataAccess.ToDbValue(record.Info3);

        command.Parameters[StringTable.Get(-1733371558)].Value = DataAccess.ToDbValue(record.Info4);

        command.Parameters[StringTable.Get(-1733371743)].Value = DataAccess.ToDbValue(record.Info5);

        command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Version);

        command.Parameters[StringTable.Get(-1734290748)].Value = DataAccess.ToDbValue(record.Key);

        command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(record.Extra1);

        command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(record.Extra2);

        // The timestamp and sort column use the update's own parameter entries, which differ from
        // the ones the insert binder fills.
        command.Parameters[StringTable.Get(-1734291723)].Value = DataAccess.ToDbValue((long?)Clock.NowTicks());

        command.Parameters[StringTable.Get(-1734291749)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());

        command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue((long?)record.Audit.Revision);

        command.Parameters[StringTable.Get(-1734217040)].Value = DataAccess.ToDbValue2(record.Level);

        command.Parameters[StringTable.Get(-1734217082)].Value = DataAccess.ToDbValue2(record.Position);

        command.Parameters[StringTable.Get(-1733371764)].Value = DataAccess.ToDbValue2(record.Width);

        command.Parameters[StringTable.Get(-1733371754)].Value = DataAccess.ToDbValue2(record.Height);

        command.Parameters[StringTable.Get(-1733371656)].Value = DataAccess.ToDbValue2(record.Depth);

        command.Parameters[StringTable.Get(-1733371697)].Value = DataAccess.ToDbValue2(record.Weight);

        command.Parameters[StringTable.Get(-1734217169)].Value = DataAccess.ToDbValue2(record.Mode);

        command.Parameters[StringTable.Get(-1733371692)].Value = DataAccess.ToDbValue(record.Memo);

        command.Parameters[StringTable.Get(-1733371853)].Value = DataAccess.ToDbValue(record.Tag);

        command.Parameters[StringTable.Get(-1734217192)].Value = DataAccess.ToDbValue2(record.Order);
    }

    /// <summary>
    /// Runs a fixed sequence of string-table statements for one page id inside one transaction on a
    /// single borrowed open connection; each statement gets id as its only format argument. The
    /// first statement returning -1 makes the method return false, and the finally block then rolls
    /// everything back. Zero affected rows is not a failure, so an id with nothing to touch in some
    /// step still passes that step. success becomes true only after the last statement, and only
    /// then is the transaction committed.
    /// </summary>
    public static bool DeleteCascade(int id) {
        bool success = false;

        DbConnection connection = ConnectionPool.BorrowOpenConnection();

        DbTransaction transaction = null;

        try {
            // BeginTransaction is inside try, so if it throws, transaction stays null; the finally
            // then skips commit and rollback but still returns the connection.
            transaction = connection.BeginTransaction();

            string sql = string.Format(StringTable.Get(-1733372312),
                                       id);

            // -1 is taken as failure. Returning from inside try still reaches the finally, where
            // success is false and the transaction is rolled back; every step below follows the
            // same rule.
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1733372322),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1733373568),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1733373494),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1733373648),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1733373582),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1733373785),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1733373716),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1733373738),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1733373924),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1733373862),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1733373052),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1733372981),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1733373134),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1733373083),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1733373280),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1733373203),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1733373398),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1733374540),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1733374594),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1733374814),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1733374742),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1734343240),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1734343396),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1734342864),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1734343432),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1734343024),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1734343592),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1734342781),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1734342712),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1734343050),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1733374755),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1734343592),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1734342781),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            sql = string.Format(StringTable.Get(-1734342712),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            // This repository call gets the same connection and transaction, so its work commits
            // or rolls back with the statements here. Its return value is not examined, so only an
            // exception from it stops the sequence.
            RecordRepository14.ProcessRecordByIdInTransaction(id, true, connection, transaction);

            // This is the only statement after the repository call. Once it returns something
            // other than -1, success is set and the commit follows.
            sql = string.Format(StringTable.Get(-1733374972),
                                id);

            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) {
                return false;
            }

            success = true;
        } finally {
            // The nested try/finally makes ReturnConnection run even if Commit or Rollback throws;
            // that exception then reaches the caller instead of a false result. An exception from
            // any earlier statement takes the same path after a rollback, since success is still
            // false.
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
    /// Formats the escaped code into a lookup template, appends the DataAccess order suffix, and
    /// returns the query's integer, or -1 when GetIntOrDefault gets none. In Edit mode a further
    /// fragment formatted with excludedId is appended after the suffix; other modes ignore
    /// excludedId. CloneTree keeps generating codes while this returns anything other than -1, so
    /// it treats -1 as the code being free.
    /// </summary>
    public static int CountByMode(DataAccess.EditMode mode, int excludedId,
                                  string code) {
        string sql = string.Format(StringTable.Get(-1733374898), PageStore5.EscapeLiteral(code));

        sql += DataAccess.BuildOrderClause(string.Empty);

        if (mode == DataAccess.EditMode.Edit) { sql += string.Format(
                StringTable.Get(-1733373981), excludedId);
        }

        return DataAccess.GetIntOrDefault(sql, -1);
    }

    /// <summary>
    /// Resolves a page id by trying lookups in order and returning the first result other than -1:
    /// first by code, then by the pair of keys. A step runs only when its strings are non-empty.
    /// With code empty, firstKey a and secondKey empty, no query runs at all and -1 is returned. A
    /// null argument is not equal to string.Empty, so it still triggers its query, where it becomes
    /// an empty value. Both queries share one borrowed open connection, which is returned in
    /// finally.
    /// </summary>
    public static int FindIdByNames(string code, string firstKey,
                                    string secondKey) {
        int result = -1;

        string sql = string.Empty;

        DbConnection connection = ConnectionPool.BorrowOpenConnection();

        try {
            if (code != string.Empty) {
                sql = string.Format(StringTable.Get(-1733373988), PageStore5.EscapeLiteral(code));

                result = DataAccess.GetInt(sql, connection);

                if (result != -1) {
                    return result;
                }
            }

            if (firstKey != string.Empty && secondKey != string.Empty) {
                sql = string.Format(StringTable.Get(-1733374179), PageStore5.EscapeLiteral(firstKey),
                                    PageStore5.EscapeLiteral(secondKey));

                result = DataAccess.GetInt(sql, connection);

                if (result != -1) {
                    return result;
                }
            }

            return result;
        } finally {
            ConnectionPool.ReturnConnection(connection);
        }
    }

    /// <summary>
    /// Same fallback pattern with more steps, from most to least specific: code, all three keys,
    /// first and second, first alone, then third alone. For example, with code empty, firstKey x,
    /// secondKey empty and thirdKey z, the triple and pair queries are skipped; x is tried alone,
    /// and if that gives -1, z is tried alone. When every step that runs yields -1, the method
    /// returns -1.
    /// </summary>
    public static int FindIdByKeys(string code, string firstKey,
                                   string secondKey, string thirdKey) {
        int result = -1;

        string sql = string.Empty;

        DbConnection connection = ConnectionPool.BorrowOpenConnection();

        try {
            if (code != string.Empty) {
                // The code query uses the same template as in FindIdByNames, so both methods agree
                // on their first lookup.
                sql = string.Format(StringTable.Get(-1733373988), PageStore5.EscapeLiteral(code));

                result = DataAccess.GetInt(sql, connection);

                if (result != -1) {
                    return result;
                }
            }

            if (firstKey != string.Empty && secondKey != string.Empty &&
                thirdKey != string.Empty) {
                sql = string.Format(StringTable.Get(-1733374273),
                                    PageStore5.EscapeLiteral(firstKey), PageStore5.EscapeLiteral(secondKey),
                                    PageStore5.EscapeLiteral(thirdKey));

                result = DataAccess.GetInt(sql, connection);

                if (result != -1) {
                    return result;
                }
            }

            if (firstKey != string.Empty && secondKey != string.Empty) {
                sql = string.Format(StringTable.Get(-1733374431),
                                    PageStore5.EscapeLiteral(firstKey), PageStore5.EscapeLiteral(secondKey));

                result = DataAccess.GetInt(sql, connection);

                if (result != -1) {
                    return result;
                }
            }

            if (firstKey != string.Empty) {
                sql = string.Format(StringTable.Get(-1733374398),
                                    PageStore5.EscapeLiteral(firstKey));

                result = DataAccess.GetInt(sql, connection);

                if (result != -1) {
                    return result;
                }
            }

            if (thirdKey != string.Empty) {
                sql = string.Format(StringTable.Get(-1733375609), PageStore5.EscapeLiteral(thirdKey));

                result = DataAccess.GetInt(sql, connection);

                if (result != -1) {
                    return result;
                }
            }

            return result;
        } finally {
            ConnectionPool.ReturnConnection(connection);
        }
    }

    /// <summary>
    /// Same query that CloneTree runs as its capacity check.
    /// </summary>
    public static int CountAll() {
        return PageStore5.CountByKind(PageStore5.CountKind.All);
    }

    /// <summary>
    /// Appends one filter fragment to the base count query for Active, Inactive, Draft or Published
    /// and returns the count, or -1 when GetIntOrDefault gets nothing. The Active fragment is the
    /// same table entry that BuildOrderClause and BuildSortClause append when ordered is true, so
    /// editing that entry affects all three.
    /// </summary>
    public static int CountByKind(PageStore5.CountKind kind) {
        string sql = StringTable.Get(-1733375526);

        switch (kind) {
        case PageStore5.CountKind.Active:
            sql += StringTable.Get(-1733375715);


            break;
        case PageStore5.CountKind.Inactive:
            sql += StringTable.Get(-1733375672);


            break;
        case PageStore5.CountKind.Draft:
            sql += StringTable.Get(-1733375834);


            break;
        case PageStore5.CountKind.Published:
            sql += StringTable.Get(-1733375844);

            break;
        }

        return DataAccess.GetIntOrDefault(sql, -1);
    }

    /// <summary>
    /// Runs a separate fixed query rather than CountByKind's base, with -1 as the default.
    /// </summary>
    public static int CountRows() {
        string sql = StringTable.Get(-1733375799);

        return DataAccess.GetIntOrDefault(sql, -1);
    }

    /// <summary>
    /// Unlike the other counters it calls GetInt without a default value, so what it returns when
    /// the query yields no row depends on that overload.
    /// </summary>
    public static int CountByParent(int parentId) {
        string sql = string.Format(StringTable.Get(-1733375933), parentId);

        return DataAccess.GetInt(sql);
    }

    /// <summary>
    /// Maps the enum value to a column name, formats the name into a template and runs the result
    /// as a non-query; any result of 0 or more gives true. The column names are the same table
    /// entries Find reads, so StatusCode.Status uses the Status column. Every declared member has a
    /// case; a value cast from an undefined number leaves column empty, and an empty name is
    /// formatted in.
    /// </summary>
    public static bool HasStatus(PageStore5.StatusCode code) {
        string column = string.Empty;

        switch (code) {
        case PageStore5.StatusCode.Category:
            column = StringTable.Get(-1733906478);


            break;
        case PageStore5.StatusCode.Kind:
            column = StringTable.Get(-1733906605);


            break;
        case PageStore5.StatusCode.Rank:
            column = StringTable.Get(-1733909610);


            break;
        case PageStore5.StatusCode.Name:
            column = StringTable.Get(-1734018862);


            break;
        case PageStore5.StatusCode.Status:
            column = StringTable.Get(-1734058192);


            break;
        case PageStore5.StatusCode.Description:
            column = StringTable.Get(-1734055226);

            break;
        }

        string sql = string.Format(StringTable.Get(-1733375001), column);

        return DataAccess.ExecuteNonQuery4(sql) >= 0;
    }

    /// <summary>
    /// Formats value, the current ticks, the sort column and id into placeholders 0 to 3 and runs
    /// the statement; any non-negative result gives true, so 0 affected rows still returns true.
    /// HasLinkFor uses the same argument order with another template.
    /// </summary>
    public static bool HasRecordFor(int id, int value) {
        string format = StringTable.Get(-1733375017);

        string sql = string.Format(format, DataAccess.ToDbValue((int?)value), Clock.NowTicks(),
                     DataAccess.GetSortColumn(), id);

        return DataAccess.ExecuteNonQuery4(sql) >= 0;
    }

    /// <summary>
    /// Twin of HasRecordFor with a different template; the arguments and the result rule are
    /// identical.
    /// </summary>
    public static bool HasLinkFor(int id, int value) {
        string format = StringTable.Get(-1733375142);

        string sql = string.Format(format, DataAccess.ToDbValue((int?)value), Clock.NowTicks(),
                     DataAccess.GetSortColumn(), id);

        return DataAccess.ExecuteNonQuery4(sql) >= 0;
    }

    /// <summary>
    /// Stricter than the methods above: true only when exactly one row is affected, so an id that
    /// matches no row gives false. ToSqlBool turns flag into the form placed at {0}, and id goes at
    /// {1}.
    /// </summary>
    public static bool UpdateFlag(int id, bool flag) {
        string sql = string.Format(StringTable.Get(-1733375287), DataAccess.ToSqlBool(flag), id);

        return DataAccess.ExecuteNonQuery4(sql) == 1;
    }

    /// <summary>
    /// Same exactly-one-row rule. text is quoted by QuoteOrNull, and ticks are passed as double?
    /// like the tick columns in SaveInTransaction.
    /// </summary>
    public static bool UpdateFlagDetail(int id, bool flag, string text, long ticks) {
        string format = StringTable.Get(-1733375458);

        string sql = string.Format(format, DataAccess.ToSqlBool(flag), DataAccess.QuoteOrNull(text),
                     DataAccess.ToDbValue((double?)ticks), id);

        return DataAccess.ExecuteNonQuery4(sql) == 1;
    }

    /// <summary>
    /// Formats five quoted values and the escaped key into a template and runs it; a result of 0 or
    /// more counts as success. An empty key returns false before any SQL is built, while a null key
    /// passes that check and becomes an empty escaped value. The key goes in last, at {5}.
    /// </summary>
    public static bool UpdateFields(string key, string first,
                                    string second, string third, string fourth,
                                    string fifth) {
        if (key == string.Empty) {
            return false;
        }

        string format = StringTable.Get(-1733376609);

        string sql = string.Format(format, DataAccess.QuoteOrNull(first), DataAccess.QuoteOrNull(second),
                     DataAccess.QuoteOrNull(third), DataAccess.QuoteOrNull(fourth), DataAccess.QuoteOrNull(fifth),
                     PageStore5.EscapeLiteral(key));

        return DataAccess.ExecuteNonQuery4(sql) >= 0;
    }

    /// <summary>
    /// Returns ExecuteNonQuery4's result unchanged, so callers see the same numbers that other
    /// methods here compare against 0, 1 and -1.
    /// </summary>
    public static int CountPending() {
        string sql = StringTable.Get(-1733376667);

        return DataAccess.ExecuteNonQuery4(sql);
    }

    /// <summary>
    /// Formats id into a fixed query and returns DataAccess.GetString's result unchanged.
    /// </summary>
    public static string GetTextFor(int id) {
        string sql = string.Format(StringTable.Get(-1733376800), id);

        return DataAccess.GetString(sql);
    }

    /// <summary>
    /// For Random, formats two Random.Next values, each between 0 and Int32.MaxValue - 1, into a
    /// template; any other kind returns an empty string. A new Random is created on each call. If a
    /// code is already in use, CloneTree's loop simply draws another.
    /// </summary>
    public static string GenerateCode(PageStore5.CodeKind kind) {
        if (kind == PageStore5.CodeKind.Random) {
            System.Random random = new Random();

            return string.Format(StringTable.Get(-1733377009),
                                 random.Next(), random.Next());
        }

        return string.Empty;
    }

    /// <summary>
    /// Returns the id column of every row that SelectByKind's query yields, using two passes on one
    /// connection. The first pass counts rows to size the array, and the second fills the array in
    /// read order. For example, three rows give a count of 3, an array of length 3 and writes at
    /// indexes 0, 1 and 2. The first reader is closed explicitly before the query is re-run; the
    /// finally closes the second.
    /// </summary>
    public static int[] ListIds(PageStore5.ListKind kind) {
        string sql = PageStore5.SelectByKind(kind);

        DbConnection connection = ConnectionPool.BorrowConnection();

        DbDataReader reader = DataAccess.ExecuteReader3(sql, connection);

        try {
            int count = 0;

            while (reader.Read()) {
                count++;
            }

            reader.Close();

            int[] ids = new int[count];

            reader = DataAccess.ExecuteReader3(sql, connection);

            int index = 0;

            while (reader.Read()) {
                ids[index++] = DataAccess.GetInt(reader, StringTable.Get(-1733848478));
            }

            return ids;
        } finally {
            reader.Close();

            ConnectionPool.ReturnConnection(connection);
        }
    }

    /// <summary>
    /// Copies a page with all its records and linked records, passing blank templates. With
    /// overrideFields false, CloneTree does not read the page and content templates, and copyAll
    /// and copyLinked set to true copy everything. Returns the new page id or -1.
    /// </summary>
    public static int CopyRecord(int id) {
        PageStore5.PageRecord page;

        PageStore5.Reset(out page);

        ContentRecords.ContentRecord content;

        ContentRecords.Initialize(out content);

        RecordRepository6.RecordData record;

        RecordRepository6.ResetRecord(out record);

        return PageStore5.CloneTree(id, false, page, content, record, true, true);
    }

    /// <summary>
    /// Copies one page, its content record, its records with their items, and optionally its linked
    /// records with their children into new rows, returning the new page id or -1. Every write goes
    /// through connection and transaction, while the source data is read on other borrowed
    /// connections. Any save returning -1, a null reader or a thrown exception leaves committed
    /// false, so the finally rolls the whole copy back.
    /// </summary>
    public static int CloneTree(int sourceId, bool overrideFields, PageStore5.PageRecord template,
                                ContentRecords.ContentRecord contentTemplate, RecordRepository6.RecordData recordTemplate,
                                bool copyAll, bool copyLinked) {
        bool committed = false;

        int pageCount = PageStore5.CountByKind(PageStore5.CountKind.All);

        // Capacity check before any connection is taken. If counting fails (-1) or the page count
        // has reached AppConfig's MaxRecords, nothing is copied. For example, with MaxRecords 500,
        // 500 pages returns -1 and 499 pages goes ahead.
        if (pageCount == -1 || pageCount >= AppConfig.Connections.ValidationState.MaxRecords) {
            return -1;
        }

        DbConnection connection = ConnectionPool.BorrowOpenConnection();

        DbTransaction transaction = null;

        try {
            transaction = connection.BeginTransaction();

            // Find uses its own connection, so the source page is read outside the transaction. A
            // missing source yields the Reset defaults, and the copy continues from them.
            PageStore5.PageRecord page = PageStore5.Find(sourceId);

            page.Memo = StringTable.Get(-1733903097);

            // Extra2 gets a localized note formatted with the current time text and the source id.
            // When overrideFields is true, the template's Extra2 replaces it.
            page.Extra2 = string.Format(LocalizedResources.LocalizedString249(), Clock.NowText(), sourceId);

            ContentRecords.ContentRecord content = ContentRecords.LoadRecord(ContentRecords.FindIdByKey(sourceId));

            // With overrideFields, the template supplies the listed fields; FlagB, FlagC, Detail2,
            // Key and Version get fixed string-table values, and Position and Level go back to -1.
            // Fields not listed here, such as Info1 to Info5, stay as copied from the source.
            if (overrideFields) {
                page.Name = template.Name;

                page.Region = template.Region;

                page.Category = template.Category;

                page.Kind = template.Kind;

                page.Rank = template.Rank;

                page.Status = template.Status;

                page.Owner = template.Owner;

                page.Description = template.Description;

                page.Comment = template.Comment;

                page.Reference = template.Reference;

                page.Source = template.Source;

                page.Target = template.Target;

                page.StartTicks = template.StartTicks;

                page.EndTicks = template.EndTicks;

                page.Note = template.Note;

                page.FlagB = StringTable.Get(-1733903097);

                page.FlagC = StringTable.Get(-1733903097);

                page.Detail2 = StringTable.Get(-1733903097);

                page.Detail3 = template.Detail3;

                page.Detail4 = template.Detail4;

                page.Key = StringTable.Get(-1733908781);

                page.Version = StringTable.Get(-1733902992);

                page.Extra1 = template.Extra1;

                page.Extra2 = template.Extra2;

                page.Position = -1;

                page.Level = -1;

                page.Width = template.Width;

                page.Height = template.Height;

                content.Title = contentTemplate.Title;

                content.Summary = contentTemplate.Summary;

                // The loop runs to the template's Keys length and writes into content's Keys and
                // Values arrays. Those arrays must be at least that long, and
                // contentTemplate.Values must be as long as its Keys; otherwise an
                // IndexOutOfRangeException ends the method and the copy is rolled back.
                for (int index = 0; index < contentTemplate.Keys.Length; index++) {
                    content.Keys[index] = contentTemplate.Keys[index];

                    content.Values[index] = contentTemplate.Values[index];
                }

                content.Category = StringTable.Get(-1733902992);
            }

            // Codes are drawn until CountByMode in Insert mode returns -1, which the loop takes as
            // the code being unused. The check runs without the transaction's connection.
            do {
                page.Code = PageStore5.GenerateCode(PageStore5.CodeKind.Random);
            } while (PageStore5.CountByMode(DataAccess.EditMode.Insert, -1, page.Code) != -1);

            // Start and end are both stamped with the copy time, replacing any source or template
            // value.
            page.StartTicks = Clock.NowTicks();

            page.EndTicks = Clock.NowTicks();

            // Id -1 makes SaveInTransaction draw a fresh id, so the copy is inserted as a new row
            // instead of reusing the source id.
            page.Id = -1;

            page.Position = -1;

            int newId = PageStore5.SaveInTransaction(page, connection, transaction);

            content.Id = -1;

            // The content copy carries newId in its Status field, and its Id of -1 follows the
            // same new-row convention as the page; it is saved in the same transaction.
            content.Status = newId;

            ContentRecords.SaveRecordCore(content, connection, transaction);

            RecordRepository6.RecordData record;

            DbConnection readConnection = ConnectionPool.BorrowConnection();

            // The source record list is read on readConnection using the current language index
            // and sourceId, while every copy is written on the transaction's connection. A null
            // reader returns -1, and the page and content inserts are rolled back.
            DbDataReader reader = DataAccess.ExecuteReader3(RecordRepository6.BuildSelectQuery(LanguageInfo.GetCurrentIndex(), sourceId, -1), readConnection);

            if (reader == null) {
                return -1;
            }

            int masterId = -1;

            // masterTypeId marks the record type treated as master. Records of that type are
            // copied even when copyAll is false, and the new id of each such copy becomes
            // masterId.
            int masterTypeId = ReportDataAccess.RunFirstReportQuery();

            try {
                while (reader.Read()) {
                    int sourceRecordId = DataAccess.GetInt(reader, StringTable.Get(-1733822886));

                    record = RecordRepository6.LoadRecord(sourceRecordId);

                    record.Id = -1;

                    record.StatusId = newId;

                    record.SourceId = -1;

                    // RefM receives masterId as it stands when the row is read, so the order of
                    // rows matters. With rows A, M (master type) and B, the copies of A and M get
                    // -1 and only B gets M's new id. Linked records, copied after this loop, all
                    // see the final masterId.
                    record.RefM = masterId;

                    // With copyAll false, only master-type records and their items are copied;
                    // other records are skipped entirely.
                    if (copyAll || record.ReportId == masterTypeId) {
                        int savedId = RecordRepository6.SaveRecordInTransaction(record, connection, transaction);

                        if (savedId == -1) {
                            return -1;
                        }

                        if (record.ReportId == masterTypeId) {
                            masterId = savedId;
                        }

                        DbConnection itemConnection = ConnectionPool.BorrowOpenConnection();

                        // Items of each source record are read in their own ReadUncommitted
                        // transaction on a further borrowed connection, while the new items are
                        // inserted through the main transaction.
                        DbTransaction itemTransaction = itemConnection.BeginTransaction(
                                                            System.Data.IsolationLevel.ReadUncommitted);

                        DbDataReader itemReader = null;

                        try {
                            itemReader = DataAccess.ExecuteReader2(ItemRepository.BuildLookupQuery(
                                                                       1, sourceRecordId),
                                                                   itemConnection, itemTransaction);

                            if (itemReader == null) {
                                return -1;
                            }

                            while (itemReader.Read()) {
                                ItemRepository.ItemRecord item = ItemRepository.LoadRecord(DataAccess.GetInt(
                                                                     itemReader, StringTable.Get(-1733823980)));

                                item.Id = -1;

                                // Each copied item stores the new record's id in Quantity and the
                                // new page's id in MaxQuantity, with MinQuantity set to -1.
                                // InsertRecord's result is not checked, so only an exception stops
                                // the item loop.
                                item.Quantity = savedId;

                                item.MaxQuantity = newId;

                                item.MinQuantity = -1;

                                ItemRepository.InsertRecord(item, connection, transaction);
                            }
                        } finally {
                            DataAccess.CloseReader(itemConnection, itemReader);
                        }
                    }
                }
            } finally {
                DataAccess.CloseReader(readConnection, reader);
            }

            // Called after all records are copied, so it receives the final masterId, or -1 when
            // no master-type record was copied.
            RecordRepository6.RegisterPageVersion(newId, masterId, connection, transaction);

            // Linked records are found through BuildFilterA on sourceId. Each is copied with its
            // reference fields and GroupId reset to -1, Status and FlagI set to a fixed entry, and
            // RefM set to the final masterId.
            if (copyLinked)
            {
                var linkedConnection = ConnectionPool.BorrowOpenConnection();

                var linkedTransaction = linkedConnection.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);

                var linkedReader = DataAccess.ExecuteReader2(RecordRepository6.BuildFilterA(StringTable.Get(-1733377006), sourceId), linkedConnection, linkedTransaction);

                if (linkedReader == null)
                {
                    return -1;
                }

                try
                {
                    while (linkedReader.Read())
                    {
                        var linkedId = DataAccess.GetInt(linkedReader, StringTable.Get(-1733822886));

                        record = RecordRepository6.LoadRecord(linkedId);
                        record.Status = StringTable.Get(-1733902992);
                        record.FlagI = StringTable.Get(-1733902992);
                        record.Id = -1;
                        record.StatusId = newId;
                        record.SourceId = -1;
                        record.RefA = -1;
                        record.RefB = -1;
                        record.RefC = -1;
                        record.RefD = -1;
                        record.RefE = -1;
                        record.RefF = -1;
                        record.RefG = -1;
                        record.RefH = -1;
                        record.RefI = -1;
                        record.GroupId = -1;
                        record.RefK = -1;
                        record.RefM = masterId;

                        var savedLinkedId = RecordRepository6.SaveRecordInTransaction(record, connection, transaction);

                        if (savedLinkedId == -1)
                        {
                            return -1;
                        }

                        // A linked row whose column value differs from the fixed table string also
                        // has its group children copied, and each child's ParentId is set to the
                        // new linked record's id. For example, if linked record 12 is copied as
                        // 340 and has three children, three new children are saved with ParentId
                        // 340.
                        if (DataAccess.GetString(linkedReader, StringTable.Get(-1733850063)) !=
                            StringTable.Get(-1733908007))
                        {
                            var parentRecordId = savedLinkedId;

                            var childConnection = ConnectionPool.BorrowOpenConnection();

                            var childTransaction = childConnection.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);

                            DbDataReader childReader = null;

                            try
                            {
                                childReader = DataAccess.ExecuteReader2(RecordRepository6.BuildGroupQuery(linkedId), childConnection, childTransaction);

                                if (childReader == null)
                                {
                                    return -1;
                                }

                                while (childReader.Read())
                                {
                                    RecordRepository6.ResetRecord(out recordTemplate);

                                    record = RecordRepository6.LoadRecord(DataAccess.GetInt(
                                                 childReader, StringTable.Get(-1733822886)));

                                    record.Id = -1;
                                    record.Status = StringTable.Get(-1733902992);
                                    record.StatusId = newId;
                                    record.SourceId = -1;
                                    record.RefA = -1;
                                    record.RefB = -1;
                                    record.RefC = -1;
                                    record.RefD = -1;
                                    record.RefE = -1;
                                    record.RefF = -1;
                                    record.RefG = -1;
                                    record.RefH = -1;
                                    record.RefI = -1;
                                    record.GroupId = -1;
                                    record.RefK = -1;
                                    record.ParentId = parentRecordId;
                                    record.RefM = masterId;

                                    savedLinkedId = RecordRepository6.SaveRecordInTransaction(
                                                        record, connection, transaction);

                                    if (savedLinkedId == -1)
                                    {
                                        return -1;
                                    }
                                }
                            }
                            finally
                            {
                                DataAccess.CloseReader(childConnection, childReader);
                            }
                        }
                    }
                }
                finally
                {
                    DataAccess.CloseReader(linkedConnection, linkedReader);
                }
            }

            // Reached only when every step succeeded; the finally then commits, and newId is
            // returned.
            committed = true;

            return newId;
        } finally {
            // As in DeleteCascade, the inner finally returns the connection even if Commit or
            // Rollback throws.
            try {
                if (transaction != null) {
                    if (committed) {
                        transaction.Commit();
                    } else {
                        transaction.Rollback();
                    }
                }
            } finally {
                ConnectionPool.ReturnConnection(connection);
            }
        }
    }

    /// <summary>
    /// Fills four placeholders of a localized text with the given values, writes the result to
    /// Logger when logLevel is 0 or more, and returns it either way. A logLevel of -1 only returns
    /// the text, while 0 or 3 also logs it. string.Replace replaces every occurrence of a
    /// placeholder, and a null value removes the placeholder. A value that contains a later
    /// placeholder has that text replaced too, because the replacements run in sequence.
    /// </summary>
    public static string RenderTemplate(int logLevel, string first, string second,
                                        string third, string fourth) {
        string text = LocalizedResources.LocalizedString248();

        text = text.Replace(StringTable.Get(-1733912217), first);

        text = text.Replace(StringTable.Get(-1733847253), second);

        text = text.Replace(StringTable.Get(-1733824621), third);

        text = text.Replace(StringTable.Get(-1734293202), fourth);

        if (logLevel > -1) {
            Logger.Write(text);
        }

        return text;
    }

    /// <summary>
    /// Returns a fixed string-table entry; nothing is formatted into it.
    /// </summary>
    public static string DefaultLabel() {
        string label = StringTable.Get(-1733376917);

        return label;
    }

    /// <summary>
    /// BuildRange with no parent filter; BuildWhere(-1) returns just the base fragment.
    /// </summary>
    public static string BuildWhere(int id) {
        return PageStore5.BuildRange(id, -1);
    }

    /// <summary>
    /// Starts from a base fragment and appends the id filter and the parent filter only for values
    /// other than -1, so -1 means no filter. BuildRange(7, -1) gives the base plus the id fragment
    /// formatted with 7, and BuildRange(7, 3) also appends the parent fragment formatted with 3.
    /// Most builders below share these id and parent fragments.
    /// </summary>
    public static string BuildRange(int id, int parentId) {
        string sql = StringTable.Get(-1733376087);

        if (id != -1) {
            sql += string.Format(StringTable.Get(-1733823619), id);
        }

        if (parentId != -1) {
            sql += string.Format(StringTable.Get(-1733876968), parentId);
        }

        return sql;
    }

    /// <summary>
    /// Uses a different base fragment, with only the optional id filter.
    /// </summary>
    public static string BuildIdClause(int id) {
        string sql = StringTable.Get(-1733376246);

        if (id != -1) {
            sql += string.Format(StringTable.Get(-1733823619), id);
        }

        return sql;
    }

    /// <summary>
    /// Not the DataAccess.BuildOrderClause(string) that UpdateInTransaction and CountByMode append.
    /// With ordered true it adds the same fragment CountByKind uses for Active.
    /// </summary>
    public static string BuildOrderClause(int id, int parentId,
                                          bool ordered) {
        string sql = StringTable.Get(-1733377561);

        if (id != -1) {
            sql += string.Format(StringTable.Get(-1733823619), id);
        }

        if (parentId != -1) {
            sql += string.Format(StringTable.Get(-1733876968), parentId);
        }

        if (ordered) {
            sql += StringTable.Get(-1733375715);
        }

        return sql;
    }

    /// <summary>
    /// Follows the same steps as BuildOrderClause with another base fragment; changing one does not
    /// change the other.
    /// </summary>
    public static string BuildSortClause(int id, int parentId,
                                         bool ordered) {
        string sql = StringTable.Get(-1733377256);

        if (id != -1) {
            sql += string.Format(StringTable.Get(-1733823619), id);
        }

        if (parentId != -1) {
            sql += string.Format(StringTable.Get(-1733876968), parentId);
        }

        if (ordered) {
            sql += StringTable.Get(-1733375715);
        }

        return sql;
    }

    /// <summary>
    /// alternate chooses between two parent-filter fragments, both formatted with parentId; with
    /// parentId -1, alternate has no effect. Find calls DataAccess's BuildPagingClause, not this
    /// one.
    /// </summary>
    public static string BuildPagingClause(int id, int parentId,
                                           bool alternate) {
        string sql = StringTable.Get(-1733410890);

        if (id != -1) {
            sql += string.Format(StringTable.Get(-1733823619), id);
        }

        if (parentId != -1) {
            if (alternate) {
                sql += string.Format(StringTable.Get(-1733412619), parentId);
            } else {
                sql += string.Format(StringTable.Get(-1733876968), parentId);
            }
        }

        return sql;
    }

    /// <summary>
    /// The id is formatted into the base template unconditionally, so -1 produces a clause for id
    /// -1 rather than dropping the filter; only parentId is optional.
    /// </summary>
    public static string BuildKeyClause(int id, int parentId) {
        string sql = string.Format(StringTable.Get(-1733412848), id);

        if (parentId != -1) {
            sql += string.Format(StringTable.Get(-1733876968), parentId);
        }

        return sql;
    }

    /// <summary>
    /// Same shape as BuildKeyClause with another template: a required id and an optional parent
    /// filter.
    /// </summary>
    public static string BuildSimpleClause(int id, int parentId) {
        string sql = string.Format(StringTable.Get(-1733411851), id);

        if (parentId != -1) {
            sql += string.Format(StringTable.Get(-1733876968), parentId);
        }

        return sql;
    }

    /// <summary>
    /// With a parent, two fragments are appended, both formatted with parentId. The closing
    /// fragment is appended in every case, after whatever filters were added.
    /// </summary>
    public static string BuildFilterClause(int parentId) {
        string sql = StringTable.Get(-1733412182);

        if (parentId != -1) {
            sql += string.Format(StringTable.Get(-1733876968), parentId);

            sql += string.Format(StringTable.Get(-1733413469), parentId);
        }

        sql += StringTable.Get(-1733413479);

        return sql;
    }

    /// <summary>
    /// Shared body of the three wrappers below. The column name fills the template's {0}, followed
    /// by the optional parent filter and the same closing fragment as BuildFilterClause.
    /// </summary>
    private static string BuildNamedFilter(int parentId, string column) {
        string sql = string.Format(StringTable.Get(-1733413381), column);

        if (parentId != -1) {
            sql += string.Format(StringTable.Get(-1733876968), parentId);
        }

        sql += StringTable.Get(-1733413479);

        return sql;
    }

    /// <summary>
    /// Each wrapper passes a fixed column entry; none accepts a column from the caller.
    /// </summary>
    public static string BuildNameFilter(int parentId) {
        return PageStore5.BuildNamedFilter(parentId, StringTable.Get(-1733413701));
    }

    public static string BuildCodeFilter(int parentId) {
        return PageStore5.BuildNamedFilter(parentId, StringTable.Get(-1733413740));
    }

    public static string BuildTitleFilter(int parentId) {
        return PageStore5.BuildNamedFilter(parentId, StringTable.Get(-1733413687));
    }

    /// <summary>
    /// Its id filter uses a different fragment from the builders above, shared only with
    /// BuildCountClause; -1 again leaves the filter out.
    /// </summary>
    public static string BuildLimitClause(int id) {
        string sql = StringTable.Get(-1733413855);

        if (id != -1) {
            sql += string.Format(StringTable.Get(-1734332719), id);
        }

        return sql;
    }

    /// <summary>
    /// Like BuildLimitClause, but always ends with the closing fragment the filter builders use.
    /// </summary>
    public static string BuildCountClause(int id) {
        string sql = StringTable.Get(-1733412983);

        if (id != -1) {
            sql += string.Format(StringTable.Get(-1734332719), id);
        }

        sql += StringTable.Get(-1733413479);

        return sql;
    }

    /// <summary>
    /// Replaces the placeholder in one query template with the column for kind, reusing the
    /// column-name entries Find reads. The Primary to Quinary aliases share the values of Category
    /// to Description, so they reach the same cases. Any other value returns an empty string, which
    /// ListIds would pass on as its query.
    /// </summary>
    public static string SelectByKind(PageStore5.ListKind kind) {
        string sql = StringTable.Get(-1733413110);

        switch (kind) {
        case PageStore5.ListKind.Category:
            return sql.Replace(StringTable.Get(-1733414764),
                               StringTable.Get(-1733906478));


        case PageStore5.ListKind.Kind:
            return sql.Replace(StringTable.Get(-1733414764),
                               StringTable.Get(-1733906605));


        case PageStore5.ListKind.Rank:
            return sql.Replace(StringTable.Get(-1733414764),
                               StringTable.Get(-1733909610));


        case PageStore5.ListKind.Status:
            return sql.Replace(StringTable.Get(-1733414764),
                               StringTable.Get(-1734058192));


        case PageStore5.ListKind.Description:
            return sql.Replace(StringTable.Get(-1733414764),
                               StringTable.Get(-1734055226));

        default:
            return string.Empty;
        }
    }
}
