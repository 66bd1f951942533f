/*
 * Moves one wide row between the data source and the RecordData struct. LoadRecord fills a struct
 * that starts from ResetRecord's defaults. InsertRecord and UpdateRecord pass the struct through
 * TrimFields and format every field into one command string for ExecuteNonQuery5. The prepared
 * path instead builds a command once with CreateInsertCommand or CreateUpdateCommand, then fills
 * it for each record with BindInsertParameters or BindUpdateParameters. RecordId -1 marks a record
 * with no id: ResetRecord sets it, LoadRecord keeps it when no row comes back, and both insert
 * paths replace it with IdSequence's next value.
 */
using System;
using System.Data;
using System.Data.Common;

/// <summary>
/// Every member that does work is static, so an instance made with the public constructor carries
/// no state. Helpers such as GetInt, QuoteOrNull, CreateParameter and CloseReader are called
/// unqualified and resolve through the DataAccess base.
/// </summary>
public sealed class RecordRepository11 : DataAccess
{
    public RecordRepository11() { }

    /// <summary>
    /// Public, static and writable, so one assignment anywhere changes it for every caller in the
    /// process; it starts as true.
    /// </summary>
    static public bool IsEnabled = true;

    /// <summary>
    /// record is an out parameter of struct type, so C# requires every field to be assigned before
    /// return. A field added to RecordData without a matching line here stops the build, which
    /// makes this the list to check against the struct. Strings start empty rather than null,
    /// nullable ints start null, and RecordId, ParentId and StatusCode start at -1.
    /// </summary>
    static public void ResetRecord(out RecordData record)
    {
        // A field of an out struct can itself be passed as out, so ResetFlags fills AuditInfo in
        // place; no other method in this class reads or writes AuditInfo afterwards.
        ResetFlags(out record.AuditInfo);
        // -1 is the marker InsertRecord and BindInsertParameters test before drawing a new id from
        // IdSequence. It is also what a caller of LoadRecord sees when no row matched.
        record.RecordId = -1;
        record.ParentId = -1;
        record.OptionalInt01 = null;
        record.TextField01 = string.Empty;
        record.TextField02 = string.Empty;
        record.TextField03 = string.Empty;
        record.TextField04 = string.Empty;
        record.OptionalInt02 = null;
        record.OptionalInt03 = null;
        record.OptionalInt04 = null;
        record.OptionalInt05 = null;
        record.OptionalInt06 = null;
        record.TextField05 = string.Empty;
        record.TextField06 = string.Empty;
        record.TextField07 = string.Empty;
        record.TextField08 = string.Empty;
        record.OptionalInt07 = null;
        record.OptionalInt08 = null;
        record.OptionalInt09 = null;
        record.OptionalInt10 = null;
        record.OptionalInt11 = null;
        record.TextField09 = string.Empty;
        record.TextField10 = string.Empty;
        record.TextField11 = string.Empty;
        record.TextField12 = string.Empty;
        record.OptionalInt12 = null;
        record.OptionalInt13 = null;
        record.OptionalInt14 = null;
        record.OptionalInt15 = null;
        record.OptionalInt16 = null;
        record.TextField13 = string.Empty;
        record.TextField14 = string.Empty;
        record.TextField15 = string.Empty;
        record.TextField16 = string.Empty;
        record.OptionalInt17 = null;
        record.OptionalInt18 = null;
        record.OptionalInt19 = null;
        record.OptionalInt20 = null;
        record.OptionalInt21 = null;
        record.TextField17 = string.Empty;
        record.TextField18 = string.Empty;
        record.TextField19 = string.Empty;
        record.TextField20 = string.Empty;
        record.OptionalInt22 = null;
        record.OptionalInt23 = null;
        record.OptionalInt24 = null;
        record.OptionalInt25 = null;
        record.OptionalInt26 = null;
        record.TextField21 = string.Empty;
        record.TextField22 = string.Empty;
        record.TextField23 = string.Empty;
        record.TextField24 = string.Empty;
        record.OptionalInt27 = null;
        record.OptionalInt28 = null;
        record.OptionalInt29 = null;
        record.OptionalInt30 = null;
        record.OptionalInt31 = null;
        record.TextField25 = string.Empty;
        record.TextField26 = string.Empty;
        record.TextField27 = string.Empty;
        record.TextField28 = string.Empty;
        record.OptionalInt32 = null;
        record.OptionalInt33 = null;
        record.OptionalInt34 = null;
        record.OptionalInt35 = null;
        record.OptionalInt36 = null;
        // TextField29 is the only text field whose default comes from StringTable instead of being
        // empty. TrimFields gives it a limit of 1, and both prepared commands declare its
        // parameter with size 1.
        record.TextField29 = StringTable.Get(-1733902992);
        record.StatusCode = -1;
        // Geometry is passed as out, so ResetCounters must assign it completely, which finishes
        // the definite assignment of the out struct.
        ResetCounters(out record.Geometry);
    }

