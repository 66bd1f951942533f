/*
 * Maps one table row to a flat value struct and back, and builds the SQL text for reading,
 * writing, clearing and searching those rows. Records start from ResetRecord's defaults, come back
 * from Load filled column by column, and pass through TrimFields before the string-built insert,
 * update and remove statements. For batch work, CreateInsertCommand or CreateUpdateCommand builds
 * an opened, prepared command once, and the matching Bind method refills its parameter values for
 * each record. ReplaceEntries runs several statements for one id inside a single transaction, and
 * the remaining helpers format lookup queries or fetch localized messages. Every SQL template and
 * column name is read from StringTable by numeric key.
 */
using System;
using System.Data;
using System.Data.Common;

/// <summary>
/// The helpers called here without a class name, such as ExecuteReader3, QuoteOrNull, ToDbValue and
/// SanitizeTruncate, are not defined in this class and come from the DataAccess base. Apart from
/// the empty constructor, every member is static.
/// </summary>
public sealed class RecordStore : DataAccess
{
    public static bool TrimOnSave = true;

    /// <summary>
    /// RecordData is a value type, so each method receives its own copy. Changes made inside
    /// Insert, TrimFields or BindInsertParameters do not reach the caller's variable unless the
    /// method returns them.
    /// </summary>
    public struct RecordData
    {

        /// <summary>
        /// Set by ResetFlags in ResetRecord. No other method here reads or writes it.
        /// </summary>
        public DataAccess.ConnectionFlags Header;
        /// <summary>
        /// An Id of -1 marks a record with no id yet. Insert and BindInsertParameters replace -1
        /// with the next value from IdSequence, and Load leaves it at -1 when no row matches.
        /// </summary>
        public int Id;
        public int Rank;
        public string Code;
        public string Label;
        public string Category;
        public string Subcategory;
        public string Summary;
        public string Notes;
        public string Description;
        public string Address;
        public string Contact;
        public string Phone;
        public string Email;
        public string Region;
        public string Country;
        public string Zone;
        public string Street;
        public string Postal;
        public string Reference;
        public string Origin;
        public string Source;
        public string Owner;
        public string Manager;
        public string Department;
        public string Group;
        public string Team;
        public string Status;
        public string Priority;
        public string Remarks;
        public string Comment;
        /// <summary>
        /// Load fills FirstCount, FirstText, SecondCount, SecondText and Revision. The write paths
        /// send only Revision, plus the two text fields through TrimFields.
        /// </summary>
        public DataAccess.QueryCounters Metrics;
    }

    // Other names the editors use for ResetRecord.
    public static void InitRecord(out RecordData record) { ResetRecord(out record); }
    /// <summary>
    /// Both aliases forward straight to ResetRecord, so changes to the defaults belong there.
    /// </summary>
    public static void Reset(out RecordData record) { ResetRecord(out record); }

    /// <summary>
    /// Because record is an out parameter, every field must be assigned before the method returns,
    /// so a field added to RecordData needs a line here. Strings start as string.Empty rather than
    /// null, and the nested Header and Metrics are reset by their own helpers.
    /// </summary>
    public static void ResetRecord(out RecordData record)
    {
        ResetFlags(out record.Header);
        record.Id = -1;
        record.Rank = -1;
        record.Code = string.Empty;
        record.Label = string.Empty;
        record.Category = string.Empty;
        record.Subcategory = string.Empty;
        record.Summary = string.Empty;
        record.Notes = string.Empty;
        record.Description = string.Empty;
        record.Address = string.Empty;
        record.Contact = string.Empty;
        record.Phone = string.Empty;
        record.Email = string.Empty;
        record.Region = string.Empty;
        record.Country = string.Empty;
        record.Zone = string.Empty;
        record.Street = string.Empty;
        record.Postal = string.Empty;
        record.Reference = string.Empty;
        record.Origin = string.Empty;
        record.Source = string.Empty;
        record.Owner = string.Empty;
        record.Manager = string.Empty;
        record.Department = string.Empty;
        record.Group = string.Empty;
        record.Team = string.Empty;
        record.Status = string.Empty;
        // Priority is the only string field whose default comes from StringTable instead of
        // string.Empty.
        record.Priority = StringTable.Get(-1733902992);
        record.Remarks = string.Empty;
        record.Comment = string.Empty;
        ResetCounters(out record.Metrics);
    }

