/*
 * Moves rows of an order table to and from the OrderRecord struct, with the same layout as the
 * item repository. InitOrderRecord sets the defaults. LoadOrderRecord reads one row on a pooled
 * connection, and TrimOrderRecord fits the text fields before the formatted writes. Inserts and
 * updates come either as one formatted SQL string on an optional connection and transaction, or as
 * prepared commands that callers refill per row. Total is nullable, so a missing value stays
 * distinct from zero. WriteOrderLogEntry builds a query from a raw condition text and reads a
 * single int.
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
/// Every member doing work is static; the empty constructor creates instances with no state.
/// </summary>
public sealed class OrderRepository : DataAccess
{
    #region 使用欄位



    public OrderRepository()
    {
    }
    public static bool IsActive = true;

    #endregion
    #region 共用
    #region 初始化
    /// <summary>
    /// The out parameter forces every field to be set. Type, Level and Flag start at -1, Total
    /// starts as null rather than 0, and Status takes a StringTable default. A failed load leaves
    /// exactly these values.
    /// </summary>
    public static void InitOrderRecord(out OrderRecord record)
    {
        DataAccess.ResetFlags(out record.Audit);

        record.Id = -1;
        record.ParentId = -1;
        record.Code = string.Empty;
        record.Name = string.Empty;
        record.Description = string.Empty;
        record.Comment = string.Empty;
        record.Type = -1;
        record.Level = -1;
        record.Flag = -1;
        record.Total = null;
        record.Status = StringTable.Get(-1733902992);

        DataAccess.ResetCounters(out record.Price);
    }
    #endregion
    #region 單身
    /// <summary>
    /// A value type like ItemRecord: methods change only their own copy and hand results back by
    /// return value.
    /// </summary>
    public struct OrderRecord
    {
        public ConnectionFlags Audit;
        public int Id;
        public int ParentId;
        public string Code;
        public string Name;
        public string Description;
        public string Comment;
        public int Type;
        public int Level;
        public int Flag;
        public long? Total;
        public string Status;
        public QueryCounters Price;
    }
    #endregion
    #region SELECT
    /// <summary>
    /// The paging clause wraps the order table template and the id, and only the first row is read.
    /// Total is read through GetNullableLong, so a null column can stay null instead of becoming a
    /// number. With no row, Id stays -1.
    /// </summary>
    public static OrderRecord LoadOrderRecord(int id)
    {
        DbConnection connection = ConnectionPool.BorrowConnection();
        DbDataReader reader = null;
        OrderRecord record;
        InitOrderRecord(out record);
        try
        {
            reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(
StringTable.Get(-1733519029)
, id), connection);
            if (reader.Read())
            {
                record.Id = DataAccess.GetInt(reader, StringTable.Get(-1733519018));
                record.ParentId = DataAccess.GetInt(reader, StringTable.Get(-1734017030));
                record.Code = reader[StringTable.Get(-1733863414)].ToString();
                record.Name = reader[StringTable.Get(-1734047703)].ToString();
                record.Description = reader[StringTable.Get(-1733909403)].ToString();
                record.Comment = reader[StringTable.Get(-1733909429)].ToString();
                record.Type = DataAccess.GetInt(reader, StringTable.Get(-1733519184));
                record.Level = DataAccess.GetInt(reader, StringTable.Get(-1733519208));
                record.Flag = DataAccess.GetInt(reader, StringTable.Get(-1733519133));
                record.Total = DataAccess.GetNullableLong(reader, StringTable.Get(-1734302669));
                record.Status = reader[StringTable.Get(-1734065183)].ToString();
                record.Price.FirstCount = DataAccess.GetLong(reader, StringTable.Get(-1733971328));
                record.Price.FirstText = reader[StringTable.Get(-1734280595)].ToString();
                record.Price.SecondCount = DataAccess.GetLong(reader, StringTable.Get(-1734280579));
                record.Price.SecondText = reader[StringTable.Get(-1734280638)].ToString();
                record.Price.ThirdCount = DataAccess.GetLong(reader, StringTable.Get(-1734280622));
            }
            // The finally block releases the reader and connection after this value is captured,
            // even when a column read throws.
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
    /// Widths match the insert command's parameter sizes: Code 100, Name, Description and Comment
    /// 50, Status 1, and both price texts 15. The integer fields and Total are left as they are.
    /// </summary>
    public static OrderRecord TrimOrderRecord(OrderRecord record)
    {

        record.Code = DataAccess.SanitizeTruncate(record.Code, 100);
        record.Name = DataAccess.SanitizeTruncate(record.Name, 50);
        record.Description = DataAccess.SanitizeTruncate(record.Description, 50);
        record.Comment = DataAccess.SanitizeTruncate(record.Comment, 50);
        record.Status = DataAccess.SanitizeTruncate(record.Status, 1);
        record.Price.FirstText = DataAccess.SanitizeTruncate(record.Price.FirstText, 15);
        record.Price.SecondText = DataAccess.SanitizeTruncate(record.Price.SecondText, 15);
        return record;
    }
    #endregion
    /// <summary>
    /// Both connection and transaction are null, so ExecuteNonQuery5 decides which to use.
    /// </summary>
    public static int SaveOrder(OrderRecord record)
    {
        return SaveOrderCore(record, null, null);
    }

    #region INSERT
    /// <summary>
    /// The record is trimmed, and an Id is drawn if it is -1. The joined template is then formatted
    /// with fourteen values in a fixed order. The Id comes back only if exactly one row was
    /// affected, otherwise -1. Text fields are placed as they stand, with no QuoteOrNull here.
    /// </summary>
    public static int SaveOrderCore(OrderRecord record, DbConnection connection, DbTransaction transaction)
    {
        record = TrimOrderRecord(record);

        if (record.Id == -1)
        {
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733519029));
        }
        string format = StringTable.Get(-1733519158)
                + System.Environment.NewLine + StringTable.Get(-1733518358);

        // Argument order defines placeholders {0} to {13}, so the template must change together
        // with this list. Total is turned into a nullable double before ToDbValue: 42 becomes
        // 42.0, and null stays null. ThirdCount is always converted to a double.
        string sql = string.Format(format
            , record.Id
            , DataAccess.GetRowLimit()
            , record.Code
            , record.Name
            , record.Description
            , record.Comment
            , record.Type
            , record.Level
            , record.Flag
            , DataAccess.ToDbValue(record.Total.HasValue ? new Nullable<double>(record.Total.Value) : null)
            , record.Status
            , Clock.GetTimestamp()
            , DataAccess.GetSortColumn()
            , DataAccess.ToDbValue(new Nullable<double>(record.Price.ThirdCount)));
        // Any affected count other than one returns -1, so the caller cannot tell zero rows from
        // several.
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
    #region UPDATEB
    /// <summary>
    /// Shares its first template part with SaveOrderCore and adds fourteen typed parameters. Total
    /// is declared as Int32 here even though the record holds a long. The connection is opened
    /// before Prepare, so it must be closed when passed in, and the caller keeps both the command
    /// and the open connection.
    /// </summary>
    public static DbCommand CreateOrderInsertCommand(DbConnection connection)
    {
        string sql = StringTable.Get(-1733519158)
                 + System.Environment.NewLine + StringTable.Get(-1733518561);
        DbCommand command = DataAccess.CreateCommand(sql, connection);
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733519018), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733863414), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734047703), DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909403), DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909429), DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733519184), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733519208), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733519133), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734302669), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733971328), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280595), DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));

        connection.Open();
        command.Prepare();
        return command;
    }
    /// <summary>
    /// Each call overwrites the parameter values for the next execution. A generated Id goes only
    /// into the command, because the record is a copy and nothing is returned. Total is passed to
    /// ToDbValue as its long? value, not as a double.
    /// </summary>
    public static void FillOrderInsertParameters(OrderRecord record, DbCommand command)
    {
        if (record.Id == -1)
        {
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733519029));
        }
        command.Parameters[StringTable.Get(-1733518843)].Value = DataAccess.ToDbValue2(new int?(record.Id));
        command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(new int?(DataAccess.GetRowLimit()));
        command.Parameters[StringTable.Get(-1733518748)].Value = DataAccess.ToDbValue(record.Code);
        command.Parameters[StringTable.Get(-1733518772)].Value = DataAccess.ToDbValue(record.Name);
        command.Parameters[StringTable.Get(-1734329780)].Value = DataAccess.ToDbValue(record.Description);
        command.Parameters[StringTable.Get(-1734330398)].Value = DataAccess.ToDbValue(record.Comment);
        command.Parameters[StringTable.Get(-1733518765)].Value = DataAccess.ToDbValue2(new int?(record.Type));
        command.Parameters[StringTable.Get(-1733519944)].Value = DataAccess.ToDbValue2(new int?(record.Level));
        command.Parameters[StringTable.Get(-1733520000)].Value = DataAccess.ToDbValue2(new int?(record.Flag));
        command.Parameters[StringTable.Get(-1733519896)].Value = DataAccess.ToDbValue(record.Total);
        command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Status);
        // The timestamp is taken per fill, so rows written with one prepared command still get
        // separate times.
        command.Parameters[StringTable.Get(-1734291989)].Value = DataAccess.ToDbValue(new long?(Clock.GetTimestamp()));
        command.Parameters[StringTable.Get(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue(new long?(record.Price.ThirdCount));
    }
    #endregion
    #region UPDATE
    /// <summary>
    /// Runs UpdateOrderCore with no connection or transaction of its own.
    /// </summary>
    public static bool UpdateOrder(OrderRecord record)
    {
        return UpdateOrderCore(record, null, null);
    }
    /// <summary>
    /// No Id is generated, and Id and the row limit are the last two placeholders, {12} and {13}.
    /// The result is true for any non-negative affected count, zero included.
    /// </summary>
    public static bool UpdateOrderCore(OrderRecord record, DbConnection connection, DbTransaction transaction)
    {
        record = TrimOrderRecord(record);

        string format = StringTable.Get(-1733519877);
        string sql = string.Format(format
            , record.Code
            , record.Name
            , record.Description
            , record.Comment
            , record.Type
            , record.Level
            , record.Flag
            , DataAccess.ToDbValue(record.Total.HasValue ? new Nullable<double>(record.Total.Value) : null)
            , record.Status
            , Clock.GetTimestamp()
            , DataAccess.QuoteOrNull(DataAccess.GetSortColumn())
            , DataAccess.ToDbValue(new Nullable<double>(record.Price.ThirdCount))
            , record.Id
            , DataAccess.GetRowLimit());
        return DataAccess.ExecuteNonQuery5(sql, connection, transaction) >= 0;
    }
    /// <summary>
    /// Same parameters as the insert command except that the SecondCount and SecondText pair
    /// replaces FirstCount and FirstText. It opens and prepares the same way.
    /// </summary>
    public static DbCommand CreateOrderUpdateCommand(DbConnection connection)
    {
        string sql = StringTable.Get(-1733520343);
        DbCommand command = DataAccess.CreateCommand(sql, connection);
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733519018), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733863414), DbType.String, 100));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734047703), DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909403), DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909429), DbType.String, 50));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733519184), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733519208), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733519133), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734302669), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280579), DbType.Int32, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280638), DbType.String, 15));
        command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));
        connection.Open();
        command.Prepare();
        return command;
    }
    /// <summary>
    /// Sets thirteen values. Unlike FillOrderInsertParameters it sets no row-limit value and
    /// generates no Id, so the record's Id must already be real.
    /// </summary>
    public static void FillOrderUpdateParameters(OrderRecord record, DbCommand command)
    {
        command.Parameters[StringTable.Get(-1733518843)].Value = DataAccess.ToDbValue2(new int?(record.Id));
        command.Parameters[StringTable.Get(-1733518748)].Value = DataAccess.ToDbValue(record.Code);
        command.Parameters[StringTable.Get(-1733518772)].Value = DataAccess.ToDbValue(record.Name);
        command.Parameters[StringTable.Get(-1734329780)].Value = DataAccess.ToDbValue(record.Description);
        command.Parameters[StringTable.Get(-1734330398)].Value = DataAccess.ToDbValue(record.Comment);
        command.Parameters[StringTable.Get(-1733518765)].Value = DataAccess.ToDbValue2(new int?(record.Type));
        command.Parameters[StringTable.Get(-1733519944)].Value = DataAccess.ToDbValue2(new int?(record.Level));
        command.Parameters[StringTable.Get(-1733520000)].Value = DataAccess.ToDbValue2(new int?(record.Flag));
        command.Parameters[StringTable.Get(-1733519896)].Value = DataAccess.ToDbValue(record.Total);
        command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Status);
        command.Parameters[StringTable.Get(-1734291723)].Value = DataAccess.ToDbValue(new long?(Clock.GetTimestamp()));
        command.Parameters[StringTable.Get(-1734291749)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue(new long?(record.Price.ThirdCount));
    }
    #endregion



    /// <summary>
    /// Takes no connection or transaction, and runs through the GetIntOrDefault overload with -1 as
    /// the fallback. The condition text is inserted as given, without EscapeLiteral. It comes
    /// before the order clause, and the recordId clause comes after it.
    /// </summary>
    public static int WriteOrderLogEntry(EditMode mode, int recordId, string condition)
    {
        string sql = StringTable.Get(-1733519600);
        // An empty condition skips the clause. A null condition is not equal to the empty string,
        // so the clause is added with null formatted as empty.
        if (condition != string.Empty)
        {
            sql += string.Format(StringTable.Get(-1733519720)
                , condition);
        }
        sql += DataAccess.BuildOrderClause(string.Empty);
        // Only UpdateOnly mode adds the recordId clause; every other mode ignores recordId.
        if (mode == EditMode.UpdateOnly)
        {
            sql += string.Format(StringTable.Get(-1733519617)
                , recordId);
        }
        return DataAccess.GetIntOrDefault(sql, -1);
    }
    #endregion
}