    /// <summary>
    /// Reads at most one row for recordId and returns it as a RecordData. When the query yields
    /// nothing, the result is exactly ResetRecord's defaults, so a caller checks RecordId == -1 to
    /// tell a miss from a hit. AuditInfo is never read from the row and keeps its reset value.
    /// </summary>
    static public RecordData LoadRecord(int recordId)
    {
        #region Variables
        // Borrowed before the try, so a failure while borrowing leaves nothing to return. Every
        // path after this point hands the connection to CloseReader in the finally block.
        var connection = ConnectionPool.BorrowConnection();
        // Starts null so the finally block can still pass it when ExecuteReader3 throws before a
        // reader exists.
        DbDataReader reader = null;
        // Reset first so a missing row still returns a fully assigned struct, and so fields not
        // read below, such as AuditInfo, hold their defaults.
        RecordData record; ResetRecord(out record);
        #endregion
        #region External Read
        try
        {
            // BuildPagingClause receives the same StringTable key that InsertRecord and
            // BindInsertParameters give IdSequence, together with the requested id. The resulting
            // text runs on the borrowed connection.
            reader = ExecuteReader3(BuildPagingClause(StringTable.Get(-1733315315), recordId), connection);
            // Only the first row is consumed and any further rows are ignored. With no row, the
            // reset struct goes back unchanged.
            if (reader.Read())
            {
                // The column keys here are the StringTable keys that CreateInsertCommand and
                // CreateUpdateCommand use as parameter names, in the same order. This read list
                // and those parameter lists have to change together.
                record.RecordId = GetInt(reader, StringTable.Get(-1733315312));
                // ParentId is read here and reset to -1 in ResetRecord. The slot after RecordId in
                // InsertRecord's arguments and in BindInsertParameters is filled from
                // GetRowLimit() instead.
                record.ParentId = GetInt(reader, StringTable.Get(-1734017030));
                // Every OptionalInt column goes through GetNullableInt, so a database null can
                // come back as null. RecordId, ParentId and StatusCode go through GetInt.
                record.OptionalInt01 = GetNullableInt(reader, StringTable.Get(-1733315206));
                // Text columns use the indexer plus ToString, so a DBNull value becomes an empty
                // string, which matches ResetRecord's default. A non-text column would come back
                // as its ToString text.
                record.TextField01 = reader[StringTable.Get(-1733315253)].ToString();
                record.TextField02 = reader[StringTable.Get(-1733315260)].ToString();
                record.TextField03 = reader[StringTable.Get(-1733315415)].ToString();
                record.TextField04 = reader[StringTable.Get(-1733315406)].ToString();
                record.OptionalInt02 = GetNullableInt(reader, StringTable.Get(-1733315432));
                record.OptionalInt03 = GetNullableInt(reader, StringTable.Get(-1733315358));
                record.OptionalInt04 = GetNullableInt(reader, StringTable.Get(-1733315339));
                record.OptionalInt05 = GetNullableInt(reader, StringTable.Get(-1733315361));
                record.OptionalInt06 = GetNullableInt(reader, StringTable.Get(-1733315546));
                record.TextField05 = reader[StringTable.Get(-1733315575)].ToString();
                record.TextField06 = reader[StringTable.Get(-1733315558)].ToString();
                record.TextField07 = reader[StringTable.Get(-1733315473)].ToString();
                record.TextField08 = reader[StringTable.Get(-1733315472)].ToString();
                record.OptionalInt07 = GetNullableInt(reader, StringTable.Get(-1733315490));
                record.OptionalInt08 = GetNullableInt(reader, StringTable.Get(-1733314656));
                record.OptionalInt09 = GetNullableInt(reader, StringTable.Get(-1733314677));
                record.OptionalInt10 = GetNullableInt(reader, StringTable.Get(-1733314659));
                record.OptionalInt11 = GetNullableInt(reader, StringTable.Get(-1733314588));
                record.TextField09 = reader[StringTable.Get(-1733314609)].ToString();
                record.TextField10 = reader[StringTable.Get(-1733314600)].ToString();
                record.TextField11 = reader[StringTable.Get(-1733314771)].ToString();
                record.TextField12 = reader[StringTable.Get(-1733314762)].ToString();
                record.OptionalInt12 = GetNullableInt(reader, StringTable.Get(-1733314788));
                record.OptionalInt13 = GetNullableInt(reader, StringTable.Get(-1733314714));
                record.OptionalInt14 = GetNullableInt(reader, StringTable.Get(-1733314743));
                record.OptionalInt15 = GetNullableInt(reader, StringTable.Get(-1733314733));
                record.OptionalInt16 = GetNullableInt(reader, StringTable.Get(-1733314886));
                record.TextField13 = reader[StringTable.Get(-1733314931)].ToString();
                record.TextField14 = reader[StringTable.Get(-1733314914)].ToString();
                record.TextField15 = reader[StringTable.Get(-1733314845)].ToString();
                record.TextField16 = reader[StringTable.Get(-1733314828)].ToString();
                record.OptionalInt17 = GetNullableInt(reader, StringTable.Get(-1733314862));
                record.OptionalInt18 = GetNullableInt(reader, StringTable.Get(-1733315036));
                record.OptionalInt19 = GetNullableInt(reader, StringTable.Get(-1733315057));
                record.OptionalInt20 = GetNullableInt(reader, StringTable.Get(-1733315055));
                record.OptionalInt21 = GetNullableInt(reader, StringTable.Get(-1733314952));
                record.TextField17 = reader[StringTable.Get(-1733315005)].ToString();
                record.TextField18 = reader[StringTable.Get(-1733314980)].ToString();
                record.TextField19 = reader[StringTable.Get(-1733316191)].ToString();
                record.TextField20 = reader[StringTable.Get(-1733316214)].ToString();
                record.OptionalInt22 = GetNullableInt(reader, StringTable.Get(-1733316208));
                record.OptionalInt23 = GetNullableInt(reader, StringTable.Get(-1733316102));
                record.OptionalInt24 = GetNullableInt(reader, StringTable.Get(-1733316147));
                record.OptionalInt25 = GetNullableInt(reader, StringTable.Get(-1733316137));
                record.OptionalInt26 = GetNullableInt(reader, StringTable.Get(-1733316290));
                record.TextField21 = reader[StringTable.Get(-1733316351)].ToString();
                record.TextField22 = reader[StringTable.Get(-1733316334)].ToString();
                record.TextField23 = reader[StringTable.Get(-1733316249)].ToString();
                record.TextField24 = reader[StringTable.Get(-1733316280)].ToString();
                record.OptionalInt27 = GetNullableInt(reader, StringTable.Get(-1733316266));
                record.OptionalInt28 = GetNullableInt(reader, StringTable.Get(-1733316424));
                record.OptionalInt29 = GetNullableInt(reader, StringTable.Get(-1733316477));
                record.OptionalInt30 = GetNullableInt(reader, StringTable.Get(-1733316459));
                record.OptionalInt31 = GetNullableInt(reader, StringTable.Get(-1733316356));
                record.TextField25 = reader[StringTable.Get(-1733316409)].ToString();
                record.TextField26 = reader[StringTable.Get(-1733316400)].ToString();
                record.TextField27 = reader[StringTable.Get(-1733316571)].ToString();
                record.TextField28 = reader[StringTable.Get(-1733316594)].ToString();
                record.OptionalInt32 = GetNullableInt(reader, StringTable.Get(-1733316588));
                record.OptionalInt33 = GetNullableInt(reader, StringTable.Get(-1733316482));
                record.OptionalInt34 = GetNullableInt(reader, StringTable.Get(-1733316543));
                record.OptionalInt35 = GetNullableInt(reader, StringTable.Get(-1733315669));
                record.OptionalInt36 = GetNullableInt(reader, StringTable.Get(-1733315662));
                // TextField29 is read from the key that CreateInsertCommand and
                // CreateUpdateCommand declare with size 1.
                record.TextField29 = reader[StringTable.Get(-1734065183)].ToString();
                // Geometry is filled part by part: the three counts with GetLong and the two texts
                // with ToString. Of these five, InsertRecord and UpdateRecord write back only
                // ThirdCount.
                record.Geometry.FirstCount = GetLong(reader, StringTable.Get(-1733971328));
                record.Geometry.FirstText = reader[StringTable.Get(-1734280595)].ToString();
                record.Geometry.SecondCount = GetLong(reader, StringTable.Get(-1734280579));
                record.Geometry.SecondText = reader[StringTable.Get(-1734280638)].ToString();
                record.Geometry.ThirdCount = GetLong(reader, StringTable.Get(-1734280622));
                record.StatusCode = GetInt(reader, StringTable.Get(-1733397290));
            }
            // The return sits inside try, so the finally block still runs afterwards. Because
            // RecordData is a struct, the caller gets its own copy and closing the reader cannot
            // alter it.
            return record;
        }
        finally
        {
            // Runs on success, on a missing row and on an exception, so the borrowed connection
            // always reaches CloseReader. reader may still be null here if ExecuteReader3 threw.
            CloseReader(connection, reader);
        }
        #endregion
    }