    /// <summary>
    /// The record arrives by value and the trimmed copy is returned, so callers must reassign it,
    /// as in record = TrimFields(record). Each length matches the size that the prepared commands
    /// declare for the same column key, for example Summary 30, Phone 10 and Remarks 200.
    /// </summary>
    public static RecordData TrimFields(RecordData record)
    {
        record.Code = SanitizeTruncate(record.Code, 1);
        record.Label = SanitizeTruncate(record.Label, 1);
        record.Category = SanitizeTruncate(record.Category, 1);
        record.Subcategory = SanitizeTruncate(record.Subcategory, 1);
        record.Summary = SanitizeTruncate(record.Summary, 30);
        record.Notes = SanitizeTruncate(record.Notes, 70);
        record.Description = SanitizeTruncate(record.Description, 50);
        record.Address = SanitizeTruncate(record.Address, 50);
        record.Contact = SanitizeTruncate(record.Contact, 20);
        record.Phone = SanitizeTruncate(record.Phone, 10);
        record.Email = SanitizeTruncate(record.Email, 20);
        record.Region = SanitizeTruncate(record.Region, 20);
        record.Country = SanitizeTruncate(record.Country, 1);
        record.Zone = SanitizeTruncate(record.Zone, 20);
        record.Street = SanitizeTruncate(record.Street, 20);
        record.Postal = SanitizeTruncate(record.Postal, 20);
        record.Reference = SanitizeTruncate(record.Reference, 20);
        record.Origin = SanitizeTruncate(record.Origin, 20);
        record.Source = SanitizeTruncate(record.Source, 50);
        record.Owner = SanitizeTruncate(record.Owner, 20);
        record.Manager = SanitizeTruncate(record.Manager, 20);
        record.Department = SanitizeTruncate(record.Department, 20);
        record.Group = SanitizeTruncate(record.Group, 50);
        record.Team = SanitizeTruncate(record.Team, 20);
        record.Status = SanitizeTruncate(record.Status, 50);
        record.Priority = SanitizeTruncate(record.Priority, 1);
        record.Remarks = SanitizeTruncate(record.Remarks, 200);
        record.Comment = SanitizeTruncate(record.Comment, 200);
        // Only the two text members of Metrics are trimmed. The count and Revision members are
        // numeric and pass through unchanged.
        record.Metrics.FirstText = SanitizeTruncate(record.Metrics.FirstText, 15);
        record.Metrics.SecondText = SanitizeTruncate(record.Metrics.SecondText, 15);
        return record;
    }

