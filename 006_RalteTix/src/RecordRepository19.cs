/*
 * Reads, inserts and updates rows of one table through the Record struct, and builds SQL text
 * fragments for lookups against the same table. A load starts from InitializeRecord's defaults and
 * overwrites them from the first row LoadRecord reads. Every write first passes the record through
 * TrimFields so strings fit their column sizes. The write then goes one of two ways: ExecuteSave
 * or ExecuteUpdate format the values straight into SQL text, while the Create…Command and
 * Bind…Parameters pairs prepare one command and rebind it for each row in a loop. An Id of -1 acts
 * as a sentinel that makes the insert paths draw a fresh key from IdSequence, and all SQL text and
 * column names come from StringTable.nmb lookups. The LatestSequence helpers scan the Description
 * column for a prefixed number and report the highest one found.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Data.Common;

#endregion

/// <summary>
/// Data access for the records of a single table.
/// </summary>
public sealed class RecordRepository19 : DataAccess
{
    #region Structure

    /// <summary>
    /// Recordset for <see cref="RecordRepository19"/>
    /// </summary>
    public struct Record
    {
        /// <summary>
        /// Set only by DataAccess.ResetFlags in InitializeRecord; none of the load, save or update
        /// methods here read or write it.
        /// </summary>
        public DataAccess.ConnectionFlags State;

        /// <summary>
        /// -1 marks a record without a key yet; ExecuteSave and BindSaveParameters replace it with
        /// the next value from IdSequence, while the update paths send it unchanged.
        /// </summary>
        public int Id;

        public int ParentId;

        public string Title;

        public string Description;

        public string Reference;

        public string Revision;

        public string Category;

        /// <summary>
        /// Nullable so a database NULL survives a load; ExecuteSave and ExecuteUpdate convert it to
        /// double? before formatting, keeping null as null.
        /// </summary>
        public System.Nullable<long> Size;

        public string Owner;

        public string Region;

        public string City;

        public string Street;

        public string District;

        public string Postcode;

        public string Phone;

        public string Notes;

        public string Email;

        public string Website;

        public string Fax;

        public string Contact;

        public string Mobile;

        public string Language;

        public string Currency;

        public string Remarks;

        /// <summary>
        /// Quantity and Rank stay null after InitializeRecord and are read through GetNullableInt,
        /// so a NULL column leaves them null rather than zero.
        /// </summary>
        public System.Nullable<int> Quantity;

        public System.Nullable<int> Rank;

        /// <summary>
        /// TrimFields cuts this to a single character, and the matching command parameter is
        /// declared with size 1.
        /// </summary>
        public string Grade;

        /// <summary>
        /// Priority, Order, Level and Weight are plain ints whose default is -1; they have no null
        /// state, so -1 is what gets written when nothing was loaded.
        /// </summary>
        public int Priority;

        public int Order;

        public int Level;

        public int Weight;

        /// <summary>
        /// LoadRecord fills gtj, gtk and gtn; the save and update paths here write only gtn, and
        /// TrimFields cuts gtk to 15 characters.
        /// </summary>
        public DataAccess.QueryCounters Location;
    }

    #endregion

    #region Fields

    /// <summary>
    /// Enabled by default.
    /// </summary>
    public static bool IsEnabled = true;
    #endregion

    #region Fill Methods

    /// <summary>
    /// Sets the defaults for a data structure of <see cref="RecordRepository19.Record"/>
    /// </summary>
    /// <param name="record">Structure of type <see cref="RecordRepository19.Record">RecordRepository19.Record</see></param>
    public static void InitializeRecord(out RecordRepository19.Record record)
    {
        // Because record is an out parameter, every field must be assigned before the method
        // returns; adding a field to Record means adding its default here as well.
        DataAccess.ResetFlags(out record.State);
        // -1 is the "not stored yet" sentinel that the insert paths test for before drawing a new
        // key.
        record.Id = -1;
        record.ParentId = -1;
        // Text fields start as empty strings rather than null, so TrimFields and the quoting
        // helpers receive a string even for a record that was never loaded.
        record.Title = string.Empty;
        record.Description = string.Empty;
        record.Reference = string.Empty;
        record.Revision = string.Empty;
        record.Category = string.Empty;
        // Size, Quantity and Rank start null, so a fresh record written through ToDbValue carries
        // NULL for them rather than a number.
        record.Size = null;
        record.Owner = string.Empty;
        record.Region = string.Empty;
        record.City = string.Empty;
        record.Street = string.Empty;
        record.District = string.Empty;
        record.Postcode = string.Empty;
        record.Phone = string.Empty;
        record.Notes = string.Empty;
        record.Email = string.Empty;
        record.Website = string.Empty;
        record.Fax = string.Empty;
        record.Contact = string.Empty;
        record.Mobile = string.Empty;
        record.Language = string.Empty;
        record.Currency = string.Empty;
        record.Remarks = string.Empty;
        record.Quantity = null;
        record.Rank = null;
        // Unlike the other text fields, Grade's default comes from a table string, not
        // string.Empty; it is still subject to TrimFields' one-character limit.
        record.Grade = StringTable.nmb(-1733902992);
        // These four ints have no null state, so -1 is their "unset" value and is written as -1 if
        // the record is saved unchanged.
        record.Priority = -1;
        record.Order = -1;
        record.Level = -1;
        record.Weight = -1;
        // The nested Location struct is reset through DataAccess as well, which satisfies the
        // out-parameter rule for its fields.
        DataAccess.ResetCounters(out record.Location);
    }

    /// <summary>
    /// Returns a populated data structure of <see cref="RecordRepository19.Record"/> for <paramref name="hr_order_aad_key"/>.
    /// If no row is found, the defaults from <see cref="InitializeRecord(out RecordRepository19.Record)"/> are returned.
    /// </summary>
    /// <param name="hr_order_aad_key">Key of the record</param>
    /// <returns>Recordset of type <see cref="RecordRepository19.Record"/></returns>
    public static RecordRepository19.Record LoadRecord(int hr_order_aad_key)
    {
        // The connection is borrowed here and handed back through DataAccess.CloseReader in the
        // finally block, so each exit path releases it.
        DbConnection dbConn = ConnectionPool.BorrowConnection();

        DbDataReader reader = null;
        RecordRepository19.Record record;

        // Defaults are set before the query runs, so when no row matches the caller gets
        // InitializeRecord's values, with Id still -1.
        InitializeRecord(out record);

        try
        {
            // The statement comes from the same table string that ExecuteSave uses as the
            // IdSequence key, wrapped by BuildPagingClause together with the key.
            reader = DataAccess.ExecuteReader3(
                DataAccess.BuildPagingClause(StringTable.nmb(-1734038055), hr_order_aad_key),
                dbConn);

            // Only the first row is consumed; any further rows the statement returns are ignored.
            if (reader.Read())
            {
                // Integer columns go through DataAccess.GetInt, while text columns use ToString on
                // the raw value; for a NULL column that value is DBNull, whose ToString is an
                // empty string.
                record.Id = DataAccess.GetInt(reader, StringTable.nmb(-1733861710));
                record.ParentId = DataAccess.GetInt(reader, StringTable.nmb(-1734017030));
                record.Title = reader[StringTable.nmb(-1733861635)].ToString();
                record.Description = reader[StringTable.nmb(-1733861829)].ToString();
                record.Reference = reader[StringTable.nmb(-1733861766)].ToString();
                record.Revision = reader[StringTable.nmb(-1733863003)].ToString();
                record.Category = reader[StringTable.nmb(-1734000579)].ToString();
                // Nullable columns use the GetNullable helpers so a NULL becomes null instead of a
                // default number.
                record.Size = DataAccess.GetNullableLong(reader, StringTable.nmb(-1733504881));
                record.Owner = reader[StringTable.nmb(-1734167171)].ToString();
                record.Region = reader[StringTable.nmb(-1733504877)].ToString();
                record.City = reader[StringTable.nmb(-1733862496)].ToString();
                record.Street = reader[StringTable.nmb(-1733862422)].ToString();
                record.District = reader[StringTable.nmb(-1733862441)].ToString();
                record.Postcode = reader[StringTable.nmb(-1733862640)].ToString();
                record.Phone = reader[StringTable.nmb(-1733862567)].ToString();
                record.Notes = reader[StringTable.nmb(-1733862939)].ToString();
                record.Email = reader[StringTable.nmb(-1733862684)].ToString();
                record.Website = reader[StringTable.nmb(-1733862867)].ToString();
                record.Fax = reader[StringTable.nmb(-1733862805)].ToString();
                record.Contact = reader[StringTable.nmb(-1733862831)].ToString();
                record.Mobile = reader[StringTable.nmb(-1733864034)].ToString();
                record.Language = reader[StringTable.nmb(-1733907714)].ToString();
                record.Currency = reader[StringTable.nmb(-1733863414)].ToString();
                record.Remarks = reader[StringTable.nmb(-1733863309)].ToString();
                record.Quantity = DataAccess.GetNullableInt(reader, StringTable.nmb(-1733332491));
                record.Rank = DataAccess.GetNullableInt(reader, StringTable.nmb(-1733332540));
                record.Grade = reader[StringTable.nmb(-1734065183)].ToString();
                // The three Location counters come from their own columns: gtj and gtn through
                // GetLong, gtk as text.
                record.Location.gtj = DataAccess.GetLong(reader, StringTable.nmb(-1733971328));
                record.Location.gtk = reader[StringTable.nmb(-1734280595)].ToString();
                record.Location.gtn = DataAccess.GetLong(reader, StringTable.nmb(-1734280622));
                
                record.Priority = DataAccess.GetInt(reader, StringTable.nmb(-1733877245));
                record.Order = DataAccess.GetInt(reader, StringTable.nmb(-1733877278));
                record.Level = DataAccess.GetInt(reader, StringTable.nmb(-1733874991));
                record.Weight = DataAccess.GetInt(reader, StringTable.nmb(-1733877568));
            }

            // The return inside try still runs the finally block, so the reader and connection are
            // closed before the caller sees the record.
            return record;
        }
        finally
        {
            // This runs on success, on an empty result and on an exception; if ExecuteReader3
            // threw, reader is still null when it is passed in.
            DataAccess.CloseReader(dbConn, reader);
        }
    }

    /// <summary>
    /// Trims the strings in a <see cref="Record">Record</see> structure to their maximum lengths.
    /// </summary>
    /// <param name="record">Data structure of type <see cref="RecordRepository19.Record"/></param>
    /// <returns>Trimmed structure of type <see cref="RecordRepository19.Record"/></returns>
    public static RecordRepository19.Record TrimFields(RecordRepository19.Record record)
    {
        // Record is a struct, so this works on a copy and the caller must use the returned value.
        // Each limit here equals the size of the matching parameter in CreateSaveCommand, for
        // example 100 for Title and 250 for Notes.
        record.Title = DataAccess.SanitizeTruncate(record.Title, 100);
        record.Description = DataAccess.SanitizeTruncate(record.Description, 100);
        record.Reference = DataAccess.SanitizeTruncate(record.Reference, 20);
        record.Revision = DataAccess.SanitizeTruncate(record.Revision, 20);
        record.Category = DataAccess.SanitizeTruncate(record.Category, 50);
        record.Owner = DataAccess.SanitizeTruncate(record.Owner, 100);
        record.Region = DataAccess.SanitizeTruncate(record.Region, 50);
        record.City = DataAccess.SanitizeTruncate(record.City, 100);
        record.Street = DataAccess.SanitizeTruncate(record.Street, 100);
        record.District = DataAccess.SanitizeTruncate(record.District, 100);
        record.Postcode = DataAccess.SanitizeTruncate(record.Postcode, 100);
        record.Phone = DataAccess.SanitizeTruncate(record.Phone, 20);
        record.Notes = DataAccess.SanitizeTruncate(record.Notes, 250);
        record.Email = DataAccess.SanitizeTruncate(record.Email, 100);
        record.Website = DataAccess.SanitizeTruncate(record.Website, 100);
        record.Fax = DataAccess.SanitizeTruncate(record.Fax, 100);
        record.Contact = DataAccess.SanitizeTruncate(record.Contact, 20);
        record.Mobile = DataAccess.SanitizeTruncate(record.Mobile, 20);
        record.Language = DataAccess.SanitizeTruncate(record.Language, 50);
        record.Currency = DataAccess.SanitizeTruncate(record.Currency, 50);
        record.Remarks = DataAccess.SanitizeTruncate(record.Remarks, 50);
        // One character, matching the size-1 parameter declared for Grade.
        record.Grade = DataAccess.SanitizeTruncate(record.Grade, 1);
        // gtk is the only text field inside Location and is cut to the 15 characters its parameter
        // allows.
        record.Location.gtk = DataAccess.SanitizeTruncate(record.Location.gtk, 15);
        return record;
    }

    #endregion

    #region Save Methods

    #region Insertion

    /// <summary>
    /// Wrapper for <see cref="ExecuteSave(RecordRepository19.Record, DbConnection, DbTransaction)"/>
    /// </summary>
    /// <param name="hr_order">Structure of type <see cref="RecordRepository19.Record">Record</see></param>
    /// <returns>The key of the record if successful, or -1 if unsuccessful.</returns>
    public static int SaveRecord(RecordRepository19.Record hr_order)
    {
        // Passes null for both the connection and the transaction, leaving it to ExecuteNonQuery5
        // what runs the statement.
        return ExecuteSave(hr_order, null, null);
    }

    /// <summary>
    /// Inserts the data from a provided <see cref="RecordRepository19.Record"/> structure into the database using the provided
    /// <see cref="DbConnection"/> and <see cref="DbTransaction"/> objects.
    /// </summary>
    /// <param name="hr_order">Structure of type <see cref="RecordRepository19.Record">RecordRepository19.Record</see></param>
    /// <param name="dbConn">Type of <see cref="DbConnection"/></param>
    /// <param name="dbTran">Type of <see cref="DbTransaction"/>, or value of null</param>
    /// <returns>The key of the record if successful, or -1 if unsuccessful.</returns>
    public static int ExecuteSave(RecordRepository19.Record hr_order, DbConnection dbConn, DbTransaction dbTran)
    {
        // Trimming happens before the key check and before formatting, so every value placed in
        // the SQL text is already within its column size.
        hr_order = TrimFields(hr_order);

        // hr_order is a copy, so a key drawn here reaches the caller only through the return
        // value.
        if (hr_order.Id == -1)
        {
            // The sequence is keyed by the same table string that LoadRecord passes to
            // BuildPagingClause.
            hr_order.Id = IdSequence.GetInstance().NextId(StringTable.nmb(-1734038055));
        }

        // The statement is two table strings joined by a newline; CreateSaveCommand uses the same
        // first part with a different second part.
        string query = StringTable.nmb(-1733504798) + Environment.NewLine
            + StringTable.nmb(-1733504167);
        // Arguments are matched to placeholders by position: {0} is Id, {1} the row limit, {2}
        // Title and so on. A new column has to be inserted at the exact index its placeholder
        // uses, or every later value shifts by one.
        query = string.Format(
            query,
            hr_order.Id, DataAccess.GetRowLimit(),
            DataAccess.QuoteOrNull(hr_order.Title),
            DataAccess.QuoteOrNull(hr_order.Description),
            DataAccess.QuoteOrNull(hr_order.Reference),
            DataAccess.QuoteOrNull(hr_order.Revision),
            DataAccess.QuoteOrNull(hr_order.Category),
            DataAccess.ToDbValue(
                hr_order.Size == null ? (double?)null :
                (double)hr_order.Size),
            DataAccess.QuoteOrNull(hr_order.Owner),
            DataAccess.QuoteOrNull(hr_order.Region),
            DataAccess.QuoteOrNull(hr_order.City),
            DataAccess.QuoteOrNull(hr_order.Street),
            DataAccess.QuoteOrNull(hr_order.District),
            DataAccess.QuoteOrNull(hr_order.Postcode),
            DataAccess.QuoteOrNull(hr_order.Phone),
            DataAccess.QuoteOrNull(hr_order.Notes),
            DataAccess.QuoteOrNull(hr_order.Email),
            DataAccess.QuoteOrNull(hr_order.Website),
            DataAccess.QuoteOrNull(hr_order.Fax),
            DataAccess.QuoteOrNull(hr_order.Contact),
            DataAccess.QuoteOrNull(hr_order.Mobile),
            DataAccess.QuoteOrNull(hr_order.Language),
            DataAccess.QuoteOrNull(hr_order.Currency),
            DataAccess.QuoteOrNull(hr_order.Remarks),
            DataAccess.ToDbValue(hr_order.Quantity),
            DataAccess.ToDbValue(hr_order.Rank),
            hr_order.Grade,
            Clock.gxc(),
            DataAccess.GetSortColumn(),
            DataAccess.ToDbValue((double?)hr_order.Location.gtn),
            hr_order.Priority,
            hr_order.Order,
            DataAccess.ToDbValue((int?)hr_order.Level),
            DataAccess.ToDbValue((int?)hr_order.Weight));

        // Success means exactly one affected row; any other count, including 0, falls through to
        // -1.
        if (DataAccess.ExecuteNonQuery5(query, dbConn, dbTran) == 1)
        {
            return hr_order.Id;
        }

        // On failure the caller gets -1, even when a key was drawn from IdSequence above, and that
        // key is not handed back.
        return -1;
    }
    #endregion

    #region Insertion command recycle methods
    /// <summary>
    /// Prepares a <see cref="DbCommand"/> object using the <see cref="DbConnection"/> parameter used for repeated executions of
    /// a code loop. The data is applied to the parameters using the method
    /// <see cref="BindSaveParameters(RecordRepository19.Record, DbCommand)"/>
    /// </summary>
    /// <param name="dbConn">Type of <see cref="DbConnection"/></param>
    /// <returns>Type of <see cref="DbCommand"/></returns>
    public static DbCommand CreateSaveCommand(DbConnection dbConn)
    {
        // Same first statement part as ExecuteSave, paired with a second part that carries
        // parameters instead of formatted values.
        string query = StringTable.nmb(-1733504798) + Environment.NewLine
            + StringTable.nmb(-1733504496);
        // The command is created on the caller's connection; the caller owns it and must dispose
        // of it after the loop.
        DbCommand dbCommand = DataAccess.CreateCommand(query, dbConn);

        // Integer parameters are declared as Int32 with size 15, and string parameters use sizes
        // equal to TrimFields' limits, so values trimmed there fit the prepared command.
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733861710),
                System.Data.DbType.Int32,
                15));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1734017030),
                System.Data.DbType.Int32,
                15));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733861635),
                System.Data.DbType.String,
                100));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733861829),
                System.Data.DbType.String,
                100));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733861766),
                System.Data.DbType.String,
                20));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733863003),
                System.Data.DbType.String,
                20));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1734000579),
                System.Data.DbType.String,
                50));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733504881),
                System.Data.DbType.Int32,
                15));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1734167171),
                System.Data.DbType.String,
                100));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733504877),
                System.Data.DbType.String,
                50));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733862496),
                System.Data.DbType.String,
                100));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733862422),
                System.Data.DbType.String,
                100));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733862441),
                System.Data.DbType.String,
                100));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733862640),
                System.Data.DbType.String,
                100));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733862567),
                System.Data.DbType.String,
                20));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733862939),
                System.Data.DbType.String,
                250));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733862684),
                System.Data.DbType.String,
                100));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733862867),
                System.Data.DbType.String,
                100));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733862805),
                System.Data.DbType.String,
                100));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733862831),
                System.Data.DbType.String,
                20));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733864034),
                System.Data.DbType.String,
                20));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733907714),
                System.Data.DbType.String,
                50));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733863414),
                System.Data.DbType.String,
                50));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733863309),
                System.Data.DbType.String,
                50));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733332491),
                System.Data.DbType.Int32,
                15));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733332540),
                System.Data.DbType.Int32,
                15));
        // Size 1, matching the one-character limit TrimFields applies to Grade.
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1734065183),
                System.Data.DbType.String,
                1));
        // Parameters are declared here for all three Location counters, gtj, gtk and gtn.
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733971328),
                System.Data.DbType.Int32,
                15));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1734280595),
                System.Data.DbType.String,
                15));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1734280622),
                System.Data.DbType.Int32,
                15));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733877245),
                System.Data.DbType.Int32,
                15));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733877278),
                System.Data.DbType.Int32,
                15));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733874991),
                System.Data.DbType.Int32,
                15));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733877568),
                System.Data.DbType.Int32,
                15));
        // Open is called here, so the connection passed in is expected to be closed on entry.
        // Prepare needs an open connection, which is why it comes after Open.
        dbConn.Open();
        dbCommand.Prepare();

        return dbCommand;
    }

    /// <summary>
    /// Applies the data from a <paramref name="hr_order"/> structure to <paramref name="dbCommand"/> which is of
    /// type <see cref="DbCommand"/>. Typically you would have executed
    /// <see cref="CreateSaveCommand(DbConnection)"/> to generate
    /// this command, and this would be run within a loop as often as desired before disposing of the object.
    /// </summary>
    /// <param name="hr_order">Structure of type <see cref="RecordRepository19.Record"/></param>
    /// <param name="dbCommand">Type of <see cref="DbCommand"/></param>
    public static void BindSaveParameters(RecordRepository19.Record hr_order, DbCommand dbCommand)
    {
        // Each call tests the sentinel again, so a record left at -1 gets a new key from
        // IdSequence on every bind; since the record is a copy, the caller never sees that key.
        if (hr_order.Id == -1)
        {
            hr_order.Id = IdSequence.GetInstance().NextId(StringTable.nmb(-1734038055));
        }

        // Parameters are found by name on the already prepared command. Integers go through
        // ToDbValue2, while strings and nullables use ToDbValue.
        dbCommand.Parameters[StringTable.nmb(-1733505856)].Value = DataAccess.ToDbValue2(hr_order.Id);
        // The row limit is read again on every bind rather than once when the command is created.
        dbCommand.Parameters[StringTable.nmb(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
        dbCommand.Parameters[StringTable.nmb(-1733419136)].Value = DataAccess.ToDbValue(hr_order.Title);
        dbCommand.Parameters[StringTable.nmb(-1733506008)].Value = DataAccess.ToDbValue(hr_order.Description);
        dbCommand.Parameters[StringTable.nmb(-1733505985)].Value = DataAccess.ToDbValue(hr_order.Reference);
        dbCommand.Parameters[StringTable.nmb(-1733506047)].Value = DataAccess.ToDbValue(hr_order.Revision);
        dbCommand.Parameters[StringTable.nmb(-1733494498)].Value = DataAccess.ToDbValue(hr_order.Category);
        dbCommand.Parameters[StringTable.nmb(-1733506028)].Value = DataAccess.ToDbValue(hr_order.Size);
        dbCommand.Parameters[StringTable.nmb(-1733505927)].Value = DataAccess.ToDbValue(hr_order.Owner);
        dbCommand.Parameters[StringTable.nmb(-1733505975)].Value = DataAccess.ToDbValue(hr_order.Region);
        dbCommand.Parameters[StringTable.nmb(-1733505959)].Value = DataAccess.ToDbValue(hr_order.City);
        dbCommand.Parameters[StringTable.nmb(-1733505111)].Value = DataAccess.ToDbValue(hr_order.Street);
        dbCommand.Parameters[StringTable.nmb(-1733505102)].Value = DataAccess.ToDbValue(hr_order.District);
        dbCommand.Parameters[StringTable.nmb(-1733505147)].Value = DataAccess.ToDbValue(hr_order.Postcode);
        dbCommand.Parameters[StringTable.nmb(-1733505042)].Value = DataAccess.ToDbValue(hr_order.Phone);
        dbCommand.Parameters[StringTable.nmb(-1733505027)].Value = DataAccess.ToDbValue(hr_order.Notes);
        dbCommand.Parameters[StringTable.nmb(-1733505084)].Value = DataAccess.ToDbValue(hr_order.Email);
        dbCommand.Parameters[StringTable.nmb(-1733505240)].Value = DataAccess.ToDbValue(hr_order.Website);
        dbCommand.Parameters[StringTable.nmb(-1733505220)].Value = DataAccess.ToDbValue(hr_order.Fax);
        dbCommand.Parameters[StringTable.nmb(-1733505279)].Value = DataAccess.ToDbValue(hr_order.Contact);
        dbCommand.Parameters[StringTable.nmb(-1733505259)].Value = DataAccess.ToDbValue(hr_order.Mobile);
        dbCommand.Parameters[StringTable.nmb(-1734331339)].Value = DataAccess.ToDbValue(hr_order.Language);
        dbCommand.Parameters[StringTable.nmb(-1733518748)].Value = DataAccess.ToDbValue(hr_order.Currency);
        dbCommand.Parameters[StringTable.nmb(-1733505159)].Value = DataAccess.ToDbValue(hr_order.Remarks);
        dbCommand.Parameters[StringTable.nmb(-1733505207)].Value = DataAccess.ToDbValue2(hr_order.Quantity);
        dbCommand.Parameters[StringTable.nmb(-1733505191)].Value = DataAccess.ToDbValue2(hr_order.Rank);
        dbCommand.Parameters[StringTable.nmb(-1734292037)].Value = DataAccess.ToDbValue(hr_order.Grade);
        // The Clock value is taken fresh for each bound row and cast to long? to pick the nullable
        // overload.
        dbCommand.Parameters[StringTable.nmb(-1734291989)].Value = DataAccess.ToDbValue((long?)Clock.gxc());
        // GetSortColumn is also evaluated per bind, as in ExecuteSave.
        dbCommand.Parameters[StringTable.nmb(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        // gtn is the only Location counter bound here, passed as long?.
        dbCommand.Parameters[StringTable.nmb(-1734292018)].Value = DataAccess.ToDbValue((long?)hr_order.Location.gtn);
        dbCommand.Parameters[StringTable.nmb(-1734217082)].Value = DataAccess.ToDbValue2(hr_order.Priority);
        dbCommand.Parameters[StringTable.nmb(-1734337887)].Value = DataAccess.ToDbValue2(hr_order.Order);
        dbCommand.Parameters[StringTable.nmb(-1733346104)].Value = DataAccess.ToDbValue2(hr_order.Level);
        dbCommand.Parameters[StringTable.nmb(-1733346083)].Value = DataAccess.ToDbValue2(hr_order.Weight);
    }

    #endregion

    #region Update Methods

    #region Update

    /// <summary>
    /// Wrapper for <see cref="ExecuteUpdate(RecordRepository19.Record, DbConnection, DbTransaction)"/>
    /// </summary>
    /// <param name="hr_order">Structure of type <see cref="RecordRepository19.Record">Record</see></param>
    /// <returns>True if the update statement ran without failure.</returns>
    public static bool TryUpdateRecord(RecordRepository19.Record hr_order)
    {
        // Passes null connection and transaction through to ExecuteUpdate, the same pattern
        // SaveRecord uses.
        return ExecuteUpdate(hr_order, null, null);
    }

    /// <summary>
    /// Updates the database with the data from a provided <see cref="RecordRepository19.Record"/> structure using the provided
    /// <see cref="DbConnection"/> and <see cref="DbTransaction"/> objects.
    /// </summary>
    /// <param name="hr_order">Structure of type <see cref="RecordRepository19.Record">RecordRepository19.Record</see></param>
    /// <param name="dbConn">Type of <see cref="DbConnection"/></param>
    /// <param name="dbTran">Type of <see cref="DbTransaction"/>, or value of null</param>
    /// <returns>True if the update statement ran without failure.</returns>
    public static bool ExecuteUpdate(RecordRepository19.Record hr_order, DbConnection dbConn, DbTransaction dbTran)
    {
        // The same trimming as on insert, so updated strings respect the same column sizes.
        hr_order = TrimFields(hr_order);

        // A single table string holds the whole update statement; unlike the insert, no second
        // part is appended.
        string query = StringTable.nmb(-1733505368);
        // The order matters by position: Id first, then the columns, then Id again and the row
        // limit as the last two arguments. Unlike the insert, no Clock or sort-column value is
        // formatted in.
        query = string.Format(
            query,
            hr_order.Id,
            DataAccess.QuoteOrNull(hr_order.Title),
            DataAccess.QuoteOrNull(hr_order.Description),
            DataAccess.QuoteOrNull(hr_order.Reference),
            DataAccess.QuoteOrNull(hr_order.Revision),
            DataAccess.QuoteOrNull(hr_order.Category),
            DataAccess.ToDbValue(
                hr_order.Size == null ? (double?)null :
                (double)hr_order.Size),
            DataAccess.QuoteOrNull(hr_order.Owner),
            DataAccess.QuoteOrNull(hr_order.Region),
            DataAccess.QuoteOrNull(hr_order.City),
            DataAccess.QuoteOrNull(hr_order.Street),
            DataAccess.QuoteOrNull(hr_order.District),
            DataAccess.QuoteOrNull(hr_order.Postcode),
            DataAccess.QuoteOrNull(hr_order.Phone),
            DataAccess.QuoteOrNull(hr_order.Notes),
            DataAccess.QuoteOrNull(hr_order.Email),
            DataAccess.QuoteOrNull(hr_order.Website),
            DataAccess.QuoteOrNull(hr_order.Fax),
            DataAccess.QuoteOrNull(hr_order.Contact),
            DataAccess.QuoteOrNull(hr_order.Mobile),
            DataAccess.QuoteOrNull(hr_order.Language),
            DataAccess.QuoteOrNull(hr_order.Currency),
            DataAccess.QuoteOrNull(hr_order.Remarks),
            DataAccess.ToDbValue(hr_order.Quantity),
            DataAccess.ToDbValue(hr_order.Rank),
            hr_order.Grade,
            DataAccess.ToDbValue((double?)hr_order.Location.gtn),
                hr_order.Priority,
                hr_order.Order,
                DataAccess.ToDbValue((int?)hr_order.Level),
                DataAccess.ToDbValue((int?)hr_order.Weight),
                hr_order.Id,
                DataAccess.GetRowLimit());

        // Any non-negative count counts as success, so an update that matched 0 rows still returns
        // true; only a negative result gives false.
        return DataAccess.ExecuteNonQuery5(query, dbConn, dbTran) >= 0;
    }
    #endregion

    #region Update command recycle methods
    /// <summary>
    /// Prepares a <see cref="DbCommand"/> object using the <see cref="DbConnection"/> parameter used for repeated executions of
    /// a code loop. The data is applied to the parameters using the method
    /// <see cref="BindUpdateParameters(RecordRepository19.Record, DbCommand)"/>
    /// </summary>
    /// <param name="dbConn">Type of <see cref="DbConnection"/></param>
    /// <returns>Type of <see cref="DbCommand"/></returns>
    public static DbCommand CreateUpdateCommand(DbConnection dbConn)
    {
        // The whole update statement comes from one table string, which differs from
        // ExecuteUpdate's string.
        string query = StringTable.nmb(-1733506931);
        DbCommand dbCommand = DataAccess.CreateCommand(query, dbConn);

        // The parameter list follows CreateSaveCommand's order and sizes, except that only gtn is
        // declared from Location.
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733861710),
                System.Data.DbType.Int32,
                15));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1734017030),
                System.Data.DbType.Int32,
                15));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733861635),
                System.Data.DbType.String,
                100));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733861829),
                System.Data.DbType.String,
                100));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733861766),
                System.Data.DbType.String,
                20));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733863003),
                System.Data.DbType.String,
                20));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1734000579),
                System.Data.DbType.String,
                50));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733504881),
                System.Data.DbType.Int32,
                15));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1734167171),
                System.Data.DbType.String,
                100));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733504877),
                System.Data.DbType.String,
                50));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733862496),
                System.Data.DbType.String,
                100));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733862422),
                System.Data.DbType.String,
                100));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733862441),
                System.Data.DbType.String,
                100));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733862640),
                System.Data.DbType.String,
                100));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733862567),
                System.Data.DbType.String,
                20));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733862939),
                System.Data.DbType.String,
                250));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733862684),
                System.Data.DbType.String,
                100));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733862867),
                System.Data.DbType.String,
                100));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733862805),
                System.Data.DbType.String,
                100));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733862831),
                System.Data.DbType.String,
                20));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733864034),
                System.Data.DbType.String,
                20));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733907714),
                System.Data.DbType.String,
                50));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733863414),
                System.Data.DbType.String,
                50));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733863309),
                System.Data.DbType.String,
                50));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733332491),
                System.Data.DbType.Int32,
                15));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733332540),
                System.Data.DbType.Int32,
                15));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1734065183),
                System.Data.DbType.String,
                1));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1734280622),
                System.Data.DbType.Int32,
                15));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733877245),
                System.Data.DbType.Int32,
                15));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733877278),
                System.Data.DbType.Int32,
                15));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733874991),
                System.Data.DbType.Int32,
                15));
        dbCommand.Parameters.Add(
            DataAccess.CreateParameter(
                StringTable.nmb(-1733877568),
                System.Data.DbType.Int32,
                15));
        // As in CreateSaveCommand, the connection is opened here and must be closed on entry, and
        // Prepare runs only after Open.
        dbConn.Open();
        dbCommand.Prepare();

        return dbCommand;
    }

    /// <summary>
    /// Applies the data from a <paramref name="hr_order"/> structure to <paramref name="dbCommand"/> which is of
    /// type <see cref="DbCommand"/>. Typically you would have executed
    /// <see cref="CreateUpdateCommand(DbConnection)"/> to generate
    /// this command, and this would be run within a loop as often as desired before disposing of the object.
    /// </summary>
    /// <param name="hr_order">Structure of type <see cref="RecordRepository19.Record"/></param>
    /// <param name="dbCommand">Type of <see cref="DbCommand"/></param>
    public static void BindUpdateParameters(RecordRepository19.Record hr_order, DbCommand dbCommand)
    {
        // No sentinel check happens here, so an Id of -1 is bound as -1; the key must already be
        // set before updating.
        dbCommand.Parameters[StringTable.nmb(-1733505856)].Value = DataAccess.ToDbValue2(hr_order.Id);
        // The row limit is read on each bind; no Clock or sort-column value is bound on update.
        dbCommand.Parameters[StringTable.nmb(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
        dbCommand.Parameters[StringTable.nmb(-1733419136)].Value = DataAccess.ToDbValue(hr_order.Title);
        dbCommand.Parameters[StringTable.nmb(-1733506008)].Value = DataAccess.ToDbValue(hr_order.Description);
        dbCommand.Parameters[StringTable.nmb(-1733505985)].Value = DataAccess.ToDbValue(hr_order.Reference);
        dbCommand.Parameters[StringTable.nmb(-1733506047)].Value = DataAccess.ToDbValue(hr_order.Revision);
        dbCommand.Parameters[StringTable.nmb(-1733494498)].Value = DataAccess.ToDbValue(hr_order.Category);
        dbCommand.Parameters[StringTable.nmb(-1733506028)].Value = DataAccess.ToDbValue(hr_order.Size);
        dbCommand.Parameters[StringTable.nmb(-1733505927)].Value = DataAccess.ToDbValue(hr_order.Owner);
        dbCommand.Parameters[StringTable.nmb(-1733505975)].Value = DataAccess.ToDbValue(hr_order.Region);
        dbCommand.Parameters[StringTable.nmb(-1733505959)].Value = DataAccess.ToDbValue(hr_order.City);
        dbCommand.Parameters[StringTable.nmb(-1733505111)].Value = DataAccess.ToDbValue(hr_order.Street);
        dbCommand.Parameters[StringTable.nmb(-1733505102)].Value = DataAccess.ToDbValue(hr_order.District);
        dbCommand.Parameters[StringTable.nmb(-1733505147)].Value = DataAccess.ToDbValue(hr_order.Postcode);
        dbCommand.Parameters[StringTable.nmb(-1733505042)].Value = DataAccess.ToDbValue(hr_order.Phone);
        dbCommand.Parameters[StringTable.nmb(-1733505027)].Value = DataAccess.ToDbValue(hr_order.Notes);
        dbCommand.Parameters[StringTable.nmb(-1733505084)].Value = DataAccess.ToDbValue(hr_order.Email);
        dbCommand.Parameters[StringTable.nmb(-1733505240)].Value = DataAccess.ToDbValue(hr_order.Website);
        dbCommand.Parameters[StringTable.nmb(-1733505220)].Value = DataAccess.ToDbValue(hr_order.Fax);
        dbCommand.Parameters[StringTable.nmb(-1733505279)].Value = DataAccess.ToDbValue(hr_order.Contact);
        dbCommand.Parameters[StringTable.nmb(-1733505259)].Value = DataAccess.ToDbValue(hr_order.Mobile);
        dbCommand.Parameters[StringTable.nmb(-1734331339)].Value = DataAccess.ToDbValue(hr_order.Language);
        dbCommand.Parameters[StringTable.nmb(-1733518748)].Value = DataAccess.ToDbValue(hr_order.Currency);
        dbCommand.Parameters[StringTable.nmb(-1733505159)].Value = DataAccess.ToDbValue(hr_order.Remarks);
        dbCommand.Parameters[StringTable.nmb(-1733505207)].Value = DataAccess.ToDbValue2(hr_order.Quantity);
        dbCommand.Parameters[StringTable.nmb(-1733505191)].Value = DataAccess.ToDbValue2(hr_order.Rank);
        dbCommand.Parameters[StringTable.nmb(-1734292037)].Value = DataAccess.ToDbValue(hr_order.Grade);
        // gtn bound as long?, matching BindSaveParameters.
        dbCommand.Parameters[StringTable.nmb(-1734292018)].Value = DataAccess.ToDbValue((long?)hr_order.Location.gtn);
        dbCommand.Parameters[StringTable.nmb(-1734217082)].Value = DataAccess.ToDbValue2(hr_order.Priority);
        dbCommand.Parameters[StringTable.nmb(-1734337887)].Value = DataAccess.ToDbValue2(hr_order.Order);
        dbCommand.Parameters[StringTable.nmb(-1733346104)].Value = DataAccess.ToDbValue2(hr_order.Level);
        dbCommand.Parameters[StringTable.nmb(-1733346083)].Value = DataAccess.ToDbValue2(hr_order.Weight);
    }

    #endregion

    #endregion

    #endregion

    #region Advanced Methods
    /// <summary>
    /// Counts the records for <paramref name="ownerKey"/>, optionally narrowed by the two filters
    /// (a value of -1 leaves a filter out).
    /// </summary>
    /// <param name="ownerKey">Type of <see cref="System.Int64"/></param>
    /// <param name="firstFilter">Type of <see cref="System.Int32"/></param>
    /// <param name="secondFilter">Type of <see cref="System.Int32"/></param>
    /// <returns>Type of <see cref="System.Int32"/></returns>
    public static int CountMatching(long ownerKey, int firstFilter, int secondFilter)
    {
        // The base query carries ownerKey; each filter is appended only when it differs from -1.
        // For example, CountMatching(5, -1, 3) gives the base plus the second fragment only.
        string query = string.Format(
            StringTable.nmb(-1733506354),
            ownerKey);

        if (firstFilter != -1)
        {
            query += string.Format(
                StringTable.nmb(-1734221872),
                firstFilter);
        }

        if (secondFilter != -1)
        {
            query += string.Format(
                StringTable.nmb(-1733417769),
                secondFilter);
        }

        // The helper's result is returned unchanged as the count.
        return DataAccess.ExecuteNonQuery4(query);
    }

    /// <summary>
    /// Wrapper for <see cref="CheckDeletable(int, DbConnection, DbTransaction)"/>
    /// </summary>
    /// <param name="hr_order_aad_key">Type of <see cref="System.Int32"/></param>
    /// <returns>Type of <see cref="System.Boolean"/></returns>
    public static bool RecordExists(int hr_order_aad_key)
    {
        // Uses null for both the connection and the transaction, as SaveRecord and TryUpdateRecord
        // do.
        return CheckDeletable(hr_order_aad_key, null, null);
    }

    /// <summary>
    /// Runs the two statements for <paramref name="hr_order_aad_key"/>; fails if either of them fails.
    /// </summary>
    /// <param name="hr_order_aad_key">The key to lookup</param>
    /// <param name="dbConn">Type of <see cref="DbConnection">DbConnection</see></param>
    /// <param name="dbTran">Type of <see cref="DbTransaction">DbTransaction</see>, or value of null</param>
    /// <returns>Type of <see cref="System.Boolean">Boolean</see></returns>
    public static bool CheckDeletable(int hr_order_aad_key, DbConnection dbConn, DbTransaction dbTran)
    {
        // Two statements run in a fixed order for the same key, and the second runs only if the
        // first did not fail.
        string query = string.Format(
            StringTable.nmb(-1733506479),
            hr_order_aad_key);
        
        // Only -1 is treated as failure; any other count, including 0, lets the method go on.
        if (DataAccess.ExecuteNonQuery5(query, dbConn, dbTran) == -1)
        {
            return false;
        }

        // Reached only after the first statement succeeded, so a false result can follow a
        // completed first statement.
        query = string.Format(
            StringTable.nmb(-1733373494),
            hr_order_aad_key);
        
        if (DataAccess.ExecuteNonQuery5(query, dbConn, dbTran) == -1)
        {
            return false;
        }

        // Both statements returned something other than -1.
        return true;
    }
    
    /// <summary>
    /// Creates an SQL string for a given <paramref name="hr_order_aad_key"/>.
    /// </summary>
    /// <param name="hr_order_aad_key">Type of <see cref="System.Int32"/></param>
    /// <returns>Structured SQL code</returns>
    public static string FormatKey(int hr_order_aad_key)
    {
        // Only the key is formatted into the table string; nothing is run here, and the caller
        // executes the text.
        string query = string.Format(
            StringTable.nmb(-1733507145),
            hr_order_aad_key);

        return query;
    }

    /// <summary>
    /// Creates an SQL string for a given <paramref name="searchValue"/>
    /// and a logical <paramref name="aadKey"/>; a value of -1 leaves a condition out.
    /// </summary>
    /// <param name="searchValue">Type of <see cref="System.Int32"/></param>
    /// <param name="aadKey">Type of <see cref="System.Int32"/></param>
    /// <returns>Structured SQL code</returns>
    public static string BuildFilter(int searchValue, int aadKey)
    {
        // Conditions are appended to the base string in a fixed order, and -1 drops each one. For
        // example, BuildFilter(-1, 4) returns the base plus only the second fragment formatted
        // with 4.
        string query = StringTable.nmb(-1733507293);

        if (searchValue != -1)
        {
            query += string.Format(
                StringTable.nmb(-1733508631),
                searchValue);
        }

        if (aadKey != -1)
        {
            query += string.Format(
                StringTable.nmb(-1734332719),
                aadKey);
        }

        return query;
    }

    /// <summary>
    /// Builds on the query from <see cref="FormatKey(int)"/> and narrows it by <paramref name="aadKey"/>.
    /// </summary>
    /// <param name="searchValue">Type of <see cref="System.Int32"/></param>
    /// <param name="aadKey">Type of <see cref="System.Int32"/></param>
    /// <returns>Structured SQL code</returns>
    public static string BuildSearchClause(int searchValue, int aadKey)
    {
        // Starts from FormatKey's output for searchValue and rewrites it, so it depends on
        // FormatKey's text containing the strings replaced below.
        string query = FormatKey(searchValue);
        // string.Replace is ordinal and changes every occurrence, not only the first.
        query = query.Replace(StringTable.nmb(-1733508648), StringTable.nmb(-1733508819));
        query = query.Replace(StringTable.nmb(-1733508854), StringTable.nmb(-1733508833));
        // The aadKey condition is appended unconditionally here, so -1 is formatted into the text
        // as a value; LatestSequence appends the same fragment but only when aadKey is not -1.
        query += string.Format(StringTable.nmb(-1733508764), aadKey);
        return query;
    }

    /// <summary>
    /// Creates an SQL string for a sub grid, optionally narrowed by a logical <paramref name="aadKey"/>.
    /// </summary>
    /// <param name="aadKey">Type of <see cref="System.Int32"/></param>
    /// <returns>Structured SQL code</returns>
    public static string BuildOrderClause(int aadKey)
    {
        // The optional condition uses the same fragment as BuildFilter's second condition and sits
        // between the base and the fixed tail.
        string query = StringTable.nmb(-1733508780);

        if (aadKey != -1)
        {
            query += string.Format(
                StringTable.nmb(-1734332719),
                aadKey);
        }

        // The tail is always appended last, after any condition.
        query += StringTable.nmb(-1733509022);

        return query;
    }
    
    /// <summary>
    /// Wrapper for <see cref="LatestSequence(int, int)"/> without a key filter.
    /// </summary>
    /// <param name="pkValue">The value to look up</param>
    /// <returns>The highest number found, or an empty string</returns>
    public static string PageCodeOf(int pkValue)
    {
        // -1 tells LatestSequence to skip the table swap and the extra condition.
        return LatestSequence(pkValue, -1);
    }
    
    /// <summary>
    /// Wrapper for <see cref="PrefixedCode(int, int)"/> without a key filter.
    /// </summary>
    /// <param name="pkField">The value to look up</param>
    /// <returns>The prefixed number, or an empty string</returns>
    public static string ReferenceOf(int pkField)
    {
        // -1 tells PrefixedCode, and through it LatestSequence, to skip the key condition.
        return PrefixedCode(pkField, -1);
    }

    /// <summary>
    /// Wraps LatestSequence and, if it found a number, puts in front of it the same table string
    /// that LatestSequence searches the Description column for. For example, a latest value of "42"
    /// comes back as that prefix followed by "42", while an empty result stays empty.
    /// </summary>
    public static string PrefixedCode(int pkField, int aadKey)
    {
        string returnHonestlyIndistinctPkValue = LatestSequence(pkField, aadKey);
        
        if (returnHonestlyIndistinctPkValue != string.Empty)
        {
            return StringTable.nmb(-1733509026) + returnHonestlyIndistinctPkValue;
        }

        return returnHonestlyIndistinctPkValue;
    }
    
    /// <summary>
    /// Returns the highest number that follows the prefix in any returned Description, as a string,
    /// or an empty string when there is none. Each row is handled on its own, and a Description
    /// that cannot be parsed is simply left out.
    /// </summary>
    public static string LatestSequence(int pkField, int aadKey)
    {
        string pkValue = string.Empty;
        string query = string.Format(
            StringTable.nmb(-1733509033), pkField);

        if (aadKey != -1)
        {
            // With a key, the table string inside the query is swapped for another one before the
            // key condition is appended.
            query = query.Replace(StringTable.nmb(-1734038055), StringTable.nmb(-1733508345));
            query += string.Format(
                StringTable.nmb(-1733508764),
                aadKey);
        }

        // Unlike LoadRecord, this borrows a connection that is already open; it is released in the
        // finally block.
        DbConnection dbConn = ConnectionPool.BorrowOpenConnection();
        DbDataReader reader = null;
        
        try
        {
            reader = DataAccess.ExecuteReader3(query, dbConn);

            // A null reader gives the empty result, and the finally block still runs.
            if (reader == null)
            {
                return pkValue;
            }

            string audit = string.Empty;
            List<int> potentialPkValues = new List<int>();
            while (reader.Read())
            {
                // The column read is the one LoadRecord maps to Description.
                audit = reader[StringTable.nmb(-1733861829)].ToString();
                
                // Ordinal search, so matching is exact and does not depend on culture.
                int pkFieldPosition = audit.IndexOf(
                    StringTable.nmb(-1733509026),
                    StringComparison.Ordinal);
                
                // A match at index 0 is not taken, and IndexOf returns -1 when there is no match;
                // both cases skip the row.
                if (pkFieldPosition > 0)
                {
                    // Removes everything up to the match position plus two characters. For
                    // example, a match at index 4 drops the first six characters, and what is left
                    // should begin with the digits.
                    audit = audit.Remove(0, pkFieldPosition + 2);
                    // The string is cut at the first character that is not a digit, so "0042abc"
                    // becomes "0042". char.IsNumber also accepts Unicode numeric characters beyond
                    // 0 to 9.
                    for (int i = 0; i < audit.Length; i++)
                    {
                        if (!char.IsNumber(audit[i]))
                        {
                            audit = audit.Remove(i);
                            break;
                        }
                    }

                    // An empty remainder, or a value beyond Int32 range, throws here and the row
                    // is skipped. Leading zeros are lost, so "0042" is stored as 42.
                    try
                    {
                        potentialPkValues.Add(Convert.ToInt32(audit));
                    }
                    catch
                    {
                        // junk on purpose.
                    }
                }
            }

            // After sorting ascending, the last element is the maximum. For example, values 12, 3
            // and 7 sort to 3, 7, 12, and "12" is returned.
            potentialPkValues.Sort();

            if (potentialPkValues.Count > 0)
            {
                return potentialPkValues[(potentialPkValues.Count - 1)].ToString();
            }
            
            // No row produced a usable number.
            return string.Empty;
        }
        finally
        {
            // The reader and the borrowed connection are closed on every path, including the early
            // returns above.
            DataAccess.CloseReader(dbConn, reader);
        }
    }
    #endregion
}