    /// <summary>
    /// Takes the struct by value and returns the changed copy, so a caller that ignores the result
    /// keeps the untrimmed record; InsertRecord and UpdateRecord both assign it back. The limits
    /// follow the struct's layout. The first text field of each group of four gets 50 and the other
    /// three get 4000. TextField29 gets 1 and the two Geometry texts get 15, the same sizes the
    /// prepared commands declare for the matching string parameters.
    /// </summary>
    static public RecordData TrimFields(RecordData record)
    {
        // Example: a 70-character TextField01 goes to SanitizeTruncate with a limit of 50, while
        // the same text in TextField02 is checked against 4000.
        record.TextField01 = SanitizeTruncate(record.TextField01, 50);
        record.TextField02 = SanitizeTruncate(record.TextField02, 4000);
        record.TextField03 = SanitizeTruncate(record.TextField03, 4000);
        record.TextField04 = SanitizeTruncate(record.TextField04, 4000);
        record.TextField05 = SanitizeTruncate(record.TextField05, 50);
        record.TextField06 = SanitizeTruncate(record.TextField06, 4000);
        record.TextField07 = SanitizeTruncate(record.TextField07, 4000);
        record.TextField08 = SanitizeTruncate(record.TextField08, 4000);
        record.TextField09 = SanitizeTruncate(record.TextField09, 50);
        record.TextField10 = SanitizeTruncate(record.TextField10, 4000);
        record.TextField11 = SanitizeTruncate(record.TextField11, 4000);
        record.TextField12 = SanitizeTruncate(record.TextField12, 4000);
        record.TextField13 = SanitizeTruncate(record.TextField13, 50);
        record.TextField14 = SanitizeTruncate(record.TextField14, 4000);
        record.TextField15 = SanitizeTruncate(record.TextField15, 4000);
        record.TextField16 = SanitizeTruncate(record.TextField16, 4000);
        record.TextField17 = SanitizeTruncate(record.TextField17, 50);
        record.TextField18 = SanitizeTruncate(record.TextField18, 4000);
        record.TextField19 = SanitizeTruncate(record.TextField19, 4000);
        record.TextField20 = SanitizeTruncate(record.TextField20, 4000);
        record.TextField21 = SanitizeTruncate(record.TextField21, 50);
        record.TextField22 = SanitizeTruncate(record.TextField22, 4000);
        record.TextField23 = SanitizeTruncate(record.TextField23, 4000);
        record.TextField24 = SanitizeTruncate(record.TextField24, 4000);
        record.TextField25 = SanitizeTruncate(record.TextField25, 50);
        record.TextField26 = SanitizeTruncate(record.TextField26, 4000);
        record.TextField27 = SanitizeTruncate(record.TextField27, 4000);
        record.TextField28 = SanitizeTruncate(record.TextField28, 4000);
        // A limit of 1 matches the single-character parameter size for this field in both prepared
        // commands.
        record.TextField29 = SanitizeTruncate(record.TextField29, 1);
        // Only the two Geometry texts get a limit; the three counts pass through unchanged.
        record.Geometry.FirstText = SanitizeTruncate(record.Geometry.FirstText, 15);
        record.Geometry.SecondText = SanitizeTruncate(record.Geometry.SecondText, 15);
        return record;
    }

    /// <summary>
    /// Shortcut for InsertRecord with no connection or transaction, leaving ExecuteNonQuery5 to
    /// decide how to run the statement. The result is the same: the new id, or -1.
    /// </summary>
    static public int Insert(RecordData record)
    {
        return InsertRecord(record, null, null);
    }

    /// <summary>
    /// Writes one record and returns its id when exactly one row is affected, else -1. record is a
    /// copy, so an id drawn from IdSequence reaches the caller only through this return value; the
    /// caller's own struct still holds -1. Example: RecordId -1, IdSequence returning 42 and one
    /// affected row give 42. The same call affecting zero rows gives -1, even though 42 was already
    /// drawn.
    /// </summary>
    static public int InsertRecord(RecordData record, DbConnection connection, DbTransaction transaction)
    {
        #region Variables
        // Trimming runs before formatting, so each text value is cut to its limit before it enters
        // the string; the trimmed copy replaces the parameter.
        record = TrimFields(record);
        #endregion
        // Only the exact -1 marker triggers a new id. Any other value, including 0 or another
        // negative number, is inserted as given.
        if (record.RecordId == -1) { record.RecordId = IdSequence.GetInstance().NextId(StringTable.Get(-1733315315)); }
        #region External Insert
        // The command text is two StringTable parts joined by Environment.NewLine. The first part
        // is shared with CreateInsertCommand; the second part is a different entry from the
        // prepared version.
        string format = StringTable.Get(-1733315707) + Environment.NewLine + StringTable.Get(-1733316031);
        // Argument positions must match the placeholders: RecordId is {0}, GetRowLimit() {1} and
        // OptionalInt01 {2}. Then each group of four texts and five ints follows in struct order,
        // ending with OptionalInt36 at {65}. After that come TextField29 {66}, Clock.Now() {67},
        // GetSortColumn() {68}, ThirdCount {69} and StatusCode {70}, 71 values in all. Texts go
        // through QuoteOrNull and ints through ToDbValue. TextField29 and StatusCode are inserted
        // as their plain text. ThirdCount is cast to double? before ToDbValue, so the overload
        // taking that type formats it.
        string sql; sql = string.Format(format, record.RecordId, GetRowLimit(), ToDbValue(record.OptionalInt01), QuoteOrNull(record.TextField01), QuoteOrNull(record.TextField02), QuoteOrNull(record.TextField03), QuoteOrNull(record.TextField04), ToDbValue(record.OptionalInt02), ToDbValue(record.OptionalInt03), ToDbValue(record.OptionalInt04), ToDbValue(record.OptionalInt05), ToDbValue(record.OptionalInt06), QuoteOrNull(record.TextField05), QuoteOrNull(record.TextField06), QuoteOrNull(record.TextField07), QuoteOrNull(record.TextField08), ToDbValue(record.OptionalInt07), ToDbValue(record.OptionalInt08), ToDbValue(record.OptionalInt09), ToDbValue(record.OptionalInt10), ToDbValue(record.OptionalInt11), QuoteOrNull(record.TextField09), QuoteOrNull(record.TextField10), QuoteOrNull(record.TextField11), QuoteOrNull(record.TextField12), ToDbValue(record.OptionalInt12), ToDbValue(record.OptionalInt13), ToDbValue(record.OptionalInt14), ToDbValue(record.OptionalInt15), ToDbValue(record.OptionalInt16), QuoteOrNull(record.TextField13), QuoteOrNull(record.TextField14), QuoteOrNull(record.TextField15), QuoteOrNull(record.TextField16), ToDbValue(record.OptionalInt17), ToDbValue(record.OptionalInt18), ToDbValue(record.OptionalInt19), ToDbValue(record.OptionalInt20), ToDbValue(record.OptionalInt21), QuoteOrNull(record.TextField17), QuoteOrNull(record.TextField18), QuoteOrNull(record.TextField19), QuoteOrNull(record.TextField20), ToDbValue(record.OptionalInt22), ToDbValue(record.OptionalInt23), ToDbValue(record.OptionalInt24), ToDbValue(record.OptionalInt25), ToDbValue(record.OptionalInt26), QuoteOrNull(record.TextField21), QuoteOrNull(record.TextField22), QuoteOrNull(record.TextField23), QuoteOrNull(record.TextField24), ToDbValue(record.OptionalInt27), ToDbValue(record.OptionalInt28), ToDbValue(record.OptionalInt29), ToDbValue(record.OptionalInt30), ToDbValue(record.OptionalInt31), QuoteOrNull(record.TextField25), QuoteOrNull(record.TextField26), QuoteOrNull(record.TextField27), QuoteOrNull(record.TextField28), ToDbValue(record.OptionalInt32), ToDbValue(record.OptionalInt33), ToDbValue(record.OptionalInt34), ToDbValue(record.OptionalInt35), ToDbValue(record.OptionalInt36), record.TextField29, Clock.Now(), GetSortColumn(), ToDbValue((double?)record.Geometry.ThirdCount), record.StatusCode);
        // Exactly 1 means success. A count of 0, more than 1 or a negative count all return -1, so
        // a caller cannot tell those cases apart.
        return ExecuteNonQuery5(sql, connection, transaction) == 1 ? record.RecordId : -1;
        #endregion
    }

