/*
 * Moves rows of one table to and from the ItemRecord struct. InitRecord fills a record with -1 and
 * empty-string defaults. LoadRecord overwrites those defaults from a reader on a pooled
 * connection, and TrimRecord cuts the text fields to their column widths before the formatted
 * writes. There are two write styles. SaveRecordCore and UpdateRecordCore format one SQL string
 * from StringTable templates and run it on an optional connection and transaction.
 * CreateInsertCommand and CreateUpdateCommand build prepared parameterised commands, which callers
 * refill for each row with FillInsertParameters and FillUpdateParameters. An Id of -1 makes the
 * insert paths draw a new key from IdSequence.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OracleClient;

using System.Windows.Forms;
using System.Management;
using DevExpress.XtraGrid.Views.Grid;


/// <summary>
/// All working members are static, so the empty public constructor sets up nothing and instances
/// carry no state of their own.
/// </summary>
public sealed class ItemRepository4 : DataAccess
{
    #region 使用欄位



    public ItemRepository4()
    {
    }

    public static bool IsEnabled = true;

    /// <summary>
    /// Two StringTable templates are read once, during type initialisation, and shared by every
    /// caller of the class.
    /// </summary>
    public static readonly string[] Queries = new string[]
{ StringTable.Get(-1733908956),
 StringTable.Get(-1733908781),
};
    #endregion

    #region 共用
    #region 初始化


    /// <summary>
    /// Because the record is an out parameter, every field must be assigned before return. The -1
    /// numbers and empty strings mark values not loaded yet, while Kind starts from a StringTable
    /// default. LoadRecord relies on this, so a missing row comes back with these values intact.
    /// </summary>
    public static void InitRecord(out ItemRecord record)
    {
        // The nested Audit and Price structs are filled through out parameters by the shared
        // DataAccess helpers.
        DataAccess.ResetFlags(out record.Audit);

        record.Id = -1;
        record.ParentId = -1;
        record.Code = string.Empty;
        record.Name = string.Empty;
        record.Description = string.Empty;
        record.Status = string.Empty;
        record.Kind = StringTable.Get(-1733902992);
        record.Notes = string.Empty;
        record.Remarks = string.Empty;
        record.Quantity = -1;
        record.Sequence = -1;
        DataAccess.ResetCounters(out record.Price);
    }
    #endregion
    #region 單身
    /// <summary>
    /// This is a value type, so every method receives its own copy. TrimRecord and the Fill methods
    /// change only that copy, and a caller sees changes only through a returned record or id.
    /// </summary>
    public struct ItemRecord
    {

        public ConnectionFlags Audit;
        public int Id;
        public int ParentId;
        public string Code;
        public string Name;
        public string Description;
        public string Status;
        public string Kind;
        public string Notes;
        public string Remarks;
        public int Quantity;
        public int Sequence;

        public QueryCounters Price;
    }
    #endregion
    #region SELECT


    /// <summary>
    /// The query comes from BuildPagingClause applied to the table template and the id. Only the
    /// first row is read. If no row matches, the InitRecord defaults are returned, and Id stays -1
    /// so callers can test for it.
    /// </summary>
    public static ItemRecord LoadRecord(int id)
    {
        DbConnection connection = ConnectionPool.BorrowConnection();
        DbDataReader reader = null;
        ItemRecord record;
        InitRecord(out record);
        try
        {
            reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(
StringTable.Get(-1734161503)
, id), connection);
            // Any further rows are ignored, and with no row every field keeps its default.
            if (reader.Read())
            {
                record.Id = DataAccess.GetInt(reader, StringTable.Get(-1733517162));
                record.ParentId = DataAccess.GetInt(reader, StringTable.Get(-1734017030));
                record.Code = reader[StringTable.Get(-1734161525)].ToString();
                record.Name = reader[StringTable.Get(-1733909403)].ToString();
                record.Description = reader[StringTable.Get(-1733909429)].ToString();
                record.Status = reader[StringTable.Get(-1733517057)].ToString();
                record.Kind = reader[StringTable.Get(-1734065183)].ToString();
                record.Notes = reader[StringTable.Get(-1733912303)].ToString();
                record.Remarks = reader[StringTable.Get(-1733886080)].ToString();
                record.Price.FirstCount = DataAccess.GetLong(reader, StringTable.Get(-1733971328));
                record.Price.FirstText = reader[StringTable.Get(-1734280595)].ToString();
                record.Price.SecondCount = DataAccess.GetLong(reader, StringTable.Get(-1734280579));
                record.Price.SecondText = reader[StringTable.Get(-1734280638)].ToString();
                record.Price.ThirdCount = DataAccess.GetLong(reader, StringTable.Get(-1734280622));
                record.Quantity = DataAccess.GetInt(reader, StringTable.Get(-1733874991));
                record.Sequence = DataAccess.GetInt(reader, StringTable.Get(-1733346532));
            }
            // The finally block runs after this return value is taken, so the reader and the
            // borrowed connection are released even if a column read above throws.
            return record;
        }
        finally
        {
            DataAccess.CloseReader(connection, reader);
        }
    }
    #endregion
    #region NULL
    /// <summary>
    /// Each text field goes through SanitizeTruncate with the same width that CreateInsertCommand
    /// gives its parameter: Code, Status and Kind 1, Name 70, Description 50, Notes and Remarks
    /// 200, and both price texts 15. Number fields are untouched. The modified copy is returned, so
    /// callers must use the result.
    /// </summary>
    public static ItemRecord TrimRecord(ItemRecord record)
    {
        record.Code = DataAccess.SanitizeTruncate(record.Code, 1);
        record.Name = DataAccess.SanitizeTruncate(record.Name, 70);
        record.Description = DataAccess.SanitizeTruncate(record.Description, 50);
        record.Status = DataAccess.SanitizeTruncate(record.Status, 1);
        record.Kind = DataAccess.SanitizeTruncate(record.Kind, 1);
        record.Notes = DataAccess.SanitizeTruncate(record.Notes, 200);
        record.Remarks = DataAccess.SanitizeTruncate(record.Remarks, 200);
        record.Price.FirstText = DataAccess.SanitizeTruncate(record.Price.FirstText, 15);
        record.Price.SecondText = DataAccess.SanitizeTruncate(record.Price.SecondText, 15);
        return record;
    }
    #endregion
    /// <summary>
    /// Null is passed for both the connection and the transaction, which leaves that choice to
    /// ExecuteNonQuery5.
    /// </summary>
    public static int SaveRecord(ItemRecord record)
    {
        return SaveRecordCore(record, null, null);
    }

    #region INSERT
    /// <summary>
    /// The record is trimmed, and an Id is drawn if none is set. Two template parts are then joined
    /// with a newline, and fourteen values fill them. The new or given Id is returned only when
    /// exactly one row is affected, otherwise -1. Because the record is a copy, the return value is
    /// the only way a caller learns a generated Id.
    /// </summary>
    public static int SaveRecordCore(ItemRecord record, DbConnection connection, DbTransaction transaction)
    {
        record = TrimRecord(record);

        if (record.Id == -1)
        {
            // The sequence is keyed by the same table template string that LoadRecord uses.
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1734161503));
        }
        string format = StringTable.Get(-1733517113)
                + System.Environment.NewLine + StringTable.Get(-1733516343);

        // Argument order fixes the placeholder indexes {0} to {13}: Id is {0}, the row limit {1},
        // Code {2}, and Sequence {13}. Reordering these arguments requires the same change in the
        // template. Code, Kind and the numbers are inserted as they are, while the other texts
        // pass through QuoteOrNull.
        string sql = string.Format(format
            , record.Id
            , DataAccess.GetRowLimit()
            , record.Code
            , DataAccess.QuoteOrNull(record.Name)
            , DataAccess.QuoteOrNull(record.Description)
            , DataAccess.QuoteOrNull(record.Status)
            , record.Kind
            , DataAccess.QuoteOrNull(record.Notes)
            , DataAccess.QuoteOrNull(record.Remarks)
            , Clock.GetTimestamp()
            , DataAccess.GetSortColumn()
            , record.Price.ThirdCount
            , record.Quantity
            , record.Sequence);

        // Zero affected rows and more than one affected row are both reported as -1.
        if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == 1)
        {
            return record.Id;
        }
        else
        {
            return -1;
        }
    }
    #endregion
    #region UPDATE BY ~
    /// <summary>
    /// The first template part is shared with SaveRecordCore, followed by a different second part.
    /// Fourteen typed, sized parameters are added, then the connection is opened and the command
    /// prepared. The caller owns both the returned command and the now-open connection, and sets
    /// new values with FillInsertParameters before each execution.
    /// </summary>
    public static DbCommand CreateInsertCommand(DbConnection connection)
    {
        string sql = StringTable.Get(-1733517113)
                 + System.Environment.NewLine + StringTable.Get(-1733516444);
        DbCommand command = DataAccess.CreateCommand(sql, connection);
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733517162), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734161525), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909403), DbType.String, 70));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909429), DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733517057), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303), DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080), DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733971328), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280595), DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733874991), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733346532), DbType.Int32, 15));
        // Opening comes before Prepare, which needs a live connection. A connection that is
        // already open makes Open throw.
        connection.Open();
        command.Prepare();
        return command;
    }
    /// <summary>
    /// Values are looked up by parameter name and replace the previous row's values in the prepared
    /// command. If Id is -1 a new key is drawn, but it goes only into the parameter: the caller's
    /// record still holds -1 and nothing is returned.
    /// </summary>
    public static void FillInsertParameters(ItemRecord record, DbCommand command)
    {
        if (record.Id == -1)
        {
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1734161503));
        }
        // Int values are wrapped as int? for ToDbValue2, and strings and long values go through
        // ToDbValue.
        command.Parameters[StringTable.Get(-1733516777)].Value = DataAccess.ToDbValue2(new int?(record.Id));
        command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(new int?(DataAccess.GetRowLimit()));
        command.Parameters[StringTable.Get(-1733516675)].Value = DataAccess.ToDbValue(record.Code);
        command.Parameters[StringTable.Get(-1734329780)].Value = DataAccess.ToDbValue(record.Name);
        command.Parameters[StringTable.Get(-1734330398)].Value = DataAccess.ToDbValue(record.Description);
        command.Parameters[StringTable.Get(-1733516709)].Value = DataAccess.ToDbValue(record.Status);
        command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Kind);
        command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(record.Notes);
        command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(record.Remarks);
        // The timestamp is read at fill time, so each row gets the moment its parameters were set,
        // not the moment the command was built.
        command.Parameters[StringTable.Get(-1734291989)].Value = DataAccess.ToDbValue(new long?(Clock.GetTimestamp()));
        command.Parameters[StringTable.Get(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue(new long?(record.Price.ThirdCount));
        command.Parameters[StringTable.Get(-1733346104)].Value = DataAccess.ToDbValue2(new int?(record.Quantity));
        command.Parameters[StringTable.Get(-1733349120)].Value = DataAccess.ToDbValue2(new int?(record.Sequence));
    }
    #endregion
    #region UPDATE
    /// <summary>
    /// Same null connection and transaction as SaveRecord.
    /// </summary>
    public static bool UpdateRecord(ItemRecord record)
    {
        return UpdateRecordCore(record, null, null);
    }
    /// <summary>
    /// Unlike SaveRecordCore, no Id is generated, and Id and the row limit come last as {12} and
    /// {13}. The result is true for any non-negative count, including zero matched rows. Only a
    /// negative count gives false.
    /// </summary>
    public static bool UpdateRecordCore(ItemRecord record, DbConnection connection, DbTransaction transaction)
    {
        record = TrimRecord(record);

        string format = StringTable.Get(-1733517920);
        string sql = string.Format(format
            , record.Code
            , DataAccess.QuoteOrNull(record.Name)
            , DataAccess.QuoteOrNull(record.Description)
            , DataAccess.QuoteOrNull(record.Status)
            , record.Kind
            , DataAccess.QuoteOrNull(record.Notes)
            , DataAccess.QuoteOrNull(record.Remarks)
            , Clock.GetTimestamp()
            , DataAccess.QuoteOrNull(DataAccess.GetSortColumn())
            , record.Price.ThirdCount
            , record.Quantity
            , record.Sequence
            , record.Id
            , DataAccess.GetRowLimit());
        return DataAccess.ExecuteNonQuery5(sql, connection, transaction) >= 0;
    }
    /// <summary>
    /// The parameter list matches CreateInsertCommand except that the SecondCount and SecondText
    /// pair replaces FirstCount and FirstText. It opens and prepares the same way, so the
    /// connection must be closed on entry.
    /// </summary>
    public static DbCommand CreateUpdateCommand(DbConnection connection)
    {
        string sql = StringTable.Get(-1733518201);
        DbCommand command = DataAccess.CreateCommand(sql, connection);
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733517162), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734161525), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909403), DbType.String, 70));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909429), DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733517057), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303), DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080), DbType.String, 200));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280579), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280638), DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733874991), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733346532), DbType.Int32, 15));
        connection.Open();
        command.Prepare();
        return command;
    }
    /// <summary>
    /// No Id is generated here, so the record must already carry its real Id. The timestamp and
    /// sort values are looked up under different names from the insert fill.
    /// </summary>
    public static void FillUpdateParameters(ItemRecord record, DbCommand command)
    {

        command.Parameters[StringTable.Get(-1733516777)].Value = DataAccess.ToDbValue2(new int?(record.Id));
        command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(new int?(DataAccess.GetRowLimit()));
        command.Parameters[StringTable.Get(-1733516675)].Value = DataAccess.ToDbValue(record.Code);
        command.Parameters[StringTable.Get(-1734329780)].Value = DataAccess.ToDbValue(record.Name);
        command.Parameters[StringTable.Get(-1734330398)].Value = DataAccess.ToDbValue(record.Description);
        command.Parameters[StringTable.Get(-1733516709)].Value = DataAccess.ToDbValue(record.Status);
        command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Kind);
        command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(record.Notes);
        command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(record.Remarks);
        command.Parameters[StringTable.Get(-1734291723)].Value = DataAccess.ToDbValue(new long?(Clock.GetTimestamp()));
        command.Parameters[StringTable.Get(-1734291749)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue(new long?(record.Price.ThirdCount));
        command.Parameters[StringTable.Get(-1733346104)].Value = DataAccess.ToDbValue2(new int?(record.Quantity));
        command.Parameters[StringTable.Get(-1733349120)].Value = DataAccess.ToDbValue2(new int?(record.Sequence));
    }
    #endregion



    /// <summary>
    /// Fills a template with ownerId, the escaped code, a fixed StringTable text, otherId, a second
    /// fixed text and the escaped kind. An order clause built from an empty argument is then
    /// appended. The final text is run through GetIntOrDefault with the caller's connection and
    /// transaction, and -1 is returned when that helper falls back.
    /// </summary>
    public static int WriteLogEntry(EditMode mode, int recordId, int ownerId, string code, int otherId, string kind, DbConnection connection, DbTransaction transaction)
    {
        string format = StringTable.Get(-1733517320);
        string sql = string.Format(format, ownerId, EscapeLiteral(code)
            , StringTable.Get(-1734166977), otherId
            , StringTable.Get(-1733924312), EscapeLiteral(kind));
        sql = sql + DataAccess.BuildOrderClause(string.Empty);
        // Only in UpdateOnly mode is a clause with recordId appended; in every other mode recordId
        // is ignored.
        if (mode == EditMode.UpdateOnly)
        {
            sql += string.Format(StringTable.Get(-1733517692)
                , recordId);
        }
        return DataAccess.GetIntOrDefault(sql, connection, transaction, -1);
    }
    #region 明細
    /// <summary>
    /// Builds the text without running it. The base template is followed by an order clause, then
    /// an id clause when id is not -1, then a key clause when key is not empty. For example, id 5
    /// with key "" adds only the id clause. A null key is not equal to the empty string, so the key
    /// clause is added with null formatted as empty.
    /// </summary>
    public static string BuildFilter(int id, string key)
    {
        string sql = StringTable.Get(-1733517619);
        sql = sql + DataAccess.BuildOrderClause(StringTable.Get(-1733518858));
        if (id != -1)
        {
            sql += string.Format(StringTable.Get(-1733518882)
                , id);
        }
        if (key != string.Empty)
        {
            sql += string.Format(StringTable.Get(-1733519102)
                , EscapeLiteral(key));
        }
        return sql;
    }

    /// <summary>
    /// Each single quote is doubled, so O'Neil becomes O''Neil, and null is returned unchanged.
    /// </summary>
    private static string EscapeLiteral(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }
    #endregion
    #endregion
}
