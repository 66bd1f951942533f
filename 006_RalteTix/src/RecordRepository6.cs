/*
 * Reads, writes and deletes rows held in the RecordData struct, and builds query text over the
 * same data. A record goes through ResetRecord, then LoadRecord or the caller's edits, then
 * NormalizeRecord. It is then stored by SaveRecordInTransaction or UpdateRecordInTransaction,
 * which format one statement from the fields and then create or link a PageManager page in the
 * same transaction. Methods given a connection and transaction leave commit and rollback to the
 * caller. Given null, they borrow a pooled connection, begin their own transaction, commit only
 * after every step succeeded, and return the connection. CreateInsertCommand, CreateUpdateCommand
 * and the two Bind methods offer a prepared-parameter path, and most other members run one
 * statement or return SQL text built from StringTable entries.
 */
using System;
using System.Data;
using System.Data.Common;
using QSC = System.String;
/// <summary>
/// Every member that does work is static and takes RecordData by value. A method that changes a
/// record, such as NormalizeRecord truncating texts or SaveRecordInTransaction drawing an Id,
/// changes its own copy, and the caller sees the change only through a return value.
/// </summary>
public sealed class RecordRepository6 : DataAccess {
    public long? StartTicks;
    public long? EndTicks;
    public long? LastTicks;
    public long? CreatedTicks;
    public long? ModifiedTicks;
    public long? ExpiresTicks;
    public static bool IsEnabled = true;
    /// <summary>
    /// Seven entries, each matched by a case in GetColumnIndex; GetColumnNamesA turns them, in this
    /// order, into entry plus separator plus localized label. Several of these StringTable values
    /// reappear below. The third is the Title written onto child records in CountAffectedRows and
    /// the page Type set by the save methods, and the first, second, third and fifth are passed to
    /// AssignItem's update.
    /// </summary>
    public static readonly QSC[] ColumnNamesA = new QSC[] { StringTable.Get(-1733908007), StringTable.Get(-1733909036), StringTable.Get(-1733907622), StringTable.Get(-1733908956), StringTable.Get(-1733908593), StringTable.Get(-1733847146), StringTable.Get(-1733968085) };
    /// <summary>
    /// Seven entries, each matched by GetColumnIndexB, which also has cases for two values not in
    /// this array. The first entry is the Tag that CountAffectedRows writes onto the parent record
    /// it creates, and the fourth is the Title it gives that parent.
    /// </summary>
    public static readonly QSC[] ColumnNamesB = new QSC[] { StringTable.Get(-1733908781), StringTable.Get(-1733908956), StringTable.Get(-1733907798), StringTable.Get(-1733909036), StringTable.Get(-1733907806), StringTable.Get(-1733908601), StringTable.Get(-1733907630) };
    /// <summary>
    /// One row held as a value type. After ResetRecord, -1 in an int field and an empty string in a
    /// text field mean no value. An Id of -1 makes SaveRecordInTransaction and BindInsertParameters
    /// draw a new id from IdSequence. Copies are independent, so a record handed to a save method
    /// keeps its own Id in the caller.
    /// </summary>
    public struct RecordData {
        /// <summary>
        /// Set by DataAccess.ResetFlags in ResetRecord and not read or written by any other method
        /// in this class.
        /// </summary>
        public DataAccess.ConnectionFlags Meta;
        public int Id;
        public int Revision;
        public int Kind;
        public QSC Code;
        public QSC Title;
        public QSC Summary;
        public QSC Description;
        public QSC Notes;
        public QSC Tag;
        public int Width;
        public int Height;
        public QSC Reference;
        public QSC FlagA;
        public QSC FlagB;
        public QSC FlagC;
        public QSC FlagD;
        public QSC FlagE;
        public QSC FlagF;
        public QSC FlagG;
        public QSC FlagH;
        /// <summary>
        /// Nullable, yet ResetRecord sets it to -1 rather than null, unlike OptionA to OptionC and
        /// ValueA and ValueB. A reset record therefore hands -1, not null, to ToDbValue for this
        /// field when saved.
        /// </summary>
        public int? Quantity;
        public QSC LabelA;
        public QSC LabelB;
        public QSC LabelC;
        public QSC LabelD;
        public QSC ShortLabel;
        public QSC Category;
        public QSC Location;
        public QSC Caption;
        public QSC Format;
        public QSC PageName;
        public QSC PageCode;
        public int? OptionA;
        public int? OptionB;
        /// <summary>
        /// ValueA and ValueB are read with GetNullableDouble and are the only fields the Bind
        /// methods pass through ToDbValue3; the text statements pass them to ToDbValue.
        /// </summary>
        public double? ValueA;
        public double? ValueB;
        public int? OptionC;
        public QSC Unit;
        /// <summary>
        /// Six nullable tick values. LoadRecord reads Stamp1 to Stamp5 as long and Stamp6 as an
        /// unsigned int. The text statements convert them to double? before ToDbValue, while the
        /// Bind methods pass the long? itself.
        /// </summary>
        public long? Stamp1;
        public long? Stamp2;
        public long? Stamp3;
        public long? Stamp4;
        public long? Stamp5;
        public long? Stamp6;
        public QSC Comment;
        public QSC FlagI;
        public QSC FlagJ;
        public QSC FlagK;
        public QSC FlagL;
        public QSC FlagM;
        public int? OrderIndex;
        public QSC ShortCode;
        public QSC Content;
        public QSC Status;
        public QSC Path;
        public QSC Source;
        /// <summary>
        /// CountAffectedRows needs this to be other than -1 to find its source row, then overwrites
        /// it with each detail row's id before saving that row as a child record.
        /// </summary>
        public int SourceId;
        public int RefA;
        public int RefB;
        public int RefC;
        public int RefD;
        public int RefE;
        public int StatusId;
        public int GroupId;
        public int ReportId;
        public int RefF;
        public int RefG;
        public int RefH;
        public int RefI;
        public int RefJ;
        public int RefK;
        public int CategoryId;
        public int RefL;
        public int LinkCount;
        /// <summary>
        /// CountAffectedRows saves its parent record with -1 here and sets this to the parent's new
        /// id on each child record it saves.
        /// </summary>
        public int ParentId;
        public int RefM;
        public int RefN;
        public int RefO;
        public int RefP;
        /// <summary>
        /// LoadRecord fills FirstCount, CreatedBy, SecondCount, ModifiedBy and ThirdCount, and
        /// NormalizeRecord passes both names to SanitizeTruncate with 15. Of these members, the
        /// text statements and the Bind methods write only ThirdCount.
        /// </summary>
        public DataAccess.QueryCounters Extras;
        // The short names the import and report screens use, in the fields' order.
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref QSC hzx { get { return ref FlagA; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref QSC hzy { get { return ref FlagB; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref QSC hzz { get { return ref FlagC; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref QSC iaa { get { return ref FlagD; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref QSC iab { get { return ref FlagE; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref QSC iac { get { return ref FlagF; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref QSC iad { get { return ref FlagG; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref QSC iae { get { return ref FlagH; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int? iaf { get { return ref Quantity; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref QSC iag { get { return ref LabelA; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref QSC iah { get { return ref LabelB; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref QSC iai { get { return ref LabelC; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref QSC ial { get { return ref Category; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref QSC iam { get { return ref Location; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref QSC iap { get { return ref PageName; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref QSC iaq { get { return ref PageCode; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int? ias { get { return ref OptionB; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref double? iat { get { return ref ValueA; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref long? iax { get { return ref Stamp1; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref long? iay { get { return ref Stamp2; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref long? iaz { get { return ref Stamp3; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref long? iba { get { return ref Stamp4; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref long? ibc { get { return ref Stamp6; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref QSC ibm { get { return ref Status; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref QSC ibn { get { return ref Path; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref QSC ibo { get { return ref Source; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int ibp { get { return ref SourceId; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int ibq { get { return ref RefA; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int ibr { get { return ref RefB; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int ibs { get { return ref RefC; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int ibt { get { return ref RefD; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int ibu { get { return ref RefE; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int ibv { get { return ref StatusId; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int ibw { get { return ref GroupId; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int ibx { get { return ref ReportId; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int iby { get { return ref RefF; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int ibz { get { return ref RefG; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int ica { get { return ref RefH; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int icb { get { return ref RefI; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int icc { get { return ref RefJ; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int icd { get { return ref RefK; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int ice { get { return ref CategoryId; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int icg { get { return ref LinkCount; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int ich { get { return ref ParentId; } }
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref int ici { get { return ref RefM; } }
    }
    /// <summary>
    /// Because record is an out parameter of a struct type, C# requires every field to be assigned
    /// before the method returns. A field added to RecordData therefore needs a line here, or the
    /// build fails. Ints become -1, texts empty and nullable numbers null, except Quantity, which
    /// gets -1, and Status, which gets a fixed StringTable value.
    /// </summary>
    public static void ResetRecord(out RecordData record) {
        // Meta and Extras are set through DataAccess helpers that take them as out parameters,
        // which counts as assigning those two fields for the definite-assignment rule.
        DataAccess.ResetFlags(out record.Meta);
        record.Id = -1;
        record.Revision = -1;
        record.Kind = -1;
        record.Code = string.Empty;
        record.Title = string.Empty;
        record.Summary = string.Empty;
        record.Description = string.Empty;
        record.Notes = string.Empty;
        record.Tag = string.Empty;
        record.Width = -1;
        record.Height = -1;
        record.Reference = string.Empty;
        record.FlagA = string.Empty;
        record.FlagB = string.Empty;
        record.FlagC = string.Empty;
        record.FlagD = string.Empty;
        record.FlagE = string.Empty;
        record.FlagF = string.Empty;
        record.FlagG = string.Empty;
        record.FlagH = string.Empty;
        record.Quantity = -1;
        record.LabelA = string.Empty;
        record.LabelB = string.Empty;
        record.LabelC = string.Empty;
        record.LabelD = string.Empty;
        record.ShortLabel = string.Empty;
        record.Category = string.Empty;
        record.Location = string.Empty;
        record.Caption = string.Empty;
        record.Format = string.Empty;
        record.PageName = string.Empty;
        record.PageCode = string.Empty;
        // OptionA to OptionC, ValueA and ValueB start null. A reset record hands null to ToDbValue
        // in the text statements, and to ToDbValue2 or ToDbValue3 in the Bind methods.
        record.OptionA = null;
        record.OptionB = null;
        record.ValueA = null;
        record.ValueB = null;
        record.OptionC = null;
        record.Unit = string.Empty;
        record.Stamp1 = null;
        record.Stamp2 = null;
        record.Stamp3 = null;
        record.Stamp4 = null;
        record.Stamp5 = null;
        record.Stamp6 = null;
        record.Comment = string.Empty;
        record.FlagI = string.Empty;
        record.FlagJ = string.Empty;
        record.FlagK = string.Empty;
        record.FlagL = string.Empty;
        record.FlagM = string.Empty;
        record.OrderIndex = null;
        record.ShortCode = string.Empty;
        record.Content = string.Empty;
        // Status is the only text field that starts non-empty. The same StringTable value is used
        // in several places: as the page Scope set by both save methods, as the Status
        // CountAffectedRows assigns and as the item Kind in AssignItem. AssignItem also stops with
        // false when its first query returns this value.
        record.Status = StringTable.Get(-1733902992);
        record.Path = string.Empty;
        record.Source = string.Empty;
        record.SourceId = -1;
        record.RefA = -1;
        record.RefB = -1;
        record.RefC = -1;
        record.RefD = -1;
        record.RefE = -1;
        record.StatusId = -1;
        record.GroupId = -1;
        record.ReportId = -1;
        record.RefF = -1;
        record.RefG = -1;
        record.RefH = -1;
        record.RefI = -1;
        record.RefJ = -1;
        record.RefK = -1;
        record.CategoryId = -1;
        record.RefL = -1;
        record.LinkCount = -1;
        record.ParentId = -1;
        record.RefM = -1;
        record.RefN = -1;
        record.RefO = -1;
        record.RefP = -1;
        DataAccess.ResetCounters(out record.Extras);
    }
    /// <summary>
    /// Fills a record from the first row of the query that DataAccess.BuildPagingClause forms from
    /// a table entry and id. With no row, it returns the reset record, Id -1 included, so callers
    /// test Id against -1 instead of catching an error. Exceptions from the query or from a
    /// conversion propagate after the reader and connection are released.
    /// </summary>
    public static RecordData LoadRecord(int id) {
        // The connection comes from BorrowConnection, not BorrowOpenConnection. It is handed back
        // with the reader to DataAccess.CloseReader in the finally block, which also runs with
        // reader still null when ExecuteReader3 threw.
        DbConnection connection = ConnectionPool.BorrowConnection();
        DbDataReader reader = null;
        RecordData record;
        // Resetting first gives every field a value before any read, which C# requires before
        // record can be copied into result. It also supplies the defaults for fields no column
        // feeds, such as Meta, and for the case where no row is found.
        RecordRepository6.ResetRecord(out record);
        RecordData result;
        try {
            // The table entry given to BuildPagingClause is the same StringTable value that
            // SaveRecordInTransaction and BindInsertParameters pass to IdSequence.NextId.
            reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.Get(-1733824481), id), connection);
            // An if, not a loop: when the query returns several rows, only the first is read and
            // the rest are ignored.
            if (reader.Read()) {
                // Whole-number columns go through DataAccess.GetInt, and text columns through the
                // reader's indexer plus ToString. A database NULL in a text column arrives as
                // DBNull, whose ToString is the empty string, so loaded text fields hold empty
                // text rather than null.
                record.Id = DataAccess.GetInt(reader, StringTable.Get(-1733822886));
                record.Revision = DataAccess.GetInt(reader, StringTable.Get(-1734017030));
                record.Kind = DataAccess.GetInt(reader, StringTable.Get(-1734239941));
                record.Code = reader[StringTable.Get(-1733833407)].ToString();
                record.Title = reader[StringTable.Get(-1733850063)].ToString();
                record.Summary = reader[StringTable.Get(-1733850096)].ToString();
                record.Description = reader[StringTable.Get(-1734214206)].ToString();
                record.Notes = reader[StringTable.Get(-1733850010)].ToString();
                record.Tag = reader[StringTable.Get(-1733826075)].ToString();
                record.Width = DataAccess.GetInt(reader, StringTable.Get(-1733849678));
                record.Height = DataAccess.GetInt(reader, StringTable.Get(-1734048970));
                record.Reference = reader[StringTable.Get(-1733856307)].ToString();
                record.FlagA = reader[StringTable.Get(-1733833591)].ToString();
                record.FlagB = reader[StringTable.Get(-1734214192)].ToString();
                record.FlagC = reader[StringTable.Get(-1733877229)].ToString();
                record.FlagD = reader[StringTable.Get(-1733856554)].ToString();
                record.FlagE = reader[StringTable.Get(-1734214364)].ToString();
                record.FlagF = reader[StringTable.Get(-1734214398)].ToString();
                record.FlagG = reader[StringTable.Get(-1734214379)].ToString();
                record.FlagH = reader[StringTable.Get(-1733885849)].ToString();
                record.Quantity = DataAccess.GetInt(reader, StringTable.Get(-1733885836));
                record.LabelA = reader[StringTable.Get(-1733824841)].ToString();
                record.LabelB = reader[StringTable.Get(-1733825625)].ToString();
                record.LabelC = reader[StringTable.Get(-1733936390)].ToString();
                record.LabelD = reader[StringTable.Get(-1733825780)].ToString();
                record.ShortLabel = reader[StringTable.Get(-1733825905)].ToString();
                record.Category = reader[StringTable.Get(-1733829164)].ToString();
                record.Location = reader[StringTable.Get(-1733825600)].ToString();
                record.Caption = reader[StringTable.Get(-1734302686)].ToString();
                record.Format = reader[StringTable.Get(-1733825715)].ToString();
                record.PageName = reader[StringTable.Get(-1733825952)].ToString();
                record.PageCode = reader[StringTable.Get(-1733823790)].ToString();
                // Nullable columns use the GetNullable helpers, so a database NULL stays null in
                // these fields instead of becoming -1 as in a reset record.
                record.OptionA = DataAccess.GetNullableInt(reader, StringTable.Get(-1734214278));
                record.OptionB = DataAccess.GetNullableInt(reader, StringTable.Get(-1733825987));
                record.ValueA = DataAccess.GetNullableDouble(reader, StringTable.Get(-1733825848));
                record.ValueB = DataAccess.GetNullableDouble(reader, StringTable.Get(-1734214283));
                record.OptionC = DataAccess.GetNullableInt(reader, StringTable.Get(-1734214312));
                record.Unit = reader[StringTable.Get(-1734214486)].ToString();
                record.Stamp1 = DataAccess.GetNullableLong(reader, StringTable.Get(-1733827188));
                record.Stamp2 = DataAccess.GetNullableLong(reader, StringTable.Get(-1733827084));
                record.Stamp3 = DataAccess.GetNullableLong(reader, StringTable.Get(-1733827277));
                record.Stamp4 = DataAccess.GetNullableLong(reader, StringTable.Get(-1733827204));
                record.Stamp5 = DataAccess.GetNullableLong(reader, StringTable.Get(-1733827400));
                // Stamp6 is read as an unsigned int and widened to long, with null kept as null.
                // Every uint value fits in a long, so nothing is lost in the widening.
                uint? rawValue = DataAccess.GetNullableUInt(reader, StringTable.Get(-1733827333));
                record.Stamp6 = rawValue == null ? null : (long?)rawValue;
                record.Comment = reader[StringTable.Get(-1734214491)].ToString();
                record.FlagI = reader[StringTable.Get(-1734214516)].ToString();
                record.FlagJ = reader[StringTable.Get(-1734214499)].ToString();
                record.FlagK = reader[StringTable.Get(-1734214428)].ToString();
                record.FlagL = reader[StringTable.Get(-1734214449)].ToString();
                record.FlagM = reader[StringTable.Get(-1734214447)].ToString();
                record.OrderIndex = DataAccess.GetNullableInt(reader, StringTable.Get(-1733824535));
                record.ShortCode = reader[StringTable.Get(-1733824328)].ToString();
                record.Content = reader[StringTable.Get(-1734214600)].ToString();
                record.Status = reader[StringTable.Get(-1734065183)].ToString();
                record.Path = reader[StringTable.Get(-1733912303)].ToString();
                record.Source = reader[StringTable.Get(-1733886080)].ToString();
                // Extras is filled between Source and SourceId. The three counts are read with
                // GetLong, and the two names are plain text read through ToString.
                record.Extras.FirstCount = DataAccess.GetLong(reader, StringTable.Get(-1733971328));
                record.Extras.CreatedBy = reader[StringTable.Get(-1734280595)].ToString();
                record.Extras.SecondCount = DataAccess.GetLong(reader, StringTable.Get(-1734280579));
                record.Extras.ModifiedBy = reader[StringTable.Get(-1734280638)].ToString();
                record.Extras.ThirdCount = DataAccess.GetLong(reader, StringTable.Get(-1734280622));
                record.SourceId = DataAccess.GetInt(reader, StringTable.Get(-1733879377));
                record.RefA = DataAccess.GetInt(reader, StringTable.Get(-1733877717));
                record.RefB = DataAccess.GetInt(reader, StringTable.Get(-1733877706));
                record.RefC = DataAccess.GetInt(reader, StringTable.Get(-1733877731));
                record.RefD = DataAccess.GetInt(reader, StringTable.Get(-1734214642));
                record.RefE = DataAccess.GetInt(reader, StringTable.Get(-1734009956));
                record.StatusId = DataAccess.GetInt(reader, StringTable.Get(-1733877245));
                record.GroupId = DataAccess.GetInt(reader, StringTable.Get(-1733877278));
                record.ReportId = DataAccess.GetInt(reader, StringTable.Get(-1734214635));
                record.RefF = DataAccess.GetInt(reader, StringTable.Get(-1734214530));
                record.RefG = DataAccess.GetInt(reader, StringTable.Get(-1734214587));
                record.RefH = DataAccess.GetInt(reader, StringTable.Get(-1734143820));
                record.RefI = DataAccess.GetInt(reader, StringTable.Get(-1734213714));
                record.RefJ = DataAccess.GetInt(reader, StringTable.Get(-1733877350));
                record.RefK = DataAccess.GetInt(reader, StringTable.Get(-1734213709));
                record.CategoryId = DataAccess.GetInt(reader, StringTable.Get(-1733993620));
                record.RefL = DataAccess.GetInt(reader, StringTable.Get(-1734213754));
                record.LinkCount = DataAccess.GetInt(reader, StringTable.Get(-1733878934));
                record.ParentId = DataAccess.GetInt(reader, StringTable.Get(-1733857669));
                record.RefM = DataAccess.GetInt(reader, StringTable.Get(-1734213739));
                record.RefN = DataAccess.GetInt(reader, StringTable.Get(-1734160925));
                record.RefO = DataAccess.GetInt(reader, StringTable.Get(-1734213633));
                record.RefP = DataAccess.GetInt(reader, StringTable.Get(-1734213690));
            }
            // Assigning result inside the try and returning it after the finally block means the
            // reader and connection are already released when the caller receives the record.
            result = record;
        } finally {
            DataAccess.CloseReader(connection, reader);
        }
        return result;
    }
    /// <summary>
    /// Returns a copy of record with each length-limited text field passed through
    /// DataAccess.SanitizeTruncate. Each limit is the size its parameter has in
    /// CreateInsertCommand: 1 for Code, Title, Tag and the flags, 40 for LabelA to LabelD, and 200
    /// for Comment, Path and Source. The argument is a copy, so a caller must use the return value,
    /// which is why both save methods reassign record with it.
    /// </summary>
    public static RecordData NormalizeRecord(RecordData record) {
        record.Code = DataAccess.SanitizeTruncate(record.Code, 1);
        record.Title = DataAccess.SanitizeTruncate(record.Title, 1);
        record.Summary = DataAccess.SanitizeTruncate(record.Summary, 100);
        record.Description = DataAccess.SanitizeTruncate(record.Description, 100);
        record.Notes = DataAccess.SanitizeTruncate(record.Notes, 30);
        record.Tag = DataAccess.SanitizeTruncate(record.Tag, 1);
        record.Reference = DataAccess.SanitizeTruncate(record.Reference, 100);
        record.FlagA = DataAccess.SanitizeTruncate(record.FlagA, 1);
        record.FlagB = DataAccess.SanitizeTruncate(record.FlagB, 1);
        record.FlagC = DataAccess.SanitizeTruncate(record.FlagC, 1);
        record.FlagD = DataAccess.SanitizeTruncate(record.FlagD, 1);
        record.FlagE = DataAccess.SanitizeTruncate(record.FlagE, 1);
        record.FlagF = DataAccess.SanitizeTruncate(record.FlagF, 1);
        record.FlagG = DataAccess.SanitizeTruncate(record.FlagG, 1);
        record.FlagH = DataAccess.SanitizeTruncate(record.FlagH, 1);
        record.LabelA = DataAccess.SanitizeTruncate(record.LabelA, 40);
        record.LabelB = DataAccess.SanitizeTruncate(record.LabelB, 40);
        record.LabelC = DataAccess.SanitizeTruncate(record.LabelC, 40);
        record.LabelD = DataAccess.SanitizeTruncate(record.LabelD, 40);
        record.ShortLabel = DataAccess.SanitizeTruncate(record.ShortLabel, 20);
        record.Category = DataAccess.SanitizeTruncate(record.Category, 30);
        record.Location = DataAccess.SanitizeTruncate(record.Location, 40);
        record.Caption = DataAccess.SanitizeTruncate(record.Caption, 50);
        record.Format = DataAccess.SanitizeTruncate(record.Format, 20);
        record.PageName = DataAccess.SanitizeTruncate(record.PageName, 20);
        record.PageCode = DataAccess.SanitizeTruncate(record.PageCode, 50);
        record.Unit = DataAccess.SanitizeTruncate(record.Unit, 10);
        record.Comment = DataAccess.SanitizeTruncate(record.Comment, 200);
        record.FlagI = DataAccess.SanitizeTruncate(record.FlagI, 1);
        record.FlagJ = DataAccess.SanitizeTruncate(record.FlagJ, 1);
        record.FlagK = DataAccess.SanitizeTruncate(record.FlagK, 1);
        record.FlagL = DataAccess.SanitizeTruncate(record.FlagL, 1);
        record.FlagM = DataAccess.SanitizeTruncate(record.FlagM, 1);
        record.ShortCode = DataAccess.SanitizeTruncate(record.ShortCode, 5);
        // int.MaxValue sets no practical length limit on Content, matching its parameter size, yet
        // the text still goes through SanitizeTruncate like the other fields.
        record.Content = DataAccess.SanitizeTruncate(record.Content, int.MaxValue);
        record.Status = DataAccess.SanitizeTruncate(record.Status, 1);
        record.Path = DataAccess.SanitizeTruncate(record.Path, 200);
        record.Source = DataAccess.SanitizeTruncate(record.Source, 200);
        // The two Extras names get 15, the size of CreatedBy in CreateInsertCommand and of
        // ModifiedBy in CreateUpdateCommand.
        record.Extras.CreatedBy = DataAccess.SanitizeTruncate(record.Extras.CreatedBy, 15);
        record.Extras.ModifiedBy = DataAccess.SanitizeTruncate(record.Extras.ModifiedBy, 15);
        return record;
    }
    /// <summary>
    /// Passing null for both makes SaveRecordInTransaction borrow a connection, begin and end its
    /// own transaction, and return the connection to the pool.
    /// </summary>
    public static int SaveRecord(RecordData record) {
        return SaveRecordInTransaction(record, null, null);
    }
    /// <summary>
    /// Stores record and returns its Id, or -1 when the statement does not affect exactly one row
    /// or a page step fails. When a connection is given, the statements run in the caller's
    /// transaction, and commit or rollback is up to the caller, also after an early -1. When
    /// connection is null, the method owns connection and transaction. Exceptions propagate after
    /// an owned transaction is rolled back.
    /// </summary>
    public static int SaveRecordInTransaction(RecordData record, DbConnection connection, DbTransaction transaction) {
        bool committed = false;
        // Normalizing first means the formatted statement, and the page name and code used below,
        // all use the truncated values.
        record = NormalizeRecord(record);
        // external records who owns the connection. The finally block commits or rolls back and
        // returns the connection only when it is false.
        bool external = connection != null;
        if (!external) connection = ConnectionPool.BorrowOpenConnection();
        QSC sql;
        PageManager.PageRecord page;
        int result;
        try {
            // A new id is drawn here only when Id is -1. The IdSequence call is not handed this
            // connection or transaction, and for an owned connection it runs before
            // BeginTransaction.
            if (record.Id == -1) {
                record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733824481));
            }
            // Only an owned connection gets a transaction here. With external true, transaction
            // stays whatever the caller passed.
            if (!external) transaction = connection.BeginTransaction();
            // The statement text joins two StringTable entries with a newline. The first of them
            // also starts the text of CreateInsertCommand, whose second part is a different entry.
            sql = StringTable.Get(-1734213844) + Environment.NewLine + StringTable.Get(-1734215579);
            // Placeholders are positional, so the argument order must match the template: Id,
            // GetRowLimit, Kind, then the fields in struct order, then ticks, sort column,
            // ThirdCount and SourceId through RefP. Id, Kind, Code, Title, Summary, Description,
            // Tag, FlagA to FlagF, RefE and ReportId go in as they stand, without QuoteOrNull or
            // ToDbValue, so the template alone decides how they appear.
            sql = string.Format(sql,
            record.Id,
            DataAccess.GetRowLimit(),
            record.Kind,
            record.Code,
            record.Title,
            record.Summary,
            record.Description,
            DataAccess.QuoteOrNull(record.Notes),
            record.Tag,
            DataAccess.ToDbValue((int?)record.Width),
            DataAccess.ToDbValue((int?)record.Height),
            DataAccess.QuoteOrNull(record.Reference),
            record.FlagA,
            record.FlagB,
            record.FlagC,
            record.FlagD,
            record.FlagE,
            record.FlagF,
            DataAccess.QuoteOrNull(record.FlagG),
            DataAccess.QuoteOrNull(record.FlagH),
            DataAccess.ToDbValue(record.Quantity),
            DataAccess.QuoteOrNull(record.LabelA),
            DataAccess.QuoteOrNull(record.LabelB),
            DataAccess.QuoteOrNull(record.LabelC),
            DataAccess.QuoteOrNull(record.LabelD),
            DataAccess.QuoteOrNull(record.ShortLabel),
            DataAccess.QuoteOrNull(record.Category),
            DataAccess.QuoteOrNull(record.Location),
            DataAccess.QuoteOrNull(record.Caption),
            DataAccess.QuoteOrNull(record.Format),
            DataAccess.QuoteOrNull(record.PageName),
            DataAccess.QuoteOrNull(record.PageCode),
            DataAccess.ToDbValue(record.OptionA),
            DataAccess.ToDbValue(record.OptionB),
            DataAccess.ToDbValue(record.ValueA),
            DataAccess.ToDbValue(record.ValueB),
            DataAccess.ToDbValue(record.OptionC),
            DataAccess.QuoteOrNull(record.Unit),
            DataAccess.ToDbValue(record.Stamp1 == null ? null : (double?)record.Stamp1),
            DataAccess.ToDbValue(record.Stamp2 == null ? null : (double?)record.Stamp2),
            DataAccess.ToDbValue(record.Stamp3 == null ? null : (double?)record.Stamp3),
            DataAccess.ToDbValue(record.Stamp4 == null ? null : (double?)record.Stamp4),
            DataAccess.ToDbValue(record.Stamp5 == null ? null : (double?)record.Stamp5),
            DataAccess.ToDbValue(record.Stamp6 == null ? null : (double?)record.Stamp6),
            DataAccess.QuoteOrNull(record.Comment),
            DataAccess.QuoteOrNull(record.FlagI),
            DataAccess.QuoteOrNull(record.FlagJ),
            DataAccess.QuoteOrNull(record.FlagK),
            DataAccess.QuoteOrNull(record.FlagL),
            DataAccess.QuoteOrNull(record.FlagM),
            DataAccess.ToDbValue(record.OrderIndex),
            DataAccess.QuoteOrNull(record.ShortCode),
            DataAccess.QuoteOrNull(record.Content),
            DataAccess.QuoteOrNull(record.Status),
            DataAccess.QuoteOrNull(record.Path),
            DataAccess.QuoteOrNull(record.Source),
            Clock.GetTicks(),
            DataAccess.GetSortColumn(),
            DataAccess.ToDbValue((double?)record.Extras.ThirdCount),
            DataAccess.ToDbValue((int?)record.SourceId),
            DataAccess.ToDbValue((int?)record.RefA),
            DataAccess.ToDbValue((int?)record.RefB),
            DataAccess.ToDbValue((int?)record.RefC),
            DataAccess.ToDbValue((int?)record.RefD),
            record.RefE,
            DataAccess.ToDbValue((int?)record.StatusId),
            DataAccess.ToDbValue((int?)record.GroupId),
            record.ReportId,
            DataAccess.ToDbValue((int?)record.RefF),
            DataAccess.ToDbValue((int?)record.RefG),
            DataAccess.ToDbValue((int?)record.RefH),
            DataAccess.ToDbValue((int?)record.RefI),
            DataAccess.ToDbValue((int?)record.RefJ),
            DataAccess.ToDbValue((int?)record.RefK),
            DataAccess.ToDbValue((int?)record.CategoryId),
            DataAccess.ToDbValue((int?)record.RefL),
            DataAccess.ToDbValue((int?)record.LinkCount),
            DataAccess.ToDbValue((int?)record.ParentId),
            DataAccess.ToDbValue((int?)record.RefM),
            DataAccess.ToDbValue((int?)record.RefN),
            DataAccess.ToDbValue((int?)record.RefO),
            DataAccess.ToDbValue((int?)record.RefP)
            );
            // The count from ExecuteNonQuery5 must be exactly 1. Any other count, 0 included,
            // returns -1 with committed still false, so an owned transaction is rolled back in the
            // finally block.
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) != 1) return -1;
            // The page step runs only when PageCode is not empty, and PageName alone triggers
            // nothing. UpdateRecordInTransaction differs: it needs both name and code, and
            // otherwise calls Link with empty strings.
            if (record.PageCode != string.Empty) {
                PageManager.InitializeDefaults(out page);
                page.Name = record.PageName;
                page.Code = record.PageCode;
                // Whatever CountByMode returns for Insert mode, id -1, name and code decides the
                // branch. A result of -1 leads to creating a page, and any other value is taken as
                // the id of an existing page to link.
                page.Id = PageManager.CountByMode(DataAccess.EditMode.Insert, -1, page.Name, page.Code);
                // A page is created only when both name and code are non-empty. With an empty
                // PageName and a -1 result, neither branch runs and the save still succeeds with
                // the record's Id.
                if (page.Id == -1 && page.Name != string.Empty && page.Code != string.Empty) {
                    page.Id = -1;
                    page.Type = StringTable.Get(-1733907622);
                    page.Description = null;
                    page.Scope = StringTable.Get(-1733902992);
                    page.Notes = string.Empty;
                    page.Remarks = string.Empty;
                    // The new page's Rank is the record's id. Save runs on this connection and
                    // transaction, so with an owned transaction a later failure rolls the page
                    // back together with the record.
                    page.Rank = record.Id;
                    page.Id = PageManager.Save(page, connection, transaction);
                    if (page.Id == -1) return -1;
                } else if (page.Id != -1) {
                    // An existing page is linked to this record with false as the fourth argument.
                    // A false result returns -1, which rolls back an owned transaction.
                    if (PageManager.Link(page.Name, page.Code, record.Id, false, connection, transaction) == false) return -1;
                }
            }
            // committed is set only after the statement and the page step have both succeeded, so
            // any return -1 above leads to a rollback when the transaction is owned.
            committed = true;
            result = record.Id;
        } finally {
            if (!external) {
                // The inner try/finally returns the connection to the pool even when Commit or
                // Rollback throws.
                try {
                    // transaction is still null when the id draw threw before BeginTransaction,
                    // and then there is nothing to end.
                    if (transaction != null) {
                        if (committed) transaction.Commit();
                        else transaction.Rollback();
                    }
                } finally {
                    ConnectionPool.ReturnConnection(connection);
                }
            }
        }
        return result;
    }
    /// <summary>
    /// Builds a command for the insert text with one typed parameter per column, in LoadRecord's
    /// column order but without SecondCount and ModifiedBy. It then opens the connection and
    /// prepares the command. BindInsertParameters sets the values for a record.
    /// </summary>
    public static DbCommand CreateInsertCommand(DbConnection connection) {
        // The first part is the entry that also starts SaveRecordInTransaction's statement. The
        // second part is this command's own text.
        QSC sql = StringTable.Get(-1734213844) + Environment.NewLine + StringTable.Get(-1734214965);
        DbCommand command = DataAccess.CreateCommand(sql, connection);
        // Parameter names are the same StringTable entries LoadRecord reads columns by. Whole
        // numbers get size 15, and texts get the limits NormalizeRecord truncates them to, such as
        // 1 for Code and 100 for Summary.
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733822886), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734239941), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733833407), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733850063), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733850096), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214206), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733850010), DbType.String, 30));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733826075), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733849678), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734048970), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733856307), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733833591), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214192), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877229), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733856554), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214364), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214398), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214379), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733885849), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733885836), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733824841), DbType.String, 40));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733825625), DbType.String, 40));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733936390), DbType.String, 40));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733825780), DbType.String, 40));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733825905), DbType.String, 20));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733829164), DbType.String, 30));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733825600), DbType.String, 40));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734302686), DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733825715), DbType.String, 20));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733825952), DbType.String, 20));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733823790), DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214278), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733825987), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733825848), DbType.Double, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214283), DbType.Double, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214312), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214486), DbType.String, 10));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733827188), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733827084), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733827277), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733827204), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733827400), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733827333), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214491), DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214516), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214499), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214428), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214449), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214447), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733824535), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733824328), DbType.String, 5));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214600), DbType.String, int.MaxValue));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303), DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080), DbType.String, 200));
        // Of the Extras members, the insert command carries FirstCount as Int64, plus CreatedBy
        // and ThirdCount. CreateUpdateCommand carries SecondCount, ModifiedBy and ThirdCount
        // instead.
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733971328), DbType.Int64, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280595), DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733879377), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877717), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877706), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877731), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214642), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734009956), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877245), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877278), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214635), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214530), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214587), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734143820), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734213714), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877350), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734213709), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733993620), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734213754), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733878934), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733857669), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734213739), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734160925), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734213633), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734213690), DbType.Int32, 15));
        // Open is called here, before Prepare, so the command comes back tied to a connection this
        // method opened.
        connection.Open();
        command.Prepare();
        return command;
    }
    /// <summary>
    /// Writes record's fields into a command from CreateInsertCommand, each looked up by name. It
    /// also writes the row limit, current ticks and sort column that the text insert uses. The
    /// command is not executed here.
    /// </summary>
    public static void BindInsertParameters(RecordData record, DbCommand command) {
        // When Id is -1, a new id is drawn and bound. record is a copy, so the caller's RecordData
        // keeps -1 and does not receive the drawn id.
        if (record.Id == -1) {
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733824481));
        }
        // Ints go through ToDbValue2, doubles through ToDbValue3, and texts and longs through
        // ToDbValue. The row limit is bound like an int.
        command.Parameters[StringTable.Get(-1734215920)].Value = DataAccess.ToDbValue2(record.Id);
        command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
        command.Parameters[StringTable.Get(-1734239451)].Value = DataAccess.ToDbValue2(record.Kind);
        command.Parameters[StringTable.Get(-1734290748)].Value = DataAccess.ToDbValue(record.Code);
        command.Parameters[StringTable.Get(-1734215834)].Value = DataAccess.ToDbValue(record.Title);
        command.Parameters[StringTable.Get(-1734215864)].Value = DataAccess.ToDbValue(record.Summary);
        command.Parameters[StringTable.Get(-1734215841)].Value = DataAccess.ToDbValue(record.Description);
        command.Parameters[StringTable.Get(-1734216030)].Value = DataAccess.ToDbValue(record.Notes);
        command.Parameters[StringTable.Get(-1734216009)].Value = DataAccess.ToDbValue(record.Tag);
        command.Parameters[StringTable.Get(-1734216037)].Value = DataAccess.ToDbValue2(record.Width);
        command.Parameters[StringTable.Get(-1734215953)].Value = DataAccess.ToDbValue2(record.Height);
        command.Parameters[StringTable.Get(-1734215937)].Value = DataAccess.ToDbValue(record.Reference);
        command.Parameters[StringTable.Get(-1734215987)].Value = DataAccess.ToDbValue(record.FlagA);
        command.Parameters[StringTable.Get(-1734215981)].Value = DataAccess.ToDbValue(record.FlagB);
        command.Parameters[StringTable.Get(-1734216156)].Value = DataAccess.ToDbValue(record.FlagC);
        command.Parameters[StringTable.Get(-1734216180)].Value = DataAccess.ToDbValue(record.FlagD);
        command.Parameters[StringTable.Get(-1734216173)].Value = DataAccess.ToDbValue(record.FlagE);
        command.Parameters[StringTable.Get(-1734216066)].Value = DataAccess.ToDbValue(record.FlagF);
        command.Parameters[StringTable.Get(-1734216122)].Value = DataAccess.ToDbValue(record.FlagG);
        command.Parameters[StringTable.Get(-1734216108)].Value = DataAccess.ToDbValue(record.FlagH);
        command.Parameters[StringTable.Get(-1734217286)].Value = DataAccess.ToDbValue2(record.Quantity);
        command.Parameters[StringTable.Get(-1734217333)].Value = DataAccess.ToDbValue(record.LabelA);
        command.Parameters[StringTable.Get(-1734217316)].Value = DataAccess.ToDbValue(record.LabelB);
        command.Parameters[StringTable.Get(-1734325493)].Value = DataAccess.ToDbValue(record.LabelC);
        command.Parameters[StringTable.Get(-1734217241)].Value = DataAccess.ToDbValue(record.LabelD);
        command.Parameters[StringTable.Get(-1734217278)].Value = DataAccess.ToDbValue(record.ShortLabel);
        command.Parameters[StringTable.Get(-1734217430)].Value = DataAccess.ToDbValue(record.Category);
        command.Parameters[StringTable.Get(-1734217413)].Value = DataAccess.ToDbValue(record.Location);
        command.Parameters[StringTable.Get(-1734217464)].Value = DataAccess.ToDbValue(record.Caption);
        command.Parameters[StringTable.Get(-1734217442)].Value = DataAccess.ToDbValue(record.Format);
        command.Parameters[StringTable.Get(-1734217376)].Value = DataAccess.ToDbValue(record.PageName);
        command.Parameters[StringTable.Get(-1734217353)].Value = DataAccess.ToDbValue(record.PageCode);
        command.Parameters[StringTable.Get(-1734217381)].Value = DataAccess.ToDbValue2(record.OptionA);
        command.Parameters[StringTable.Get(-1734217557)].Value = DataAccess.ToDbValue2(record.OptionB);
        command.Parameters[StringTable.Get(-1734217541)].Value = DataAccess.ToDbValue3(record.ValueA);
        command.Parameters[StringTable.Get(-1734217588)].Value = DataAccess.ToDbValue3(record.ValueB);
        command.Parameters[StringTable.Get(-1734217584)].Value = DataAccess.ToDbValue2(record.OptionC);
        command.Parameters[StringTable.Get(-1734217501)].Value = DataAccess.ToDbValue(record.Unit);
        command.Parameters[StringTable.Get(-1734217485)].Value = DataAccess.ToDbValue(record.Stamp1);
        command.Parameters[StringTable.Get(-1734217529)].Value = DataAccess.ToDbValue(record.Stamp2);
        command.Parameters[StringTable.Get(-1734217685)].Value = DataAccess.ToDbValue(record.Stamp3);
        command.Parameters[StringTable.Get(-1734217678)].Value = DataAccess.ToDbValue(record.Stamp4);
        command.Parameters[StringTable.Get(-1734217724)].Value = DataAccess.ToDbValue(record.Stamp5);
        command.Parameters[StringTable.Get(-1734217618)].Value = DataAccess.ToDbValue(record.Stamp6);
        command.Parameters[StringTable.Get(-1734217609)].Value = DataAccess.ToDbValue(record.Comment);
        command.Parameters[StringTable.Get(-1734217633)].Value = DataAccess.ToDbValue(record.FlagI);
        command.Parameters[StringTable.Get(-1734216787)].Value = DataAccess.ToDbValue(record.FlagJ);
        command.Parameters[StringTable.Get(-1734216779)].Value = DataAccess.ToDbValue(record.FlagK);
        command.Parameters[StringTable.Get(-1734216803)].Value = DataAccess.ToDbValue(record.FlagL);
        command.Parameters[StringTable.Get(-1734216732)].Value = DataAccess.ToDbValue(record.FlagM);
        command.Parameters[StringTable.Get(-1734216756)].Value = DataAccess.ToDbValue2(record.OrderIndex);
        command.Parameters[StringTable.Get(-1734216743)].Value = DataAccess.ToDbValue(record.ShortCode);
        command.Parameters[StringTable.Get(-1734216747)].Value = DataAccess.ToDbValue(record.Content);
        command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Status);
        command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(record.Path);
        command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(record.Source);
        // The current ticks and sort column are bound under names used only by the insert binding.
        // BindUpdateParameters sets its ticks and sort column under two other entries.
        command.Parameters[StringTable.Get(-1734291989)].Value = DataAccess.ToDbValue((long?)Clock.GetTicks());
        command.Parameters[StringTable.Get(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue((long?)record.Extras.ThirdCount);
        command.Parameters[StringTable.Get(-1734216904)].Value = DataAccess.ToDbValue2(record.SourceId);
        command.Parameters[StringTable.Get(-1734216960)].Value = DataAccess.ToDbValue2(record.RefA);
        command.Parameters[StringTable.Get(-1734216852)].Value = DataAccess.ToDbValue2(record.RefB);
        command.Parameters[StringTable.Get(-1734216888)].Value = DataAccess.ToDbValue2(record.RefC);
        command.Parameters[StringTable.Get(-1734216876)].Value = DataAccess.ToDbValue2(record.RefD);
        command.Parameters[StringTable.Get(-1734217040)].Value = DataAccess.ToDbValue2(record.RefE);
        command.Parameters[StringTable.Get(-1734217082)].Value = DataAccess.ToDbValue2(record.StatusId);
        command.Parameters[StringTable.Get(-1734337887)].Value = DataAccess.ToDbValue2(record.GroupId);
        command.Parameters[StringTable.Get(-1734217065)].Value = DataAccess.ToDbValue2(record.ReportId);
        command.Parameters[StringTable.Get(-1734216967)].Value = DataAccess.ToDbValue2(record.RefF);
        command.Parameters[StringTable.Get(-1734217019)].Value = DataAccess.ToDbValue2(record.RefG);
        command.Parameters[StringTable.Get(-1734217169)].Value = DataAccess.ToDbValue2(record.RefH);
        command.Parameters[StringTable.Get(-1734217162)].Value = DataAccess.ToDbValue2(record.RefI);
        command.Parameters[StringTable.Get(-1734217192)].Value = DataAccess.ToDbValue2(record.RefJ);
        command.Parameters[StringTable.Get(-1734217119)].Value = DataAccess.ToDbValue2(record.RefK);
        command.Parameters[StringTable.Get(-1734217099)].Value = DataAccess.ToDbValue2(record.CategoryId);
        command.Parameters[StringTable.Get(-1734217125)].Value = DataAccess.ToDbValue2(record.RefL);
        command.Parameters[StringTable.Get(-1734218321)].Value = DataAccess.ToDbValue2(record.LinkCount);
        command.Parameters[StringTable.Get(-1734218318)].Value = DataAccess.ToDbValue2(record.ParentId);
        command.Parameters[StringTable.Get(-1734218364)].Value = DataAccess.ToDbValue2(record.RefM);
        command.Parameters[StringTable.Get(-1734218257)].Value = DataAccess.ToDbValue2(record.RefN);
        command.Parameters[StringTable.Get(-1734218254)].Value = DataAccess.ToDbValue2(record.RefO);
        command.Parameters[StringTable.Get(-1734218278)].Value = DataAccess.ToDbValue2(record.RefP);
    }
    /// <summary>
    /// Null connection and transaction make UpdateRecordInTransaction own its connection and
    /// transaction, committing only when every step succeeded.
    /// </summary>
    public static bool UpdateRecord(RecordData record) {
        return UpdateRecordInTransaction(record, null, null);
    }
    /// <summary>
    /// Rewrites the stored row for record.Id, then creates or links its page from PageName and
    /// PageCode. Returns false when the statement reports a negative count or a page step fails,
    /// and true otherwise. Ownership of connection and transaction follows the same rule as in
    /// SaveRecordInTransaction, and nothing here draws an id.
    /// </summary>
    public static bool UpdateRecordInTransaction(RecordData record, DbConnection connection, DbTransaction transaction) {
        bool committed = false;
        record = NormalizeRecord(record);
        bool external = connection != null;
        if (!external) connection = ConnectionPool.BorrowOpenConnection();
        QSC sql;
        PageManager.PageRecord page;
        try {
            if (!external) transaction = connection.BeginTransaction();
            // A single StringTable entry holds the whole update text, unlike the insert, which
            // joins two entries.
            sql = StringTable.Get(-1734218463);
            // From Kind onward, the argument order matches the insert's. Id comes first instead of
            // Id and GetRowLimit, and appears again near the end, followed by GetRowLimit. The
            // sort column is quoted with QuoteOrNull here, while the insert passes it as it
            // stands.
            sql = string.Format(sql,
            record.Id,
            record.Kind,
            record.Code,
            record.Title,
            record.Summary,
            record.Description,
            DataAccess.QuoteOrNull(record.Notes),
            record.Tag,
            DataAccess.ToDbValue((int?)record.Width),
            DataAccess.ToDbValue((int?)record.Height),
            DataAccess.QuoteOrNull(record.Reference),
            record.FlagA,
            record.FlagB,
            record.FlagC,
            record.FlagD,
            record.FlagE,
            record.FlagF,
            DataAccess.QuoteOrNull(record.FlagG),
            DataAccess.QuoteOrNull(record.FlagH),
            DataAccess.ToDbValue(record.Quantity),
            DataAccess.QuoteOrNull(record.LabelA),
            DataAccess.QuoteOrNull(record.LabelB),
            DataAccess.QuoteOrNull(record.LabelC),
            DataAccess.QuoteOrNull(record.LabelD),
            DataAccess.QuoteOrNull(record.ShortLabel),
            DataAccess.QuoteOrNull(record.Category),
            DataAccess.QuoteOrNull(record.Location),
            DataAccess.QuoteOrNull(record.Caption),
            DataAccess.QuoteOrNull(record.Format),
            DataAccess.QuoteOrNull(record.PageName),
            DataAccess.QuoteOrNull(record.PageCode),
            DataAccess.ToDbValue(record.OptionA),
            DataAccess.ToDbValue(record.OptionB),
            DataAccess.ToDbValue(record.ValueA),
            DataAccess.ToDbValue(record.ValueB),
            DataAccess.ToDbValue(record.OptionC),
            DataAccess.QuoteOrNull(record.Unit),
            DataAccess.ToDbValue(record.Stamp1 == null ? null : (double?)record.Stamp1),
            DataAccess.ToDbValue(record.Stamp2 == null ? null : (double?)record.Stamp2),
            DataAccess.ToDbValue(record.Stamp3 == null ? null : (double?)record.Stamp3),
            DataAccess.ToDbValue(record.Stamp4 == null ? null : (double?)record.Stamp4),
            DataAccess.ToDbValue(record.Stamp5 == null ? null : (double?)record.Stamp5),
            DataAccess.ToDbValue(record.Stamp6 == null ? null : (double?)record.Stamp6),
            DataAccess.QuoteOrNull(record.Comment),
            DataAccess.QuoteOrNull(record.FlagI),
            DataAccess.QuoteOrNull(record.FlagJ),
            DataAccess.QuoteOrNull(record.FlagK),
            DataAccess.QuoteOrNull(record.FlagL),
            DataAccess.QuoteOrNull(record.FlagM),
            DataAccess.ToDbValue(record.OrderIndex),
            DataAccess.QuoteOrNull(record.ShortCode),
            DataAccess.QuoteOrNull(record.Content),
            DataAccess.QuoteOrNull(record.Status),
            DataAccess.QuoteOrNull(record.Path),
            DataAccess.QuoteOrNull(record.Source),
            Clock.GetTicks(),
            DataAccess.QuoteOrNull(DataAccess.GetSortColumn()),
            DataAccess.ToDbValue((double?)record.Extras.ThirdCount),
            DataAccess.ToDbValue((int?)record.SourceId),
            DataAccess.ToDbValue((int?)record.RefA),
            DataAccess.ToDbValue((int?)record.RefB),
            DataAccess.ToDbValue((int?)record.RefC),
            DataAccess.ToDbValue((int?)record.RefD),
            record.RefE,
            DataAccess.ToDbValue((int?)record.StatusId),
            DataAccess.ToDbValue((int?)record.GroupId),
            record.ReportId,
            DataAccess.ToDbValue((int?)record.RefF),
            DataAccess.ToDbValue((int?)record.RefG),
            DataAccess.ToDbValue((int?)record.RefH),
            DataAccess.ToDbValue((int?)record.RefI),
            DataAccess.ToDbValue((int?)record.RefJ),
            DataAccess.ToDbValue((int?)record.RefK),
            DataAccess.ToDbValue((int?)record.CategoryId),
            DataAccess.ToDbValue((int?)record.RefL),
            DataAccess.ToDbValue((int?)record.LinkCount),
            DataAccess.ToDbValue((int?)record.ParentId),
            DataAccess.ToDbValue((int?)record.RefM),
            DataAccess.ToDbValue((int?)record.RefN),
            DataAccess.ToDbValue((int?)record.RefO),
            DataAccess.ToDbValue((int?)record.RefP),
            record.Id,
            DataAccess.GetRowLimit());
            // Only a count below zero is failure. A count of 0 passes, so an Id with no stored row
            // still goes on to the page step and can return true.
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) < 0) return false;
            // The page is initialized before the test so its name and code can be checked
            // together.
            PageManager.InitializeDefaults(out page);
            page.Name = record.PageName;
            page.Code = record.PageCode;
            // Both PageName and PageCode must be non-empty for a lookup. If either is empty, the
            // else branch calls Link with empty name and code for this record instead.
            if (page.Name != string.Empty && page.Code != string.Empty) {
                page.Id = PageManager.CountByMode(DataAccess.EditMode.Insert, -1, page.Name, page.Code);
                // Name and code are already known to be non-empty here, so -1 from CountByMode
                // always leads to creating a page, with Rank set to the record id as in
                // SaveRecordInTransaction.
                if (page.Id == -1 && page.Name != string.Empty && page.Code != string.Empty) {
                    page.Id = -1;
                    page.Type = StringTable.Get(-1733907622);
                    page.Description = null;
                    page.Scope = StringTable.Get(-1733902992);
                    page.Notes = string.Empty;
                    page.Remarks = string.Empty;
                    page.Rank = record.Id;
                    page.Id = PageManager.Save(page, connection, transaction);
                    if (page.Id == -1) return false;
                } else if (page.Id != -1) {
                    if (PageManager.Link(page.Name, page.Code, record.Id, false, connection, transaction) == false) return false;
                }
            } else {
                // With an incomplete name and code pair, Link runs with empty strings and false; a
                // false result fails the whole update.
                if (PageManager.Link(string.Empty, string.Empty, record.Id, false, connection, transaction) == false) return false;
            }
            committed = true;
        } finally {
            if (!external) {
                try {
                    if (transaction != null) {
                        if (committed) transaction.Commit();
                        else transaction.Rollback();
                    }
                } finally {
                    ConnectionPool.ReturnConnection(connection);
                }
            }
        }
        // The only false results come from the early returns above. An exception propagates
        // instead, after an owned transaction is rolled back and the connection returned.
        return true;
    }
    /// <summary>
    /// Builds the prepared update command like CreateInsertCommand: one parameter per column under
    /// the same names as LoadRecord's columns, then Open and Prepare on the given connection.
    /// BindUpdateParameters supplies the values.
    /// </summary>
    public static DbCommand CreateUpdateCommand(DbConnection connection) {
        QSC sql = StringTable.Get(-1734219436);
        DbCommand command = DataAccess.CreateCommand(sql, connection);
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733822886), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734239941), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733833407), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733850063), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733850096), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214206), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733850010), DbType.String, 30));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733826075), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733849678), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734048970), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733856307), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733833591), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214192), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877229), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733856554), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214364), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214398), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214379), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733885849), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733885836), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733824841), DbType.String, 40));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733825625), DbType.String, 40));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733936390), DbType.String, 40));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733825780), DbType.String, 40));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733825905), DbType.String, 20));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733829164), DbType.String, 30));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733825600), DbType.String, 40));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734302686), DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733825715), DbType.String, 20));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733825952), DbType.String, 20));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733823790), DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214278), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733825987), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733825848), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214283), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214312), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214486), DbType.String, 10));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733827188), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733827084), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733827277), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733827204), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733827400), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733827333), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214491), DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214516), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214499), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214428), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214449), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214447), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733824535), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733824328), DbType.String, 5));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214600), DbType.String, int.MaxValue));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303), DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080), DbType.String, 200));
        // The Extras parameters here are SecondCount and ModifiedBy plus ThirdCount, where the
        // insert command has FirstCount and CreatedBy.
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280579), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280638), DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733879377), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877717), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877706), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877731), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214642), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734009956), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877245), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877278), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214635), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214530), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734214587), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734143820), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734213714), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877350), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734213709), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733993620), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734213754), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733878934), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733857669), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734213739), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734160925), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734213633), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734213690), DbType.Int32, 15));
        connection.Open();
        command.Prepare();
        return command;
    }
    /// <summary>
    /// Fills a command from CreateUpdateCommand with record's values. Unlike BindInsertParameters,
    /// it draws no id, so an Id of -1 is bound as it is.
    /// </summary>
    public static void BindUpdateParameters(RecordData record, DbCommand command) {
        command.Parameters[StringTable.Get(-1734215920)].Value = DataAccess.ToDbValue2(record.Id);
        command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
        command.Parameters[StringTable.Get(-1734239451)].Value = DataAccess.ToDbValue2(record.Kind);
        command.Parameters[StringTable.Get(-1734290748)].Value = DataAccess.ToDbValue(record.Code);
        command.Parameters[StringTable.Get(-1734215834)].Value = DataAccess.ToDbValue(record.Title);
        command.Parameters[StringTable.Get(-1734215864)].Value = DataAccess.ToDbValue(record.Summary);
        command.Parameters[StringTable.Get(-1734215841)].Value = DataAccess.ToDbValue(record.Description);
        command.Parameters[StringTable.Get(-1734216030)].Value = DataAccess.ToDbValue(record.Notes);
        command.Parameters[StringTable.Get(-1734216009)].Value = DataAccess.ToDbValue(record.Tag);
        command.Parameters[StringTable.Get(-1734216037)].Value = DataAccess.ToDbValue2(record.Width);
        command.Parameters[StringTable.Get(-1734215953)].Value = DataAccess.ToDbValue2(record.Height);
        command.Parameters[StringTable.Get(-1734215937)].Value = DataAccess.ToDbValue(record.Reference);
        command.Parameters[StringTable.Get(-1734215987)].Value = DataAccess.ToDbValue(record.FlagA);
        command.Parameters[StringTable.Get(-1734215981)].Value = DataAccess.ToDbValue(record.FlagB);
        command.Parameters[StringTable.Get(-1734216156)].Value = DataAccess.ToDbValue(record.FlagC);
        command.Parameters[StringTable.Get(-1734216180)].Value = DataAccess.ToDbValue(record.FlagD);
        command.Parameters[StringTable.Get(-1734216173)].Value = DataAccess.ToDbValue(record.FlagE);
        command.Parameters[StringTable.Get(-1734216066)].Value = DataAccess.ToDbValue(record.FlagF);
        command.Parameters[StringTable.Get(-1734216122)].Value = DataAccess.ToDbValue(record.FlagG);
        command.Parameters[StringTable.Get(-1734216108)].Value = DataAccess.ToDbValue(record.FlagH);
        command.Parameters[StringTable.Get(-1734217286)].Value = DataAccess.ToDbValue2(record.Quantity);
        command.Parameters[StringTable.Get(-1734217333)].Value = DataAccess.ToDbValue(record.LabelA);
        command.Parameters[StringTable.Get(-1734217316)].Value = DataAccess.ToDbValue(record.LabelB);
        command.Parameters[StringTable.Get(-1734325493)].Value = DataAccess.ToDbValue(record.LabelC);
        command.Parameters[StringTable.Get(-1734217241)].Value = DataAccess.ToDbValue(record.LabelD);
        command.Parameters[StringTable.Get(-1734217278)].Value = DataAccess.ToDbValue(record.ShortLabel);
        command.Parameters[StringTable.Get(-1734217430)].Value = DataAccess.ToDbValue(record.Category);
        command.Parameters[StringTable.Get(-1734217413)].Value = DataAccess.ToDbValue(record.Location);
        command.Parameters[StringTable.Get(-1734217464)].Value = DataAccess.ToDbValue(record.Caption);
        command.Parameters[StringTable.Get(-1734217442)].Value = DataAccess.ToDbValue(record.Format);
        command.Parameters[StringTable.Get(-1734217376)].Value = DataAccess.ToDbValue(record.PageName);
        command.Parameters[StringTable.Get(-1734217353)].Value = DataAccess.ToDbValue(record.PageCode);
        command.Parameters[StringTable.Get(-1734217381)].Value = DataAccess.ToDbValue2(record.OptionA);
        command.Parameters[StringTable.Get(-1734217557)].Value = DataAccess.ToDbValue2(record.OptionB);
        command.Parameters[StringTable.Get(-1734217541)].Value = DataAccess.ToDbValue3(record.ValueA);
        command.Parameters[StringTable.Get(-1734217588)].Value = DataAccess.ToDbValue3(record.ValueB);
        command.Parameters[StringTable.Get(-1734217584)].Value = DataAccess.ToDbValue2(record.OptionC);
        command.Parameters[StringTable.Get(-1734217501)].Value = DataAccess.ToDbValue(record.Unit);
        command.Parameters[StringTable.Get(-1734217485)].Value = DataAccess.ToDbValue(record.Stamp1);
        command.Parameters[StringTable.Get(-1734217529)].Value = DataAccess.ToDbValue(record.Stamp2);
        command.Parameters[StringTable.Get(-1734217685)].Value = DataAccess.ToDbValue(record.Stamp3);
        command.Parameters[StringTable.Get(-1734217678)].Value = DataAccess.ToDbValue(record.Stamp4);
        command.Parameters[StringTable.Get(-1734217724)].Value = DataAccess.ToDbValue(record.Stamp5);
        command.Parameters[StringTable.Get(-1734217618)].Value = DataAccess.ToDbValue(record.Stamp6);
        command.Parameters[StringTable.Get(-1734217609)].Value = DataAccess.ToDbValue(record.Comment);
        command.Parameters[StringTable.Get(-1734217633)].Value = DataAccess.ToDbValue(record.FlagI);
        command.Parameters[StringTable.Get(-1734216787)].Value = DataAccess.ToDbValue(record.FlagJ);
        command.Parameters[StringTable.Get(-1734216779)].Value = DataAccess.ToDbValue(record.FlagK);
        command.Parameters[StringTable.Get(-1734216803)].Value = DataAccess.ToDbValue(record.FlagL);
        command.Parameters[StringTable.Get(-1734216732)].Value = DataAccess.ToDbValue(record.FlagM);
        command.Parameters[StringTable.Get(-1734216756)].Value = DataAccess.ToDbValue2(record.OrderIndex);
        command.Parameters[StringTable.Get(-1734216743)].Value = DataAccess.ToDbValue(record.ShortCode);
        command.Parameters[StringTable.Get(-1734216747)].Value = DataAccess.ToDbValue(record.Content);
        command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Status);
        command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(record.Path);
        command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(record.Source);
        // Ticks and sort column go under the update binding's own names, not the two entries the
        // insert binding uses.
        command.Parameters[StringTable.Get(-1734291723)].Value = DataAccess.ToDbValue((long?)Clock.GetTicks());
        command.Parameters[StringTable.Get(-1734291749)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue((long?)record.Extras.ThirdCount);
        command.Parameters[StringTable.Get(-1734216904)].Value = DataAccess.ToDbValue2(record.SourceId);
        command.Parameters[StringTable.Get(-1734216960)].Value = DataAccess.ToDbValue2(record.RefA);
        command.Parameters[StringTable.Get(-1734216852)].Value = DataAccess.ToDbValue2(record.RefB);
        command.Parameters[StringTable.Get(-1734216888)].Value = DataAccess.ToDbValue2(record.RefC);
        command.Parameters[StringTable.Get(-1734216876)].Value = DataAccess.ToDbValue2(record.RefD);
        command.Parameters[StringTable.Get(-1734217040)].Value = DataAccess.ToDbValue2(record.RefE);
        command.Parameters[StringTable.Get(-1734217082)].Value = DataAccess.ToDbValue2(record.StatusId);
        command.Parameters[StringTable.Get(-1734337887)].Value = DataAccess.ToDbValue2(record.GroupId);
        command.Parameters[StringTable.Get(-1734217065)].Value = DataAccess.ToDbValue2(record.ReportId);
        command.Parameters[StringTable.Get(-1734216967)].Value = DataAccess.ToDbValue2(record.RefF);
        command.Parameters[StringTable.Get(-1734217019)].Value = DataAccess.ToDbValue2(record.RefG);
        command.Parameters[StringTable.Get(-1734217169)].Value = DataAccess.ToDbValue2(record.RefH);
        command.Parameters[StringTable.Get(-1734217162)].Value = DataAccess.ToDbValue2(record.RefI);
        command.Parameters[StringTable.Get(-1734217192)].Value = DataAccess.ToDbValue2(record.RefJ);
        command.Parameters[StringTable.Get(-1734217119)].Value = DataAccess.ToDbValue2(record.RefK);
        command.Parameters[StringTable.Get(-1734217099)].Value = DataAccess.ToDbValue2(record.CategoryId);
        command.Parameters[StringTable.Get(-1734217125)].Value = DataAccess.ToDbValue2(record.RefL);
        command.Parameters[StringTable.Get(-1734218321)].Value = DataAccess.ToDbValue2(record.LinkCount);
        command.Parameters[StringTable.Get(-1734218318)].Value = DataAccess.ToDbValue2(record.ParentId);
        command.Parameters[StringTable.Get(-1734218364)].Value = DataAccess.ToDbValue2(record.RefM);
        command.Parameters[StringTable.Get(-1734218257)].Value = DataAccess.ToDbValue2(record.RefN);
        command.Parameters[StringTable.Get(-1734218254)].Value = DataAccess.ToDbValue2(record.RefO);
        command.Parameters[StringTable.Get(-1734218278)].Value = DataAccess.ToDbValue2(record.RefP);
    }
    /// <summary>
    /// Null connection and transaction make the overload below borrow a connection and own the
    /// transaction. deep decides whether the extra tables are cleared too.
    /// </summary>
    public static bool DeleteRecord(int id, bool deep) {
        return DeleteRecord(id, deep, null, null);
    }
    /// <summary>
    /// Deletes the rows the first query finds for id, with their dependants, and returns true when
    /// no statement reported -1, including when no row is found. A -1 returns false. With an owned
    /// transaction that rolls everything back; with the caller's, rollback is left to the caller.
    /// Counts of 0 are not treated as failures.
    /// </summary>
    public static bool DeleteRecord(int id, bool deep, DbConnection connection, DbTransaction transaction) {
        bool committed = false;
        bool external = connection != null;
        if (!external) connection = ConnectionPool.BorrowOpenConnection();
        // A second connection from BorrowConnection carries the reading query outside the
        // transaction, so its reader stays open while the deletes run on connection. It is
        // returned in the finally block whether or not the caller supplied connection.
        DbConnection readConnection = ConnectionPool.BorrowConnection();
        DbDataReader reader = null;
        QSC sql;
        int linkCount;
        QSC title;
        QSC[] tables;
        try {
            if (!external) transaction = connection.BeginTransaction();
            // The query text receives id twice and a fixed title entry. That entry is the Title
            // CountAffectedRows gives to each child record it saves.
            sql = string.Format(StringTable.Get(-1734220782), id, id, StringTable.Get(-1733907622));
            reader = DataAccess.ExecuteReader3(sql, readConnection);
            // A loop: each row the query returns is deleted in turn, after its dependants.
            while (reader.Read()) {
                // id is overwritten with the current row's id, so the statements below and
                // ProcessRecord work on that row, not necessarily on the id passed in.
                id = DataAccess.GetInt(reader, StringTable.Get(-1733822886));
                linkCount = DataAccess.GetInt(reader, StringTable.Get(-1733878934));
                title = reader[StringTable.Get(-1733850063)].ToString();
                // Three tables are cleared for each row, deep or not. The table name and id go
                // into one shared delete template.
                tables = new QSC[] { StringTable.Get(-1734219996), StringTable.Get(-1734220029), StringTable.Get(-1733873267) };
                foreach (QSC table in tables) {
                    sql = string.Format(StringTable.Get(-1734219927), table, id);
                    if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) return false;
                }
                // A deep delete clears four more tables with the same template, then runs one
                // further statement that takes only id.
                if (deep == true) {
                    tables = new QSC[] { StringTable.Get(-1733823905), StringTable.Get(-1734219941), StringTable.Get(-1734050067), StringTable.Get(-1734220102) };
                    foreach (QSC table in tables) {
                        sql = string.Format(StringTable.Get(-1734219927), table, id);
                        if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) return false;
                    }
                    sql = string.Format(StringTable.Get(-1734220151), id);
                    if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) return false;
                }
                // ProcessRecord runs only for rows with a positive LinkCount whose title differs
                // from the child title. It gets id and true but is not handed this connection or
                // transaction.
                if (linkCount > 0 && title != StringTable.Get(-1733907622)) {
                    RecordRepository14.ProcessRecord(id, true);
                }
                // The row itself is deleted last, once its dependants are gone.
                sql = string.Format(StringTable.Get(-1734220041), id);
                if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) return false;
            }
            // Reached only when no statement reported -1. An empty result set also arrives here,
            // so deleting an id the query does not find returns true.
            committed = true;
        } finally {
            try {
                // Commit or rollback happens only for an owned transaction; the caller's
                // transaction is left as it is.
                if (!external && transaction != null) {
                    if (committed) transaction.Commit();
                    else transaction.Rollback();
                }
            } finally {
                if (!external) ConnectionPool.ReturnConnection(connection);
                ConnectionPool.ReturnConnection(readConnection);
            }
        }
        // committed doubles as the result. An exception propagates after the finally block has
        // ended the owned transaction and returned both connections.
        return committed;
    }
    /// <summary>
    /// Doubles each single quote so the text can sit inside a quoted SQL literal: it's becomes
    /// it''s. Null passes through as null, and string.Format then renders it as empty.
    /// FindRecordId, ApplyUpdateInTransaction and FindId pass their text through it.
    /// </summary>
    private static QSC EscapeSqlText(QSC text) {
        return text == null ? null : text.Replace("'", "''");
    }
    /// <summary>
    /// Returns what DataAccess.GetIntOrDefault reads from the assembled query, with -1 as the
    /// default. The base query gets the clause from BuildOrderClause with an empty argument. It
    /// then gets a name clause and a code clause for non-empty arguments, and in Update mode a
    /// clause carrying id.
    /// </summary>
    public static int FindRecordId(DataAccess.EditMode mode, int id, QSC name, QSC code) {
        QSC sql = StringTable.Get(-1734220251);
        sql += DataAccess.BuildOrderClause(string.Empty);
        // An empty name or code adds no clause. Null is not equal to the empty string, so a null
        // argument adds the clause with empty text in it.
        if (name != string.Empty) {
            sql += string.Format(StringTable.Get(-1734220167), EscapeSqlText(name));
        }
        if (code != string.Empty) {
            sql += string.Format(StringTable.Get(-1734220199), EscapeSqlText(code));
        }
        // Other modes, Insert among them, leave id out of the query entirely.
        if (mode == DataAccess.EditMode.Update) {
            sql += string.Format(StringTable.Get(-1734221377), id);
        }
        return DataAccess.GetIntOrDefault(sql, -1);
    }
    /// <summary>
    /// Creates a parent record from the source row found by record.SourceId. For each detail row,
    /// it then either updates a matching record with the parent id, StatusId and current ticks, or
    /// saves a new child record. Returns the parent's id, or -1 when a step fails. All writes share
    /// one owned transaction, committed only when the detail loop completes.
    /// </summary>
    public static int CountAffectedRows(RecordData record) {
        int id = -1;
        // Without a source id there is nothing to read, so -1 comes back before any connection is
        // borrowed or report query run.
        if (record.SourceId == -1) return -1;
        // The report id is fetched once, before the transaction, and set on each child saved
        // below; the parent keeps the caller's ReportId.
        int reportId = ReportDataAccess.RunSecondReportQuery();
        // Two plain connections carry the source and detail readers, and a third, opened
        // connection carries the transaction, so the readers can stay open while writes run.
        DbConnection sourceConnection = ConnectionPool.BorrowConnection(), detailConnection = ConnectionPool.BorrowConnection();
        DbDataReader sourceReader = null, detailReader = null, lookupReader = null;
        DbConnection connection = ConnectionPool.BorrowOpenConnection();
        DbTransaction transaction = null;
        bool committed = false;
        try {
            // A null reader or a missing row returns -1. No transaction exists yet, so the finally
            // block only releases connections and readers.
            sourceReader = DataAccess.ExecuteReader3(PageStore2.FormatPathSegment(StringTable.Get(-1733909036), -1, record.SourceId), sourceConnection);
            if (sourceReader == null) return -1;
            if (!sourceReader.Read()) return -1;
            // The parent is the caller's record with the fields below overwritten. Every field not
            // set here, Id included, keeps the caller's value.
            record.Kind = 1;
            record.Title = StringTable.Get(-1733909036);
            record.Summary = DataAccess.GetString(sourceReader, StringTable.Get(-1733909403));
            record.Description = record.Summary;
            record.Notes = DataAccess.GetString(sourceReader, StringTable.Get(-1733909429));
            record.Reference = DataAccess.GetString(sourceReader, StringTable.Get(-1733856307));
            record.Tag = StringTable.Get(-1733908781);
            record.FlagC = DataAccess.GetString(sourceReader, StringTable.Get(-1733877229));
            record.Status = StringTable.Get(-1733902992);
            record.ParentId = -1;
            // RefE, RefJ, RefL to RefP, StatusId and GroupId are not reset on the parent and keep
            // the caller's values, which also carry over to the children.
            record.RefA = -1;
            record.RefB = -1;
            record.RefC = -1;
            record.RefD = -1;
            record.CategoryId = DataAccess.GetInt(sourceReader, StringTable.Get(-1733927298));
            record.RefF = -1;
            record.RefG = -1;
            record.RefH = -1;
            record.RefI = -1;
            record.RefK = -1;
            // The source reader is closed before the transaction begins. The finally block still
            // passes it to CloseReader with its connection.
            sourceReader.Close();
            transaction = connection.BeginTransaction();
            // The parent is saved inside this transaction, so SaveRecordInTransaction neither
            // commits nor returns the connection. record goes by value and its Id is left as it
            // was; when that is -1, the parent and each later child draw a fresh id.
            id = RecordRepository6.SaveRecordInTransaction(record, connection, transaction);
            if (id == -1) return -1;
            // From here on record is the child template. Title becomes the child title that
            // DeleteRecord tests, and ParentId becomes the new parent's id.
            record.Title = StringTable.Get(-1733907622);
            record.ParentId = id;
            // The detail rows are read on their own connection, while the lookups and saves use
            // the transaction's connection.
            detailReader = DataAccess.ExecuteReader3(PageStore2.FormatStatusFilter(record.SourceId), detailConnection);
            int existingId;
            QSC lookupSql, updateSql;
            while (detailReader.Read()) {
                existingId = -1;
                // Two prefixes are tried in order, and the first lookup that returns a row wins;
                // its id is kept and the second prefix is skipped. Each lookup reader is closed
                // before the next statement runs on the same connection.
                foreach (QSC prefix in new QSC[] { StringTable.Get(-1733908007), StringTable.Get(-1733907622) }) {
                    // The lookup is keyed by record.GroupId and by the detail row's id column, the
                    // same column assigned to SourceId for new children.
                    lookupSql = string.Format(StringTable.Get(-1734221420), prefix, StringTable.Get(-1733908007), StringTable.Get(-1733907622), StringTable.Get(-1733909036), record.GroupId, DataAccess.GetInt(detailReader, StringTable.Get(-1733877263)));
                    // ExecuteReader2 gets the transaction's connection and transaction, so the
                    // lookup runs inside the same transaction as the parent and earlier children.
                    lookupReader = DataAccess.ExecuteReader2(lookupSql, connection, transaction);
                    if (lookupReader == null) return -1;
                    if (lookupReader.Read()) {
                        existingId = DataAccess.GetInt(lookupReader, StringTable.Get(-1733822886));
                        lookupReader.Close();
                        break;
                    }
                    lookupReader.Close();
                }
                // A match is updated, not duplicated. The statement gets the child title, the
                // parent id, StatusId, ticks, sort column and the matched id, and the loop moves
                // on without saving a record.
                if (existingId != -1) {
                    updateSql = string.Format(StringTable.Get(-1734221599), StringTable.Get(-1733907622), id, record.StatusId, Clock.GetTicks(), DataAccess.GetSortColumn(), existingId);
                    if (DataAccess.ExecuteNonQuery5(updateSql, connection, transaction) == -1) return -1;
                    continue;
                }
                // For a new child, only these fields change between iterations. Every field not
                // assigned here carries over from the parent or from the previous child.
                record.Summary = DataAccess.GetString(detailReader, StringTable.Get(-1733909403));
                record.Description = record.Summary;
                record.Notes = DataAccess.GetString(detailReader, StringTable.Get(-1733909429));
                record.Reference = DataAccess.GetString(detailReader, StringTable.Get(-1733856307));
                record.FlagC = DataAccess.GetString(detailReader, StringTable.Get(-1733877229));
                // FlagD gets a fixed StringTable value, one of the two extra cases in
                // GetColumnIndexB.
                record.FlagD = StringTable.Get(-1733903097);
                // SourceId and CategoryId come from the detail row, and ReportId from the value
                // fetched at the start.
                record.SourceId = DataAccess.GetInt(detailReader, StringTable.Get(-1733877263));
                record.CategoryId = DataAccess.GetInt(detailReader, StringTable.Get(-1733927298));
                record.ReportId = reportId;
                if (RecordRepository6.SaveRecordInTransaction(record, connection, transaction) == -1) return -1;
            }
            detailReader.Close();
            committed = true;
            // Returning inside try sets committed first, so the finally block commits. Any earlier
            // return -1 leaves committed false and rolls back every write, the parent included.
            return id;
        } finally {
            try {
                // transaction is null when the source step returned early, so only failures after
                // BeginTransaction lead to a rollback.
                if (transaction != null) {
                    if (committed) transaction.Commit();
                    else transaction.Rollback();
                }
            } finally {
                // The transaction's connection goes back to the pool before the readers are
                // closed. The two reader connections go to CloseReader together with their
                // readers.
                ConnectionPool.ReturnConnection(connection);
                DataAccess.CloseReader(lookupReader);
                DataAccess.CloseReader(detailConnection, detailReader);
                DataAccess.CloseReader(sourceConnection, sourceReader);
            }
        }
    }
    /// <summary>
    /// Runs two statements, each formatted with pageId through ToDbValue, current ticks, sort
    /// column and versionId, in one owned transaction. Returns true only when both ran; otherwise
    /// both are rolled back.
    /// </summary>
    public static bool RegisterPageVersion(int pageId, int versionId) {
        bool committed = false;
        DbConnection connection = ConnectionPool.BorrowOpenConnection();
        DbTransaction transaction = null;
        QSC sql;
        try {
            transaction = connection.BeginTransaction();
            sql = string.Format(StringTable.Get(-1734221740),
            DataAccess.ToDbValue((int?)pageId),
            Clock.GetTicks(),
            DataAccess.GetSortColumn(),
            versionId);
            // A -1 from the first statement returns false before the second runs. committed stays
            // false, so the finally block rolls back.
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) return false;
            // Clock.GetTicks is read again, so the two statements can carry different tick values.
            sql = string.Format(StringTable.Get(-1734220840),
            DataAccess.ToDbValue((int?)pageId),
            Clock.GetTicks(),
            DataAccess.GetSortColumn(),
            versionId);
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) return false;
            committed = true;
        } finally {
            try {
                if (transaction != null) {
                    if (committed) transaction.Commit();
                    else transaction.Rollback();
                }
            } finally {
                ConnectionPool.ReturnConnection(connection);
            }
        }
        return committed;
    }
    // The same registration inside the caller's transaction; the caller commits or rolls back.
    public static bool RegisterPageVersion(int pageId, int versionId, DbConnection connection, DbTransaction transaction) {
        QSC sql = string.Format(StringTable.Get(-1734221740),
        DataAccess.ToDbValue((int?)pageId),
        Clock.GetTicks(),
        DataAccess.GetSortColumn(),
        versionId);
        // A failed first statement returns false at once. The second does not run, and ending the
        // transaction stays with the caller.
        if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) return false;
        sql = string.Format(StringTable.Get(-1734220840),
        DataAccess.ToDbValue((int?)pageId),
        Clock.GetTicks(),
        DataAccess.GetSortColumn(),
        versionId);
        return DataAccess.ExecuteNonQuery5(sql, connection, transaction) != -1;
    }
    // The short names the import, page and object screens call, each standing for the method of
    // the same parameters (and result) below.
    public static QSC hxn(int value, int parentId, int groupId, int categoryId, QSC name) { return BuildDetailQuery(value, parentId, groupId, categoryId, name); }
    public static bool hxn(QSC name, int id, DbConnection connection, DbTransaction transaction) { return ResetAll(name, id, connection, transaction); }
    public static bool hxn(QSC name, int groupId, int value, DbConnection connection, DbTransaction transaction) { return ResetPageFilter(name, groupId, value, connection, transaction); }
    public static bool hxn(int id, QSC text, DbConnection connection, DbTransaction transaction) { return UpdateText(id, text, connection, transaction); }
    public static bool hxn(int id, DbConnection connection, DbTransaction transaction) { return RemoveRecord(id, connection, transaction); }
    public static bool hxn(int id, int sequence, bool force) { return AssignItem(id, sequence, force); }
    public static int hxo(int id) { return LookupParentId(id); }
    public static int hxo(QSC value) { return LookupId(value); }
    public static QSC hxo(int id, int groupId, int value) { return BuildRangeClauseB(id, groupId, value); }
    public static bool hxo(int value, int id) { return UpdateLinkA(value, id); }
    public static bool hxp(int value, int id) { return UpdateLinkB(value, id); }
    public static QSC hxr(int value) { return BuildGroupQuery(value); }
    public static QSC hxs(int value) { return BuildGroupQueryB(value); }
    public static QSC hxt(int value) { return BuildGroupQueryC(value); }
    // The readable names the settings tree, device and record screens use, each for the method of
    // the same parameters; the tree lists its five queries in the summary queries' order.
    public static QSC BuildListQuery(QSC kinds, int groupId) { return BuildSummaryQueryA(kinds, groupId); }
    public static QSC BuildBranchQuery(QSC kinds, int groupId) { return BuildSummaryQueryB(kinds, groupId); }
    public static QSC BuildDetailQuery(QSC kinds, int groupId) { return BuildSummaryQueryC(kinds, groupId); }
    public static QSC BuildUsageQuery(QSC kinds, int groupId) { return BuildSummaryQueryD(kinds, groupId); }
    public static QSC BuildHistoryQuery(QSC kinds, int groupId) { return BuildSummaryQueryE(kinds, groupId); }
    public static QSC BuildSettingQuery(int value, QSC name, QSC code, int groupId) { return BuildSearchQuery(value, name, code, groupId); }
    public static bool SetAssignedId(int id, int sequence, bool force) { return AssignItem(id, sequence, force); }
    public static bool SaveLevels(int first, int second, int third, int fourth, int fifth, int sixth, QSC text, QSC tag, int id) { return UpdateDetails(first, second, third, fourth, fifth, sixth, text, tag, id); }
    /// <summary>
    /// Overload choice follows the argument types. RegisterPageVersion(5, 7) binds to the (int,
    /// int) version above, an exact match, while RegisterPageVersion(5, null) or a long second
    /// argument binds here and reaches UpdateStampA.
    /// </summary>
    public static bool RegisterPageVersion(int id, long? stamp) { return UpdateStampA(id, stamp); }
    /// <summary>
    /// This name has no (int, int) sibling, so an int second argument converts to long? and reaches
    /// UpdateStampB.
    /// </summary>
    public static bool ReleasePageVersion(int id, long? stamp) { return UpdateStampB(id, stamp); }
    public static bool AddCheckEntry(int id, int orderIndex, QSC shortCode, long ticks, QSC profileName, int value) { return UpdateAssignment(id, orderIndex, shortCode, ticks, profileName, value); }
    // The other readable names of the report toolbars, the device, import, vehicle and record
    // screens, each for the only method of the same parameters and result, or, where several
    // share them, for the one the caller's use matches: the device screen's ParentId-filtered list
    // is its list with the fragments replaced and the key appended (as RecordRepository12's and
    // RecordRepository19's ParentId-filtered queries are built); an entry's first record is the
    // record the import finds by GetIdByCode; the assigned id is what AssignItem stores, read back
    // where the import reads it (hxo); the delete handlers and the device screen's removal of
    // still-new entries delete with dependants.
    public static QSC BuildReportQuery(QSC kinds, bool withFlag, bool compact, int groupId, int statusId, int categoryId) { return BuildListQuery(kinds, withFlag, compact, groupId, statusId, categoryId); }
    public static QSC BuildPageQuery(int value, int parentId, int groupId, int categoryId, QSC name, int statusId) { return BuildDetailQueryFull(value, parentId, groupId, categoryId, name, statusId); }
    public static QSC BuildPageListQuery(int value, int parentId, int groupId, int categoryId, QSC name) { return BuildDetailQueryDefault(value, parentId, groupId, categoryId, name); }
    public static QSC BuildFilteredListQuery(QSC kinds, int value, int limit) { return BuildFilterC(kinds, value, limit); }
    public static int GetNextSortOrder(int id) { return LookupOwnerId(id); }
    public static int GetAssignedId(int id) { return LookupParentId(id); }
    public static int GetFirstRecordId(int id) { return GetIdByCode(id); }
    public static int FindIdByNumber(QSC value) { return FindId(value); }
    public static bool SetLock(int id, bool deep) { return DeleteRecord(id, deep); }
    public static bool MarkCommitted(int id, bool deep) { return DeleteRecord(id, deep); }
    public static bool UpdateState(int id, QSC value) { return ApplyUpdate(id, value); }

    /// <summary>
    /// Formats one statement with value through ToDbValue, current ticks, sort column and id, and
    /// runs it with ExecuteNonQuery4, which takes no connection or transaction. Returns true unless
    /// the count is -1.
    /// </summary>
    public static bool UpdateLinkA(int value, int id) {
        QSC template = StringTable.Get(-1734220990);
        QSC sql = string.Format(template,
        DataAccess.ToDbValue((int?)value),
        Clock.GetTicks(),
        DataAccess.GetSortColumn(),
        id);
        return DataAccess.ExecuteNonQuery4(sql) != -1;
    }
    /// <summary>
    /// Same argument layout and result as UpdateLinkA, with another template.
    /// </summary>
    public static bool UpdateLinkB(int value, int id) {
        QSC template = StringTable.Get(-1734221067);
        QSC sql = string.Format(template,
        DataAccess.ToDbValue((int?)value),
        Clock.GetTicks(),
        DataAccess.GetSortColumn(),
        id);
        return DataAccess.ExecuteNonQuery4(sql) != -1;
    }
    /// <summary>
    /// Same layout with text quoted by QuoteOrNull in place of a number, run in the caller's
    /// connection and transaction.
    /// </summary>
    public static bool UpdateText(int id, QSC text, DbConnection connection, DbTransaction transaction) {
        QSC template = StringTable.Get(-1734221212);
        QSC sql = string.Format(template,
        DataAccess.QuoteOrNull(text),
        Clock.GetTicks(),
        DataAccess.GetSortColumn(),
        id);
        return DataAccess.ExecuteNonQuery5(sql, connection, transaction) != -1;
    }
    /// <summary>
    /// Takes id first and value second, the reverse of UpdateLinkA and UpdateLinkB, though the
    /// template arguments keep the order value, ticks, sort column, id.
    /// </summary>
    public static bool UpdateLinkC(int id, int value) {
        QSC template = StringTable.Get(-1734222447);
        QSC sql = string.Format(template,
        DataAccess.ToDbValue((int?)value),
        Clock.GetTicks(),
        DataAccess.GetSortColumn(),
        id);
        return DataAccess.ExecuteNonQuery4(sql) != -1;
    }
    /// <summary>
    /// Runs two statements in the caller's transaction, both carrying a report id fetched once
    /// through RunFirstReportQuery; CountAffectedRows uses RunSecondReportQuery instead. The first
    /// also carries value, and the second only ticks, sort column, id and report id. A -1 from the
    /// first skips the second and leaves rollback to the caller.
    /// </summary>
    public static bool UpdateReportLink(int id, int value, DbConnection connection, DbTransaction transaction) {
        int reportId = ReportDataAccess.RunFirstReportQuery();
        QSC template = StringTable.Get(-1734222580);
        QSC sql = string.Format(template,
        DataAccess.ToDbValue((int?)value),
        Clock.GetTicks(),
        DataAccess.GetSortColumn(),
        id,
        reportId);
        if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) return false;
        QSC secondTemplate = StringTable.Get(-1734222715);
        sql = string.Format(secondTemplate,
        Clock.GetTicks(),
        DataAccess.GetSortColumn(),
        id,
        reportId);
        return DataAccess.ExecuteNonQuery5(sql, connection, transaction) != -1;
    }
    /// <summary>
    /// Executes a statement rather than returning text. The base takes value as it stands, ticks,
    /// sort column and a fixed entry. Optional clauses follow for a non-empty name, a kind other
    /// than -1 and a groupId other than -1. With name empty and both numbers -1, the base runs
    /// alone. Returns false only when the count is -1.
    /// </summary>
    public static bool BuildPageFilter(QSC name, int kind, int groupId, QSC value, DbConnection connection, DbTransaction transaction) {
        QSC sql = StringTable.Get(-1734222817);
        sql = string.Format(sql,
        value,
        Clock.GetTicks(),
        DataAccess.GetSortColumn(),
        StringTable.Get(-1733909036));
        if (name != string.Empty) {
            // The name and group clauses are the same templates ResetPageFilter appends, and name
            // goes in as it stands.
            sql += string.Format(StringTable.Get(-1734221936), name);
        }
        if (kind != -1) {
            sql += string.Format(StringTable.Get(-1734221833), kind);
        }
        if (groupId != -1) {
            sql += string.Format(StringTable.Get(-1734221872), groupId);
        }
        return DataAccess.ExecuteNonQuery5(sql, connection, transaction) != -1;
    }
    /// <summary>
    /// Passes null connection and transaction on to ApplyUpdateInTransaction, which hands them to
    /// ExecuteNonQuery5 unchanged.
    /// </summary>
    public static bool ApplyUpdate(int id, QSC value) {
        return RecordRepository6.ApplyUpdateInTransaction(id, value, null, null);
    }
    /// <summary>
    /// value is escaped with EscapeSqlText before it goes into the template with id. Returns true
    /// unless the count is -1.
    /// </summary>
    public static bool ApplyUpdateInTransaction(int id, QSC value, DbConnection connection, DbTransaction transaction) {
        QSC sql = string.Format(StringTable.Get(-1734222029), EscapeSqlText(value), id);
        return DataAccess.ExecuteNonQuery5(sql, connection, transaction) != -1;
    }
    /// <summary>
    /// Starts from a template holding value, then appends the optional name and group clauses
    /// exactly as BuildPageFilter does, but has no kind clause. Runs in the caller's transaction.
    /// </summary>
    public static bool ResetPageFilter(QSC name, int groupId, int value, DbConnection connection, DbTransaction transaction) {
        QSC sql = string.Format(StringTable.Get(-1734221963), value);
        if (name != string.Empty) {
            sql += string.Format(StringTable.Get(-1734221936), name);
        }
        if (groupId != -1) {
            sql += string.Format(StringTable.Get(-1734221872), groupId);
        }
        return DataAccess.ExecuteNonQuery5(sql, connection, transaction) != -1;
    }
    /// <summary>
    /// The six numbers go in through ToDbValue and text as it stands. tag goes through
    /// QuoteOrDefault, whose fallback is the entry LoadRecord reads the Tag column by. The
    /// statement runs through ExecuteNonQuery4 without a transaction.
    /// </summary>
    public static bool UpdateDetails(int first, int second, int third, int fourth, int fifth, int sixth, QSC text, QSC tag, int id) {
        QSC sql = StringTable.Get(-1734222193);
        sql = string.Format(sql,
        DataAccess.ToDbValue((int?)first),
        DataAccess.ToDbValue((int?)second),
        DataAccess.ToDbValue((int?)third),
        DataAccess.ToDbValue((int?)fourth),
        DataAccess.ToDbValue((int?)fifth),
        DataAccess.ToDbValue((int?)sixth),
        text,
        DataAccess.QuoteOrDefault(tag, StringTable.Get(-1733826075)),
        id);
        return DataAccess.ExecuteNonQuery4(sql) != -1;
    }
    /// <summary>
    /// stamp takes the double? path used for Stamp1 to Stamp6 in the text statements, with null
    /// kept as null; id is the only other argument.
    /// </summary>
    public static bool UpdateStampA(int id, long? stamp) {
        QSC template = StringTable.Get(-1734223429);
        QSC sql = string.Format(template, DataAccess.ToDbValue(stamp == null ? null : (double?)stamp), id);
        return DataAccess.ExecuteNonQuery4(sql) != -1;
    }
    /// <summary>
    /// Same as UpdateStampA with another template; ReleasePageVersion calls it.
    /// </summary>
    public static bool UpdateStampB(int id, long? stamp) {
        QSC template = StringTable.Get(-1734223363);
        QSC sql = string.Format(template, DataAccess.ToDbValue(stamp == null ? null : (double?)stamp), id);
        return DataAccess.ExecuteNonQuery4(sql) != -1;
    }
    /// <summary>
    /// Passes an empty filter, so the overload below adds no filter clause.
    /// </summary>
    public static int FindId(QSC value) {
        return RecordRepository6.FindId(string.Empty, value);
    }
    /// <summary>
    /// value is escaped and put into the base query. A filter that is not blank after trimming is
    /// escaped and appended. filter must not be null, since Trim is called on it. The result is
    /// whatever DataAccess.GetInt reads.
    /// </summary>
    public static int FindId(QSC filter, QSC value) {
        QSC sql = string.Format(StringTable.Get(-1734223561), EscapeSqlText(value));
        if (filter.Trim() != string.Empty) {
            sql += string.Format(StringTable.Get(-1734223530), EscapeSqlText(filter));
        }
        int id = DataAccess.GetInt(sql);
        return id;
    }
    /// <summary>
    /// Returns false without a query when id is -1. A non-blank profileName becomes a profile id
    /// through the ProfileStore2 lookup, and a blank one leaves -1. orderIndex and the profile id
    /// go through ToSqlStringOr, with the entries LoadRecord reads OrderIndex and RefK by as
    /// fallbacks, and shortCode through QuoteOrDefault with the ShortCode entry. A null profileName
    /// throws on Trim.
    /// </summary>
    public static bool UpdateAssignment(int id, int orderIndex, QSC shortCode, long ticks, QSC profileName, int value) {
        if (id == -1) return false;
        int profileId = -1;
        if (profileName.Trim() != string.Empty) {
            profileId = DataAccess.GetInt(ProfileStore2.BuildLookupQuery(profileName, string.Empty));
        }
        QSC template = StringTable.Get(-1734223732);
        QSC sql = string.Format(template,
        DataAccess.ToSqlStringOr((int?)orderIndex, StringTable.Get(-1733824535)),
        DataAccess.QuoteOrDefault(shortCode, StringTable.Get(-1733824328)),
        ticks,
        DataAccess.ToSqlStringOr((int?)profileId, StringTable.Get(-1734213709)),
        DataAccess.ToDbValue((int?)value),
        id);
        if (DataAccess.ExecuteNonQuery4(sql) == -1) return false;
        return true;
    }
    /// <summary>
    /// Within one owned transaction, stops with false when the first query for id returns the value
    /// ResetRecord gives Status. Otherwise it updates the row with sequence, and requires
    /// ItemRepository2.HasRecord when force is true or sequence is -1. It then saves a new item
    /// when CountRecords finds none. The update is committed only when that item was saved.
    /// </summary>
    public static bool AssignItem(int id, int sequence, bool force) {
        bool saved = false;
        DbConnection connection = ConnectionPool.BorrowOpenConnection();
        DbTransaction transaction = null;
        QSC sql;
        ItemRepository2.ItemRecord item;
        bool result;
        try {
            transaction = connection.BeginTransaction();
            sql = string.Format(StringTable.Get(-1734223851), id);
            // This query does not use the transaction's connection. A match returns false, and
            // with saved still false the finally block rolls back the transaction, in which no
            // statement has run yet.
            if (DataAccess.GetStringOrDefault(sql, string.Empty) == StringTable.Get(-1733902992)) return false;
            // The update receives sequence through ToDbValue, id, and four of ColumnNamesA's
            // entries: the fifth, first, second and third.
            sql = string.Format(StringTable.Get(-1734222969),
            DataAccess.ToDbValue((int?)sequence),
            id,
            StringTable.Get(-1733908593),
            StringTable.Get(-1733908007),
            StringTable.Get(-1733909036),
            StringTable.Get(-1733907622));
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) return false;
            // HasRecord is checked after the update, so a false result undoes the update through
            // the rollback. With force false and sequence not -1, the check is skipped.
            if (force == true || sequence == -1) {
                if (ItemRepository2.HasRecord(id) == false) return false;
            }
            ItemRepository2.InitRecord(out item);
            item.Id = -1;
            item.Code = StringTable.Get(-1733906728);
            item.Kind = StringTable.Get(-1733902992);
            item.Sequence = sequence;
            item.Priority = id;
            // CountRecords runs in Insert mode with id -1 and the item's code, sequence and
            // priority. Only a result of -1 leads to Save, which is not handed this connection or
            // transaction.
            if (ItemRepository2.CountRecords(DataAccess.EditMode.Insert, -1, item.Code, item.Sequence, item.Priority) == -1) {
                saved = ItemRepository2.Save(item) != -1;
            }
            result = saved;
        } finally {
            try {
                if (transaction != null) {
                    // The commit test uses saved rather than a separate flag. The update survives
                    // only together with a newly saved item, so an existing item rolls it back and
                    // returns false.
                    if (saved) transaction.Commit();
                    else transaction.Rollback();
                }
            } finally {
                ConnectionPool.ReturnConnection(connection);
            }
        }
        return result;
    }
    /// <summary>
    /// An empty value returns -1 without a query. Otherwise value goes into the template as it
    /// stands, and GetIntOrDefault supplies -1 as its default.
    /// </summary>
    public static int LookupId(QSC value) {
        if (value == string.Empty) return -1;
        QSC sql = string.Format(StringTable.Get(-1734223103), value);
        return DataAccess.GetIntOrDefault(sql, -1);
    }
    /// <summary>
    /// Runs one statement, whose template takes a single fixed StringTable entry, in the caller's
    /// connection and transaction.
    /// </summary>
    public static bool ResetAll(QSC name, int id, DbConnection connection, DbTransaction transaction) {
        QSC sql = string.Format(StringTable.Get(-1734223199), StringTable.Get(-1733909036));
        return DataAccess.ExecuteNonQuery5(sql, connection, transaction) != -1;
    }
    /// <summary>
    /// Looks up an id from name, kind and groupId, all as they stand. Only when that id is not -1
    /// does it call DeleteRecord with deep false, which owns its transaction; the &amp;&amp; skips
    /// the delete for -1.
    /// </summary>
    public static bool DeleteByKey(QSC name, int kind, int groupId) {
        QSC sql = string.Format(StringTable.Get(-1734223155), name, kind, groupId);
        int id = DataAccess.GetInt(sql);
        return id != -1 && RecordRepository6.DeleteRecord(id, false);
    }
    /// <summary>
    /// Runs one statement formatted with id in the caller's connection and transaction. Returns
    /// true unless the count is -1.
    /// </summary>
    public static bool RemoveRecord(int id, DbConnection connection, DbTransaction transaction) {
        QSC sql = string.Format(StringTable.Get(-1734224456), id);
        return DataAccess.ExecuteNonQuery5(sql, connection, transaction) != -1;
    }
    /// <summary>
    /// Runs the same template twice in one owned transaction. The first run gets secondId as the
    /// value and firstId as the target, and the second gets value with secondId as the target.
    /// MoveRecord(10, 3, 20) thus formats (20, row 10), then (3, row 20). A -1 from either run
    /// rolls both back.
    /// </summary>
    public static bool MoveRecord(int firstId, int value, int secondId) {
        bool committed = false;
        DbConnection connection = ConnectionPool.BorrowOpenConnection();
        DbTransaction transaction = null;
        QSC sql;
        try {
            transaction = connection.BeginTransaction();
            sql = string.Format(StringTable.Get(-1734224432),
            DataAccess.ToDbValue((int?)secondId),
            Clock.GetTicks(),
            DataAccess.GetSortColumn(),
            firstId);
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) return false;
            sql = string.Format(StringTable.Get(-1734224432),
            DataAccess.ToDbValue((int?)value),
            Clock.GetTicks(),
            DataAccess.GetSortColumn(),
            secondId);
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) return false;
            committed = true;
        } finally {
            try {
                if (transaction != null) {
                    if (committed) transaction.Commit();
                    else transaction.Rollback();
                }
            } finally {
                ConnectionPool.ReturnConnection(connection);
            }
        }
        return committed;
    }
    /// <summary>
    /// Formats id into the template and returns GetIntOrDefault's result, -1 by default;
    /// GetFirstRecordId calls it.
    /// </summary>
    public static int GetIdByCode(int id) {
        QSC sql = string.Format(StringTable.Get(-1734224564), id);
        return DataAccess.GetIntOrDefault(sql, -1);
    }
    /// <summary>
    /// Returns the text DataAccess.GetString reads from the query formatted with id.
    /// </summary>
    public static QSC GetNameById(int id) {
        QSC sql = string.Format(StringTable.Get(-1734224704), id);
        return DataAccess.GetString(sql);
    }
    /// <summary>
    /// Same pattern as GetIdByCode with another template; hxo(int) and GetAssignedId call it.
    /// </summary>
    public static int LookupParentId(int id) {
        QSC sql = string.Format(StringTable.Get(-1734223891), id);
        return DataAccess.GetIntOrDefault(sql, -1);
    }
    /// <summary>
    /// Same pattern again with its own template; GetNextSortOrder calls it.
    /// </summary>
    public static int LookupOwnerId(int id) {
        QSC sql = string.Format(StringTable.Get(-1734224008), id);
        return DataAccess.GetIntOrDefault(sql, -1);
    }
    /// <summary>
    /// A second value of -1 returns empty text without a query. Otherwise the template receives a
    /// fixed entry, first and second.
    /// </summary>
    public static QSC GetLabelForPair(int first, int second) {
        if (second == -1) return string.Empty;
        QSC sql = string.Format(StringTable.Get(-1734224143), StringTable.Get(-1733909036), first, second);
        return DataAccess.GetString(sql);
    }
    /// <summary>
    /// Maps each of the seven ColumnNamesA values to a localized label by string equality. Any
    /// other name, null included, gives the empty string.
    /// </summary>
    public static QSC GetColumnIndex(QSC name) {
        if (name == StringTable.Get(-1733908593)) return LocalizedResources.LocalizedString48();
        if (name == StringTable.Get(-1733908007)) return LocalizedResources.LocalizedString50();
        if (name == StringTable.Get(-1733909036)) return LocalizedResources.LocalizedString51();
        if (name == StringTable.Get(-1733907622)) return LocalizedResources.LocalizedString52();
        if (name == StringTable.Get(-1733847146)) return LocalizedResources.LocalizedString46();
        if (name == StringTable.Get(-1733908956)) return LocalizedResources.LocalizedString49();
        if (name == StringTable.Get(-1733968085)) return LocalizedResources.LocalizedString47();
        return string.Empty;
    }
    /// <summary>
    /// Builds a new array and leaves ColumnNamesA unchanged. Each entry is followed by a fixed
    /// separator and its label, so index 0 becomes ColumnNamesA[0], the separator and
    /// LocalizedString50().
    /// </summary>
    public static QSC[] GetColumnNamesA() {
        QSC[] names = new QSC[ColumnNamesA.Length];
        for (int index = 0; index < names.Length; index++) {
            names[index] = ColumnNamesA[index] + StringTable.Get(-1733939609) + GetColumnIndex(ColumnNamesA[index]);
        }
        return names;
    }
    /// <summary>
    /// Covers the seven ColumnNamesB values plus two more: the child Title and the FlagD value from
    /// CountAffectedRows. Unknown names, null included, give the empty string.
    /// </summary>
    public static QSC GetColumnIndexB(QSC name) {
        if (name == StringTable.Get(-1733908781)) return LocalizedResources.LocalizedString56();
        if (name == StringTable.Get(-1733908956)) return LocalizedResources.LocalizedString57();
        if (name == StringTable.Get(-1733909036)) return LocalizedResources.LocalizedString60();
        if (name == StringTable.Get(-1733907806)) return LocalizedResources.LocalizedString53();
        if (name == StringTable.Get(-1733908601)) return LocalizedResources.LocalizedString54();
        if (name == StringTable.Get(-1733907798)) return LocalizedResources.LocalizedString59();
        if (name == StringTable.Get(-1733907622)) return LocalizedResources.LocalizedString55();
        if (name == StringTable.Get(-1733903097)) return LocalizedResources.LocalizedString61();
        if (name == StringTable.Get(-1733907630)) return LocalizedResources.LocalizedString58();
        return string.Empty;
    }
    /// <summary>
    /// Same as GetColumnNamesA, over ColumnNamesB and GetColumnIndexB with the same separator;
    /// index 0 gets LocalizedString56().
    /// </summary>
    public static QSC[] GetColumnNamesB() {
        QSC[] names = new QSC[ColumnNamesB.Length];
        for (int index = 0; index < names.Length; index++) {
            names[index] = ColumnNamesB[index] + StringTable.Get(-1733939609) + GetColumnIndexB(ColumnNamesB[index]);
        }
        return names;
    }
    /// <summary>
    /// value is appended to the template before formatting and is also the format argument, so it
    /// appears at the end and wherever the template has {0}. With 5, the template plus 5 is
    /// formatted with 5.
    /// </summary>
    public static QSC FormatOrderClause(int value) {
        QSC text = string.Format(StringTable.Get(-1734225493) + value, value);
        return text;
    }
    /// <summary>
    /// The template receives value twice. An id other than -1 appends the id clause that
    /// BuildLimitClause and the range clauses also use.
    /// </summary>
    public static QSC BuildTypeClause(int id, int value) {
        QSC text = string.Format(StringTable.Get(-1734225750), value, value);
        if (id != -1) {
            text += string.Format(StringTable.Get(-1733823832), id);
        }
        return text;
    }
    /// <summary>
    /// kinds is a string whose characters are used one by one. One to four characters select a
    /// template with that many slots, filled in order, so xy formats the two-slot template with x
    /// and y. An empty string, or one of five or more characters, adds no kind clause, and null
    /// throws on Length.
    /// </summary>
    public static QSC BuildFilterA(QSC kinds, int value) {
        QSC text = string.Format(StringTable.Get(-1734224992), value);
        if (kinds.Length == 1) {
            text += string.Format(StringTable.Get(-1734225329), kinds[0]);
        } else if (kinds.Length == 2) {
            text += string.Format(StringTable.Get(-1734226504), kinds[0], kinds[1]);
        } else if (kinds.Length == 3) {
            text += string.Format(StringTable.Get(-1734226461), kinds[0], kinds[1], kinds[2]);
        } else if (kinds.Length == 4) {
            text += string.Format(StringTable.Get(-1734226643), kinds[0], kinds[1], kinds[2], kinds[3]);
        }
        return text;
    }
    /// <summary>
    /// Same kind handling as BuildFilterA over a different base template.
    /// </summary>
    public static QSC BuildFilterB(QSC kinds, int value) {
        QSC text = string.Format(StringTable.Get(-1734226586), value);
        if (kinds.Length == 1) {
            text += string.Format(StringTable.Get(-1734225329), kinds[0]);
        } else if (kinds.Length == 2) {
            text += string.Format(StringTable.Get(-1734226504), kinds[0], kinds[1]);
        } else if (kinds.Length == 3) {
            text += string.Format(StringTable.Get(-1734226461), kinds[0], kinds[1], kinds[2]);
        } else if (kinds.Length == 4) {
            text += string.Format(StringTable.Get(-1734226643), kinds[0], kinds[1], kinds[2], kinds[3]);
        }
        return text;
    }
    /// <summary>
    /// Takes BuildFilterB's text, applies three replacements to it, then appends the limit clause.
    /// BuildPagedSelectQuery uses the first and third of these replacements and the same limit
    /// clause.
    /// </summary>
    public static QSC BuildFilterC(QSC kinds, int value, int limit) {
        QSC text = BuildFilterB(kinds, value);
        text = text.Replace(StringTable.Get(-1734227545), StringTable.Get(-1734227530));
        text = text.Replace(StringTable.Get(-1734227579), StringTable.Get(-1734227477));
        text = text.Replace(StringTable.Get(-1734227459), StringTable.Get(-1734227508));
        text += string.Format(StringTable.Get(-1734227501), limit);
        return text;
    }
    /// <summary>
    /// The template gets one fixed entry twice, then value.
    /// </summary>
    public static QSC BuildJoinClause(int value) {
        QSC text = string.Format(StringTable.Get(-1734227703), StringTable.Get(-1733909036), StringTable.Get(-1733909036), value);
        return text;
    }
    /// <summary>
    /// Same kind handling as BuildFilterA, up to four characters, over its own base template.
    /// </summary>
    public static QSC BuildFilterD(QSC kinds, int value) {
        QSC text = string.Format(StringTable.Get(-1734227182), value);
        if (kinds.Length == 1) {
            text += string.Format(StringTable.Get(-1734225329), kinds[0]);
        } else if (kinds.Length == 2) {
            text += string.Format(StringTable.Get(-1734226504), kinds[0], kinds[1]);
        } else if (kinds.Length == 3) {
            text += string.Format(StringTable.Get(-1734226461), kinds[0], kinds[1], kinds[2]);
        } else if (kinds.Length == 4) {
            text += string.Format(StringTable.Get(-1734226643), kinds[0], kinds[1], kinds[2], kinds[3]);
        }
        return text;
    }
    /// <summary>
    /// Formats the child title entry from CountAffectedRows together with value.
    /// </summary>
    public static QSC BuildTitleFilter(int value) {
        QSC text = string.Format(StringTable.Get(-1734227290), StringTable.Get(-1733907622), value);
        return text;
    }
    /// <summary>
    /// Here only kinds of one or two characters add a clause; three or more add none. Optional
    /// clauses follow for withFlag, groupId, statusId and categoryId, then the closing text.
    /// compact strips four fragments from the finished text, so the removal also reaches the
    /// clauses and the closing text.
    /// </summary>
    public static QSC BuildListQuery(QSC kinds, bool withFlag, bool compact, int groupId, int statusId, int categoryId) {
        QSC text = StringTable.Get(-1734227421);
        if (kinds.Length == 1) {
            text += string.Format(StringTable.Get(-1734225329), kinds[0]);
        } else if (kinds.Length == 2) {
            text += string.Format(StringTable.Get(-1734226504), kinds[0], kinds[1]);
        }
        if (withFlag == true) text += string.Format(StringTable.Get(-1734228856), StringTable.Get(-1734142291));
        if (groupId != -1) text += string.Format(StringTable.Get(-1733876968), groupId);
        if (statusId != -1) text += string.Format(StringTable.Get(-1734228740), statusId);
        if (categoryId != -1) text += string.Format(StringTable.Get(-1734228958), categoryId);
        text += StringTable.Get(-1734228968);
        if (compact == true) {
            text = text.Replace(StringTable.Get(-1734228179), string.Empty);
            text = text.Replace(StringTable.Get(-1734228224), string.Empty);
            text = text.Replace(StringTable.Get(-1734228122), string.Empty);
            text = text.Replace(StringTable.Get(-1734228305), string.Empty);
        }
        return text;
    }
    /// <summary>
    /// Kinds of one to three characters, then parentId and groupId clauses for values other than
    /// -1, then a closing text shared with BuildRangeQuery.
    /// </summary>
    public static QSC BuildCountQuery(QSC kinds, int parentId, int groupId) {
        QSC text = StringTable.Get(-1734228339);
        if (kinds.Length == 1) {
            text += string.Format(StringTable.Get(-1734225329), kinds[0]);
        } else if (kinds.Length == 2) {
            text += string.Format(StringTable.Get(-1734226504), kinds[0], kinds[1]);
        } else if (kinds.Length == 3) {
            text += string.Format(StringTable.Get(-1734226461), kinds[0], kinds[1], kinds[2]);
        }
        if (parentId != -1) text += string.Format(StringTable.Get(-1734228451), parentId);
        if (groupId != -1) text += string.Format(StringTable.Get(-1733876968), groupId);
        text += StringTable.Get(-1734228406);
        return text;
    }
    /// <summary>
    /// from and to fill the base. The kind and group clauses here use templates of their own, not
    /// the ones the other builders share.
    /// </summary>
    public static QSC BuildRangeQuery(QSC kinds, int from, int to, int groupId) {
        QSC text = string.Format(StringTable.Get(-1734229528), from, to);
        if (kinds.Length == 1) {
            text += string.Format(StringTable.Get(-1734229847), kinds[0]);
        } else if (kinds.Length == 2) {
            text += string.Format(StringTable.Get(-1734229858), kinds[0], kinds[1]);
        } else if (kinds.Length == 3) {
            text += string.Format(StringTable.Get(-1734229819), kinds[0], kinds[1], kinds[2]);
        }
        if (groupId != -1) text += string.Format(StringTable.Get(-1734229989), groupId);
        text += StringTable.Get(-1734228406);
        return text;
    }
    /// <summary>
    /// A fixed base followed by optional id and group clauses; -1 leaves either out.
    /// </summary>
    public static QSC BuildLimitClause(int id, int groupId) {
        QSC text = StringTable.Get(-1734229943);
        if (id != -1) text += string.Format(StringTable.Get(-1733823832), id);
        if (groupId != -1) text += string.Format(StringTable.Get(-1733876968), groupId);
        return text;
    }
    /// <summary>
    /// BuildRangeClause, BuildRangeClauseB and BuildRangeClauseC differ only in their base
    /// template. Each gives value twice and appends the shared id and group clauses for values
    /// other than -1.
    /// </summary>
    public static QSC BuildRangeClause(int id, int groupId, int value) {
        QSC text = string.Format(StringTable.Get(-1734229213), value, value);
        if (id != -1) text += string.Format(StringTable.Get(-1733823832), id);
        if (groupId != -1) text += string.Format(StringTable.Get(-1733876968), groupId);
        return text;
    }
    public static QSC BuildRangeClauseB(int id, int groupId, int value) {
        QSC text = string.Format(StringTable.Get(-1734263785), value, value);
        if (id != -1) text += string.Format(StringTable.Get(-1733823832), id);
        if (groupId != -1) text += string.Format(StringTable.Get(-1733876968), groupId);
        return text;
    }
    public static QSC BuildRangeClauseC(int id, int groupId, int value) {
        QSC text = string.Format(StringTable.Get(-1734264130), value, value);
        if (id != -1) text += string.Format(StringTable.Get(-1733823832), id);
        if (groupId != -1) text += string.Format(StringTable.Get(-1733876968), groupId);
        return text;
    }
    /// <summary>
    /// Returns a fixed entry; GetSuffixText and GetDefaultQuery do the same with entries of their
    /// own.
    /// </summary>
    public static QSC GetSeparatorText() {
        QSC text = StringTable.Get(-1734265576);
        return text;
    }
    public static QSC GetSuffixText() {
        QSC text = StringTable.Get(-1734265616);
        return text;
    }
    public static QSC BuildGroupQuery(int value) {
        QSC text = string.Format(StringTable.Get(-1734265776), value);
        return text;
    }
    /// <summary>
    /// BuildGroupQuery's text with each occurrence of the entry LoadRecord reads RefF by replaced
    /// with the one it reads RefK by.
    /// </summary>
    public static QSC BuildGroupQueryB(int value) {
        QSC text = RecordRepository6.BuildGroupQuery(value);
        text = text.Replace(StringTable.Get(-1734214530), StringTable.Get(-1734213709));
        return text;
    }
    /// <summary>
    /// The same replacement, this time with the entry LoadRecord reads RefH by.
    /// </summary>
    public static QSC BuildGroupQueryC(int value) {
        QSC text = RecordRepository6.BuildGroupQuery(value);
        text = text.Replace(StringTable.Get(-1734214530), StringTable.Get(-1734143820));
        return text;
    }
    public static QSC GetDefaultQuery() {
        QSC text = StringTable.Get(-1734264992);
        return text;
    }
    /// <summary>
    /// name and the two numbers go into the template as they stand.
    /// </summary>
    public static QSC FormatTriple(QSC name, int first, int second) {
        QSC text = string.Format(StringTable.Get(-1734265104), name, first, second);
        return text;
    }
    /// <summary>
    /// Kinds of one to three characters select the kind clause, a groupId other than -1 adds the
    /// group clause, and a fixed closing text ends the query. Summary queries B to E repeat this
    /// with their own base and closing texts.
    /// </summary>
    public static QSC BuildSummaryQueryA(QSC kinds, int groupId) {
        QSC text = StringTable.Get(-1734265267);
        if (kinds.Length == 1) {
            text += string.Format(StringTable.Get(-1734225329), kinds[0]);
        } else if (kinds.Length == 2) {
            text += string.Format(StringTable.Get(-1734226504), kinds[0], kinds[1]);
        } else if (kinds.Length == 3) {
            text += string.Format(StringTable.Get(-1734226461), kinds[0], kinds[1], kinds[2]);
        }
        if (groupId != -1) {
            text += string.Format(StringTable.Get(-1733876968), groupId);
        }
        text += StringTable.Get(-1734266377);
        return text;
    }
    public static QSC BuildSummaryQueryB(QSC kinds, int groupId) {
        QSC text = StringTable.Get(-1734266568);
        if (kinds.Length == 1) {
            text += string.Format(StringTable.Get(-1734225329), kinds[0]);
        } else if (kinds.Length == 2) {
            text += string.Format(StringTable.Get(-1734226504), kinds[0], kinds[1]);
        } else if (kinds.Length == 3) {
            text += string.Format(StringTable.Get(-1734226461), kinds[0], kinds[1], kinds[2]);
        }
        if (groupId != -1) {
            text += string.Format(StringTable.Get(-1733876968), groupId);
        }
        text += StringTable.Get(-1734266848);
        return text;
    }
    public static QSC BuildSummaryQueryC(QSC kinds, int groupId) {
        QSC text = StringTable.Get(-1734266774);
        if (kinds.Length == 1) {
            text += string.Format(StringTable.Get(-1734225329), kinds[0]);
        } else if (kinds.Length == 2) {
            text += string.Format(StringTable.Get(-1734226504), kinds[0], kinds[1]);
        } else if (kinds.Length == 3) {
            text += string.Format(StringTable.Get(-1734226461), kinds[0], kinds[1], kinds[2]);
        }
        if (groupId != -1) {
            text += string.Format(StringTable.Get(-1733876968), groupId);
        }
        text += StringTable.Get(-1734266083);
        return text;
    }
    public static QSC BuildSummaryQueryD(QSC kinds, int groupId) {
        QSC text = StringTable.Get(-1734266041);
        if (kinds.Length == 1) {
            text += string.Format(StringTable.Get(-1734225329), kinds[0]);
        } else if (kinds.Length == 2) {
            text += string.Format(StringTable.Get(-1734226504), kinds[0], kinds[1]);
        } else if (kinds.Length == 3) {
            text += string.Format(StringTable.Get(-1734226461), kinds[0], kinds[1], kinds[2]);
        }
        if (groupId != -1) {
            text += string.Format(StringTable.Get(-1733876968), groupId);
        }
        text += StringTable.Get(-1734266297);
        return text;
    }
    public static QSC BuildSummaryQueryE(QSC kinds, int groupId) {
        QSC text = StringTable.Get(-1734267508);
        if (kinds.Length == 1) {
            text += string.Format(StringTable.Get(-1734225329), kinds[0]);
        } else if (kinds.Length == 2) {
            text += string.Format(StringTable.Get(-1734226504), kinds[0], kinds[1]);
        } else if (kinds.Length == 3) {
            text += string.Format(StringTable.Get(-1734226461), kinds[0], kinds[1], kinds[2]);
        }
        if (groupId != -1) {
            text += string.Format(StringTable.Get(-1733876968), groupId);
        }
        text += StringTable.Get(-1734267724);
        return text;
    }
    /// <summary>
    /// value fills the base twice. Non-empty name and code go in as they stand; the name clause is
    /// the one BuildDetailQueryFull also uses.
    /// </summary>
    public static QSC BuildSearchQuery(int value, QSC name, QSC code, int groupId) {
        QSC text = string.Format(StringTable.Get(-1734267650), value, value);
        if (name != string.Empty) text += string.Format(StringTable.Get(-1734266920), name);
        if (code != string.Empty) text += string.Format(StringTable.Get(-1734267127), code);
        if (groupId != -1) text += string.Format(StringTable.Get(-1733876968), groupId);
        text += StringTable.Get(-1734267012);
        return text;
    }
    /// <summary>
    /// The base takes the fifth ColumnNamesA entry. Clauses for id, parentId and groupId follow for
    /// values other than -1, with no closing text.
    /// </summary>
    public static QSC BuildSelectQuery(int id, int parentId, int groupId) {
        QSC text = string.Format(StringTable.Get(-1734267225), StringTable.Get(-1733908593));
        if (id != -1) text += string.Format(StringTable.Get(-1734267287), id);
        if (parentId != -1) text += string.Format(StringTable.Get(-1734228451), parentId);
        if (groupId != -1) text += string.Format(StringTable.Get(-1733876968), groupId);
        return text;
    }
    /// <summary>
    /// Appends a fixed suffix after all of BuildSelectQuery's clauses.
    /// </summary>
    public static QSC BuildSelectQueryWithSuffix(int id, int parentId, int groupId) {
        return BuildSelectQuery(id, parentId, groupId) + StringTable.Get(-1734267298);
    }
    /// <summary>
    /// Applies two of BuildFilterC's replacements and one of its own to the select text, then the
    /// shared limit clause and a fixed ending.
    /// </summary>
    public static QSC BuildPagedSelectQuery(int id, int parentId, int limit, int groupId) {
        QSC text = BuildSelectQuery(id, parentId, groupId);
        text = text.Replace(StringTable.Get(-1734227545), StringTable.Get(-1734227530));
        text = text.Replace(StringTable.Get(-1734268514), StringTable.Get(-1734268439));
        text = text.Replace(StringTable.Get(-1734227459), StringTable.Get(-1734227508));
        text += string.Format(StringTable.Get(-1734227501), limit);
        text += StringTable.Get(-1734268420);
        return text;
    }
    /// <summary>
    /// The base takes value and the fifth ColumnNamesA entry, followed by optional parent, group,
    /// category and name clauses and no closing text. BuildDetailQueryClosed is the same with a
    /// closing text appended.
    /// </summary>
    public static QSC BuildDetailQuery(int value, int parentId, int groupId, int categoryId, QSC name) {
        QSC text = string.Format(StringTable.Get(-1734268624), value, StringTable.Get(-1733908593));
        if (parentId != -1) {
            text += string.Format(StringTable.Get(-1734228451), parentId);
        }
        if (groupId != -1) {
            text += string.Format(StringTable.Get(-1733876968), groupId);
        }
        if (categoryId != -1) {
            text += string.Format(StringTable.Get(-1734268830), categoryId);
        }
        if (name != string.Empty) {
            text += string.Format(StringTable.Get(-1734268839), name);
        }
        return text;
    }
    public static QSC BuildDetailQueryClosed(int value, int parentId, int groupId, int categoryId, QSC name) {
        QSC text = string.Format(StringTable.Get(-1734268022), value, StringTable.Get(-1733908593));
        if (parentId != -1) {
            text += string.Format(StringTable.Get(-1734228451), parentId);
        }
        if (groupId != -1) {
            text += string.Format(StringTable.Get(-1733876968), groupId);
        }
        if (categoryId != -1) {
            text += string.Format(StringTable.Get(-1734268830), categoryId);
        }
        if (name != string.Empty) {
            text += string.Format(StringTable.Get(-1734268839), name);
        }
        text += StringTable.Get(-1734268168);
        return text;
    }
    /// <summary>
    /// A statusId of -1 leaves out the status clause, giving BuildDetailQueryFull's text without
    /// it.
    /// </summary>
    public static QSC BuildDetailQueryDefault(int value, int parentId, int groupId, int categoryId, QSC name) {
        return RecordRepository6.BuildDetailQueryFull(value, parentId, groupId, categoryId, name, -1);
    }
    /// <summary>
    /// Differs from BuildDetailQueryClosed in its base, in a category clause given categoryId
    /// twice, in using the search name clause, and in an optional statusId clause. It ends with the
    /// same closing text.
    /// </summary>
    public static QSC BuildDetailQueryFull(int value, int parentId, int groupId, int categoryId, QSC name, int statusId) {
        QSC text = string.Format(StringTable.Get(-1734268207), value, StringTable.Get(-1733908593));
        if (parentId != -1) {
            text += string.Format(StringTable.Get(-1734228451), parentId);
        }
        if (groupId != -1) {
            text += string.Format(StringTable.Get(-1733876968), groupId);
        }
        if (categoryId != -1) {
            text += string.Format(StringTable.Get(-1734269063), categoryId, categoryId);
        }
        if (name != string.Empty) {
            text += string.Format(StringTable.Get(-1734266920), name);
        }
        if (statusId != -1) {
            text += string.Format(StringTable.Get(-1734269298), statusId);
        }
        text += StringTable.Get(-1734268168);
        return text;
    }
    /// <summary>
    /// days is turned into seconds, so 2 days gives 2 × 24 × 60 × 60 = 172800, followed by the
    /// current ticks and id. The product is computed as an int, so days above 24855 exceed its
    /// range.
    /// </summary>
    public static QSC FormatExpiryText(int id, int days) {
        QSC text = string.Format(StringTable.Get(-1734269199), days * 24 * 60 * 60, Clock.GetTicks(), id);
        return text;
    }
}