    /// <summary>
    /// Builds an insert command with 71 typed parameters, opens the given connection and calls
    /// Prepare, returning the command ready for BindInsertParameters and execution. The connection
    /// is opened here and not closed, so the caller passes it unopened. Closing it and disposing
    /// the command are then the caller's job.
    /// </summary>
    static public DbCommand CreateInsertCommand(DbConnection connection)
    {
        #region Commond Text
        // The first part is the same StringTable entry InsertRecord formats; the second part is a
        // separate entry.
        string commandText = StringTable.Get(-1733315707) + Environment.NewLine + StringTable.Get(-1733317393);
        #endregion
        #region Create Command
        // CreateCommand ties the text to the connection. No parameters exist yet, so Prepare has
        // to wait until all of them are added below.
        DbCommand command = CreateCommand(commandText, connection);
        #endregion
        #region Create Parameters & Bind
        // Parameter names reuse the column keys LoadRecord reads, in the same order. Ints are
        // declared Int32 with size 15. Strings use the sizes TrimFields enforces: 50, 4000, 1 or
        // 15. A provider that prepares statements commonly needs a size for variable-length types.
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315312), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315206), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315253), DbType.String, 50));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315260), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315415), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315406), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315432), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315358), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315339), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315361), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315546), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315575), DbType.String, 50));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315558), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315473), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315472), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315490), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314656), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314677), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314659), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314588), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314609), DbType.String, 50));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314600), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314771), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314762), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314788), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314714), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314743), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314733), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314886), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314931), DbType.String, 50));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314914), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314845), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314828), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314862), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315036), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315057), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315055), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314952), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315005), DbType.String, 50));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314980), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316191), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316214), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316208), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316102), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316147), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316137), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316290), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316351), DbType.String, 50));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316334), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316249), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316280), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316266), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316424), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316477), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316459), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316356), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316409), DbType.String, 50));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316400), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316571), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316594), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316588), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316482), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316543), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315669), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315662), DbType.Int32, 15));
        // Size 1 pairs with TrimFields' limit of 1 for TextField29.
        command.Parameters.Add(CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
        // Three Geometry entries follow, named from LoadRecord's keys for FirstCount, FirstText
        // and ThirdCount, and the StatusCode entry closes the list.
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733971328), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1734280595), DbType.String, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733397290), DbType.Int32, 15));
        #endregion
        #region Open & Prepare
        // Prepare runs only after the connection is open and every parameter has its type and
        // size.
        connection.Open();
        command.Prepare();
        #endregion
        // The command goes back with its connection still open.
        return command;
    }

    /// <summary>
    /// Copies one record's values into a command from CreateInsertCommand, looking each parameter
    /// up by name. It sets only Value, never type or size, and has to run before every execution.
    /// Ints go through ToDbValue2. Texts, the timestamp, the sort value and ThirdCount go through
    /// ToDbValue. 71 values are assigned in all.
    /// </summary>
    static public void BindInsertParameters(RecordData record, System.Data.Common.DbCommand command)
    {
        // record is a by-value copy and this method returns nothing. A new id drawn here reaches
        // only the bound parameter, and the caller's struct keeps -1.
        if (record.RecordId == -1) { record.RecordId = IdSequence.GetInstance().NextId(StringTable.Get(-1733315315)); }
        command.Parameters[StringTable.Get(-1733316946)].Value = ToDbValue2(record.RecordId);
        // As in InsertRecord, the second value is GetRowLimit() rather than a field of the record.
        command.Parameters[StringTable.Get(-1734290698)].Value = ToDbValue2(GetRowLimit());
        command.Parameters[StringTable.Get(-1733316943)].Value = ToDbValue2(record.OptionalInt01);
        command.Parameters[StringTable.Get(-1733316985)].Value = ToDbValue(record.TextField01);
        command.Parameters[StringTable.Get(-1733316975)].Value = ToDbValue(record.TextField02);
        command.Parameters[StringTable.Get(-1733316869)].Value = ToDbValue(record.TextField03);
        command.Parameters[StringTable.Get(-1733316915)].Value = ToDbValue(record.TextField04);
        command.Parameters[StringTable.Get(-1733317080)].Value = ToDbValue2(record.OptionalInt02);
        command.Parameters[StringTable.Get(-1733317069)].Value = ToDbValue2(record.OptionalInt03);
        command.Parameters[StringTable.Get(-1733317093)].Value = ToDbValue2(record.OptionalInt04);
        command.Parameters[StringTable.Get(-1733317022)].Value = ToDbValue2(record.OptionalInt05);
        command.Parameters[StringTable.Get(-1733317046)].Value = ToDbValue2(record.OptionalInt06);
        command.Parameters[StringTable.Get(-1733317038)].Value = ToDbValue(record.TextField05);
        command.Parameters[StringTable.Get(-1733318228)].Value = ToDbValue(record.TextField06);
        command.Parameters[StringTable.Get(-1733318218)].Value = ToDbValue(record.TextField07);
        command.Parameters[StringTable.Get(-1733318248)].Value = ToDbValue(record.TextField08);
        command.Parameters[StringTable.Get(-1733318169)].Value = ToDbValue2(record.OptionalInt07);
        command.Parameters[StringTable.Get(-1733318194)].Value = ToDbValue2(record.OptionalInt08);
        command.Parameters[StringTable.Get(-1733318186)].Value = ToDbValue2(record.OptionalInt09);
        command.Parameters[StringTable.Get(-1733318343)].Value = ToDbValue2(record.OptionalInt10);
        command.Parameters[StringTable.Get(-1733318399)].Value = ToDbValue2(record.OptionalInt11);
        command.Parameters[StringTable.Get(-1733318295)].Value = ToDbValue(record.TextField09);
        command.Parameters[StringTable.Get(-1733318277)].Value = ToDbValue(record.TextField10);
        command.Parameters[StringTable.Get(-1733318323)].Value = ToDbValue(record.TextField11);
        command.Parameters[StringTable.Get(-1733318313)].Value = ToDbValue(record.TextField12);
        command.Parameters[StringTable.Get(-1733318478)].Value = ToDbValue2(record.OptionalInt12);
        command.Parameters[StringTable.Get(-1733318523)].Value = ToDbValue2(record.OptionalInt13);
        command.Parameters[StringTable.Get(-1733318419)].Value = ToDbValue2(record.OptionalInt14);
        command.Parameters[StringTable.Get(-1733318412)].Value = ToDbValue2(record.OptionalInt15);
        command.Parameters[StringTable.Get(-1733318436)].Value = ToDbValue2(record.OptionalInt16);
        command.Parameters[StringTable.Get(-1733318620)].Value = ToDbValue(record.TextField13);
        command.Parameters[StringTable.Get(-1733318602)].Value = ToDbValue(record.TextField14);
        command.Parameters[StringTable.Get(-1733318632)].Value = ToDbValue(record.TextField15);
        command.Parameters[StringTable.Get(-1733318558)].Value = ToDbValue(record.TextField16);
        command.Parameters[StringTable.Get(-1733318583)].Value = ToDbValue2(record.OptionalInt17);
        command.Parameters[StringTable.Get(-1733318576)].Value = ToDbValue2(record.OptionalInt18);
        command.Parameters[StringTable.Get(-1733317704)].Value = ToDbValue2(record.OptionalInt19);
        command.Parameters[StringTable.Get(-1733317757)].Value = ToDbValue2(record.OptionalInt20);
        command.Parameters[StringTable.Get(-1733317653)].Value = ToDbValue2(record.OptionalInt21);
        command.Parameters[StringTable.Get(-1733317645)].Value = ToDbValue(record.TextField17);
        command.Parameters[StringTable.Get(-1733317683)].Value = ToDbValue(record.TextField18);
        command.Parameters[StringTable.Get(-1733317673)].Value = ToDbValue(record.TextField19);
        command.Parameters[StringTable.Get(-1733317831)].Value = ToDbValue(record.TextField20);
        command.Parameters[StringTable.Get(-1733317884)].Value = ToDbValue2(record.OptionalInt22);
        command.Parameters[StringTable.Get(-1733317777)].Value = ToDbValue2(record.OptionalInt23);
        command.Parameters[StringTable.Get(-1733317769)].Value = ToDbValue2(record.OptionalInt24);
        command.Parameters[StringTable.Get(-1733317794)].Value = ToDbValue2(record.OptionalInt25);
        command.Parameters[StringTable.Get(-1733317978)].Value = ToDbValue2(record.OptionalInt26);
        command.Parameters[StringTable.Get(-1733318002)].Value = ToDbValue(record.TextField21);
        command.Parameters[StringTable.Get(-1733317992)].Value = ToDbValue(record.TextField22);
        command.Parameters[StringTable.Get(-1733317918)].Value = ToDbValue(record.TextField23);
        command.Parameters[StringTable.Get(-1733317900)].Value = ToDbValue(record.TextField24);
        command.Parameters[StringTable.Get(-1733317933)].Value = ToDbValue2(record.OptionalInt27);
        command.Parameters[StringTable.Get(-1733318086)].Value = ToDbValue2(record.OptionalInt28);
        command.Parameters[StringTable.Get(-1733318142)].Value = ToDbValue2(record.OptionalInt29);
        command.Parameters[StringTable.Get(-1733318123)].Value = ToDbValue2(record.OptionalInt30);
        command.Parameters[StringTable.Get(-1733318019)].Value = ToDbValue2(record.OptionalInt31);
        command.Parameters[StringTable.Get(-1733318075)].Value = ToDbValue(record.TextField25);
        command.Parameters[StringTable.Get(-1733318057)].Value = ToDbValue(record.TextField26);
        command.Parameters[StringTable.Get(-1733319239)].Value = ToDbValue(record.TextField27);
        command.Parameters[StringTable.Get(-1733319293)].Value = ToDbValue(record.TextField28);
        command.Parameters[StringTable.Get(-1733319186)].Value = ToDbValue2(record.OptionalInt32);
        command.Parameters[StringTable.Get(-1733319183)].Value = ToDbValue2(record.OptionalInt33);
        command.Parameters[StringTable.Get(-1733319207)].Value = ToDbValue2(record.OptionalInt34);
        command.Parameters[StringTable.Get(-1733319392)].Value = ToDbValue2(record.OptionalInt35);
        command.Parameters[StringTable.Get(-1733319416)].Value = ToDbValue2(record.OptionalInt36);
        command.Parameters[StringTable.Get(-1734292037)].Value = ToDbValue(record.TextField29);
        // Clock.Now() is read at bind time, so each execution carries the time of its own binding,
        // not the time the command was created.
        command.Parameters[StringTable.Get(-1734291989)].Value = ToDbValue(Clock.Now());
        command.Parameters[StringTable.Get(-1734291975)].Value = ToDbValue(GetSortColumn());
        // ThirdCount is the only Geometry part bound, and here it goes to ToDbValue without the
        // double? cast that InsertRecord applies.
        command.Parameters[StringTable.Get(-1734292018)].Value = ToDbValue(record.Geometry.ThirdCount);
        command.Parameters[StringTable.Get(-1733398231)].Value = ToDbValue2(record.StatusCode);
    }

    /// <summary>
    /// Shortcut for UpdateRecord with no connection or transaction.
    /// </summary>
    static public bool Update(RecordData record)
    {
        return UpdateRecord(record, null, null);
    }

    /// <summary>
    /// Writes every field of record to the row chosen by RecordId and reports success whenever
    /// ExecuteNonQuery5 returns zero or more. Example: updating RecordId 999 when no such row
    /// exists affects 0 rows and still returns true; only a negative count yields false. RecordId
    /// is not checked for -1 here, so a reset record is sent with -1 as its id.
    /// </summary>
    static public bool UpdateRecord(RecordData record, DbConnection connection, DbTransaction transaction)
    {
        #region Variables
        // Same trimming as InsertRecord, applied to the local copy only.
        record = TrimFields(record);
        #endregion
        #region External Update
        // Unlike InsertRecord, the update text is a single StringTable entry with no second part.
        string format = StringTable.Get(-1733319408);
        // Placeholders run from {0} to {70}. OptionalInt01 is {0}, and the seven groups of four
        // texts and five ints fill {1} to {63}. Then come TextField29 {64}, Clock.Now() {65}, the
        // quoted sort value {66}, ThirdCount {67}, StatusCode {68}, RecordId {69} and
        // GetRowLimit() {70}. RecordId and GetRowLimit come last here but first in InsertRecord,
        // so neither argument list can be reused for the other unchanged.
        string sql; sql = string.Format(format, ToDbValue(record.OptionalInt01), QuoteOrNull(record.TextField01), QuoteOrNull(record.TextField02), QuoteOrNull(record.TextField03), QuoteOrNull(record.TextField04), ToDbValue(record.OptionalInt02), ToDbValue(record.OptionalInt03), ToDbValue(record.OptionalInt04), ToDbValue(record.OptionalInt05), ToDbValue(record.OptionalInt06), QuoteOrNull(record.TextField05), QuoteOrNull(record.TextField06), QuoteOrNull(record.TextField07), QuoteOrNull(record.TextField08), ToDbValue(record.OptionalInt07), ToDbValue(record.OptionalInt08), ToDbValue(record.OptionalInt09), ToDbValue(record.OptionalInt10), ToDbValue(record.OptionalInt11), QuoteOrNull(record.TextField09), QuoteOrNull(record.TextField10), QuoteOrNull(record.TextField11), QuoteOrNull(record.TextField12), ToDbValue(record.OptionalInt12), ToDbValue(record.OptionalInt13), ToDbValue(record.OptionalInt14), ToDbValue(record.OptionalInt15), ToDbValue(record.OptionalInt16), QuoteOrNull(record.TextField13), QuoteOrNull(record.TextField14), QuoteOrNull(record.TextField15), QuoteOrNull(record.TextField16), ToDbValue(record.OptionalInt17), ToDbValue(record.OptionalInt18), ToDbValue(record.OptionalInt19), ToDbValue(record.OptionalInt20), ToDbValue(record.OptionalInt21), QuoteOrNull(record.TextField17), QuoteOrNull(record.TextField18), QuoteOrNull(record.TextField19), QuoteOrNull(record.TextField20), ToDbValue(record.OptionalInt22), ToDbValue(record.OptionalInt23), ToDbValue(record.OptionalInt24), ToDbValue(record.OptionalInt25), ToDbValue(record.OptionalInt26), QuoteOrNull(record.TextField21), QuoteOrNull(record.TextField22), QuoteOrNull(record.TextField23), QuoteOrNull(record.TextField24), ToDbValue(record.OptionalInt27), ToDbValue(record.OptionalInt28), ToDbValue(record.OptionalInt29), ToDbValue(record.OptionalInt30), ToDbValue(record.OptionalInt31), QuoteOrNull(record.TextField25), QuoteOrNull(record.TextField26), QuoteOrNull(record.TextField27), QuoteOrNull(record.TextField28), ToDbValue(record.OptionalInt32), ToDbValue(record.OptionalInt33), ToDbValue(record.OptionalInt34), ToDbValue(record.OptionalInt35), ToDbValue(record.OptionalInt36), record.TextField29, Clock.Now(), QuoteOrNull(GetSortColumn()), ToDbValue((double?)record.Geometry.ThirdCount), record.StatusCode, record.RecordId, GetRowLimit());
        return ExecuteNonQuery5(sql, connection, transaction) >= 0;
        #endregion
    }

    /// <summary>
    /// Built like CreateInsertCommand, but with a different command text and a different middle of
    /// the Geometry block. It opens the connection and prepares the command before returning it,
    /// leaving closing and disposal to the caller.
    /// </summary>
    static public DbCommand CreateUpdateCommand(DbConnection connection)
    {
        #region Commond Text
        // A single StringTable entry, unlike the two-part insert text.
        string commandText = StringTable.Get(-1733319158);
        #endregion
        #region Create Command
        DbCommand command = CreateCommand(commandText, connection);
        #endregion
        #region Create Parameters & Bind
        // Up to TextField29's entry, the list repeats CreateInsertCommand's names, types and
        // sizes. Keeping both in step with LoadRecord's column keys lets a change be copied across
        // all three.
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315312), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315206), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315253), DbType.String, 50));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315260), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315415), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315406), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315432), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315358), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315339), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315361), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315546), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315575), DbType.String, 50));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315558), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315473), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315472), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315490), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314656), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314677), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314659), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314588), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314609), DbType.String, 50));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314600), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314771), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314762), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314788), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314714), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314743), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314733), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314886), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314931), DbType.String, 50));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314914), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314845), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314828), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314862), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315036), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315057), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315055), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314952), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315005), DbType.String, 50));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733314980), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316191), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316214), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316208), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316102), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316147), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316137), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316290), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316351), DbType.String, 50));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316334), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316249), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316280), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316266), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316424), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316477), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316459), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316356), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316409), DbType.String, 50));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316400), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316571), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316594), DbType.String, 4000));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316588), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316482), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733316543), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315669), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733315662), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
        // Here the Geometry entries use LoadRecord's keys for SecondCount and SecondText before
        // ThirdCount, where the insert command has FirstCount and FirstText.
        command.Parameters.Add(CreateParameter(StringTable.Get(-1734280579), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1734280638), DbType.String, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733397290), DbType.Int32, 15));
        #endregion
        #region Open & Prepare
        // Same open-then-prepare order as the insert command.
        connection.Open();
        command.Prepare();
        #endregion
        return command;
    }

    /// <summary>
    /// Fills a command from CreateUpdateCommand with one record's values by parameter name. It
    /// draws no new id, so RecordId is bound exactly as held, including -1. Call it before each
    /// execution; a value from a previous bind stays in place until it is overwritten.
    /// </summary>
    static public void BindUpdateParameters(RecordData record, System.Data.Common.DbCommand command)
    {
        // RecordId and GetRowLimit() are bound first here even though UpdateRecord formats them
        // last. With lookups by name, only the names matter, not the order of these assignments.
        command.Parameters[StringTable.Get(-1733316946)].Value = ToDbValue2(record.RecordId);
        command.Parameters[StringTable.Get(-1734290698)].Value = ToDbValue2(GetRowLimit());
        command.Parameters[StringTable.Get(-1733316943)].Value = ToDbValue2(record.OptionalInt01);
        command.Parameters[StringTable.Get(-1733316985)].Value = ToDbValue(record.TextField01);
        command.Parameters[StringTable.Get(-1733316975)].Value = ToDbValue(record.TextField02);
        command.Parameters[StringTable.Get(-1733316869)].Value = ToDbValue(record.TextField03);
        command.Parameters[StringTable.Get(-1733316915)].Value = ToDbValue(record.TextField04);
        command.Parameters[StringTable.Get(-1733317080)].Value = ToDbValue2(record.OptionalInt02);
        command.Parameters[StringTable.Get(-1733317069)].Value = ToDbValue2(record.OptionalInt03);
        command.Parameters[StringTable.Get(-1733317093)].Value = ToDbValue2(record.OptionalInt04);
        command.Parameters[StringTable.Get(-1733317022)].Value = ToDbValue2(record.OptionalInt05);
        command.Parameters[StringTable.Get(-1733317046)].Value = ToDbValue2(record.OptionalInt06);
        command.Parameters[StringTable.Get(-1733317038)].Value = ToDbValue(record.TextField05);
        command.Parameters[StringTable.Get(-1733318228)].Value = ToDbValue(record.TextField06);
        command.Parameters[StringTable.Get(-1733318218)].Value = ToDbValue(record.TextField07);
        command.Parameters[StringTable.Get(-1733318248)].Value = ToDbValue(record.TextField08);
        command.Parameters[StringTable.Get(-1733318169)].Value = ToDbValue2(record.OptionalInt07);
        command.Parameters[StringTable.Get(-1733318194)].Value = ToDbValue2(record.OptionalInt08);
        command.Parameters[StringTable.Get(-1733318186)].Value = ToDbValue2(record.OptionalInt09);
        command.Parameters[StringTable.Get(-1733318343)].Value = ToDbValue2(record.OptionalInt10);
        command.Parameters[StringTable.Get(-1733318399)].Value = ToDbValue2(record.OptionalInt11);
        command.Parameters[StringTable.Get(-1733318295)].Value = ToDbValue(record.TextField09);
        command.Parameters[StringTable.Get(-1733318277)].Value = ToDbValue(record.TextField10);
        command.Parameters[StringTable.Get(-1733318323)].Value = ToDbValue(record.TextField11);
        command.Parameters[StringTable.Get(-1733318313)].Value = ToDbValue(record.TextField12);
        command.Parameters[StringTable.Get(-1733318478)].Value = ToDbValue2(record.OptionalInt12);
        command.Parameters[StringTable.Get(-1733318523)].Value = ToDbValue2(record.OptionalInt13);
        command.Parameters[StringTable.Get(-1733318419)].Value = ToDbValue2(record.OptionalInt14);
        command.Parameters[StringTable.Get(-1733318412)].Value = ToDbValue2(record.OptionalInt15);
        command.Parameters[StringTable.Get(-1733318436)].Value = ToDbValue2(record.OptionalInt16);
        command.Parameters[StringTable.Get(-1733318620)].Value = ToDbValue(record.TextField13);
        command.Parameters[StringTable.Get(-1733318602)].Value = ToDbValue(record.TextField14);
        command.Parameters[StringTable.Get(-1733318632)].Value = ToDbValue(record.TextField15);
        command.Parameters[StringTable.Get(-1733318558)].Value = ToDbValue(record.TextField16);
        command.Parameters[StringTable.Get(-1733318583)].Value = ToDbValue2(record.OptionalInt17);
        command.Parameters[StringTable.Get(-1733318576)].Value = ToDbValue2(record.OptionalInt18);
        command.Parameters[StringTable.Get(-1733317704)].Value = ToDbValue2(record.OptionalInt19);
        command.Parameters[StringTable.Get(-1733317757)].Value = ToDbValue2(record.OptionalInt20);
        command.Parameters[StringTable.Get(-1733317653)].Value = ToDbValue2(record.OptionalInt21);
        command.Parameters[StringTable.Get(-1733317645)].Value = ToDbValue(record.TextField17);
        command.Parameters[StringTable.Get(-1733317683)].Value = ToDbValue(record.TextField18);
        command.Parameters[StringTable.Get(-1733317673)].Value = ToDbValue(record.TextField19);
        command.Parameters[StringTable.Get(-1733317831)].Value = ToDbValue(record.TextField20);
        command.Parameters[StringTable.Get(-1733317884)].Value = ToDbValue2(record.OptionalInt22);
        command.Parameters[StringTable.Get(-1733317777)].Value = ToDbValue2(record.OptionalInt23);
        command.Parameters[StringTable.Get(-1733317769)].Value = ToDbValue2(record.OptionalInt24);
        command.Parameters[StringTable.Get(-1733317794)].Value = ToDbValue2(record.OptionalInt25);
        command.Parameters[StringTable.Get(-1733317978)].Value = ToDbValue2(record.OptionalInt26);
        command.Parameters[StringTable.Get(-1733318002)].Value = ToDbValue(record.TextField21);
        command.Parameters[StringTable.Get(-1733317992)].Value = ToDbValue(record.TextField22);
        command.Parameters[StringTable.Get(-1733317918)].Value = ToDbValue(record.TextField23);
        command.Parameters[StringTable.Get(-1733317900)].Value = ToDbValue(record.TextField24);
        command.Parameters[StringTable.Get(-1733317933)].Value = ToDbValue2(record.OptionalInt27);
        command.Parameters[StringTable.Get(-1733318086)].Value = ToDbValue2(record.OptionalInt28);
        command.Parameters[StringTable.Get(-1733318142)].Value = ToDbValue2(record.OptionalInt29);
        command.Parameters[StringTable.Get(-1733318123)].Value = ToDbValue2(record.OptionalInt30);
        command.Parameters[StringTable.Get(-1733318019)].Value = ToDbValue2(record.OptionalInt31);
        command.Parameters[StringTable.Get(-1733318075)].Value = ToDbValue(record.TextField25);
        command.Parameters[StringTable.Get(-1733318057)].Value = ToDbValue(record.TextField26);
        command.Parameters[StringTable.Get(-1733319239)].Value = ToDbValue(record.TextField27);
        command.Parameters[StringTable.Get(-1733319293)].Value = ToDbValue(record.TextField28);
        command.Parameters[StringTable.Get(-1733319186)].Value = ToDbValue2(record.OptionalInt32);
        command.Parameters[StringTable.Get(-1733319183)].Value = ToDbValue2(record.OptionalInt33);
        command.Parameters[StringTable.Get(-1733319207)].Value = ToDbValue2(record.OptionalInt34);
        command.Parameters[StringTable.Get(-1733319392)].Value = ToDbValue2(record.OptionalInt35);
        command.Parameters[StringTable.Get(-1733319416)].Value = ToDbValue2(record.OptionalInt36);
        command.Parameters[StringTable.Get(-1734292037)].Value = ToDbValue(record.TextField29);
        // The timestamp and sort value use different parameter keys from BindInsertParameters.
        // TextField29, ThirdCount and StatusCode share the insert keys.
        command.Parameters[StringTable.Get(-1734291723)].Value = ToDbValue(Clock.Now());
        command.Parameters[StringTable.Get(-1734291749)].Value = ToDbValue(GetSortColumn());
        command.Parameters[StringTable.Get(-1734292018)].Value = ToDbValue(record.Geometry.ThirdCount);
        command.Parameters[StringTable.Get(-1733398231)].Value = ToDbValue2(record.StatusCode);
    }

    /// <summary>
    /// Builds a query from a StringTable entry plus BuildOrderClause(string.Empty), optionally
    /// narrowed by value. It returns whatever integer GetIntOrDefault produces, with -1 passed as
    /// the fallback. Example: with EditMode.Filtered and value 7, the filter text is formatted with
    /// 7 and appended. With any other mode, value is ignored and the base text runs as is.
    /// </summary>
    static public int DeleteByKind(DataAccess.EditMode mode, int value)
    {
        string sql;
        // The base text is fixed; neither mode nor value enters it.
        sql = StringTable.Get(-1733319918);
        // The order clause is appended before the optional filter, so when present the filter text
        // ends the string.
        sql += BuildOrderClause(string.Empty);
        if (mode == DataAccess.EditMode.Filtered) { sql += string.Format(StringTable.Get(-1733320006), value); }
        return GetIntOrDefault(sql, -1);
    }

    /// <summary>
    /// Looks up one row matching both keys, takes two ids from it, and loads the matching
    /// RecordGateway record and this class's record. Returns false only when the lookup finds no
    /// row, leaving both outs at their initial values. It returns true as soon as a row is found,
    /// even if LoadRecord then finds nothing and hands back a record with RecordId -1.
    /// </summary>
    static public bool TryLoadPair(int firstKey, int secondKey, out RecordGateway.RecordData gatewayRecord, out RecordData record)
    {
        // Both outs are set before any query, so the false return still has them assigned, as C#
        // requires.
        RecordGateway.InitRecord(out gatewayRecord);
        ResetRecord(out record);
        // Both int keys are formatted into the StringTable text as {0} and {1}.
        string sql = string.Format(StringTable.Get(-1733319959), firstKey, secondKey);
        // Two BuildOrderClause results, each from its own StringTable key, are appended one after
        // the other after the formatted keys.
        sql += BuildOrderClause(StringTable.Get(-1733399144));
        sql += BuildOrderClause(StringTable.Get(-1733320108));
        DbConnection connection = ConnectionPool.BorrowConnection();
        DbDataReader reader = null;
        int gatewayId = -1, recordId = -1;
        try
        {
            reader = ExecuteReader3(sql, connection);
            // Only the first row matters; if several rows match, the rest are ignored.
            if (reader.Read())
            {
                // Both ids come from the same row. The record id column uses the key LoadRecord
                // reads RecordId from.
                gatewayId = GetInt(reader, StringTable.Get(-1733399053));
                recordId = GetInt(reader, StringTable.Get(-1733315312));
            }
            else
            {
                // Returning inside the try still runs the finally, so the connection goes back on
                // this early exit too, and both outs keep the values set at the top.
                return false;
            }
            // Both loads run inside the try, before the finally. This method's reader and
            // connection are therefore still held while LoadRecord borrows its own connection, so
            // each call has two borrowed connections out at once.
            gatewayRecord = RecordGateway.GetRecord(gatewayId);
            record = LoadRecord(recordId);
            return true;
        }
        finally
        {
            // Runs after both loads finish or after any step throws, returning the connection
            // borrowed for the lookup.
            CloseReader(connection, reader);
        }
    }

    /// <summary>
    /// A mutable value type: assigning or passing it copies every field. That is why TrimFields
    /// returns the changed struct, and why ids set inside InsertRecord or BindInsertParameters
    /// don't reach the caller's variable. After OptionalInt01 the fields repeat seven times as four
    /// strings followed by five nullable ints. In TrimFields the first string of each group gets a
    /// limit of 50 and the others 4000.
    /// </summary>
    public struct RecordData
    {
        /// <summary>
        /// Only ResetRecord touches this field in this class; it is neither read from the row nor
        /// written by any insert or update.
        /// </summary>
        public ConnectionFlags AuditInfo;
        /// <summary>
        /// -1 means no id yet; both insert paths replace it and LoadRecord leaves it on a miss.
        /// </summary>
        public int RecordId;
        /// <summary>
        /// Read by LoadRecord and reset to -1, but not among the values InsertRecord or
        /// UpdateRecord format.
        /// </summary>
        public int ParentId;
        /// <summary>
        /// Null when the column is null; formatted through ToDbValue in the string paths and bound
        /// through ToDbValue2 in the prepared ones.
        /// </summary>
        public int? OptionalInt01;
        /// <summary>
        /// Empty rather than null after ResetRecord or after loading a null column; TrimFields
        /// limits it to 50.
        /// </summary>
        public string TextField01;
        public string TextField02;
        public string TextField03;
        public string TextField04;
        public int? OptionalInt02;
        public int? OptionalInt03;
        public int? OptionalInt04;
        public int? OptionalInt05;
        public int? OptionalInt06;
        public string TextField05;
        public string TextField06;
        public string TextField07;
        public string TextField08;
        public int? OptionalInt07;
        public int? OptionalInt08;
        public int? OptionalInt09;
        public int? OptionalInt10;
        public int? OptionalInt11;
        public string TextField09;
        public string TextField10;
        public string TextField11;
        public string TextField12;
        public int? OptionalInt12;
        public int? OptionalInt13;
        public int? OptionalInt14;
        public int? OptionalInt15;
        public int? OptionalInt16;
        public string TextField13;
        public string TextField14;
        public string TextField15;
        public string TextField16;
        public int? OptionalInt17;
        public int? OptionalInt18;
        public int? OptionalInt19;
        public int? OptionalInt20;
        public int? OptionalInt21;
        public string TextField17;
        public string TextField18;
        public string TextField19;
        public string TextField20;
        public int? OptionalInt22;
        public int? OptionalInt23;
        public int? OptionalInt24;
        public int? OptionalInt25;
        public int? OptionalInt26;
        public string TextField21;
        public string TextField22;
        public string TextField23;
        public string TextField24;
        public int? OptionalInt27;
        public int? OptionalInt28;
        public int? OptionalInt29;
        public int? OptionalInt30;
        public int? OptionalInt31;
        public string TextField25;
        public string TextField26;
        public string TextField27;
        public string TextField28;
        public int? OptionalInt32;
        public int? OptionalInt33;
        public int? OptionalInt34;
        public int? OptionalInt35;
        public int? OptionalInt36;
        /// <summary>
        /// Limited to 1 by TrimFields; its reset value comes from StringTable instead of
        /// string.Empty.
        /// </summary>
        public string TextField29;
        /// <summary>
        /// Read with GetInt, reset to -1, and written by every insert and update path.
        /// </summary>
        public int StatusCode;
        /// <summary>
        /// LoadRecord fills FirstCount, SecondCount and ThirdCount with GetLong and the two texts
        /// with ToString. TrimFields limits the texts to 15, and InsertRecord and UpdateRecord send
        /// only ThirdCount.
        /// </summary>
        public QueryCounters Geometry;
    }
}