    /// <summary>
    /// Returns a reset record when no row matches. For example, Load(5) with no row for 5 returns
    /// Id -1, Rank -1 and empty strings. Only the first row the reader yields is copied.
    /// </summary>
    public static RecordData Load(int id)
    {
        DbConnection connection = ConnectionPool.BorrowConnection();
        // Starts as null so the finally block can still close the connection when ExecuteReader3
        // throws before assigning a reader.
        DbDataReader reader = null;

        RecordData result;
        ResetRecord(out result);

        try {
            // The key passed to BuildPagingClause is the same one Insert hands to
            // IdSequence.NextId.
            reader = ExecuteReader3(BuildPagingClause(StringTable.Get(-1733927158), id), connection);
            if (reader.Read()) {
                // Numeric columns go through GetInt or GetLong. Text columns use the indexer plus
                // ToString, so a DBNull column becomes an empty string, because DBNull.ToString
                // returns String.Empty.
                result.Id = GetInt(reader, StringTable.Get(-1733927298));
                result.Rank = GetInt(reader, StringTable.Get(-1734017030));
                result.Code = reader[StringTable.Get(-1733833407)].ToString();
                result.Label = reader[StringTable.Get(-1733928475)].ToString();
                result.Category = reader[StringTable.Get(-1733928685)].ToString();
                result.Subcategory = reader[StringTable.Get(-1733928820)].ToString();
                result.Summary = reader[StringTable.Get(-1733998841)].ToString();
                result.Notes = reader[StringTable.Get(-1733928519)].ToString();
                result.Description = reader[StringTable.Get(-1733928037)].ToString();
                result.Address = reader[StringTable.Get(-1733927988)].ToString();
                result.Contact = reader[StringTable.Get(-1733928131)].ToString();
                result.Phone = reader[StringTable.Get(-1733928083)].ToString();
                result.Email = reader[StringTable.Get(-1733928112)].ToString();
                result.Region = reader[StringTable.Get(-1734060597)].ToString();
                result.Country = reader[StringTable.Get(-1734154148)].ToString();
                result.Zone = reader[StringTable.Get(-1733928302)].ToString();
                result.Street = reader[StringTable.Get(-1733928238)].ToString();
                result.Postal = reader[StringTable.Get(-1733927050)].ToString();
                result.Reference = reader[StringTable.Get(-1733927079)].ToString();
                result.Origin = reader[StringTable.Get(-1733927255)].ToString();
                result.Source = reader[StringTable.Get(-1733927245)].ToString();
                result.Owner = reader[StringTable.Get(-1733927293)].ToString();
                result.Manager = reader[StringTable.Get(-1733927278)].ToString();
                result.Department = reader[StringTable.Get(-1733927198)].ToString();
                result.Group = reader[StringTable.Get(-1733927180)].ToString();
                result.Team = reader[StringTable.Get(-1734293321)].ToString();
                result.Status = reader[StringTable.Get(-1733896284)].ToString();
                result.Priority = reader[StringTable.Get(-1734065183)].ToString();
                result.Remarks = reader[StringTable.Get(-1733912303)].ToString();
                result.Comment = reader[StringTable.Get(-1733886080)].ToString();
                result.Metrics.FirstCount = GetLong(reader, StringTable.Get(-1733971328));
                result.Metrics.FirstText = reader[StringTable.Get(-1734280595)].ToString();
                result.Metrics.SecondCount = GetLong(reader, StringTable.Get(-1734280579));
                result.Metrics.SecondText = reader[StringTable.Get(-1734280638)].ToString();
                result.Metrics.Revision = GetLong(reader, StringTable.Get(-1734280622));
            }
            // Returning inside try still runs the finally block, so the reader and connection are
            // released before the caller receives the value.
            return result;
        } finally {
            CloseReader(connection, reader);
        }
    }

    /// <summary>
    /// Passes null for both connection and transaction and leaves that case to ExecuteNonQuery5.
    /// </summary>
    public static int Insert(RecordData record)
    {
        return Insert(record, null, null);
    }

