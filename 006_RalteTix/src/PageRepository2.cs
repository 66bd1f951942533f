/*
 * Maps one database record type onto the PageRecord struct and moves it between memory and the
 * database through DataAccess helpers. Reset gives every field a sentinel, and Load fills a reset
 * record from the first row found for an id. Sanitize trims strings to fixed lengths before
 * InsertPage or UpdateWithTransaction format them into SQL text. A second path builds reusable
 * parameterised commands: call a Create*Command method once for a connection, then the matching
 * Set*Parameters method for each record before executing. Table, column and parameter names and
 * the SQL templates all come from StringTable lookups, so placeholder numbers must stay in step
 * with the argument lists here.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.IO;
using System.Data.OracleClient;
using BarcodeLib;
using System.ServiceProcess;
using System.DirectoryServices;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Configuration;
using System.Data.Common;
using System.Runtime;
using System.Runtime.Remoting; 

/// <summary>
/// Đối tượng thu tiền
/// </summary>
public sealed class PageRepository2 : DataAccess
{
    #region "Model & Contructor & Construct"
    /// <summary>
    /// Cấu trúc thông tin đối tượng thu tiền
    /// </summary>
    public struct PageRecord
    {
        /// <summary>
        /// Set only by DataAccess.ResetFlags in Reset; no method here reads it from or writes it to
        /// the database.
        /// </summary>
        public DataAccess.ConnectionFlags Flags;
        /// <summary>
        /// -1 means unset; InsertPage and SetInsertParameters replace -1 with a new sequence id.
        /// </summary>
        public int Id;
        public int Revision;
        public string Type;
        public string Title;
        public string Language;
        public string Author;
        public string Url;
        public string Path;
        public string Status;
        public string Comment;
        public string Owner;
        public string CreatedBy;
        public string ModifiedBy;
        public int Position;
        public int Depth;
        public int Rank;
        public string Notes;
        public int Sequence;
        public string Flag;
        public string Tags;
        public string Body;
        public int Priority;
        /// <summary>
        /// Load fills all five Detail members, but the methods that write records pass on only
        /// ThirdCount.
        /// </summary>
        public DataAccess.QueryCounters Detail;
    }
    public static bool IsEnabled = true;
    /// <summary>
    /// Khởi gán giá trị rỗng lên cấu trúc thông tin đối tượng thu tiền
    /// </summary>
    public static void Reset(out PageRepository2.PageRecord record)
    {
        // The out parameter makes the compiler require every field to be assigned before
        // returning, so any field added to PageRecord must also be set here.
        DataAccess.ResetFlags(out record.Flags);
        // -1 is the unset marker for every int field. Load leaves Id at -1 when no row is found,
        // which is how a caller can tell.
        record.Id = -1;
        record.Revision = -1;
        record.Type = string.Empty;
        record.Title = string.Empty;
        record.Language = string.Empty;
        record.Author = string.Empty;
        record.Url = string.Empty;
        record.Path = string.Empty;
        record.Status = string.Empty;
        record.Comment = string.Empty;
        record.Owner = string.Empty;
        record.CreatedBy = string.Empty;
        record.ModifiedBy = string.Empty;
        record.Position = -1;
        record.Depth = -1;
        record.Rank = -1;
        record.Notes = string.Empty;
        record.Sequence = -1;
        // Flag is the only string not reset to empty; it takes its starting value from
        // StringTable.
        record.Flag = StringTable.Get(-1733902992);
        record.Tags = string.Empty;
        record.Body = string.Empty;
        record.Priority = -1;
        DataAccess.ResetCounters(out record.Detail);

        return;
    }
    /// <summary>
    /// Lấy đối tượng thu tiền dựa trên mã đối tượng thu tiền
    /// </summary>
    public static PageRepository2.PageRecord Load(int id)
    {
        DbConnection connection = ConnectionPool.BorrowConnection();
        DbDataReader reader = null;
        PageRepository2.PageRecord record;
        // Resetting first means that when no row is found the caller gets the sentinels back.
        Reset(out record);
        // <Finally>
        try
        {
            // BuildPagingClause receives the same StringTable key that InsertPage uses for the id
            // sequence, together with the id.
            reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.Get(-1733543048), id), connection);
            // Only the first row is read; any further rows returned for the id are ignored.
            if (reader.Read())
            {
                // Number columns go through GetInt or GetLong, while text columns use ToString on
                // the raw value, so a DBNull text column becomes an empty string.
                record.Id = DataAccess.GetInt(reader, StringTable.Get(-1733543095));
                record.Revision = DataAccess.GetInt(reader, StringTable.Get(-1734017030));
                record.Type = reader[StringTable.Get(-1733543075)].ToString();
                record.Title = reader[StringTable.Get(-1733909403)].ToString();
                record.Language = reader[StringTable.Get(-1733909429)].ToString();
                record.Author = reader[StringTable.Get(-1733543257)].ToString();
                record.Url = reader[StringTable.Get(-1733543244)].ToString();
                record.Path = reader[StringTable.Get(-1733543278)].ToString();
                record.Status = reader[StringTable.Get(-1733543193)].ToString();
                record.Comment = reader[StringTable.Get(-1733543230)].ToString();
                record.Owner = reader[StringTable.Get(-1733543203)].ToString();
                record.CreatedBy = reader[StringTable.Get(-1733543366)].ToString();
                record.ModifiedBy = reader[StringTable.Get(-1733543416)].ToString();
                record.Position = DataAccess.GetInt(reader, StringTable.Get(-1733543407));
                record.Depth = DataAccess.GetInt(reader, StringTable.Get(-1733543303));
                record.Rank = DataAccess.GetInt(reader, StringTable.Get(-1733543354));
                record.Notes = reader[StringTable.Get(-1733544530)].ToString();
                record.Sequence = DataAccess.GetInt(reader, StringTable.Get(-1733544525));
                record.Flag = reader[StringTable.Get(-1734065183)].ToString();
                record.Tags = reader[StringTable.Get(-1733912303)].ToString();
                record.Body = reader[StringTable.Get(-1733886080)].ToString();
                // The Detail counts are read with GetLong, while the other numbers use GetInt.
                record.Detail.FirstCount = DataAccess.GetLong(reader, StringTable.Get(-1733971328));
                record.Detail.FirstText = reader[StringTable.Get(-1734280595)].ToString();
                record.Detail.SecondCount = DataAccess.GetLong(reader, StringTable.Get(-1734280579));
                record.Detail.SecondText = reader[StringTable.Get(-1734280638)].ToString();
                record.Detail.ThirdCount = DataAccess.GetLong(reader, StringTable.Get(-1734280622));
                record.Priority = DataAccess.GetInt(reader, StringTable.Get(-1733874991));
            }
            // The return value is fixed before the finally block runs CloseReader. CloseReader
            // also runs when ExecuteReader3 throws and reader is still null.
            return record;
        }
        finally
        {
            DataAccess.CloseReader(connection, reader);
        }
        // </Finally>
    }
    /// <summary>
    /// Cắt chuỗi theo độ dài tối đa của các Field
    /// </summary>
    public static PageRepository2.PageRecord Sanitize(PageRepository2.PageRecord record)
    {
        // record is a struct copy, so trimming here leaves the caller's value untouched, and only
        // the returned copy is trimmed. The lengths match the sizes declared in
        // CreateInsertCommand and CreateUpdateCommand, for example Title 70 and Owner 30, so a
        // change to a column width must be made in both places.
        record.Type = DataAccess.SanitizeTruncate(record.Type, 1);
        record.Title = DataAccess.SanitizeTruncate(record.Title, 70);
        record.Language = DataAccess.SanitizeTruncate(record.Language, 10);
        record.Author = DataAccess.SanitizeTruncate(record.Author, 100);
        record.Url = DataAccess.SanitizeTruncate(record.Url, 100);
        record.Path = DataAccess.SanitizeTruncate(record.Path, 100);
        record.Status = DataAccess.SanitizeTruncate(record.Status, 1);
        record.Comment = DataAccess.SanitizeTruncate(record.Comment, 100);
        record.Owner = DataAccess.SanitizeTruncate(record.Owner, 30);
        record.CreatedBy = DataAccess.SanitizeTruncate(record.CreatedBy, 30);
        record.ModifiedBy = DataAccess.SanitizeTruncate(record.ModifiedBy, 30);
        record.Notes = DataAccess.SanitizeTruncate(record.Notes, 200);
        record.Flag = DataAccess.SanitizeTruncate(record.Flag, 1);
        record.Tags = DataAccess.SanitizeTruncate(record.Tags, 200);
        record.Body = DataAccess.SanitizeTruncate(record.Body, 200);
        // FirstText and SecondText are limited to 15, the size of their text parameters in the
        // command builders.
        record.Detail.FirstText = DataAccess.SanitizeTruncate(record.Detail.FirstText, 15);
        record.Detail.SecondText = DataAccess.SanitizeTruncate(record.Detail.SecondText, 15);
        return record;
    }
    /// <summary>
    /// Thêm mới đối tượng thu tiền
    /// </summary>
    public static int Save(PageRepository2.PageRecord record)
    {
        // Returns the new id, or -1 when the insert did not affect exactly one row.
        return InsertPage(record, null, null);
    }
    /// <summary>
    /// Thêm mới đối tượng thu tiền thông qua Connection, Transaction
    /// </summary>
    public static int InsertPage(PageRepository2.PageRecord record, DbConnection connection, DbTransaction transaction)
    {
        // Sanitizing comes before the SQL is formatted, so the text written is the trimmed copy.
        record = Sanitize(record);

        //lấy Auto lên làm ID
        if (record.Id == -1) { record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733543048)); }

        // The template is two StringTable parts joined by a line break and filled by
        // string.Format. Its placeholders are positional: {0} is the id, {1} the row limit, then
        // the text and number fields in struct order, then the timestamp, the sort column,
        // Detail.ThirdCount and finally {24} Priority. EscapeQuotes only doubles quotes, so for
        // those columns the template must supply the surrounding quotes, while QuoteOrNull values
        // go in as produced. A generated id reaches the caller only through the return value,
        // because record is a copy.
        string template = StringTable.Get(-1733544571) + Environment.NewLine + StringTable.Get(-1733544950);

        //thêm mới đối tượng
        string sql = string.Format(template,
            record.Id, DataAccess.GetRowLimit(),
            EscapeQuotes(record.Type), EscapeQuotes(record.Title), DataAccess.QuoteOrNull(record.Language), DataAccess.QuoteOrNull(record.Author), EscapeQuotes(record.Url), EscapeQuotes(record.Path),
            EscapeQuotes(record.Status), DataAccess.QuoteOrNull(record.Comment), EscapeQuotes(record.Owner), DataAccess.QuoteOrNull(record.CreatedBy), DataAccess.QuoteOrNull(record.ModifiedBy),
            DataAccess.ToDbValue(record.Position), DataAccess.ToDbValue(record.Depth), DataAccess.ToDbValue(record.Rank),
            DataAccess.QuoteOrNull(record.Notes), DataAccess.ToDbValue(record.Sequence),
            EscapeQuotes(record.Flag), DataAccess.QuoteOrNull(record.Tags), DataAccess.QuoteOrNull(record.Body),
            Clock.GetTimestamp(), DataAccess.GetSortColumn(),
            DataAccess.ToDbValue((double?)record.Detail.ThirdCount),
            DataAccess.ToDbValue(record.Priority));
        // Exactly one affected row counts as success; zero, several or a negative count all return
        // -1, the same value Reset uses for an unset id.
        if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == 1) { return record.Id; }
        else { return -1; }
    }
    /// <summary>
    /// Tạo 1 DbCommand thêm mới đối tượng thu tiền
    /// </summary>
    public static DbCommand CreateInsertCommand(DbConnection connection)
    {
        // Shares its first SQL part with InsertPage; the second part is a different StringTable
        // entry used for the prepared command.
        string sql = StringTable.Get(-1733544571) + Environment.NewLine + StringTable.Get(-1733543947);
        var command = DataAccess.CreateCommand(sql, connection);
        // Twenty-five parameters are declared. Int32 ones get size 15 and strings get the widths
        // Sanitize enforces. SetInsertParameters looks parameters up by name, so every name it
        // uses must resolve to one declared here.
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733543095), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733543075), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909403), DbType.String, 70));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909429), DbType.String, 10));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733543257), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733543244), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733543278), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733543193), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733543230), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733543203), DbType.String, 30));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733543366), DbType.String, 30));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733543416), DbType.String, 30));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733543407), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733543303), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733543354), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733544530), DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733544525), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303), DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080), DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733971328), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280595), DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733874991), DbType.Int32, 15));
        // The connection is opened here and left open, so the caller takes over closing it.
        // Prepare runs only after Open and after every parameter has been added.
        connection.Open();
        command.Prepare();
        return command;
    }
    /// <summary>
    /// Gán giá trị lên tham số của DbCommand dùng chung để thêm mới đối tượng thu tiền
    /// </summary>
    public static void SetInsertParameters(PageRepository2.PageRecord record, DbCommand command)
    {
        // Lấy ID mới nhất
        if (record.Id == -1) { record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733543048)); }

        // When Id was -1, a new one came from the sequence on the line above. Since record is a
        // copy, the caller never sees that id, so a caller that needs it should assign the id
        // before calling. No Sanitize call happens here, so strings longer than the declared sizes
        // arrive as given.
        command.Parameters[StringTable.Get(-1733544348)].Value = DataAccess.ToDbValue2(record.Id);
        // The row limit comes from DataAccess, not from the record.
        command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
        command.Parameters[StringTable.Get(-1733544375)].Value = DataAccess.ToDbValue(record.Type);
        command.Parameters[StringTable.Get(-1734329780)].Value = DataAccess.ToDbValue(record.Title);
        command.Parameters[StringTable.Get(-1734330398)].Value = DataAccess.ToDbValue(record.Language);
        command.Parameters[StringTable.Get(-1733544368)].Value = DataAccess.ToDbValue(record.Author);
        command.Parameters[StringTable.Get(-1733545562)].Value = DataAccess.ToDbValue(record.Url);
        command.Parameters[StringTable.Get(-1733545587)].Value = DataAccess.ToDbValue(record.Path);
        command.Parameters[StringTable.Get(-1733545577)].Value = DataAccess.ToDbValue(record.Status);
        command.Parameters[StringTable.Get(-1733545485)].Value = DataAccess.ToDbValue(record.Comment);
        command.Parameters[StringTable.Get(-1733545533)].Value = DataAccess.ToDbValue(record.Owner);
        command.Parameters[StringTable.Get(-1733545687)].Value = DataAccess.ToDbValue(record.CreatedBy);
        command.Parameters[StringTable.Get(-1733545668)].Value = DataAccess.ToDbValue(record.ModifiedBy);
        command.Parameters[StringTable.Get(-1733545702)].Value = DataAccess.ToDbValue2(record.Position);
        command.Parameters[StringTable.Get(-1733545629)].Value = DataAccess.ToDbValue2(record.Depth);
        command.Parameters[StringTable.Get(-1733545655)].Value = DataAccess.ToDbValue2(record.Rank);
        command.Parameters[StringTable.Get(-1733545642)].Value = DataAccess.ToDbValue(record.Notes);
        command.Parameters[StringTable.Get(-1733545800)].Value = DataAccess.ToDbValue2(record.Sequence);
        command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Flag);
        command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(record.Tags);
        command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(record.Body);
        // The timestamp and sort column are taken at call time, so each execution of the shared
        // command gets fresh values.
        command.Parameters[StringTable.Get(-1734291989)].Value = DataAccess.ToDbValue(Clock.GetTimestamp());
        command.Parameters[StringTable.Get(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        // Of the Detail members, only ThirdCount is written.
        command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue(record.Detail.ThirdCount);
        command.Parameters[StringTable.Get(-1733346104)].Value = DataAccess.ToDbValue2(record.Priority);
    }
    /// <summary>
    /// Cập nhật đối tượng thu tiền
    /// </summary>
    public static bool Update(PageRepository2.PageRecord record)
    {
        // Returns true unless ExecuteNonQuery5 reports a negative count.
        return UpdateWithTransaction(record, null, null);
    }
    /// <summary>
    /// Cập nhật đối tượng thu tiền thông qua Connection, Transaction
    /// </summary>
    public static bool UpdateWithTransaction(PageRepository2.PageRecord record, DbConnection connection, DbTransaction transaction)
    {
        // Trimming happens on the local copy before formatting, as in InsertPage.
        record = Sanitize(record);

        // A single-part template: {0} to {18} take Type through Body in struct order, {19} the
        // timestamp, {20} the sort column (passed through QuoteOrNull here but unquoted in
        // InsertPage), {21} Detail.ThirdCount, {22} Priority, {23} the id and {24} the row limit.
        string template = StringTable.Get(-1733545853);
        string sql = string.Format(template,
            EscapeQuotes(record.Type), EscapeQuotes(record.Title),
            DataAccess.QuoteOrNull(record.Language), DataAccess.QuoteOrNull(record.Author), EscapeQuotes(record.Url), EscapeQuotes(record.Path), EscapeQuotes(record.Status),
            DataAccess.QuoteOrNull(record.Comment), EscapeQuotes(record.Owner), DataAccess.QuoteOrNull(record.CreatedBy), DataAccess.QuoteOrNull(record.ModifiedBy),
            DataAccess.ToDbValue(record.Position), DataAccess.ToDbValue(record.Depth), DataAccess.ToDbValue(record.Rank),
            DataAccess.QuoteOrNull(record.Notes), DataAccess.ToDbValue(record.Sequence),
            EscapeQuotes(record.Flag), DataAccess.QuoteOrNull(record.Tags), DataAccess.QuoteOrNull(record.Body),
            Clock.GetTimestamp(), DataAccess.QuoteOrNull(DataAccess.GetSortColumn()),
            DataAccess.ToDbValue((double?)record.Detail.ThirdCount),
            DataAccess.ToDbValue(record.Priority),
            record.Id, DataAccess.GetRowLimit());
        // With >= 0, an update that matches no row still returns true. For example, an absent Id
        // 999 gives 0 affected rows and the method returns true.
        return (DataAccess.ExecuteNonQuery5(sql, connection, transaction) >= 0);
    }
    /// <summary>
    /// Tạo 1 DbCommand cập nhật đối tượng thu tiền
    /// </summary>
    public static DbCommand CreateUpdateCommand(DbConnection connection)
    {
        // Declares the same 25 parameters as CreateInsertCommand except the 22nd and 23rd. Their
        // names are the keys Load reads SecondCount and SecondText from, instead of FirstCount and
        // FirstText.
        string sql = StringTable.Get(-1733545284);
        var command = DataAccess.CreateCommand(sql, connection);
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733543095), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733543075), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909403), DbType.String, 70));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909429), DbType.String, 10));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733543257), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733543244), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733543278), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733543193), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733543230), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733543203), DbType.String, 30));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733543366), DbType.String, 30));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733543416), DbType.String, 30));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733543407), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733543303), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733543354), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733544530), DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733544525), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303), DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080), DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280579), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280638), DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733874991), DbType.Int32, 15));
        // As with the insert command, the connection is left open for the caller to close.
        connection.Open();
        command.Prepare();
        return command;
    }
    /// <summary>
    /// Gán giá trị lên tham số của DbCommand dùng chung để cập nhật đối tượng thu tiền
    /// </summary>
    public static void SetUpdateParameters(PageRepository2.PageRecord record, DbCommand command)
    {
        // Id is used as given, with no replacement of -1, so the record must already carry its
        // stored id.
        command.Parameters[StringTable.Get(-1733544348)].Value = DataAccess.ToDbValue2(record.Id);
        command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
        command.Parameters[StringTable.Get(-1733544375)].Value = DataAccess.ToDbValue(record.Type);
        command.Parameters[StringTable.Get(-1734329780)].Value = DataAccess.ToDbValue(record.Title);
        command.Parameters[StringTable.Get(-1734330398)].Value = DataAccess.ToDbValue(record.Language);
        command.Parameters[StringTable.Get(-1733544368)].Value = DataAccess.ToDbValue(record.Author);
        command.Parameters[StringTable.Get(-1733545562)].Value = DataAccess.ToDbValue(record.Url);
        command.Parameters[StringTable.Get(-1733545587)].Value = DataAccess.ToDbValue(record.Path);
        command.Parameters[StringTable.Get(-1733545577)].Value = DataAccess.ToDbValue(record.Status);
        command.Parameters[StringTable.Get(-1733545485)].Value = DataAccess.ToDbValue(record.Comment);
        command.Parameters[StringTable.Get(-1733545533)].Value = DataAccess.ToDbValue(record.Owner);
        command.Parameters[StringTable.Get(-1733545687)].Value = DataAccess.ToDbValue(record.CreatedBy);
        command.Parameters[StringTable.Get(-1733545668)].Value = DataAccess.ToDbValue(record.ModifiedBy);
        command.Parameters[StringTable.Get(-1733545702)].Value = DataAccess.ToDbValue2(record.Position);
        command.Parameters[StringTable.Get(-1733545629)].Value = DataAccess.ToDbValue2(record.Depth);
        command.Parameters[StringTable.Get(-1733545655)].Value = DataAccess.ToDbValue2(record.Rank);
        command.Parameters[StringTable.Get(-1733545642)].Value = DataAccess.ToDbValue(record.Notes);
        command.Parameters[StringTable.Get(-1733545800)].Value = DataAccess.ToDbValue2(record.Sequence);
        command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Flag);
        command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(record.Tags);
        command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(record.Body);
        // The timestamp and sort column use different parameter names from SetInsertParameters;
        // all other names are the same.
        command.Parameters[StringTable.Get(-1734291723)].Value = DataAccess.ToDbValue(Clock.GetTimestamp());
        command.Parameters[StringTable.Get(-1734291749)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue(record.Detail.ThirdCount);
        command.Parameters[StringTable.Get(-1733346104)].Value = DataAccess.ToDbValue2(record.Priority);
    }
    #endregion

    #region "Method"
    /// <summary>
    /// Lấy số rows có cùng mã Pas hay Phone
    /// </summary>
    public static int CountMatching(DataAccess.EditMode mode, int id, string phone, string documentNumber)
    {
        // The query is the base StringTable text plus the order clause that BuildOrderClause
        // returns for an empty string; filters are appended after it.
        string sql = StringTable.Get(-1733546822);
        sql += DataAccess.BuildOrderClause(string.Empty);
        // A filter is added only when its value differs from string.Empty. A null phone still adds
        // the clause, because EscapeQuotes passes null through and Format writes it as empty text.
        if (phone != string.Empty) { sql += string.Format(StringTable.Get(-1733546806), EscapeQuotes(phone)); }
        if (documentNumber != string.Empty) { sql += string.Format(StringTable.Get(-1733519720), EscapeQuotes(documentNumber)); }
        // Edit mode appends a clause formatted with id; any other mode appends nothing. For
        // example, Edit with id 42, phone 0901 and an empty document number gives the base text,
        // the order clause, the phone clause and the id clause.
        if (mode == DataAccess.EditMode.Edit) { sql += string.Format(StringTable.Get(-1733546966), id); }

        // -1 is passed as the default, so a -1 result stays distinct from a count of zero.
        return DataAccess.GetIntOrDefault(sql, -1);
    }
    private static string EscapeQuotes(string value)
    {
        // Doubles single quotes for SQL string literals, so it's becomes it''s; it adds no
        // surrounding quotes.
        return value == null ? null : value.Replace("'", "''");
    }
    /// <summary>
    /// Xoá đối tượng thu tiền cùng dữ liệu liên quan trong một transaction
    /// </summary>
    public bool RemoveWithDependents(int id)
    {
        // result stays false until both deletes succeed, and the finally block uses it to choose
        // between Commit and Rollback.
        bool result = false;
        // The connection arrives already open and is returned to the pool in the innermost
        // finally.
        DbConnection connection = ConnectionPool.BorrowOpenConnection();
        DbTransaction transaction = null;

        // <Execution>
        try
        {
            // If BeginTransaction throws, transaction stays null, so the Commit/Rollback step is
            // skipped and the connection is still returned.
            transaction = connection.BeginTransaction();

            //Xoá đối tượng thu tiền
            string sql = string.Format(StringTable.Get(-1733547003), id);
            // Only -1 counts as failure; zero deleted rows go on to the next step. Returning here
            // leaves result false, so the finally block rolls back.
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) { return false; }

            //Xoá đối tượng nhóm đối tượng chi tiết
            sql = string.Format(StringTable.Get(-1733546932), id);
            // The second delete uses the same id and the same transaction, so both deletes commit
            // together or roll back together.
            if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == -1) { return false; }

            result = true;
        }
        // <Finally>
        finally
        {
            try
            {
                // An exception from either delete also reaches this point with result false. The
                // transaction is rolled back before the exception propagates.
                if (transaction != null)
                {
                    if (result) { transaction.Commit(); }
                    else { transaction.Rollback(); }
                }
            }
            finally
            {
                // This finally returns the connection even when Commit or Rollback throws.
                ConnectionPool.ReturnConnection(connection);
            }
        }
        // </Finally>

        return result;
        // </Execution>
    }
    /// <summary>
    /// Điền giá trị vào mẫu thông báo, ghi log khi có mã
    /// </summary>
    public static string RenderTemplate(int id, string firstValue, string secondValue)
    {
        // Starts from a localized resource string.
        string text = LocalizedResources.StringResource130();
        // String.Replace changes every occurrence of the placeholder, and a null value removes the
        // placeholder.
        text = text.Replace(StringTable.Get(-1733912217), firstValue);
        text = text.Replace(StringTable.Get(-1733847253), secondValue);
        // Any id of 0 or more is logged; -1 and lower only render. For example, id 0 logs and id
        // -1 does not.
        if (id > -1) { Logger.Write(text); }
        return text;
    }
    #endregion
}
