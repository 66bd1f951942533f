/*
 * Loads, trims, writes and deletes rows of one table through the Record struct, and builds SQL
 * text for reports on the same data. LoadRecord starts from Reset's defaults and copies one row
 * over them, so a missing row comes back with Id -1 instead of null. InsertWithTransaction and
 * UpdateWithTransaction trim a Record, format it into SQL text and run it. The prepared-command
 * path splits that work: CreateInsertCommand or CreateUpdateCommand opens the given connection and
 * prepares typed, sized parameters once, then BindInsertParameters or BindUpdateParameters fills
 * them for each record. DeleteWithTransaction clears child tables before the main row inside one
 * transaction, and most query-region methods only return SQL strings.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;


using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Net.Sockets;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Security.Principal;

using System.Management.Automation;

using DevExpress.XtraGrid.Columns;

using DevExpress.XtraCharts;
using System.Drawing;
using System.Drawing.Imaging;
using System.Web;
using System.Security.Cryptography;
using System.Net.Mail;
using DevExpress.XtraEditors;


/// <summary>
/// Every member is static and the constructor sets nothing, so the class carries no per-instance
/// state; all database work goes through helpers inherited from DataAccess and through the static
/// ConnectionPool, IdSequence and StringTable.
/// </summary>
public sealed class RecordRepository3 : DataAccess
{
    public RecordRepository3()
    {
    }

    public static bool IsReady = true;

    #region Record Methods

    // Replicate

    public static void Reset(out RecordRepository3.Record mg)
    {
        // Each field gets an "unset" value: id-like and code-like ints get -1, Quantity, Points
        // and Weight get 0, nullable numbers get null, and strings get empty. A Record that was
        // never filled is therefore recognised by Id == -1.
        ResetFlags(out mg.Status);
        // -1 is the marker that InsertWithTransaction and BindInsertParameters test before drawing
        // a new id from IdSequence, so a Reset record always receives a fresh id on insert.
        mg.Id = -1;
        mg.Sequence = -1;
        mg.Code = string.Empty;
        mg.Kind = string.Empty;
        mg.Level = -1;
        mg.Title = string.Empty;
        mg.Description = string.Empty;
        mg.Category = string.Empty;
        mg.Address = string.Empty;
        mg.Note = string.Empty;
        mg.Priority = -1;
        mg.Quantity = 0;
        mg.Points = 0;
        mg.Weight = 0;
        mg.Mode = -1;
        mg.Rate = null;
        mg.Amount = null;
        mg.Limit = null;
        mg.Name = string.Empty;
        mg.Contact = string.Empty;
        mg.Street = string.Empty;
        mg.City = string.Empty;
        mg.Region = string.Empty;
        mg.PostalCode = string.Empty;
        // StartTicks and EndTicks are nullable but start at -1 rather than null, so code that
        // checks for "unset" must compare with -1; HasValue is true after Reset.
        mg.StartTicks = -1L;
        mg.EndTicks = -1L;
        mg.Notes = string.Empty;
        // Revision is the one string that starts from a StringTable text rather than empty, so a
        // record that never came from the database still carries that default into Insert.
        mg.Revision = StringTable.Get(-1733902992);
        mg.Remarks = string.Empty;
        mg.Summary = string.Empty;
        mg.Bucket1 = -1;
        mg.Bucket2 = -1;
        mg.Bucket3 = -1;
        mg.Bucket4 = -1;
        mg.Bucket5 = -1;
        mg.Bucket6 = -1;
        mg.Bucket7 = -1;
        mg.Bucket8 = -1;
        // Details, like Status above, is reset through an out call to a base-class helper, which
        // lets the compiler treat the whole struct as assigned when Reset returns.
        ResetCounters(out mg.Details);
    }

    /// <summary>
    /// Reads the row for the given id on a pooled connection and copies its columns into a Record.
    /// The SQL comes from BuildPagingClause with a StringTable key and the id. When nothing
    /// matches, the Reset defaults are returned unchanged (Id -1) instead of null or an exception,
    /// so callers must check Id.
    /// </summary>
    public static RecordRepository3.Record LoadRecord(int replicate_id)
    {
        // The borrowed connection goes back through CloseReader in the finally block together with
        // the reader, even when the query or a column read throws.
        DbConnection serverConnection = ConnectionPool.BorrowConnection();
        // Declared outside the try so the finally block can hand it to CloseReader.
        DbDataReader serverReader = null;
        RecordRepository3.Record returnVariable;
        // Reset must run first because the struct is returned even when Read finds no row, and the
        // out call is what makes it definitely assigned.
        Reset(out returnVariable);
        try
        {
            serverReader = ExecuteReader3(BuildPagingClause(StringTable.Get(-1733978494), replicate_id), serverConnection);
            // Read is called once, so if several rows match, only the first is copied.
            if (serverReader.Read())
            {
                returnVariable.Id = GetInt(serverReader, StringTable.Get(-1734049604));
                returnVariable.Sequence = GetInt(serverReader, StringTable.Get(-1734017030));
                // Text columns go through the indexer and ToString; a database NULL comes back as
                // DBNull, whose ToString is empty, so these strings never end up null.
                returnVariable.Code = serverReader[StringTable.Get(-1733833407)].ToString();
                returnVariable.Kind = serverReader[StringTable.Get(-1734163043)].ToString();
                returnVariable.Level = GetInt(serverReader, StringTable.Get(-1733346458));
                returnVariable.Title = serverReader[StringTable.Get(-1733938133)].ToString();
                returnVariable.Description = serverReader[StringTable.Get(-1733968099)].ToString();
                returnVariable.Category = serverReader[StringTable.Get(-1734034604)].ToString();
                returnVariable.Address = serverReader[StringTable.Get(-1734163107)].ToString();
                returnVariable.Note = serverReader[StringTable.Get(-1733534554)].ToString();
                returnVariable.Priority = GetInt(serverReader, StringTable.Get(-1734303416));
                returnVariable.Quantity = GetInt(serverReader, StringTable.Get(-1734048970));
                returnVariable.Points = GetInt(serverReader, StringTable.Get(-1734048949));
                returnVariable.Weight = GetInt(serverReader, StringTable.Get(-1734049147));
                returnVariable.Mode = GetInt(serverReader, StringTable.Get(-1733534580));
                returnVariable.Rate = GetNullableDouble(serverReader, StringTable.Get(-1734021297));
                returnVariable.Amount = GetNullableInt(serverReader, StringTable.Get(-1734021455));
                returnVariable.Limit = GetNullableInt(serverReader, StringTable.Get(-1733825987));
                returnVariable.Name = serverReader[StringTable.Get(-1734036347)].ToString();
                returnVariable.Contact = serverReader[StringTable.Get(-1733936390)].ToString();
                returnVariable.Street = serverReader[StringTable.Get(-1733824841)].ToString();
                returnVariable.City = serverReader[StringTable.Get(-1733534486)].ToString();
                returnVariable.Region = serverReader[StringTable.Get(-1733534492)].ToString();
                returnVariable.PostalCode = serverReader[StringTable.Get(-1734034730)].ToString();
                // StartTicks and EndTicks come through the same GetInt reader as the int columns
                // and are then widened to long, so the values loaded here stay within int range.
                returnVariable.StartTicks = (long)GetInt(serverReader, StringTable.Get(-1734159712));
                returnVariable.EndTicks = (long)GetInt(serverReader, StringTable.Get(-1734159643));
                returnVariable.Notes = serverReader[StringTable.Get(-1733346506)].ToString();
                returnVariable.Revision = serverReader[StringTable.Get(-1734065183)].ToString();
                returnVariable.Remarks = serverReader[StringTable.Get(-1733912303)].ToString();
                returnVariable.Summary = serverReader[StringTable.Get(-1733886080)].ToString();
                // The Details members use GetLong, unlike the int columns above; the CreatedBy and
                // ModifiedBy names between them are read as plain text.
                returnVariable.Details.FirstCount = GetLong(serverReader, StringTable.Get(-1733971328));
                returnVariable.Details.CreatedBy = serverReader[StringTable.Get(-1734280595)].ToString();
                returnVariable.Details.SecondCount = GetLong(serverReader, StringTable.Get(-1734280579));
                returnVariable.Details.ModifiedBy = serverReader[StringTable.Get(-1734280638)].ToString();
                returnVariable.Details.ThirdCount = GetLong(serverReader, StringTable.Get(-1734280622));
                returnVariable.Bucket1 = GetInt(serverReader, StringTable.Get(-1733346630));
                returnVariable.Bucket2 = GetInt(serverReader, StringTable.Get(-1733346677));
                returnVariable.Bucket3 = GetInt(serverReader, StringTable.Get(-1733346658));
                returnVariable.Bucket4 = GetInt(serverReader, StringTable.Get(-1734160925));
                returnVariable.Bucket5 = GetInt(serverReader, StringTable.Get(-1733534479));
                returnVariable.Bucket6 = GetInt(serverReader, StringTable.Get(-1733534511));
                returnVariable.Bucket7 = GetInt(serverReader, StringTable.Get(-1733534665));
                returnVariable.Bucket8 = GetInt(serverReader, StringTable.Get(-1733534691));
            }

            // The return sits inside the try, so the value is copied out before the finally block
            // closes the reader and returns the connection.
            return returnVariable;
        }
        finally
        {
            CloseReader(serverConnection, serverReader);
        }
    }

    /// <summary>
    /// Returns a copy of the Record with each string field passed through SanitizeTruncate at a
    /// fixed limit; numbers are untouched. Record is a struct passed by value, so the caller must
    /// use the return value, as InsertWithTransaction and UpdateWithTransaction do with mg =
    /// TrimFields(mg).
    /// </summary>
    public static RecordRepository3.Record TrimFields(RecordRepository3.Record mg)
    {
        // trim strings
        mg.Code = SanitizeTruncate(mg.Code, 1);
        // These limits match the sizes given to the same fields' parameters in CreateInsertCommand
        // and CreateUpdateCommand, for example Title 70, Description 30, Remarks 200 and CreatedBy
        // 15. A change to one list should be mirrored in the others.
        mg.Kind = SanitizeTruncate(mg.Kind, 1);
        mg.Title = SanitizeTruncate(mg.Title, 70);
        mg.Description = SanitizeTruncate(mg.Description, 30);
        mg.Category = SanitizeTruncate(mg.Category, 1);
        mg.Address = SanitizeTruncate(mg.Address, 100);
        mg.Note = SanitizeTruncate(mg.Note, 100);
        mg.Name = SanitizeTruncate(mg.Name, 50);
        mg.Contact = SanitizeTruncate(mg.Contact, 50);
        mg.Street = SanitizeTruncate(mg.Street, 50);
        mg.City = SanitizeTruncate(mg.City, 50);
        mg.Region = SanitizeTruncate(mg.Region, 1);
        mg.PostalCode = SanitizeTruncate(mg.PostalCode, 1);
        mg.Notes = SanitizeTruncate(mg.Notes, 1);
        mg.Revision = SanitizeTruncate(mg.Revision, 1);
        mg.Remarks = SanitizeTruncate(mg.Remarks, 200);
        mg.Summary = SanitizeTruncate(mg.Summary, 200);
        mg.Details.CreatedBy = SanitizeTruncate(mg.Details.CreatedBy, 15);
        mg.Details.ModifiedBy = SanitizeTruncate(mg.Details.ModifiedBy, 15);

        return mg;
    }

    /// <summary>
    /// Passes a null connection and transaction, so ExecuteNonQuery5 gets no caller transaction to
    /// join.
    /// </summary>
    public static int Insert(RecordRepository3.Record mg)
    {
        return InsertWithTransaction(mg, (DbConnection)null, (DbTransaction)null);
    }
    /// <summary>
    /// Trims the Record, draws a new id when Id is -1, formats every field into a StringTable
    /// template and runs the result. It returns the record's id when exactly one row is affected
    /// and -1 otherwise. The returned id may be newly drawn and unknown to the caller until then,
    /// because the caller's struct copy keeps its old Id.
    /// </summary>
    public static int InsertWithTransaction(RecordRepository3.Record mg, DbConnection cn, DbTransaction tr)
    {
        // trim strings
        mg = TrimFields(mg);

        // Inserts new
        if (mg.Id == -1)
        {
            // The key given to NextId is the same StringTable entry LoadRecord passes to
            // BuildPagingClause, so ids come from the sequence kept under that key.
            mg.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733978494));
        }

        // The template is two StringTable texts joined by a newline; its numbered placeholders
        // must line up one-to-one with the 41 arguments formatted below, {0} being the id and {1}
        // GetRowLimit().
        string sql = StringTable.Get(-1733534597) + Environment.NewLine;
        sql += StringTable.Get(-1733534110);

        // Description, Address, Note, Name, Contact, Street, City, Region, Remarks and Summary go
        // through QuoteOrNull, while Code, Kind, Category, PostalCode, Notes and Revision are
        // formatted as they are. Quantity, Points and Weight are written as plain ints, and
        // StartTicks, EndTicks and ThirdCount are cast to double before ToDbValue.
        string sqlDt = string.Format(sql, mg.Id, GetRowLimit(), mg.Code, mg.Kind, ToDbValue(mg.Level),
                                     mg.Title, QuoteOrNull(mg.Description), mg.Category, QuoteOrNull(mg.Address), QuoteOrNull(mg.Note), ToDbValue(mg.Priority), mg.Quantity,
                                     mg.Points, mg.Weight, ToDbValue(mg.Mode), ToDbValue((Double?)mg.Rate), ToDbValue(mg.Amount), ToDbValue(mg.Limit),
                                     QuoteOrNull(mg.Name), QuoteOrNull(mg.Contact), QuoteOrNull(mg.Street), QuoteOrNull(mg.City), QuoteOrNull(mg.Region), mg.PostalCode,
                                     ToDbValue((Double?)mg.StartTicks), ToDbValue((Double?)mg.EndTicks), mg.Notes, mg.Revision, QuoteOrNull(mg.Remarks), QuoteOrNull(mg.Summary),
                                     Clock.Now(), GetSortColumn(), ToDbValue((Double)mg.Details.ThirdCount), ToDbValue(mg.Bucket1), ToDbValue(mg.Bucket2), ToDbValue(mg.Bucket3),
                                     ToDbValue(mg.Bucket4), ToDbValue(mg.Bucket5), ToDbValue(mg.Bucket6), ToDbValue(mg.Bucket7), ToDbValue(mg.Bucket8));

        // Any count other than 1, including 0, yields -1; an id already drawn from IdSequence is
        // not returned to the sequence in that case.
        if (ExecuteNonQuery5(sqlDt, cn, tr) == 1)
        {
            return mg.Id;
        }
        else
        {
            return -1;
        }
    }

    /// <summary>
    /// Builds a reusable command from a StringTable prefix, a newline and a literal statement with
    /// @-named placeholders, then adds one typed and sized parameter per field. Open is called on
    /// the given connection without a check, so it has to arrive closed, and the caller owns both
    /// the open connection and the command. Values are filled per record by BindInsertParameters
    /// before each execution.
    /// </summary>
    public static DbCommand CreateInsertCommand(DbConnection cn)
    {
        string sql = StringTable.Get(-1733534597) + Environment.NewLine;
        // The text after @rep_int10 starts with "--", and the following line also begins with
        // "--", so both are SQL comments. The WHERE clause starts on its own line and keys on
        // @rep_id, so an edit that joins these lines would comment out the WHERE clause too.
        sql += "" + "UPDATE [replicate] SET\r\n\t[rep_enterprise_id] = @rep_enterprise_id, \r\n\t[rep_user_id] = @rep_user_id, \r\n\t[rep_string1] = @rep_string1, \r\n\t[rep_string2] = @rep_string2, \r\n\t[rep_int1] = @rep_int1,\r\n\t[rep_large_string_1] = @rep_large_string_1, \r\n\t[rep_short_string_1] = @rep_short_string_1, \r\n\t[rep_char1] = @rep_char1, \r\n\t[rep_large_string_2] = @rep_large_string_2, \r\n\t[rep_string3] = @rep_string3,\r\n\t[rep_sp_formset_vs_id] = @rep_sp_formset_vs_id, \r\n\t[rep_sp_user_intervention_view_vs_id] = @rep_sp_user_intervention_view_vs_id, \r\n\t[rep_sp_user_intervention_item_view_vs_id] = @rep_sp_user_intervention_item_view_vs_id, \r\n\t[rep_sp_formset_view_vs_id] = @rep_sp_formset_view_vs_id, \r\n\t[rep_num_inputries] = @rep_num_inputries,\r\n\t[rep_num_copies] = @rep_num_copies, \r\n\t[rep_medium_item_id] = @rep_medium_item_id, \r\n\t[rep_short_string_2] = @rep_short_string_2, \r\n\t[rep_short_string_3] = @rep_short_string_3, \r\n\t[rep_short_string_4] = @rep_short_string_4,\r\n\t[rep_char2] = @rep_char2, \r\n\t[rep_char3] = @rep_char3, \r\n\t[rep_int2] = @rep_int2, \r\n\t[rep_short_string_5] = @rep_short_string_5, \r\n\t[rep_medium_string_1] = @rep_medium_string_1,\r\n\t[rep_medium_string_2] = @rep_medium_string_2, \r\n\t[rep_medium_string_3] = @rep_medium_string_3, \r\n\t[rep_char4] = @rep_char4, \r\n\t[rep_char5] = @rep_char5, \r\n\t[rep_short_string_6] = @rep_short_string_6,\r\n\t[rep_short_string_7] = @rep_short_string_7, \r\n\t[rep_long_string_1] = @rep_long_string_1, \r\n\t[rep_long_string_2] = @rep_long_string_2, \r\n\t[rec_modified_by] = @rec_modified_by, \r\n\t[rec_date_modified] = @rec_date_modified,\r\n\t[rep_real_2] = @rep_real_2, \r\n\t[rep_int3] = @rep_int3, \r\n\t[rep_int4] = @rep_int4, \r\n\t[rep_int5] = @rep_int5, \r\n\t[rep_int6] = @rep_int6,\r\n\t[rep_int7] = @rep_int7, \r\n\t[rep_int8] = @rep_int8, \r\n\t[rep_int9] = @rep_int9, \r\n\t[rep_int10] = @rep_int10--,\r\n--\t[rep_short_string_8] = @rep_short_string_8,\r\nWHERE [replicate_id] = @rep_id";

        DbCommand cmd = CreateCommand(sql, cn);

        DbParameter parameter;
        // Parameter names come from the same StringTable keys LoadRecord reads its columns by.
        // Sizes follow TrimFields' limits for strings, and Int32 and Double parameters are all
        // given 15.
        parameter = CreateParameter(StringTable.Get(-1734049604), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733833407), DbType.String, 1);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734163043), DbType.String, 1);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733346458), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733938133), DbType.String, 70);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733968099), DbType.String, 30);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734034604), DbType.String, 1);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734163107), DbType.String,100);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733534554), DbType.String, 100);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734303416), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734048970), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734048949), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734049147), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733534580), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734021297), DbType.Double, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734021455), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733825987), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734036347), DbType.String, 50);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733936390), DbType.String, 50);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733824841), DbType.String, 50);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733534486), DbType.String, 50);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733534492), DbType.String, 1);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734034730), DbType.String, 1);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734159712), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734159643), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733346506), DbType.String, 1);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734065183), DbType.String, 1);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733912303), DbType.String, 200);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733886080), DbType.String, 200);
        cmd.Parameters.Add(parameter);
        // Of the Details members, this command uses the keys LoadRecord pairs with FirstCount,
        // CreatedBy and ThirdCount; CreateUpdateCommand swaps the first two for SecondCount and
        // ModifiedBy.
        parameter = CreateParameter(StringTable.Get(-1733971328), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734280595), DbType.String, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733346630), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733346677), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733346658), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734160925), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733534479), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733534511), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733534665), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733534691), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);

        // Opening and preparing come only after every parameter exists, since Prepare needs each
        // parameter's type and, for variable-length strings, its size already set.
        cn.Open();
        cmd.Prepare();
        return cmd;
    }
    /// <summary>
    /// Fills the prepared command from one Record; call it once per record before executing the
    /// command built by CreateInsertCommand. Strings and long? values go through ToDbValue, ints
    /// through ToDbValue2 and Rate through ToDbValue3. Unlike InsertWithTransaction it does not
    /// call TrimFields, so a caller that wants the length limits applied must trim first.
    /// </summary>
    public static void BindInsertParameters(RecordRepository3.Record mg, DbCommand cmd)
    {
        // Record is passed by value, so an id drawn here reaches only the command parameter; the
        // caller's Record still holds -1 afterwards.
        if (mg.Id == -1)
        {
            mg.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733978494));
        }
        // Parameters are looked up by name through a separate set of StringTable keys from the
        // ones CreateInsertCommand used to create them; each pair has to resolve to the same name
        // for the lookup to find its parameter.
        cmd.Parameters[StringTable.Get(-1733534975)].Value = ToDbValue2(mg.Id);
        cmd.Parameters[StringTable.Get(-1734290698)].Value = ToDbValue2(GetRowLimit());
        cmd.Parameters[StringTable.Get(-1734290748)].Value = ToDbValue(mg.Code);
        cmd.Parameters[StringTable.Get(-1733347792)].Value = ToDbValue(mg.Kind);
        cmd.Parameters[StringTable.Get(-1733349013)].Value = ToDbValue2(mg.Level);
        cmd.Parameters[StringTable.Get(-1733534872)].Value = ToDbValue(mg.Title);
        cmd.Parameters[StringTable.Get(-1733534856)].Value = ToDbValue(mg.Description);
        cmd.Parameters[StringTable.Get(-1733347773)].Value = ToDbValue(mg.Category);
        cmd.Parameters[StringTable.Get(-1733534897)].Value = ToDbValue(mg.Address);
        cmd.Parameters[StringTable.Get(-1733535062)].Value = ToDbValue(mg.Note);
        cmd.Parameters[StringTable.Get(-1733347725)].Value = ToDbValue2(mg.Priority);
        cmd.Parameters[StringTable.Get(-1734215953)].Value = ToDbValue2(mg.Quantity);
        cmd.Parameters[StringTable.Get(-1733535055)].Value = ToDbValue2(mg.Points);
        cmd.Parameters[StringTable.Get(-1733535079)].Value = ToDbValue2(mg.Weight);
        cmd.Parameters[StringTable.Get(-1733535002)].Value = ToDbValue2(mg.Mode);
        cmd.Parameters[StringTable.Get(-1733535027)].Value = ToDbValue3((Double?)mg.Rate);
        cmd.Parameters[StringTable.Get(-1733535022)].Value = ToDbValue2((int?)mg.Amount);
        cmd.Parameters[StringTable.Get(-1734217557)].Value = ToDbValue2(mg.Limit);
        cmd.Parameters[StringTable.Get(-1733535191)].Value = ToDbValue(mg.Name);
        cmd.Parameters[StringTable.Get(-1734325493)].Value = ToDbValue(mg.Contact);
        cmd.Parameters[StringTable.Get(-1734217333)].Value = ToDbValue(mg.Street);
        cmd.Parameters[StringTable.Get(-1733535182)].Value = ToDbValue(mg.City);
        cmd.Parameters[StringTable.Get(-1733535219)].Value = ToDbValue(mg.Region);
        cmd.Parameters[StringTable.Get(-1733348906)].Value = ToDbValue(mg.PostalCode);
        cmd.Parameters[StringTable.Get(-1733535201)].Value = ToDbValue(mg.StartTicks);
        cmd.Parameters[StringTable.Get(-1733535133)].Value = ToDbValue(mg.EndTicks);
        cmd.Parameters[StringTable.Get(-1733349083)].Value = ToDbValue(mg.Notes);
        cmd.Parameters[StringTable.Get(-1734292037)].Value = ToDbValue(mg.Revision);
        cmd.Parameters[StringTable.Get(-1734292043)].Value = ToDbValue(mg.Remarks);
        cmd.Parameters[StringTable.Get(-1734292072)].Value = ToDbValue(mg.Summary);
        // Clock.Now() is bound as a long? through ToDbValue, the same path StartTicks and EndTicks
        // take.
        cmd.Parameters[StringTable.Get(-1734291989)].Value = ToDbValue((long?)Clock.Now());
        cmd.Parameters[StringTable.Get(-1734291975)].Value = ToDbValue(GetSortColumn());
        // ThirdCount is the only Details member this method binds.
        cmd.Parameters[StringTable.Get(-1734292018)].Value = ToDbValue((long?)mg.Details.ThirdCount);
        cmd.Parameters[StringTable.Get(-1733349214)].Value = ToDbValue2(mg.Bucket1);
        cmd.Parameters[StringTable.Get(-1733349200)].Value = ToDbValue2(mg.Bucket2);
        cmd.Parameters[StringTable.Get(-1733349244)].Value = ToDbValue2(mg.Bucket3);
        cmd.Parameters[StringTable.Get(-1734218257)].Value = ToDbValue2(mg.Bucket4);
        cmd.Parameters[StringTable.Get(-1733535119)].Value = ToDbValue2(mg.Bucket5);
        cmd.Parameters[StringTable.Get(-1733535146)].Value = ToDbValue2(mg.Bucket6);
        cmd.Parameters[StringTable.Get(-1733536331)].Value = ToDbValue2(mg.Bucket7);
        cmd.Parameters[StringTable.Get(-1733536368)].Value = ToDbValue2(mg.Bucket8);

    }

    /// <summary>
    /// Passes a null connection and transaction, so ExecuteNonQuery5 gets no caller transaction to
    /// join.
    /// </summary>
    public static bool Update(RecordRepository3.Record mg)
    {
        return UpdateWithTransaction(mg, (DbConnection)null, (DbTransaction)null);
    }
    /// <summary>
    /// Trims the Record and formats it into one StringTable template. The arguments follow
    /// InsertWithTransaction's order, except that Id and GetRowLimit() move from the front to the
    /// end as {39} and {40}, and GetSortColumn() passes through QuoteOrNull here. No new id is ever
    /// drawn, so an Id of -1 is formatted as it is.
    /// </summary>
    public static bool UpdateWithTransaction(RecordRepository3.Record mg, DbConnection cn, DbTransaction tr)
    {
        // trim strings
        mg = TrimFields(mg);

        string sql = StringTable.Get(-1733536257);

        string sqlDt = string.Format(sql, mg.Code, mg.Kind, ToDbValue(mg.Level),
                                     mg.Title, QuoteOrNull(mg.Description), mg.Category, QuoteOrNull(mg.Address), QuoteOrNull(mg.Note), ToDbValue(mg.Priority), mg.Quantity,
                                     mg.Points, mg.Weight, ToDbValue(mg.Mode), ToDbValue((Double?)mg.Rate), ToDbValue(mg.Amount), ToDbValue(mg.Limit),
                                     QuoteOrNull(mg.Name), QuoteOrNull(mg.Contact), QuoteOrNull(mg.Street), QuoteOrNull(mg.City), QuoteOrNull(mg.Region), mg.PostalCode,
                                     ToDbValue((Double?)mg.StartTicks), ToDbValue((Double?)mg.EndTicks), mg.Notes, mg.Revision, QuoteOrNull(mg.Remarks), QuoteOrNull(mg.Summary),
                                     Clock.Now(), QuoteOrNull(GetSortColumn()), ToDbValue((Double)mg.Details.ThirdCount), ToDbValue(mg.Bucket1), ToDbValue(mg.Bucket2), ToDbValue(mg.Bucket3),
                                     ToDbValue(mg.Bucket4), ToDbValue(mg.Bucket5), ToDbValue(mg.Bucket6), ToDbValue(mg.Bucket7), ToDbValue(mg.Bucket8), mg.Id, GetRowLimit());

        // Any non-negative count gives true, including 0 when no row has this Id, so true does not
        // prove that a row changed; the insert path instead requires exactly 1.
        return ExecuteNonQuery5(sqlDt, cn, tr) >= 0;
    }

    /// <summary>
    /// Same pattern as CreateInsertCommand, but the SQL is a single StringTable text with no
    /// prefix. The connection is opened and the command prepared here, and BindUpdateParameters
    /// fills the values for each record.
    /// </summary>
    public static DbCommand CreateUpdateCommand(DbConnection cn)
    {
        string sql = StringTable.Get(-1733535924);

        DbCommand cmd = CreateCommand(sql, cn);

        DbParameter parameter;
        parameter = CreateParameter(StringTable.Get(-1734049604), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733833407), DbType.String, 1);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734163043), DbType.String, 1);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733346458), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733938133), DbType.String, 70);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733968099), DbType.String, 30);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734034604), DbType.String, 1);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734163107), DbType.String, 100);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733534554), DbType.String, 100);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734303416), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734048970), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734048949), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734049147), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733534580), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734021297), DbType.Double, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734021455), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733825987), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734036347), DbType.String, 50);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733936390), DbType.String, 50);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733824841), DbType.String, 50);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733534486), DbType.String, 50);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733534492), DbType.String, 1);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734034730), DbType.String, 1);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734159712), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734159643), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733346506), DbType.String, 1);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734065183), DbType.String, 1);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733912303), DbType.String, 200);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733886080), DbType.String, 200);
        cmd.Parameters.Add(parameter);
        // Here the Details parameters are the ones LoadRecord pairs with SecondCount, ModifiedBy
        // and ThirdCount, where the insert command has FirstCount and CreatedBy instead.
        parameter = CreateParameter(StringTable.Get(-1734280579), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734280638), DbType.String, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733346630), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733346677), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733346658), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1734160925), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733534479), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733534511), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733534665), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);
        parameter = CreateParameter(StringTable.Get(-1733534691), DbType.Int32, 15);
        cmd.Parameters.Add(parameter);

        cn.Open();
        cmd.Prepare();
        return cmd;
    }
    /// <summary>
    /// Binds mg.Id as given and never draws a new id. Apart from that, the only difference from
    /// BindInsertParameters is the keys for the Clock.Now() and GetSortColumn() parameters; every
    /// other lookup key and conversion is the same. No trimming happens here either.
    /// </summary>
    public static void BindUpdateParameters(RecordRepository3.Record mg, DbCommand cmd)
    {
        cmd.Parameters[StringTable.Get(-1733534975)].Value = ToDbValue2(mg.Id);
        cmd.Parameters[StringTable.Get(-1734290698)].Value = ToDbValue2(GetRowLimit());
        cmd.Parameters[StringTable.Get(-1734290748)].Value = ToDbValue(mg.Code);
        cmd.Parameters[StringTable.Get(-1733347792)].Value = ToDbValue(mg.Kind);
        cmd.Parameters[StringTable.Get(-1733349013)].Value = ToDbValue2(mg.Level);
        cmd.Parameters[StringTable.Get(-1733534872)].Value = ToDbValue(mg.Title);
        cmd.Parameters[StringTable.Get(-1733534856)].Value = ToDbValue(mg.Description);
        cmd.Parameters[StringTable.Get(-1733347773)].Value = ToDbValue(mg.Category);
        cmd.Parameters[StringTable.Get(-1733534897)].Value = ToDbValue(mg.Address);
        cmd.Parameters[StringTable.Get(-1733535062)].Value = ToDbValue(mg.Note);
        cmd.Parameters[StringTable.Get(-1733347725)].Value = ToDbValue2(mg.Priority);
        cmd.Parameters[StringTable.Get(-1734215953)].Value = ToDbValue2(mg.Quantity);
        cmd.Parameters[StringTable.Get(-1733535055)].Value = ToDbValue2(mg.Points);
        cmd.Parameters[StringTable.Get(-1733535079)].Value = ToDbValue2(mg.Weight);
        cmd.Parameters[StringTable.Get(-1733535002)].Value = ToDbValue2(mg.Mode);
        cmd.Parameters[StringTable.Get(-1733535027)].Value = ToDbValue3((Double?)mg.Rate);
        cmd.Parameters[StringTable.Get(-1733535022)].Value = ToDbValue2((int?)mg.Amount);
        cmd.Parameters[StringTable.Get(-1734217557)].Value = ToDbValue2(mg.Limit);
        cmd.Parameters[StringTable.Get(-1733535191)].Value = ToDbValue(mg.Name);
        cmd.Parameters[StringTable.Get(-1734325493)].Value = ToDbValue(mg.Contact);
        cmd.Parameters[StringTable.Get(-1734217333)].Value = ToDbValue(mg.Street);
        cmd.Parameters[StringTable.Get(-1733535182)].Value = ToDbValue(mg.City);
        cmd.Parameters[StringTable.Get(-1733535219)].Value = ToDbValue(mg.Region);
        cmd.Parameters[StringTable.Get(-1733348906)].Value = ToDbValue(mg.PostalCode);
        cmd.Parameters[StringTable.Get(-1733535201)].Value = ToDbValue(mg.StartTicks);
        cmd.Parameters[StringTable.Get(-1733535133)].Value = ToDbValue(mg.EndTicks);
        cmd.Parameters[StringTable.Get(-1733349083)].Value = ToDbValue(mg.Notes);
        cmd.Parameters[StringTable.Get(-1734292037)].Value = ToDbValue(mg.Revision);
        cmd.Parameters[StringTable.Get(-1734292043)].Value = ToDbValue(mg.Remarks);
        cmd.Parameters[StringTable.Get(-1734292072)].Value = ToDbValue(mg.Summary);
        cmd.Parameters[StringTable.Get(-1734291723)].Value = ToDbValue((long?)Clock.Now());
        cmd.Parameters[StringTable.Get(-1734291749)].Value = ToDbValue(GetSortColumn());
        cmd.Parameters[StringTable.Get(-1734292018)].Value = ToDbValue((long?)mg.Details.ThirdCount);
        cmd.Parameters[StringTable.Get(-1733349214)].Value = ToDbValue2(mg.Bucket1);
        cmd.Parameters[StringTable.Get(-1733349200)].Value = ToDbValue2(mg.Bucket2);
        cmd.Parameters[StringTable.Get(-1733349244)].Value = ToDbValue2(mg.Bucket3);
        cmd.Parameters[StringTable.Get(-1734218257)].Value = ToDbValue2(mg.Bucket4);
        cmd.Parameters[StringTable.Get(-1733535119)].Value = ToDbValue2(mg.Bucket5);
        cmd.Parameters[StringTable.Get(-1733535146)].Value = ToDbValue2(mg.Bucket6);
        cmd.Parameters[StringTable.Get(-1733536331)].Value = ToDbValue2(mg.Bucket7);
        cmd.Parameters[StringTable.Get(-1733536368)].Value = ToDbValue2(mg.Bucket8);
    }

    /// <summary>
    /// Passes no connection or transaction, which makes DeleteWithTransaction manage both itself.
    /// </summary>
    public static bool Delete(int replicate_id)
    {
        return DeleteWithTransaction(replicate_id, null, null);
    }
    /// <summary>
    /// Deletes one record with its dependent rows. Without a caller connection it borrows an open
    /// one, begins its own transaction and, at the end, commits on success or rolls back on failure
    /// before returning the connection. With a caller connection it uses cn and tr as given and
    /// leaves commit, rollback and the connection to the caller.
    /// </summary>
    public static bool DeleteWithTransaction(int intREP_ID, DbConnection cn, DbTransaction tr)
    {
        bool returnVariable = false;
        // Only a null cn selects the self-managed mode; a non-null cn with a null tr is still
        // treated as caller-managed, so no transaction is begun here.
        bool calledWithCnTr = !(cn == null);
        if (!calledWithCnTr)
        {
            cn = ConnectionPool.BorrowOpenConnection();
        }

        try
        {
            // entra em uma transacao, para dar rollback em td caso de erro
            if (!calledWithCnTr)
            {
                tr = cn.BeginTransaction();
            }

            // LoadRecord borrows its own pooled connection and runs outside cn and tr. It comes
            // before any delete so that Quantity is still there; if the row does not exist, Reset
            // leaves Quantity at 0.
            RecordRepository3.Record rep = LoadRecord(intREP_ID);

            string sql;

            // The first query, built from a StringTable template and the id, collects one string
            // column per row. BuildOrderClause(string.Empty) is appended to it and to every DELETE
            // below.
            sql = string.Format(StringTable.Get(-1733537729), intREP_ID);
            sql += BuildOrderClause(string.Empty);

            // The reader is drained into a list and closed before further commands run on cn,
            // since an open reader on a connection blocks other commands there unless the provider
            // allows several active result sets.
            DbDataReader reader = ExecuteReader2(sql, cn, tr);
            StringCollection listaRecr = new StringCollection();
            while (reader.Read())
            {
                listaRecr.Add(GetString(reader, StringTable.Get(-1733874991)));
            }
            CloseReader(reader); // close reader

            // Each collected id goes through TextFormatter.ToInt and is passed to
            // PageStore2.AddPageLink with the negated Quantity on the same cn and tr, so these
            // changes commit or roll back with the deletes. Example: Quantity 5 and ids "7" and
            // "9" give two calls with -5.
            foreach (string recr_id in listaRecr)
            {
                PageStore2.AddPageLink(TextFormatter.ToInt(recr_id), -rep.Quantity, cn, tr);
            }

            // DELETA ITEMS
            sql = string.Format("DELETE FROM [replicate_item] WHERE [replicate_id] = {0};", intREP_ID);
            sql += BuildOrderClause(string.Empty);
            // A negative count ends the method with false, and in self-managed mode the finally
            // block then rolls back. Zero affected rows is not a failure, so a record without
            // child rows still deletes.
            if (ExecuteNonQuery5(sql, cn, tr) < 0)
            {
                return false;
            }

            // DELETA ITENS CONTAGEM
            sql = string.Format("DELETE FROM [replicate_item_count] WHERE [replicate_id] = {0};", intREP_ID);
            sql += BuildOrderClause(string.Empty);
            if (ExecuteNonQuery5(sql, cn, tr) < 0)
            {
                return false;
            }

            // DELETA SPEC
            sql = string.Format("DELETE FROM [replicate_inventory_spec] WHERE [replicate_id] = {0};", intREP_ID);
            sql += BuildOrderClause(string.Empty);
            if (ExecuteNonQuery5(sql, cn, tr) < 0)
            {
                return false;
            }

            // DELETA EQUIPULSE
            sql = string.Format("DELETE FROM [replicate_equipulse] WHERE [replicate_id] = {0};", intREP_ID);
            sql += BuildOrderClause(string.Empty);
            if (ExecuteNonQuery5(sql, cn, tr) < 0)
            {
                return false;
            }

            // DELETA USER DIGITED METERS
            sql = string.Format("DELETE FROM [replicate_user_meter] WHERE [replicate_id] = {0};", intREP_ID);
            sql += BuildOrderClause(string.Empty);
            if (ExecuteNonQuery5(sql, cn, tr) < 0)
            {
                return false;
            }

            // DELETA METERS
            sql = string.Format("DELETE FROM [replicate_meter] WHERE [replicate_id] = {0};", intREP_ID);
            sql += BuildOrderClause(string.Empty);
            if (ExecuteNonQuery5(sql, cn, tr) < 0)
            {
                return false;
            }

            // DELETA
            sql = string.Format("DELETE FROM [replicate] WHERE [replicate_id] = {0};", intREP_ID);
            // The main row goes last, after every child table keyed on the same replicate_id has
            // been cleared.
            sql += BuildOrderClause(string.Empty);
            if (ExecuteNonQuery5(sql, cn, tr) < 0)
            {
                return false;
            }

            // Set only after all seven deletes pass. An exception at any step leaves it false, so
            // the finally block rolls back and the exception keeps propagating.
            returnVariable = true;
        }
        finally
        {
            // Commit or rollback sits in an inner try so the connection returns to the pool even
            // if Commit or Rollback throws.
            if (!calledWithCnTr)
            {
                try
                {
                    if (tr != null)
                    {
                        if (returnVariable)
                        {
                            tr.Commit();
                        }
                        else
                        {
                            tr.Rollback();
                        }
                    }
                }
                finally
                {
                    ConnectionPool.ReturnConnection(cn);
                }
            }
        }
        return returnVariable;
    }

    /// <summary>
    /// Ignores every argument and always returns -1.
    /// </summary>
    public static int NoOpHandler(DataAccess.EditMode ag, int intREPSourceREPID, string strREPName, string strREPDesc)
    {
        int returnVariable = -1;

        return returnVariable;
    }

    /// <summary>
    /// Formats the code (null taken as empty, single quotes doubled, so ab'c becomes ab''c),
    /// Clock.Now(), GetSortColumn() and the id into a StringTable template and runs it through
    /// ExecuteNonQuery4. The result is true for any return value except -1.
    /// </summary>
    public static bool CodeExists(int replicate_id, string code)
    {
        string sql = string.Format(StringTable.Get(-1733538607), (code ?? string.Empty).Replace("'", "''"), Clock.Now(), GetSortColumn(), replicate_id);

        return !(ExecuteNonQuery4(sql) == -1);
    }

    /// <summary>
    /// Multiplies meter by quantity and raises the product by a percentage. Example: meter 10,
    /// quantity 2 and rate 5 give 10 * 2 * 1.05, about 21.0. A rate of 0 leaves the plain product,
    /// and a negative rate lowers it.
    /// </summary>
    public static double ComputeWithRate(int replicate_meter, double replicate_quantity, double sal_stl_rate_increased)
    {
        return replicate_meter * replicate_quantity * (1.0 + (sal_stl_rate_increased / 100.0));
    }


    /// <summary>
    /// Takes qtdReplicate out of matServico and puts the rest in saldoQtd. When matServico is
    /// smaller, it logs a localized message, raises matServico to qtdReplicate and sets saldoQtd to
    /// 0 instead of letting it go negative. Example: 10 and 4 give saldoQtd 6; 3 and 4 log, set
    /// matServico to 4 and saldoQtd to 0.
    /// </summary>
    public static void SplitRemainder(ref int matServico, ref int saldoQtd, int qtdReplicate)
    {
        if (matServico < qtdReplicate)
        {
            string mensagem = LocalizedResources.StringResource140();
            // Placeholders are filled by plain text Replace; both of the last two tokens receive
            // qtdReplicate.
            mensagem = mensagem.Replace("@CONTADORA", matServico.ToString());
            mensagem = mensagem.Replace("@SG26_A_MARCAR_PDA", qtdReplicate.ToString());
            mensagem = mensagem.Replace("@SG26_FOI_MARCADO", qtdReplicate.ToString());
            Logger.Write(mensagem);
            matServico = qtdReplicate;
            saldoQtd = 0;
        }
        else
        {
            saldoQtd = matServico - qtdReplicate;
        }
    }

    #endregion

    #region Query Methods

    /// <summary>
    /// Returns the replicate_status_id of the matching row through GetInt; what comes back when no
    /// row matches is decided by GetInt.
    /// </summary>
    public static int LookupCount(int replicate_id)
    {
        string sql = string.Format("select [replicate_status_id] from [replicate] where [replicate_id] = {0}", replicate_id);
        return GetInt(sql);
    }



    /// <summary>
    /// Joins replicate_item to its count table, to item with item_unit (a left join, so items
    /// without a unit stay), and to scl_def and item_type. When tipo is not -1, a StringTable
    /// clause formatted with tipo is appended; -1 leaves the query unfiltered.
    /// </summary>
    public static string BuildFilter(int tipo)
    {
        string sql = "select item.item_id as Materiais, item.item_name as Especificação, replicate_item.rep_itm_contador1 as SaldoContador, item_unit.item_unit_symbol as Unidade, scl_def.scl_def_desc as 'Tipo Materiais', item_type.itm_type_desc as 'Desc. Tipos', scl_def.scl_def_id";

        sql += " from (((replicate_item inner join replicate_item_count on replicate_item.replicate_item_id = replicate_item_count.replicate_item_id) inner join";
        sql += " (item left join item_unit on item.arit_measuring_unit_id = item_unit.item_unit_id) on replicate_item.item_id = item.item_id)";
        sql += " inner join scl_def on scl_def.scl_def_id = item.scl_def_id)";
        sql += " inner join item_type on item.itm_type_id = item_type.itm_type_id";

        if (tipo != -1)
        {
            sql += string.Format(StringTable.Get(-1733424958), tipo);
        }

        return sql;
    }

    public static string FormatIdClause(int intREP_ID)
    {
        // Fixed customer, cost-centre, site and service query for one replicate id, with fixed
        // filters on service type, service and customer status, and a non-null received date.
        string sql = string.Format("SELECT\r\n\tcustomer.cus_id as 'MultiKey_Cod.Cliente',\r\n\tcus_name as 'RaizalSocial', cost_centre.cc_id AS 'Sigla-CC',\r\n\tcost_centre.cc_name AS 'Descrição-CC', site.ste_id as 'MultiKey_Cod.UT',\r\n\tste_desc as 'Descrição-UT',\tservice.serv_id as 'Nota',\r\n\tservice_order.sero_id as 'MultiKey_OS',\tsero_sr_id as 'SR', service.serv_received_date as 'DatadaReceipt',\r\n\tsero_date as 'DatadaEmissão', service.serv_date_extra12 as 'DatadaInicio',\r\n\tserv_date as 'DatadoFim', service.serv_date_sendsap AS 'DatadoEnvioSAP'\r\nFROM\r\n\tcustomer\r\nINNER JOIN cost_centre ON\tcustomer.cus_id = cost_centre.cus_id\r\nINNER JOIN((site\r\nINNER JOIN service_order ON\tsite.ste_id = service_order.ste_id\r\nINNER JOIN service ON\tservice_order.sero_id = service.sero_id\r\nINNER JOIN replicate ON\treplicate.replicate_id = service.replicate_id\r\nINNER JOIN transmission ON replicate.transm_id = transmission.transm_id)\r\nINNER JOIN document_type ON\tcost_centre.dt_market_research = document_type.dt_id)\r\nON\tcost_centre.cc_id = site.cc_id\r\nWHERE \r\n\t service.serv_type_id = 1 AND service.serv_status_id <> 12 AND cus_status_id <> 2 AND cus_tax_male_female = 'N' AND service.serv_id > 1\r\n\tAND replicate.replicate_id ={0} AND serv_received_date IS NOT NULL", intREP_ID);

        return sql;
    }

    /// <summary>
    /// Formats a StringTable template with two more StringTable texts; the result is the shared
    /// prefix for BuildQueryWithId, BuildLikeFilter and BuildAltLikeFilter.
    /// </summary>
    public static string BuildBaseQuery()
    {
        string sql = string.Format(StringTable.Get(-1733538125), StringTable.Get(-1733908007), StringTable.Get(-1733909036));
        return sql;
    }

    public static string BuildQueryWithId(int intREP_ID)
    {
        // Uses the same id clause template as BuildFilter and BuildLimitClause, here with no -1
        // check.
        string sql = BuildBaseQuery() + string.Format(StringTable.Get(-1733424958), intREP_ID);
        return sql;
    }

    /// <summary>
    /// Appends a StringTable condition to the base query, then an extra OR chosen by the length of
    /// strUT. One character is matched against site.ste_id; two are split, the first against
    /// site.ste_id and the second against cost_centre.cc_id, so "AB" adds ste_id = 'A' or cc_id =
    /// 'B'. Any other length adds nothing, and a null strUT throws at Length.
    /// </summary>
    public static string BuildLikeFilter(string strUT)
    {
        string sql = BuildBaseQuery() + StringTable.Get(-1733359562);
        if (strUT.Length == 1)
        {
            sql += string.Format(" or site.ste_id = '{0}'", strUT.Replace("'", "''"));
        }
        else if (strUT.Length == 2)
        {
            sql += string.Format(" or (site.ste_id = '{0}' or cost_centre.cc_id = '{1}')", strUT[0].ToString().Replace("'", "''"), strUT[1].ToString().Replace("'", "''"));
        }
        return sql;
    }

    /// <summary>
    /// Same shape as BuildLikeFilter, with a different StringTable condition in front; quotes are
    /// doubled the same way.
    /// </summary>
    public static string BuildAltLikeFilter(string strKIT)
    {
        string sql = BuildBaseQuery() + StringTable.Get(-1733359514);
        if (strKIT.Length == 1)
        {
            sql += string.Format(" or site.ste_id = '{0}'", strKIT.Replace("'", "''"));
        }
        else if (strKIT.Length == 2)
        {
            sql += string.Format(" or (site.ste_id = '{0}' or cost_centre.cc_id = '{1}')", strKIT[0].ToString().Replace("'", "''"), strKIT[1].ToString().Replace("'", "''"));
        }
        return sql;
    }


    /// <summary>
    /// Selects display columns from site_alert_check_list; an id other than -1 adds the same id
    /// clause template BuildQueryWithId uses.
    /// </summary>
    public static string BuildLimitClause(int intREP_ID)
    {
        string sql = "SELECT\r\n" +
"	[cus_name] as 'Raizal Social'\r\n" +
",[ste_id] AS Cod_UT\r\n" +
",[ste_desc] AS UT\r\n" +
",[cos_translate] as Inventario\r\n" +
",[item_id] as Cod_Item\r\n" +
",[envoice_qty] As Quant\r\n" +
",[item_unit_symbol] as Unidade\r\n" +

"\r\n FROM\r\n" +
"	[site_alert_check_list]\r\n";

        if (intREP_ID != -1)
        {
            sql += string.Format(StringTable.Get(-1733424958), intREP_ID);
        }

        return sql;
    }

    public static string BuildPageClause(int intREP_ID)
    {
        // Selects every column of view_replicate_meter_converted for one REP_ID.
        string sql = string.Format(@"select * from view_replicate_meter_converted where REP_ID = {0}", intREP_ID);
        return sql;
    }


    public static string BuildSortClause(int intREP_ID)
    {
        // Selects every column of view_important_data_from_replicate for one REP_ID.
        string sql = string.Format("SELECT * FROM view_important_data_from_replicate WHERE REP_ID = {0}", intREP_ID);
        return sql;
    }


    /// <summary>
    /// Builds a list with one entry per character of _selecao, wrapping each character between two
    /// StringTable texts, so "abc" gives three entries. When the list ends with a given StringTable
    /// text it goes through TextFormatter.RemoveLast, and the list is then formatted into a clause
    /// after a StringTable prefix. An empty string yields an empty list.
    /// </summary>
    public static string BuildInClause(string _selecao)
    {
        string seleciona = StringTable.Get(-1733540398);
        string lista = string.Empty;
        for (int i = 0; i < _selecao.Length; i++)
        {
            lista = lista + StringTable.Get(-1733998663) + _selecao[i] + StringTable.Get(-1734338263);
        }
        if (lista.EndsWith(StringTable.Get(-1733927103)))
        {
            lista = TextFormatter.RemoveLast(lista);
        }
        seleciona += string.Format(StringTable.Get(-1733540637), lista);

        return seleciona;
    }

    public static string BuildFormattedQuery(string text, int value)
    {
        // Fills a StringTable template with text, value and the same two StringTable texts
        // BuildBaseQuery passes to its own template.
        string sql = string.Format(StringTable.Get(-1733540653), text, value, StringTable.Get(-1733908007), StringTable.Get(-1733909036));
        return sql;
    }

    /// <summary>
    /// Adds an id clause only when the id is not -1, using a different template from the one in
    /// BuildQueryWithId.
    /// </summary>
    public static string BuildPeriodClause(int intREP_ID)
    {
        string sql = StringTable.Get(-1733540192);
        if (intREP_ID != -1)
        {
            sql += string.Format(StringTable.Get(-1733423490), intREP_ID);
        }

        return sql;
    }

    /// <summary>
    /// Counts replicate rows per UT and CC whose rep_date plus days falls before Clock.Now(),
    /// keeping only rows whose PROC_DATE is null. In SQL Server, adding an integer to a DATETIME
    /// adds days, so 30 counts records older than 30 days. ISNULL turns missing UT or CC values
    /// into a space.
    /// </summary>
    public static string BuildSinceClause(int days)
    {
        string sql = string.Format(
            "SELECT ISNULL(STE_ID,' ') AS UT, ISNULL(cc_id,' ') AS CC, COUNT(replicate.replicate_id) AS TOTAL FROM replicate LEFT JOIN CAST ON replicate.replicate_id = CAST.REP_ID WHERE (((CONVERT(DATETIME, rep_date, 120) + {0} )  < '{1}') AND (PROC_DATE IS NULL)) GROUP BY SITE, cc_id ORDER BY UT, CC",
            days, Clock.Now());

        return sql;
    }

    /// <summary>
    /// Same as BuildSinceClause without the PROC_DATE IS NULL condition, so rows that have a
    /// PROC_DATE are counted as well.
    /// </summary>
    public static string BuildBeforeClause(int days)
    {
        string sql = string.Format(
            "SELECT ISNULL(STE_ID,' ') AS UT, ISNULL(cc_id,' ') AS CC, COUNT(replicate.replicate_id) AS TOTAL FROM replicate LEFT JOIN CAST ON replicate.replicate_id = CAST.REP_ID WHERE (((CONVERT(DATETIME, rep_date, 120) + {0} ) < '{1}') ) GROUP BY SITE, cc_id ORDER BY UT, CC",
            days, Clock.Now());

        return sql;
    }

    #endregion

    /// <summary>
    /// Value type for one row. Every assignment or argument pass copies it, so a callee's changes
    /// (TrimFields, BindInsertParameters) reach the caller only through a return value. Reset
    /// supplies the defaults and LoadRecord fills it from the database.
    /// </summary>
    public struct Record
    {
        public DataAccess.ConnectionFlags Status;
        public int Id;
        public int Sequence;
        public string Code;
        public string Kind;
        public int Level;
        public string Title;
        public string Description;
        public string Category;
        public string Address;
        public string Note;
        public int Priority;
        public int Quantity;
        public int Points;
        public int Weight;
        public int Mode;
        public double? Rate;
        public int? Amount;
        public int? Limit;
        public string Name;
        public string Contact;
        public string Street;
        public string City;
        public string Region;
        public string PostalCode;
        /// <summary>
        /// Nullable, yet Reset stores -1 and LoadRecord always assigns a value, so null does not
        /// occur in a Record from either path.
        /// </summary>
        public long? StartTicks;
        public long? EndTicks;
        public string Notes;
        public string Revision;
        public string Remarks;
        public string Summary;
        public int Bucket1;
        public int Bucket2;
        public int Bucket3;
        public int Bucket4;
        public int Bucket5;
        public int Bucket6;
        public int Bucket7;
        public int Bucket8;
        /// <summary>
        /// LoadRecord reads FirstCount, SecondCount, ThirdCount, CreatedBy and ModifiedBy, while
        /// the formatted Insert and Update statements and both Bind methods pass only ThirdCount.
        /// </summary>
        public DataAccess.QueryCounters Details;
    }
}

// The PowerShell assembly this file's using names is not to be had for .NET Framework here, and
// nothing in the file uses it; the empty namespace lets the using stand.
namespace System.Management.Automation
{
}