    /// <summary>
    /// Trims the fields, assigns an id if needed, and formats the full statement text. Returns the
    /// record's id only when exactly one row is affected, otherwise -1. For example, with Id -1 and
    /// a sequence value of 42, a one-row result returns 42.
    /// </summary>
    public static int Insert(RecordData record, DbConnection connection, DbTransaction transaction)
    {
        record = TrimFields(record);
        if (record.Id == -1) {
            // The generated id lives only in this method's copy of the struct. Callers learn it
            // only from the return value.
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733927158));
        }

        // The first template part, key -1734293363, is shared with CreateInsertCommand. Only the
        // second part differs between the formatted and the prepared insert.
        string template = StringTable.Get(-1734293363) + Environment.NewLine + StringTable.Get(-1734292702);
        // The argument order must match the template placeholders: {0} is Id, {1} the row limit,
        // {2} to {29} run from Code to Comment, {30} is the timestamp, {31} the sort column and
        // {32} the Revision. Code, Label, Category, Subcategory, Notes and Priority are passed
        // without QuoteOrNull, so the template decides how they appear. Revision is cast to
        // double? to pick that ToDbValue overload.
        string sql = string.Format(template, record.Id, GetRowLimit(), record.Code, record.Label, record.Category, record.Subcategory, QuoteOrNull(record.Summary), record.Notes, QuoteOrNull(record.Description), QuoteOrNull(record.Address), QuoteOrNull(record.Contact), QuoteOrNull(record.Phone), QuoteOrNull(record.Email), QuoteOrNull(record.Region), QuoteOrNull(record.Country), QuoteOrNull(record.Zone), QuoteOrNull(record.Street), QuoteOrNull(record.Postal), QuoteOrNull(record.Reference), QuoteOrNull(record.Origin), QuoteOrNull(record.Source), QuoteOrNull(record.Owner), QuoteOrNull(record.Manager), QuoteOrNull(record.Department), QuoteOrNull(record.Group), QuoteOrNull(record.Team), QuoteOrNull(record.Status), record.Priority, QuoteOrNull(record.Remarks), QuoteOrNull(record.Comment), Clock.GetTimestamp(), GetSortColumn(), ToDbValue((double?)record.Metrics.Revision));
        // Any count other than exactly 1, including 0 or a negative result, gives -1.
        if (ExecuteNonQuery5(sql, connection, transaction) == 1) {
            return record.Id;
        } else {
            return -1;
        }
    }

    /// <summary>
    /// Declares one parameter per column, named by the column keys that Load reads. It then opens
    /// the connection it was given and prepares the command. The caller owns both the open
    /// connection and the returned command.
    /// </summary>
    public static DbCommand CreateInsertCommand(DbConnection connection)
    {
        string sql = StringTable.Get(-1734293363) + Environment.NewLine + StringTable.Get(-1734292738);

        DbCommand command = CreateCommand(sql, connection);
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733927298), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733833407), DbType.String, 1));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733928475), DbType.String, 1));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733928685), DbType.String, 1));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733928820), DbType.String, 1));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733998841), DbType.String, 30));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733928519), DbType.String, 70));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733928037), DbType.String, 50));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733927988), DbType.String, 50));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733928131), DbType.String, 20));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733928083), DbType.String, 10));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733928112), DbType.String, 20));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1734060597), DbType.String, 20));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1734154148), DbType.String, 1));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733928302), DbType.String, 20));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733928238), DbType.String, 20));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733927050), DbType.String, 20));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733927079), DbType.String, 20));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733927255), DbType.String, 20));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733927245), DbType.String, 50));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733927293), DbType.String, 20));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733927278), DbType.String, 20));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733927198), DbType.String, 20));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733927180), DbType.String, 50));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1734293321), DbType.String, 20));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733896284), DbType.String, 50));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733912303), DbType.String, 200));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733886080), DbType.String, 200));
        // The insert command declares the FirstCount and FirstText column keys here, while
        // CreateUpdateCommand declares the SecondCount and SecondText keys in the same positions.
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733971328), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1734280595), DbType.String, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));
        // Prepare is called only after the connection is open and every parameter has been added.
        connection.Open();
        command.Prepare();
        return command;
    }

    /// <summary>
    /// Refills the values of a command from CreateInsertCommand. TrimFields is not called here, so
    /// values are not cut to length before binding. A generated id stays in this copy of the
    /// struct, and the caller's record keeps -1.
    /// </summary>
    public static void BindInsertParameters(RecordData record, DbCommand command)
    {
        if (record.Id == -1) {
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733927158));
        }

        // Integer values go through ToDbValue2, and strings and other values through ToDbValue.
        // Parameters are found by the keys shown here.
        command.Parameters[StringTable.Get(-1734294243)].Value = ToDbValue2(record.Id);
        command.Parameters[StringTable.Get(-1734290698)].Value = ToDbValue2(GetRowLimit());
        command.Parameters[StringTable.Get(-1734290748)].Value = ToDbValue(record.Code);
        command.Parameters[StringTable.Get(-1734294172)].Value = ToDbValue(record.Label);
        command.Parameters[StringTable.Get(-1734294200)].Value = ToDbValue(record.Category);
        command.Parameters[StringTable.Get(-1734294190)].Value = ToDbValue(record.Subcategory);
        command.Parameters[StringTable.Get(-1734294361)].Value = ToDbValue(record.Summary);
        command.Parameters[StringTable.Get(-1734294390)].Value = ToDbValue(record.Notes);
        command.Parameters[StringTable.Get(-1734294375)].Value = ToDbValue(record.Description);
        command.Parameters[StringTable.Get(-1734294295)].Value = ToDbValue(record.Address);
        command.Parameters[StringTable.Get(-1734294279)].Value = ToDbValue(record.Contact);
        command.Parameters[StringTable.Get(-1734294283)].Value = ToDbValue(record.Phone);
        command.Parameters[StringTable.Get(-1734294332)].Value = ToDbValue(record.Email);
        command.Parameters[StringTable.Get(-1734294313)].Value = ToDbValue(record.Region);
        command.Parameters[StringTable.Get(-1734294496)].Value = ToDbValue(record.Country);
        command.Parameters[StringTable.Get(-1734294474)].Value = ToDbValue(record.Zone);
        command.Parameters[StringTable.Get(-1734294500)].Value = ToDbValue(record.Street);
        command.Parameters[StringTable.Get(-1734294419)].Value = ToDbValue(record.Postal);
        command.Parameters[StringTable.Get(-1734294403)].Value = ToDbValue(record.Reference);
        command.Parameters[StringTable.Get(-1734294462)].Value = ToDbValue(record.Origin);
        command.Parameters[StringTable.Get(-1734294443)].Value = ToDbValue(record.Source);
        command.Parameters[StringTable.Get(-1734293574)].Value = ToDbValue(record.Owner);
        command.Parameters[StringTable.Get(-1734293622)].Value = ToDbValue(record.Manager);
        command.Parameters[StringTable.Get(-1734293605)].Value = ToDbValue(record.Department);
        command.Parameters[StringTable.Get(-1734293534)].Value = ToDbValue(record.Group);
        command.Parameters[StringTable.Get(-1734293517)].Value = ToDbValue(record.Team);
        command.Parameters[StringTable.Get(-1734293554)].Value = ToDbValue(record.Status);
        command.Parameters[StringTable.Get(-1734292037)].Value = ToDbValue(record.Priority);
        command.Parameters[StringTable.Get(-1734292043)].Value = ToDbValue(record.Remarks);
        command.Parameters[StringTable.Get(-1734292072)].Value = ToDbValue(record.Comment);
        // The timestamp is taken at bind time, so each record bound in a batch gets its own value.
        command.Parameters[StringTable.Get(-1734291989)].Value = ToDbValue(Clock.GetTimestamp());
        command.Parameters[StringTable.Get(-1734291975)].Value = ToDbValue(GetSortColumn());
        command.Parameters[StringTable.Get(-1734292018)].Value = ToDbValue(record.Metrics.Revision);
    }

    /// <summary>
    /// Passes null for the connection and transaction, as the one-argument Insert does.
    /// </summary>
    public static bool Update(RecordData record)
    {
        return Update(record, null, null);
    }

    /// <summary>
    /// Trims the record and formats one template, key -1734293540. The Id is not generated here, so
    /// the record must already carry its id.
    /// </summary>
    public static bool Update(RecordData record, DbConnection connection, DbTransaction transaction)
    {
        record = TrimFields(record);

        string template = StringTable.Get(-1734293540);
        // Placeholder order differs from Insert: {0} to {27} run from Code to Comment, {28} is the
        // timestamp, {29} the sort column (quoted here, unlike in Insert), {30} the Revision, {31}
        // the Id and {32} the row limit.
        string sql = string.Format(template, record.Code, record.Label, record.Category, record.Subcategory, QuoteOrNull(record.Summary), record.Notes, QuoteOrNull(record.Description), QuoteOrNull(record.Address), QuoteOrNull(record.Contact), QuoteOrNull(record.Phone), QuoteOrNull(record.Email), QuoteOrNull(record.Region), QuoteOrNull(record.Country), QuoteOrNull(record.Zone), QuoteOrNull(record.Street), QuoteOrNull(record.Postal), QuoteOrNull(record.Reference), QuoteOrNull(record.Origin), QuoteOrNull(record.Source), QuoteOrNull(record.Owner), QuoteOrNull(record.Manager), QuoteOrNull(record.Department), QuoteOrNull(record.Group), QuoteOrNull(record.Team), QuoteOrNull(record.Status), record.Priority, QuoteOrNull(record.Remarks), QuoteOrNull(record.Comment), Clock.GetTimestamp(), QuoteOrNull(GetSortColumn()), ToDbValue((double?)record.Metrics.Revision), record.Id, GetRowLimit());
        // Any count of zero or more returns true, so an update that matches no row still reports
        // success. Only a negative result returns false.
        return ExecuteNonQuery5(sql, connection, transaction) >= 0;
    }

    /// <summary>
    /// Matches CreateInsertCommand except for the template key and the two metrics parameters noted
    /// below. It also opens the given connection and prepares the command before returning it.
    /// </summary>
    public static DbCommand CreateUpdateCommand(DbConnection connection)
    {
        string sql = StringTable.Get(-1734295092);
        DbCommand command = CreateCommand(sql, connection);
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733927298), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733833407), DbType.String, 1));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733928475), DbType.String, 1));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733928685), DbType.String, 1));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733928820), DbType.String, 1));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733998841), DbType.String, 30));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733928519), DbType.String, 70));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733928037), DbType.String, 50));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733927988), DbType.String, 50));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733928131), DbType.String, 20));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733928083), DbType.String, 10));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733928112), DbType.String, 20));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1734060597), DbType.String, 20));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1734154148), DbType.String, 1));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733928302), DbType.String, 20));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733928238), DbType.String, 20));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733927050), DbType.String, 20));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733927079), DbType.String, 20));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733927255), DbType.String, 20));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733927245), DbType.String, 50));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733927293), DbType.String, 20));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733927278), DbType.String, 20));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733927198), DbType.String, 20));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733927180), DbType.String, 50));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1734293321), DbType.String, 20));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733896284), DbType.String, 50));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733912303), DbType.String, 200));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1733886080), DbType.String, 200));
        // This is where the update command declares the SecondCount and SecondText keys, in place
        // of the FirstCount and FirstText keys that the insert command uses.
        command.Parameters.Add(CreateParameter(StringTable.Get(-1734280579), DbType.Int32, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1734280638), DbType.String, 15));
        command.Parameters.Add(CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));
        connection.Open();
        command.Prepare();
        return command;
    }

    /// <summary>
    /// Unlike BindInsertParameters, this never generates an id, so record.Id is bound as it is,
    /// even when it is -1.
    /// </summary>
    public static void BindUpdateParameters(RecordData record, DbCommand command)
    {
        command.Parameters[StringTable.Get(-1734294243)].Value = ToDbValue2(record.Id);
        command.Parameters[StringTable.Get(-1734290698)].Value = ToDbValue2(GetRowLimit());
        command.Parameters[StringTable.Get(-1734290748)].Value = ToDbValue(record.Code);
        command.Parameters[StringTable.Get(-1734294172)].Value = ToDbValue(record.Label);
        command.Parameters[StringTable.Get(-1734294200)].Value = ToDbValue(record.Category);
        command.Parameters[StringTable.Get(-1734294190)].Value = ToDbValue(record.Subcategory);
        command.Parameters[StringTable.Get(-1734294361)].Value = ToDbValue(record.Summary);
        command.Parameters[StringTable.Get(-1734294390)].Value = ToDbValue(record.Notes);
        command.Parameters[StringTable.Get(-1734294375)].Value = ToDbValue(record.Description);
        command.Parameters[StringTable.Get(-1734294295)].Value = ToDbValue(record.Address);
        command.Parameters[StringTable.Get(-1734294279)].Value = ToDbValue(record.Contact);
        command.Parameters[StringTable.Get(-1734294283)].Value = ToDbValue(record.Phone);
        command.Parameters[StringTable.Get(-1734294332)].Value = ToDbValue(record.Email);
        command.Parameters[StringTable.Get(-1734294313)].Value = ToDbValue(record.Region);
        command.Parameters[StringTable.Get(-1734294496)].Value = ToDbValue(record.Country);
        command.Parameters[StringTable.Get(-1734294474)].Value = ToDbValue(record.Zone);
        command.Parameters[StringTable.Get(-1734294500)].Value = ToDbValue(record.Street);
        command.Parameters[StringTable.Get(-1734294419)].Value = ToDbValue(record.Postal);
        command.Parameters[StringTable.Get(-1734294403)].Value = ToDbValue(record.Reference);
        command.Parameters[StringTable.Get(-1734294462)].Value = ToDbValue(record.Origin);
        command.Parameters[StringTable.Get(-1734294443)].Value = ToDbValue(record.Source);
        command.Parameters[StringTable.Get(-1734293574)].Value = ToDbValue(record.Owner);
        command.Parameters[StringTable.Get(-1734293622)].Value = ToDbValue(record.Manager);
        command.Parameters[StringTable.Get(-1734293605)].Value = ToDbValue(record.Department);
        command.Parameters[StringTable.Get(-1734293534)].Value = ToDbValue(record.Group);
        command.Parameters[StringTable.Get(-1734293517)].Value = ToDbValue(record.Team);
        command.Parameters[StringTable.Get(-1734293554)].Value = ToDbValue(record.Status);
        command.Parameters[StringTable.Get(-1734292037)].Value = ToDbValue(record.Priority);
        command.Parameters[StringTable.Get(-1734292043)].Value = ToDbValue(record.Remarks);
        command.Parameters[StringTable.Get(-1734292072)].Value = ToDbValue(record.Comment);
        // The timestamp and sort-column lookup keys differ from those in BindInsertParameters. The
        // other lookup keys are the same as in that method.
        command.Parameters[StringTable.Get(-1734291723)].Value = ToDbValue(Clock.GetTimestamp());
        command.Parameters[StringTable.Get(-1734291749)].Value = ToDbValue(GetSortColumn());
        command.Parameters[StringTable.Get(-1734292018)].Value = ToDbValue(record.Metrics.Revision);
    }

    /// <summary>
    /// Trims the record, formats the template stored under key -1734294584 with a subset of the
    /// fields, appends the order clause, and runs the result through ExecuteNonQuery4 without a
    /// caller-supplied connection or transaction.
    /// </summary>
    public static bool Remove(RecordData record)
    {
        record = TrimFields(record);

        string template = StringTable.Get(-1734294584);
        // Placeholder order: {0} to {12} run through Description, Address, Contact, Phone, Postal,
        // Reference, Origin, Source, Owner, Manager, Department, Group and Status, then {13} is
        // the timestamp, {14} the sort column and {15} the unquoted Notes.
        string sql = string.Format(template, QuoteOrNull(record.Description), QuoteOrNull(record.Address), QuoteOrNull(record.Contact), QuoteOrNull(record.Phone), QuoteOrNull(record.Postal), QuoteOrNull(record.Reference), QuoteOrNull(record.Origin), QuoteOrNull(record.Source), QuoteOrNull(record.Owner), QuoteOrNull(record.Manager), QuoteOrNull(record.Department), QuoteOrNull(record.Group), QuoteOrNull(record.Status), Clock.GetTimestamp(), GetSortColumn(), record.Notes);
        sql += BuildOrderClause(string.Empty);
        // Returns true for any count of zero or more, as Update does.
        return ExecuteNonQuery4(sql) >= 0;
    }

    /// <summary>
    /// Runs three id-based statements on one borrowed open connection inside one transaction.
    /// Between the second and third statements it reads page ids on a separate connection and calls
    /// PageStore2.DeletePage for each. The transaction is committed only when all three statements
    /// succeed, and the method returns whether that happened.
    /// </summary>
    public static bool ReplaceEntries(int id)
    {
        bool success = false;

        DbConnection connection = ConnectionPool.BorrowOpenConnection();
        DbTransaction transaction = null;
        try {
            transaction = connection.BeginTransaction();

            string sql = string.Format(StringTable.Get(-1734294837), id, id);
            sql += BuildOrderClause(string.Empty);
            // A result of -1 from any of the three statements returns false at once. The finally
            // block then rolls back, because success is still false.
            if (ExecuteNonQuery5(sql, connection, transaction) == -1) return false;

            sql = string.Format(StringTable.Get(-1734295039), id, id);
            sql += BuildOrderClause(string.Empty);
            if (ExecuteNonQuery5(sql, connection, transaction) == -1) return false;

            PageStore2 pageStore = new PageStore2();

            // The page ids are read on a second borrowed connection, not on the connection that
            // holds the transaction.
            DbConnection readConnection = ConnectionPool.BorrowConnection();
            DbDataReader reader = null;
            try {
                // The query text comes from PageStore2.FormatPathSegment for this id. Each row's
                // id column is passed to DeletePage as the reader advances.
                reader = ExecuteReader3(PageStore2.FormatPathSegment(string.Empty, id, -1), readConnection);
                while (reader.Read()) PageStore2.DeletePage(GetInt(reader, StringTable.Get(-1733877263)));
            } finally {
                CloseReader(readConnection, reader);
            }

            sql = string.Format(StringTable.Get(-1734294957), id);
            sql += BuildOrderClause(string.Empty);
            if (ExecuteNonQuery5(sql, connection, transaction) == -1) return false;

            // Set only after the third statement returns something other than -1, so any earlier
            // exit or exception leads to a rollback.
            success = true;
        } finally {
            // Commit or rollback happens only when BeginTransaction succeeded. If BeginTransaction
            // threw, transaction is still null and nothing is done here.
            try {
                if (transaction != null) {
                    if (success) {
                        transaction.Commit();
                    } else {
                        transaction.Rollback();
                    }
                }
            } finally {
                // The inner finally returns the connection to the pool even when Commit or
                // Rollback throws.
                ConnectionPool.ReturnConnection(connection);
            }
        }

        return success;
    }

    /// <summary>
    /// Formats the sanitized name into the query and appends the order clause. Only in SaleBill
    /// mode does it then add an id condition after the order clause. The query runs through
    /// GetIntOrDefault with -1 as the default value.
    /// </summary>
    public static int WriteAudit(DataAccess.EditMode mode, int id, string name)
    {
        string sql = string.Format(StringTable.Get(-1734328929), SanitizeInput(name));
        sql += BuildOrderClause(string.Empty);
        if (mode == DataAccess.EditMode.SaleBill) {
            sql += string.Format(StringTable.Get(-1734329082), id);
        }

        return GetIntOrDefault(sql, -1);
    }

    /// <summary>
    /// Replaces the placeholder token in the localized text with value. It writes to Logger only
    /// when id is above -1, so ReadTemplate(-1, "x") returns the text without logging it.
    /// </summary>
    public static string ReadTemplate(int id, string value)
    {
        string text = LocalizedResources.LocalizedString11();
        text = text.Replace(StringTable.Get(-1733912217), value);
        if (id > -1) {
            Logger.Write(text);
        }
        return text;
    }

    /// <summary>
    /// Fetches a different localized string and writes it to Logger on every call.
    /// </summary>
    public static string ReadDefault(int id)
    {
        string text = LocalizedResources.LocalizedString12();
        Logger.Write(text);
        return text;
    }

    /// <summary>
    /// Formats id into the template and runs it through GetString, so the result is a value read
    /// from the database, not SQL text.
    /// </summary>
    public static string BuildQueryText(int id)
    {
        string sql = string.Format(StringTable.Get(-1734328971), id);
        return GetString(sql);
    }

    /// <summary>
    /// Same pattern as BuildQueryText, with a different template key.
    /// </summary>
    public static string BuildCountQuery(int id)
    {
        string sql = string.Format(StringTable.Get(-1734329115), id);
        return GetString(sql);
    }

    /// <summary>
    /// Only an exactly empty filter selects the fixed unfiltered text. A null filter is not equal
    /// to string.Empty, so it goes to the formatted branch. Both branches then get the order clause
    /// and the same closing suffix.
    /// </summary>
    public static string BuildFilterClause(string filter)
    {
        string sql = string.Empty;
        if (filter == string.Empty) {
            sql = StringTable.Get(-1734329234);
        } else {
            sql = string.Format(StringTable.Get(-1734328412), SanitizeInput(filter));
        }

        sql += BuildOrderClause(string.Empty);
        sql += StringTable.Get(-1734328454);
        return sql;
    }

    /// <summary>
    /// Builds the clause in a fixed order: the base part, a connector, the fragments for optionA,
    /// optionB and optionC in that order, a closing fragment, an order clause with a non-empty
    /// argument, and the same suffix as BuildFilterClause. For example, with only optionB set the
    /// result is base, connector, B fragment, closing fragment, order clause, suffix.
    /// </summary>
    public static string BuildSearchClause(string filter, bool optionA, bool optionB, bool optionC)
    {
        string clause = string.Empty;
        if (filter == string.Empty) {
            clause = StringTable.Get(-1734328505);
        } else {
            clause = string.Format(StringTable.Get(-1734328617), SanitizeInput(filter));
        }

        clause += StringTable.Get(-1734329857);
        if (optionA) clause += StringTable.Get(-1734329917);
        if (optionB) clause += StringTable.Get(-1734330077);
        if (optionC) clause += StringTable.Get(-1734330111);

        clause += StringTable.Get(-1734330010);
        clause += BuildOrderClause(StringTable.Get(-1734329985));
        clause += StringTable.Get(-1734328454);

        return clause;
    }

    /// <summary>
    /// Public parameterless constructor. The class holds no instance state.
    /// </summary>
    public RecordStore()
    {
    }
}
