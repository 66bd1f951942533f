/*
 * Reads, writes and deletes rows of the application table and its related tables, mapping each
 * application row to a PageRecord struct whose fields are filled by column name from a data
 * reader. Writes take one of two routes. SavePage and UpdatePage format a complete SQL string and
 * run it on an optional connection and transaction. BuildInsertCommand and BuildUpdateCommand
 * prepare a reusable parameterized command that BindInsertParameters and BindUpdateParameters fill
 * for each record. An Id of -1 marks a record that still needs a number from IdSequence, and the
 * delete methods run fixed sequences of DELETE statements in one transaction that commits only
 * when none of them reports -1.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Common;

/// <summary>
/// Every member is static and reaches its helpers through explicit DataAccess calls. The
/// constructor does nothing, so an instance carries no state of its own.
/// </summary>
public sealed class PageRepository : DataAccess
{
    public PageRepository()
    {
    }
    /// <summary>
    /// One application row held in memory. Because it is a struct, methods that take it by value
    /// work on a copy. A change such as a new Id or sanitized text reaches the caller only through
    /// a return value or a ref parameter.
    /// </summary>
    public struct PageRecord
    {
        public DataAccess.ConnectionFlags Header;
        /// <summary>
        /// -1 marks a record with no row yet. The save and insert-bind paths replace it with the
        /// next CUSTOMER_ID from IdSequence, and LoadPage leaves it at -1 when no row matches.
        /// </summary>
        public int Id;
        /// <summary>
        /// Read from EP_CUST_ID by LoadPage.
        /// </summary>
        public int ParentId;
        /// <summary>
        /// Holds FIRST_NAME. InitPage limits it with 1, the same size the FIRST_NAME parameter is
        /// given in the command builders.
        /// </summary>
        public string Code;
        /// <summary>
        /// Holds LAST_NAME, limited with 50 by InitPage.
        /// </summary>
        public string Name;
        public string Title;
        /// <summary>
        /// Holds MAIN_PHONE. It is also reachable as Subtitle, which returns a reference to this
        /// same field, so writing either one changes both.
        /// </summary>
        public string Phone;
        public string Suffix;
        public string Region;
        /// <summary>
        /// Holds ADDRESS_1, while Address holds ADDRESS_2 and PostalCode holds CITY. Every reader
        /// and writer here uses that same mapping.
        /// </summary>
        public string City;
        public string Address;
        public string PostalCode;
        /// <summary>
        /// Read from RESTAURANT_ID and written back to that column; EndTicks likewise pairs with
        /// PAYWORKS_MERCHID. Both are -1 after ResetPage.
        /// </summary>
        public long StartTicks;
        public long EndTicks;
        public string Contact;
        /// <summary>
        /// Holds DATE_OPENED, and MaxAmount holds DATE_VISITED. The formatted SQL converts them
        /// through double?, while the bound parameters use long?.
        /// </summary>
        public long MinAmount;
        public long MaxAmount;
        public string Group;
        public string Category;
        /// <summary>
        /// Holds ACTIVE. ResetPage starts it at "F" rather than empty, and InitPage limits it with
        /// 1.
        /// </summary>
        public string Status;
        public string Flag;
        public string Notes;
        public string Remarks;
        public int SortOrder;
        public int Priority;
        /// <summary>
        /// Filled on load from OPENED_BY, OPENED_BY_OTHER, VISITED_BY, VISITED_BY_OTHER and
        /// MODIFIED_BY. Of these, the writers here use ThirdCount, and InitPage limits the two text
        /// fields with 15.
        /// </summary>
        public DataAccess.QueryCounters Limits;

        // The name the import screen uses for the subtitle kept in Phone.
        [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string Subtitle { get { return ref Phone; } }
    }
    public static bool IsEnabled = true;
    /// <summary>
    /// Gives every field a known start value: -1 for numbers, empty strings for text, "F" for
    /// Status, and DataAccess resets for Header and Limits. Because record is an out parameter, C#
    /// requires every field of the struct to be assigned before return. A field added to PageRecord
    /// therefore needs its own line here, or the method stops compiling.
    /// </summary>
    public static void ResetPage(out PageRepository.PageRecord record)
    {
        DataAccess.ResetFlags(out record.Header);
        // -1 here is the value the save and bind paths test to decide that a new id must be drawn.
        record.Id = -1;
        record.ParentId = -1;
        record.Code = System.String.Empty;
        record.Name = System.String.Empty;
        record.Title = System.String.Empty;
        record.Phone = System.String.Empty;
        record.Suffix = System.String.Empty;
        record.Region = System.String.Empty;
        record.City = System.String.Empty;
        record.Address = System.String.Empty;
        record.PostalCode = System.String.Empty;
        record.StartTicks = -1;
        record.EndTicks = -1;
        record.Contact = System.String.Empty;
        record.MinAmount = -1;
        record.MaxAmount = -1;
        record.Group = System.String.Empty;
        record.Category = System.String.Empty;
        record.Status = "F";
        record.Flag = System.String.Empty;
        record.Notes = System.String.Empty;
        record.Remarks = System.String.Empty;
        record.SortOrder = -1;
        record.Priority = -1;
        DataAccess.ResetCounters(out record.Limits);
    }
    // InitPage with an out record clears it, as ResetPage does.
    public static void InitPage(out PageRepository.PageRecord record) { ResetPage(out record); }

    /// <summary>
    /// Returns the first row whose CUSTOMER_ID equals id. When no row matches, it returns a freshly
    /// reset record with Id -1, so callers can test Id to see whether the row exists. Passing such
    /// a record to SavePage would insert it under a new id.
    /// </summary>
    public static PageRepository.PageRecord LoadPage(int id)
    {
        // Borrowed without opening here. The finally block hands it back together with the reader
        // through CloseReader.
        System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
        System.Data.Common.DbDataReader reader = null;
        PageRepository.PageRecord record;
        // Reset before the query so every field has a defined value even when Read finds no row.
        PageRepository.ResetPage(out record);
        try
        {
            reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause("SELECT * FROM application WHERE CUSTOMER_ID=", id), connection);
            // Only the first row is consumed; any further matching rows are ignored.
            if (reader.Read())
            {
                // Fields take the columns named on each line, not what the field names suggest.
                // For example, Code takes FIRST_NAME and PostalCode takes CITY, and the insert and
                // update routes write the fields back to these same columns.
                record.Id = DataAccess.GetInt(reader, "CUSTOMER_ID");
                record.ParentId = DataAccess.GetInt(reader, "EP_CUST_ID");
                // A database NULL arrives as DBNull, whose ToString is empty, so these text fields
                // come back empty rather than null for NULL columns.
                record.Code = (reader["FIRST_NAME"]).ToString();
                record.Name = (reader["LAST_NAME"]).ToString();
                record.Title = (reader["ORGANIZATION"]).ToString();
                record.Phone = (reader["MAIN_PHONE"]).ToString();
                record.Suffix = (reader["CONTACT_FAX"]).ToString();
                record.Region = (reader["ALT_PHONE"]).ToString();
                record.City = (reader["ADDRESS_1"]).ToString();
                record.Address = (reader["ADDRESS_2"]).ToString();
                record.PostalCode = (reader["CITY"]).ToString();
                record.StartTicks = DataAccess.GetLong(reader, "RESTAURANT_ID");
                record.EndTicks = DataAccess.GetLong(reader, "PAYWORKS_MERCHID");
                record.Contact = (reader["CONTACT_EMAIL"]).ToString();
                record.MinAmount = DataAccess.GetLong(reader, "DATE_OPENED");
                record.MaxAmount = DataAccess.GetLong(reader, "DATE_VISITED");
                record.Group = (reader["CUST_TYPE"]).ToString();
                record.Category = (reader["PIN"]).ToString();
                record.Status = (reader["ACTIVE"]).ToString();
                record.Flag = (reader["arb_reseller"]).ToString();
                record.Notes = (reader["loyal_account"]).ToString();
                record.Remarks = (reader["ep_prod_selection"]).ToString();
                // Limits is filled field by field, keeping the FirstCount, SecondCount and
                // ThirdCount counters next to their text companions.
                record.Limits.FirstCount = DataAccess.GetLong(reader, "OPENED_BY");
                record.Limits.FirstText = (reader["OPENED_BY_OTHER"]).ToString();
                record.Limits.SecondCount = DataAccess.GetLong(reader, "VISITED_BY");
                record.Limits.SecondText = (reader["VISITED_BY_OTHER"]).ToString();
                record.Limits.ThirdCount = DataAccess.GetLong(reader, "MODIFIED_BY");
                record.SortOrder = DataAccess.GetInt(reader, "RESELLER_CODE");
                record.Priority = DataAccess.GetInt(reader, "CUSTAPP_TYPE");
            }
            // The record is returned from inside the try block, so the finally block still runs
            // before the caller receives it.
            return record;
        }
        finally
        {
            // Runs on the normal return and on an exception. If ExecuteReader3 threw, reader is
            // still null and CloseReader receives it that way.
            DataAccess.CloseReader(connection, reader);
        }
    }
    /// <summary>
    /// Works on the copy it receives and returns it, so callers must assign the result, as both
    /// string-built writers do with record = InitPage(record). Every text field goes through
    /// SanitizeTruncate with the number the command builders give that column's parameter. For
    /// example, Name uses 50 for LAST_NAME and Address uses 100 for ADDRESS_2. Id and the numeric
    /// fields pass through unchanged.
    /// </summary>
    public static PageRepository.PageRecord InitPage(PageRepository.PageRecord record)
    {
        record.Code = DataAccess.SanitizeTruncate(record.Code, 1);
        record.Name = DataAccess.SanitizeTruncate(record.Name, 50);
        record.Title = DataAccess.SanitizeTruncate(record.Title, 30);
        record.Phone = DataAccess.SanitizeTruncate(record.Phone, 20);
        record.Suffix = DataAccess.SanitizeTruncate(record.Suffix, 30);
        record.Region = DataAccess.SanitizeTruncate(record.Region, 20);
        record.City = DataAccess.SanitizeTruncate(record.City, 50);
        record.Address = DataAccess.SanitizeTruncate(record.Address, 100);
        record.PostalCode = DataAccess.SanitizeTruncate(record.PostalCode, 20);
        record.Contact = DataAccess.SanitizeTruncate(record.Contact, 50);
        record.Group = DataAccess.SanitizeTruncate(record.Group, 5);
        record.Category = DataAccess.SanitizeTruncate(record.Category, 50);
        record.Status = DataAccess.SanitizeTruncate(record.Status, 1);
        record.Flag = DataAccess.SanitizeTruncate(record.Flag, 1);
        record.Notes = DataAccess.SanitizeTruncate(record.Notes, 200);
        record.Remarks = DataAccess.SanitizeTruncate(record.Remarks, 200);
        // The two Limits text fields use 15, the size given to the short text parameters in the
        // command builders.
        record.Limits.FirstText = DataAccess.SanitizeTruncate(record.Limits.FirstText, 15);
        record.Limits.SecondText = DataAccess.SanitizeTruncate(record.Limits.SecondText, 15);
        return record;
    }
    /// <summary>
    /// Passes null for both connection and transaction and returns the same id-or--1 result as
    /// SavePageWithTransaction.
    /// </summary>
    public static int SavePage(PageRepository.PageRecord record)
    {
        return PageRepository.SavePageWithTransaction(record, null, null);
    }
    /// <summary>
    /// Inserts the record as a new application row by building the SQL text with String.Format. The
    /// record parameter is a copy, so an id drawn for a -1 record reaches the caller only as the
    /// return value; the caller's own record still shows -1. The result is the id when exactly one
    /// row was affected, and -1 for any other count.
    /// </summary>
    public static int SavePageWithTransaction(PageRepository.PageRecord record, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction)
    {
        // Sanitize first, so the values formatted below already respect the column sizes.
        record = PageRepository.InitPage(record);
        // A preset Id other than -1 is inserted as is, without asking IdSequence.
        if (record.Id == -1)
        {
            record.Id = IdSequence.GetInstance().NextId("CUSTOMER_ID");
        }
        // Text values sit inside single quotes in the template while numbers do not. That is why
        // each string argument below passes through EscapeQuotes and the numeric ones do not.
        string format = "INSERT INTO application (CUSTOMER_ID, EP_CUST_ID, FIRST_NAME, LAST_NAME, ORGANIZATION, MAIN_PHONE, CONTACT_FAX, " + System.Environment.NewLine + "ALT_PHONE, ADDRESS_1, ADDRESS_2, CITY, RESTAURANT_ID, PAYWORKS_MERCHID, CONTACT_EMAIL, " + System.Environment.NewLine + "DATE_OPENED, DATE_VISITED, CUST_TYPE, PIN, ACTIVE, arb_reseller, loyal_account, ep_prod_selection, DATE_MODIFIED, " + System.Environment.NewLine + "MODIFIED_BY, OPENED_BY, OPENED_BY_OTHER, VISITED_BY, VISITED_BY_OTHER, MODIFIED_BY_OTHER, RESELLER_CODE, CUSTAPP_TYPE) " + System.Environment.NewLine + "VALUES({0}, {1}, '{2}', '{3}', '{4}', '{5}', '{6}', " + System.Environment.NewLine + "'{7}', '{8}', '{9}', '{10}', {11}, {12}, '{13}', " + System.Environment.NewLine + "{14}, {15}, '{16}', '{17}', '{18}', '{19}', '{20}', '{21}', {22}, " + System.Environment.NewLine + "'{23}', {24}, '{25}', {26}, {27})";
        string sql;
        object[] args = new object[27];
        args[0] = record.Id;
        args[1] = DataAccess.GetRowLimit();
        args[2] = PageRepository.EscapeQuotes(record.Code);
        args[3] = PageRepository.EscapeQuotes(record.Name);
        args[4] = PageRepository.EscapeQuotes(record.Title);
        args[5] = PageRepository.EscapeQuotes(record.Phone);
        args[6] = PageRepository.EscapeQuotes(record.Suffix);
        args[7] = PageRepository.EscapeQuotes(record.Region);
        args[8] = PageRepository.EscapeQuotes(record.City);
        args[9] = PageRepository.EscapeQuotes(record.Address);
        args[10] = PageRepository.EscapeQuotes(record.PostalCode);
        args[11] = record.StartTicks;
        args[12] = record.EndTicks;
        args[13] = PageRepository.EscapeQuotes(record.Contact);
        // MinAmount and MaxAmount are widened to double? before ToDbValue here, whereas the
        // parameter route binds the same fields as long?.
        args[14] = DataAccess.ToDbValue(((double?)record.MinAmount));
        args[15] = DataAccess.ToDbValue(((double?)record.MaxAmount));
        args[16] = PageRepository.EscapeQuotes(record.Group);
        args[17] = PageRepository.EscapeQuotes(record.Category);
        args[18] = PageRepository.EscapeQuotes(record.Status);
        args[19] = PageRepository.EscapeQuotes(record.Flag);
        args[20] = PageRepository.EscapeQuotes(record.Notes);
        args[21] = PageRepository.EscapeQuotes(record.Remarks);
        args[22] = Clock.NowValue();
        args[23] = PageRepository.EscapeQuotes(DataAccess.GetSortColumn());
        args[24] = DataAccess.ToDbValue(((double?)record.Limits.ThirdCount));
        args[25] = DataAccess.ToDbValue(((int?)record.SortOrder));
        args[26] = DataAccess.ToDbValue(((int?)record.Priority));
        sql = System.String.Format(format, args);
        // Exactly one affected row counts as success. Zero or any other count returns -1, and the
        // drawn id is then not reported.
        if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == 1)
        {
            return record.Id;
        }
        return -1;
    }
    /// <summary>
    /// Prepares a reusable insert whose values are supplied through named ':' parameters instead of
    /// being written into the text. BindInsertParameters sets those values by parameter name, so
    /// the names here and there must match. The command comes back on a connection this method has
    /// opened, and the caller is left to close it.
    /// </summary>
    public static System.Data.Common.DbCommand BuildInsertCommand(System.Data.Common.DbConnection connection)
    {
        string commandText = "INSERT INTO application (CUSTOMER_ID, EP_CUST_ID, FIRST_NAME, LAST_NAME, ORGANIZATION, MAIN_PHONE, CONTACT_FAX, " + System.Environment.NewLine + "ALT_PHONE, ADDRESS_1, ADDRESS_2, CITY, RESTAURANT_ID, PAYWORKS_MERCHID, CONTACT_EMAIL, " + System.Environment.NewLine + "DATE_OPENED, DATE_VISITED, CUST_TYPE, PIN, ACTIVE, arb_reseller, loyal_account, ep_prod_selection, DATE_MODIFIED, " + System.Environment.NewLine + "MODIFIED_BY, OPENED_BY, OPENED_BY_OTHER, VISITED_BY, VISITED_BY_OTHER, MODIFIED_BY_OTHER, RESELLER_CODE, CUSTAPP_TYPE) " + System.Environment.NewLine + "VALUES(:CUSTOMER_ID, :EP_CUST_ID, :FIRST_NAME, :LAST_NAME, :ORGANIZATION, :MAIN_PHONE, :CONTACT_FAX, " + System.Environment.NewLine + ":ALT_PHONE, :ADDRESS_1, :ADDRESS_2, :CITY, :RESTAURANT_ID, :PAYWORKS_MERCHID, :CONTACT_EMAIL, " + System.Environment.NewLine + ":DATE_OPENED, :DATE_VISITED, :CUST_TYPE, :PIN, :ACTIVE, :arb_reseller, :loyal_account, :ep_prod_selection, :DATE_MODIFIED, " + System.Environment.NewLine + ":MODIFIED_BY, :WLTADI, :WLTADIO, :WLTADV, :WLTADVO, :MODIFIED_BY_OTHER, :WLTAUIS, :WLTADT)";
        System.Data.Common.DbCommand command = DataAccess.CreateCommand(commandText, connection);
        // Each parameter gets a DbType and a size. The string sizes equal the limits InitPage
        // applies, so changing one without the other lets the sanitized length and the parameter
        // size drift apart.
        command.Parameters.Add(DataAccess.CreateParameter("CUSTOMER_ID", System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("EP_CUST_ID", System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("FIRST_NAME", System.Data.DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter("LAST_NAME", System.Data.DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter("ORGANIZATION", System.Data.DbType.String, 30));
        command.Parameters.Add(DataAccess.CreateParameter("MAIN_PHONE", System.Data.DbType.String, 20));
        command.Parameters.Add(DataAccess.CreateParameter("CONTACT_FAX", System.Data.DbType.String, 30));
        command.Parameters.Add(DataAccess.CreateParameter("ALT_PHONE", System.Data.DbType.String, 20));
        command.Parameters.Add(DataAccess.CreateParameter("ADDRESS_1", System.Data.DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter("ADDRESS_2", System.Data.DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter("CITY", System.Data.DbType.String, 20));
        command.Parameters.Add(DataAccess.CreateParameter("RESTAURANT_ID", System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("PAYWORKS_MERCHID", System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("CONTACT_EMAIL", System.Data.DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter("DATE_OPENED", System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("DATE_VISITED", System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("CUST_TYPE", System.Data.DbType.String, 5));
        command.Parameters.Add(DataAccess.CreateParameter("PIN", System.Data.DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter("ACTIVE", System.Data.DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter("arb_reseller", System.Data.DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter("loyal_account", System.Data.DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter("ep_prod_selection", System.Data.DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter("DATE_MODIFIED", System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("MODIFIED_BY", System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("WLTADI", System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("WLTADIO", System.Data.DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter("WLTADV", System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("WLTADVO", System.Data.DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter("MODIFIED_BY_OTHER", System.Data.DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter("WLTAUIS", System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("WLTADT", System.Data.DbType.Int32, 15));
        // Open comes before Prepare because preparing a command needs an open connection. The
        // connection stays open after return.
        connection.Open();
        command.Prepare();
        return command;
    }
    /// <summary>
    /// Takes the record by ref, unlike the string-built save, so an Id drawn from IdSequence for a
    /// -1 record is written back into the caller's variable. It does not call InitPage, so text is
    /// bound exactly as the record holds it. Each parameter is looked up by the name
    /// BuildInsertCommand gave it.
    /// </summary>
    public static void BindInsertParameters(ref PageRepository.PageRecord record, System.Data.Common.DbCommand command)
    {
        if (record.Id == -1)
        {
            record.Id = IdSequence.GetInstance().NextId("CUSTOMER_ID");
        }
        // Values cast to int? go through ToDbValue2, while long? and string values go through
        // ToDbValue.
        command.Parameters["CUSTOMER_ID"].Value = DataAccess.ToDbValue2(((int?)record.Id));
        command.Parameters["DATE_MODIFIED"].Value = DataAccess.ToDbValue2(((int?)DataAccess.GetRowLimit()));
        command.Parameters["FIRST_NAME"].Value = DataAccess.ToDbValue(record.Code);
        command.Parameters["LAST_NAME"].Value = DataAccess.ToDbValue(record.Name);
        command.Parameters["ORGANIZATION"].Value = DataAccess.ToDbValue(record.Title);
        command.Parameters["MAIN_PHONE"].Value = DataAccess.ToDbValue(record.Phone);
        command.Parameters["CONTACT_FAX"].Value = DataAccess.ToDbValue(record.Suffix);
        command.Parameters["ALT_PHONE"].Value = DataAccess.ToDbValue(record.Region);
        command.Parameters["ADDRESS_1"].Value = DataAccess.ToDbValue(record.City);
        command.Parameters["ADDRESS_2"].Value = DataAccess.ToDbValue(record.Address);
        command.Parameters["CITY"].Value = DataAccess.ToDbValue(record.PostalCode);
        command.Parameters["RESTAURANT_ID"].Value = DataAccess.ToDbValue(((long?)record.StartTicks));
        command.Parameters["PAYWORKS_MERCHID"].Value = DataAccess.ToDbValue(((long?)record.EndTicks));
        command.Parameters["CONTACT_EMAIL"].Value = DataAccess.ToDbValue(record.Contact);
        command.Parameters["DATE_OPENED"].Value = DataAccess.ToDbValue(((long?)record.MinAmount));
        command.Parameters["DATE_VISITED"].Value = DataAccess.ToDbValue(((long?)record.MaxAmount));
        command.Parameters["CUST_TYPE"].Value = DataAccess.ToDbValue(record.Group);
        command.Parameters["PIN"].Value = DataAccess.ToDbValue(record.Category);
        command.Parameters["ACTIVE"].Value = DataAccess.ToDbValue(record.Status);
        command.Parameters["arb_reseller"].Value = DataAccess.ToDbValue(record.Flag);
        command.Parameters["loyal_account"].Value = DataAccess.ToDbValue(record.Notes);
        command.Parameters["ep_prod_selection"].Value = DataAccess.ToDbValue(record.Remarks);
        command.Parameters["MODIFIED_BY"].Value = DataAccess.ToDbValue(((long?)Clock.NowValue()));
        command.Parameters["MODIFIED_BY_OTHER"].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        command.Parameters["WLTADV"].Value = DataAccess.ToDbValue(((long?)record.Limits.ThirdCount));
        command.Parameters["WLTADI"].Value = DataAccess.ToDbValue2(((int?)record.SortOrder));
        command.Parameters["WLTADT"].Value = DataAccess.ToDbValue2(((int?)record.Priority));
    }
    /// <summary>
    /// Passes null for both connection and transaction and returns the update's success flag
    /// unchanged.
    /// </summary>
    public static bool UpdatePage(PageRepository.PageRecord record)
    {
        return PageRepository.UpdatePageWithTransaction(record, null, null);
    }
    /// <summary>
    /// Overwrites the row matching record.Id with the record's sanitized values, using formatted
    /// SQL. The WHERE clause also requires DATE_MODIFIED to equal DataAccess.GetRowLimit(), so only
    /// a row holding that value is changed. No Id is ever assigned here, so a record still at -1
    /// targets CUSTOMER_ID = -1.
    /// </summary>
    public static bool UpdatePageWithTransaction(PageRepository.PageRecord record, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction)
    {
        // Sanitized before formatting, as in the insert path, so the text stays within the column
        // sizes.
        record = PageRepository.InitPage(record);
        string format = "UPDATE application SET FIRST_NAME = '{0}', LAST_NAME = '{1}', ORGANIZATION = '{2}', " + System.Environment.NewLine + "MAIN_PHONE = '{3}', CONTACT_FAX = '{4}', ALT_PHONE = '{5}', ADDRESS_1 = '{6}', ADDRESS_2 = '{7}', " + System.Environment.NewLine + "CITY = '{8}', RESTAURANT_ID = {9}, PAYWORKS_MERCHID = {10}, CONTACT_EMAIL = '{11}', DATE_OPENED = {12}, " + System.Environment.NewLine + "DATE_VISITED = {13}, CUST_TYPE = '{14}', PIN = '{15}', ACTIVE = '{16}', arb_reseller = '{17}', loyal_account = '{18}', ep_prod_selection = '{19}', " + System.Environment.NewLine + "DATE_MODIFIED = {20}, MODIFIED_BY = {21}, MODIFIED_BY_OTHER = '{22}', WLTADV = {23}, WLTADI = {24}, WLTADT = {25} " + System.Environment.NewLine + "WHERE CUSTOMER_ID = {26} AND DATE_MODIFIED = {27}";
        string sql;
        object[] args = new object[28];
        args[0] = PageRepository.EscapeQuotes(record.Code);
        args[1] = PageRepository.EscapeQuotes(record.Name);
        args[2] = PageRepository.EscapeQuotes(record.Title);
        args[3] = PageRepository.EscapeQuotes(record.Phone);
        args[4] = PageRepository.EscapeQuotes(record.Suffix);
        args[5] = PageRepository.EscapeQuotes(record.Region);
        args[6] = PageRepository.EscapeQuotes(record.City);
        args[7] = PageRepository.EscapeQuotes(record.Address);
        args[8] = PageRepository.EscapeQuotes(record.PostalCode);
        args[9] = record.StartTicks;
        args[10] = record.EndTicks;
        args[11] = PageRepository.EscapeQuotes(record.Contact);
        args[12] = DataAccess.ToDbValue(((double?)record.MinAmount));
        args[13] = DataAccess.ToDbValue(((double?)record.MaxAmount));
        args[14] = PageRepository.EscapeQuotes(record.Group);
        args[15] = PageRepository.EscapeQuotes(record.Category);
        args[16] = PageRepository.EscapeQuotes(record.Status);
        args[17] = PageRepository.EscapeQuotes(record.Flag);
        args[18] = PageRepository.EscapeQuotes(record.Notes);
        args[19] = PageRepository.EscapeQuotes(record.Remarks);
        args[20] = DataAccess.GetRowLimit();
        args[21] = Clock.NowValue();
        args[22] = PageRepository.EscapeQuotes(DataAccess.GetSortColumn());
        args[23] = DataAccess.ToDbValue(((double?)record.Limits.ThirdCount));
        args[24] = DataAccess.ToDbValue(((int?)record.SortOrder));
        args[25] = DataAccess.ToDbValue(((int?)record.Priority));
        args[26] = record.Id;
        // Both args[20] and args[27] come from GetRowLimit, so the same value is written to
        // DATE_MODIFIED in SET and required of it in WHERE.
        args[27] = DataAccess.GetRowLimit();
        sql = System.String.Format(format, args);
        // Any non-negative result counts as success, so a result of 0 still returns true. Only a
        // negative result gives false.
        return (DataAccess.ExecuteNonQuery5(sql, connection, transaction) >= 0);
    }
    /// <summary>
    /// Parameterized counterpart of UpdatePageWithTransaction, meant to be filled by
    /// BindUpdateParameters. WHERE uses DATE_MODIFIED_OLD, a separate parameter from the
    /// DATE_MODIFIED in SET, so the value matched and the value written can differ within one
    /// statement. As with the insert builder, the connection is opened here and left open for the
    /// caller.
    /// </summary>
    public static System.Data.Common.DbCommand BuildUpdateCommand(System.Data.Common.DbConnection connection)
    {
        string commandText = "UPDATE application SET FIRST_NAME = :FIRST_NAME, LAST_NAME = :LAST_NAME, ORGANIZATION = :ORGANIZATION, " + System.Environment.NewLine + "MAIN_PHONE = :MAIN_PHONE, CONTACT_FAX = :CONTACT_FAX, ALT_PHONE = :ALT_PHONE, ADDRESS_1 = :ADDRESS_1, ADDRESS_2 = :ADDRESS_2, " + System.Environment.NewLine + "CITY = :CITY, RESTAURANT_ID = :RESTAURANT_ID, PAYWORKS_MERCHID = :PAYWORKS_MERCHID, CONTACT_EMAIL = :CONTACT_EMAIL, DATE_OPENED = :DATE_OPENED, " + System.Environment.NewLine + "DATE_VISITED = :DATE_VISITED, CUST_TYPE = :CUST_TYPE, PIN = :PIN, ACTIVE = :ACTIVE, arb_reseller = :arb_reseller, loyal_account = :loyal_account, ep_prod_selection = :ep_prod_selection, " + System.Environment.NewLine + "DATE_MODIFIED = :DATE_MODIFIED, MODIFIED_BY = :MODIFIED_BY, MODIFIED_BY_OTHER = :MODIFIED_BY_OTHER, WLTADV = :WLTADV, WLTADI = :WLTADI, WLTADT = :WLTADT " + System.Environment.NewLine + "WHERE CUSTOMER_ID = :CUSTOMER_ID AND DATE_MODIFIED = :DATE_MODIFIED_OLD";
        System.Data.Common.DbCommand command = DataAccess.CreateCommand(commandText, connection);
        command.Parameters.Add(DataAccess.CreateParameter("CUSTOMER_ID", System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("EP_CUST_ID", System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("FIRST_NAME", System.Data.DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter("LAST_NAME", System.Data.DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter("ORGANIZATION", System.Data.DbType.String, 30));
        command.Parameters.Add(DataAccess.CreateParameter("MAIN_PHONE", System.Data.DbType.String, 20));
        command.Parameters.Add(DataAccess.CreateParameter("CONTACT_FAX", System.Data.DbType.String, 30));
        command.Parameters.Add(DataAccess.CreateParameter("ALT_PHONE", System.Data.DbType.String, 20));
        command.Parameters.Add(DataAccess.CreateParameter("ADDRESS_1", System.Data.DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter("ADDRESS_2", System.Data.DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter("CITY", System.Data.DbType.String, 20));
        command.Parameters.Add(DataAccess.CreateParameter("RESTAURANT_ID", System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("PAYWORKS_MERCHID", System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("CONTACT_EMAIL", System.Data.DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter("DATE_OPENED", System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("DATE_VISITED", System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("CUST_TYPE", System.Data.DbType.String, 5));
        command.Parameters.Add(DataAccess.CreateParameter("PIN", System.Data.DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter("ACTIVE", System.Data.DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter("arb_reseller", System.Data.DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter("loyal_account", System.Data.DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter("ep_prod_selection", System.Data.DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter("DATE_MODIFIED", System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("MODIFIED_BY", System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("MODIFIED_BY_OTHER", System.Data.DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter("WLTAUIS", System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("WLTADVO", System.Data.DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter("WLTADV", System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("WLTADI", System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("WLTADT", System.Data.DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter("DATE_MODIFIED_OLD", System.Data.DbType.Int32, 15));
        // Opened before Prepare for the same reason as in BuildInsertCommand.
        connection.Open();
        command.Prepare();
        return command;
    }
    /// <summary>
    /// Takes the record by value because it assigns no Id, so record.Id must already name the row
    /// to change. Like the insert binder, it skips InitPage and sets each parameter by the name
    /// BuildUpdateCommand gave it.
    /// </summary>
    public static void BindUpdateParameters(PageRepository.PageRecord record, System.Data.Common.DbCommand command)
    {
        command.Parameters["CUSTOMER_ID"].Value = DataAccess.ToDbValue2(((int?)record.Id));
        command.Parameters["DATE_MODIFIED"].Value = DataAccess.ToDbValue2(((int?)DataAccess.GetRowLimit()));
        command.Parameters["FIRST_NAME"].Value = DataAccess.ToDbValue(record.Code);
        command.Parameters["LAST_NAME"].Value = DataAccess.ToDbValue(record.Name);
        command.Parameters["ORGANIZATION"].Value = DataAccess.ToDbValue(record.Title);
        command.Parameters["MAIN_PHONE"].Value = DataAccess.ToDbValue(record.Phone);
        command.Parameters["CONTACT_FAX"].Value = DataAccess.ToDbValue(record.Suffix);
        command.Parameters["ALT_PHONE"].Value = DataAccess.ToDbValue(record.Region);
        command.Parameters["ADDRESS_1"].Value = DataAccess.ToDbValue(record.City);
        command.Parameters["ADDRESS_2"].Value = DataAccess.ToDbValue(record.Address);
        command.Parameters["CITY"].Value = DataAccess.ToDbValue(record.PostalCode);
        command.Parameters["RESTAURANT_ID"].Value = DataAccess.ToDbValue(((long?)record.StartTicks));
        command.Parameters["PAYWORKS_MERCHID"].Value = DataAccess.ToDbValue(((long?)record.EndTicks));
        command.Parameters["CONTACT_EMAIL"].Value = DataAccess.ToDbValue(record.Contact);
        command.Parameters["DATE_OPENED"].Value = DataAccess.ToDbValue(((long?)record.MinAmount));
        command.Parameters["DATE_VISITED"].Value = DataAccess.ToDbValue(((long?)record.MaxAmount));
        command.Parameters["CUST_TYPE"].Value = DataAccess.ToDbValue(record.Group);
        command.Parameters["PIN"].Value = DataAccess.ToDbValue(record.Category);
        command.Parameters["ACTIVE"].Value = DataAccess.ToDbValue(record.Status);
        command.Parameters["arb_reseller"].Value = DataAccess.ToDbValue(record.Flag);
        command.Parameters["loyal_account"].Value = DataAccess.ToDbValue(record.Notes);
        command.Parameters["ep_prod_selection"].Value = DataAccess.ToDbValue(record.Remarks);
        command.Parameters["MODIFIED_BY"].Value = DataAccess.ToDbValue(((long?)Clock.NowValue()));
        command.Parameters["MODIFIED_BY_OTHER"].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        command.Parameters["WLTADV"].Value = DataAccess.ToDbValue(((long?)record.Limits.ThirdCount));
        command.Parameters["WLTADI"].Value = DataAccess.ToDbValue2(((int?)record.SortOrder));
        command.Parameters["WLTADT"].Value = DataAccess.ToDbValue2(((int?)record.Priority));
    }
    /// <summary>
    /// Removes the rows keyed on customerId from four application child tables (country, address,
    /// language, merchant) in one transaction, leaving the application row itself in place. The
    /// first -1 result returns false with success still false, and the finally block rolls the
    /// whole set back. The method returns true only after all four statements pass and the
    /// transaction commits.
    /// </summary>
    public static bool DeletePageSet(int customerId)
    {
        bool success = false;
        // Borrowed already open, because BeginTransaction below needs an open connection.
        System.Data.Common.DbConnection connection = ConnectionPool.BorrowOpenConnection();
        System.Data.Common.DbTransaction transaction = null;
        try
        {
            // If BeginTransaction throws, transaction stays null. The finally block then skips
            // both Commit and Rollback and only returns the connection.
            transaction = connection.BeginTransaction();
            string sql = System.String.Format("DELETE FROM application_country WHERE CUSTOMER_ID = {0}", (customerId));
            // Only -1 counts as failure. Any count of zero or more, including no deleted rows,
            // lets the sequence continue.
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            sql = System.String.Format("DELETE FROM application_address WHERE CUSTOMER_ID = {0}", (customerId));
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            sql = System.String.Format("DELETE FROM application_language WHERE CUSTOMER_ID = {0}", (customerId));
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            sql = System.String.Format("DELETE FROM application_merchant WHERE CUSTOMER_ID = {0}", (customerId));
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            // success is set only here, after the last statement. It alone decides between Commit
            // and Rollback in the finally block, including when an exception ended the try block
            // early.
            success = true;
            return success;
        }
        finally
        {
            // The nested try returns the connection to the pool even when Commit or Rollback
            // itself throws.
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
    /// Deletes everything keyed on customerId across nine tables: the application and
    /// leads_application families, application_merchant, and finally the application row. All of it
    /// runs in one transaction under the same rule as DeletePageSet, so any -1 result rolls back
    /// every earlier delete.
    /// </summary>
    public static bool DeletePageTree(int customerId)
    {
        bool success = false;
        System.Data.Common.DbConnection connection = ConnectionPool.BorrowOpenConnection();
        System.Data.Common.DbTransaction transaction = null;
        try
        {
            transaction = connection.BeginTransaction();
            string sql = System.String.Format("DELETE FROM application_address WHERE CUSTOMER_ID = {0}", (customerId));
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            sql = System.String.Format("DELETE FROM application_country WHERE CUSTOMER_ID = {0}", (customerId));
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            sql = System.String.Format("DELETE FROM application_language WHERE CUSTOMER_ID = {0}", (customerId));
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            // The text is built by concatenation before String.Format. With no braces and no
            // arguments, Format returns it unchanged, which gives the same SQL as the {0} form.
            sql = System.String.Format("DELETE FROM leads_application WHERE CUSTOMER_ID = " + customerId);
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            sql = System.String.Format("DELETE FROM leads_application_address WHERE CUSTOMER_ID = " + customerId);
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            sql = System.String.Format("DELETE FROM leads_application_country WHERE CUSTOMER_ID = " + customerId);
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            sql = System.String.Format("DELETE FROM leads_application_language WHERE CUSTOMER_ID = {0}", (customerId));
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            sql = System.String.Format("DELETE FROM application_merchant WHERE CUSTOMER_ID = {0}", (customerId));
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            // The application row goes last, after every other table keyed on the same CUSTOMER_ID
            // has been cleared.
            sql = System.String.Format("DELETE FROM application WHERE CUSTOMER_ID = {0}", (customerId));
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            success = true;
            return success;
        }
        finally
        {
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
    /// Deletes one calendar day's usage rows from ten support_account tables in a single
    /// transaction that commits only if no statement returns -1. Seven tables are matched on the
    /// Clock.DateValue of the day. The three minutes tables instead use plain integer keys built
    /// from the day, month and year.
    /// </summary>
    public static bool RemoveDatedPages(System.DateTime date)
    {
        bool success = false;
        System.Data.Common.DbConnection connection = ConnectionPool.BorrowOpenConnection();
        System.Data.Common.DbTransaction transaction = null;
        // date.Date drops the time of day, so any time on the same day yields the same dateValue.
        long dateValue = Clock.DateValue(date.Date);
        // Day, month and year are taken once here and combined below into the integer keys.
        int day = date.Day;
        int month = date.Month;
        int year = date.Year;
        try
        {
            transaction = connection.BeginTransaction();
            string sql = System.String.Format("DELETE FROM support_account_usage WHERE DATE_USED = {0}", (dateValue));
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            sql = System.String.Format("DELETE FROM support_account_user WHERE DATE_USED = {0}", (dateValue));
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            sql = System.String.Format("DELETE FROM support_account_module WHERE DATE_USED = {0}", (dateValue));
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            // The key reads as year, two-digit month, two-digit day. For year Y, month 3 and day 7
            // it is Y*10000 + 300 + 7, which is Y*10000 + 307.
            sql = System.String.Format("DELETE FROM support_account_module_minutes WHERE DATE_USED = {0}", (day + month * 100 + year * 10000));
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            // The monthly key leaves the day digits at zero. Month 3 of year Y gives Y*10000 +
            // 300, so removing any day of that month clears the month's row here.
            sql = System.String.Format("DELETE FROM support_account_module_minutes_monthly WHERE DATE_USED = {0}", (month * 100 + year * 10000));
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            // Only the year is matched, so removing any day of a year clears that year's row in
            // this table.
            sql = System.String.Format("DELETE FROM support_account_module_minutes_yearly WHERE DATE_USED = {0}", (year));
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            // Despite their monthly names, this table and support_account_usage_monthly are
            // matched on the day's dateValue, not on a month key.
            sql = System.String.Format("DELETE FROM support_account_module_monthly WHERE DATE_USED = {0}", (dateValue));
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            sql = System.String.Format("DELETE FROM support_account_usage_user WHERE DATE_USED = {0}", (dateValue));
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            sql = System.String.Format("DELETE FROM support_account_usage_monthly WHERE DATE_USED = {0}", (dateValue));
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            sql = System.String.Format("DELETE FROM support_account_usage_module WHERE DATE_USED = {0}", (dateValue));
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1)
            {
                return false;
            }
            success = true;
            return success;
        }
        finally
        {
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
    /// Counts support_account_usage_module rows for one date text, module code and date unit, and
    /// returns the count from GetIntOrDefault with -1 as the fallback. dateUsed and moduleCode are
    /// quoted and pass through EscapeQuotes, while dateUnit is a number and is inserted bare.
    /// userId adds a condition only in EditMode.User and is ignored in any other mode.
    /// </summary>
    public static int BuildCountQuery(DataAccess.EditMode mode, int userId, string dateUsed, string moduleCode, long dateUnit)
    {
        string sql = System.String.Format("SELECT COUNT(*) AS NUMOFROWS FROM support_account_usage_module WHERE DATE_USED = '{0}' AND MOD_CODE = '{1}' AND DATE_UNIT = {2}", (PageRepository.EscapeQuotes(dateUsed)), (PageRepository.EscapeQuotes(moduleCode)), (dateUnit));
        sql = sql + DataAccess.BuildOrderClause(System.String.Empty);
        if (mode == DataAccess.EditMode.User)
        {
            sql = sql + System.String.Format(" AND USER_ID = {0}", (userId));
        }
        return DataAccess.GetIntOrDefault(sql, -1);
    }
    /// <summary>
    /// Returns the smaller MIN_YEAR of support_account_usage_yearly and
    /// support_account_module_minutes_yearly, treating -1 from either lookup as missing. Examples:
    /// -1 and 40 give 40, 35 and 40 give 35, and -1 and -1 give -1.
    /// </summary>
    public static int LowestId()
    {
        string sql = "SELECT MIN(MIN_YEAR) AS MIN_YEAR FROM support_account_usage_yearly";
        sql = sql + DataAccess.BuildOrderClause(System.String.Empty);
        int usageYear = DataAccess.GetIntOrDefault(sql, -1);
        sql = "SELECT MIN(MIN_YEAR) AS MIN_YEAR FROM support_account_module_minutes_yearly";
        sql = sql + DataAccess.BuildOrderClause(System.String.Empty);
        int minutesYear = DataAccess.GetIntOrDefault(sql, -1);
        // Copying the other value over a -1 keeps Math.Min from choosing -1 when only one table
        // has a value.
        if ((usageYear == -1) && (minutesYear != -1))
        {
            usageYear = minutesYear;
        }
        if ((minutesYear == -1) && (usageYear != -1))
        {
            minutesYear = usageYear;
        }
        return System.Math.Min(usageYear, minutesYear);
    }
    /// <summary>
    /// Builds a DELETE on tableName with two optional bounds, and a bound of -1 leaves its
    /// condition out. The lower bound goes through Clock.StartOfDay and the upper through
    /// Clock.EndOfDay. Each condition ends in "AND ", and the text from BuildOrderClause is
    /// appended right after the last one. The statement then runs through GetIntOrDefault with -1
    /// as the fallback.
    /// </summary>
    public static int BuildRangeQuery(string tableName, long fromValue, long toValue)
    {
        string sql = System.String.Format("DELETE FROM {0} WHERE ", (tableName));
        if (fromValue != -1)
        {
            sql = sql + System.String.Format("DATE_USED >= {0} AND ", (Clock.StartOfDay(fromValue)));
        }
        if (toValue != -1)
        {
            sql = sql + System.String.Format("DATE_USED <= {0} AND ", (Clock.EndOfDay(toValue)));
        }
        sql = sql + DataAccess.BuildOrderClause(System.String.Empty);
        return DataAccess.GetIntOrDefault(sql, -1);
    }
    /// <summary>
    /// Looks up the module row for moduleCode and copies MOD_ABBREV, MOD_DESC and DATE_CREATED into
    /// the out values, returning true on the first row. The outs are set to empty strings and null
    /// before the query, so a false result leaves them that way.
    /// </summary>
    public static bool TryGetPageNames(int moduleCode, out string abbreviation, out string description, out System.Nullable<long> created)
    {
        abbreviation = System.String.Empty;
        description = System.String.Empty;
        created = default(System.Nullable<long>);
        System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
        System.Data.Common.DbDataReader reader = null;
        try
        {
            // An int cannot contain a quote, so no escaping is applied to it, even though it sits
            // inside single quotes.
            string sql = System.String.Format("SELECT * FROM module WHERE MOD_CODE = '{0}'", (moduleCode));
            sql = sql + DataAccess.BuildOrderClause(System.String.Empty);
            reader = DataAccess.ExecuteReader3(sql, connection);
            if (reader.Read())
            {
                abbreviation = (reader["MOD_ABBREV"]).ToString();
                description = (reader["MOD_DESC"]).ToString();
                created = DataAccess.GetNullableLong(reader, "DATE_CREATED");
                return true;
            }
            return false;
        }
        finally
        {
            // Reader and connection go back through CloseReader on every path, including the early
            // return true.
            DataAccess.CloseReader(connection, reader);
        }
    }
    /// <summary>
    /// Returns, without running it, an INNER JOIN fragment that exposes a USE_MANAGER column under
    /// the alias C. For a real userId, the subquery selects 1 from support_account_user rows for
    /// that user with PERMISSION_ID 2. For -1, it selects the constant itself, giving "INNER JOIN
    /// (SELECT -1 as USE_MANAGER) as C".
    /// </summary>
    public static string DescribePage(int userId)
    {
        string clause = System.String.Empty;
        if (userId != -1)
        {
            clause = System.String.Format("INNER JOIN (SELECT 1 as USE_MANAGER FROM support_account_user WHERE USER_ID = {0} AND PERMISSION_ID = 2) as C", (userId));
        }
        else
        {
            clause = System.String.Format("INNER JOIN (SELECT {0} as USE_MANAGER) as C", (userId));
        }
        return clause;
    }
    /// <summary>
    /// Doubles each single quote so text can sit inside the single-quoted literals of the formatted
    /// SQL; for example, it's becomes it''s. null stays null, and String.Format writes a null
    /// argument as nothing, which leaves an empty '' literal.
    /// </summary>
    private static string EscapeQuotes(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }
}
