/*
 * Maps rows of one database table to and from the PageRecord struct, using DataAccess helpers to
 * read values, convert them and run commands. Reads go through LoadRecord, which starts from
 * ResetRecord's defaults and fills the struct only when the query returns a row. Writes come in
 * two forms. ExecuteInsert and ExecuteUpdate run NormalizeRecord to truncate text fields, then
 * build a literal SQL string from a StringTable format. CreateInsertCommand and
 * CreateUpdateCommand instead build a prepared parameterized command, which BindInsertParameters
 * or BindUpdateParameters fill once per record. An Id of -1 marks a record without a key, and the
 * insert paths then draw a new one from IdSequence.
 */
using System;
using System.Data.Common;
using System.Drawing;
using System.Data;
using System.IO;

public sealed class PageRecordGateway : DataAccess
{
  public static bool CachingEnabled = true;
  
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
  public struct PageRecord {
    public DataAccess.ConnectionFlags Audit;
    public int Id;
    public int ParentId;
    public string Status;
    public string Title;
    public long Sequence;
    public Int32? Section;
    public Int32? Position;
    public Int32? Revision;
    public Int32? Weight;
    public Int32? Depth;
    public Int32? Priority;
    public Int32? Region;
    public Int32? Category;
    public Int32? Limit;
    public Int64? Amount;
    public string Locale;
    public string Kind;
    public string Path;
    public string Summary;
    public DataAccess.QueryCounters Meta;
  }
  
  public PageRecordGateway()
  {
  }
  
  /// <summary>
  /// Sets the defaults that LoadRecord returns when no row matches. Id, ParentId and Sequence
  /// become -1, every nullable number becomes null, and text becomes empty except Kind, which takes
  /// a StringTable entry. DataAccess helpers reset Audit and Meta. Because result is an out
  /// parameter, every field must be assigned here before the method returns, so a new field needs a
  /// line here too.
  /// </summary>
  public static void ResetRecord(out PageRecord result) {
    DataAccess.ResetFlags(out result.Audit);
    result.Id = -1;
    result.ParentId = -1;
    result.Status = string.Empty;
    result.Title = string.Empty;
    result.Sequence = -1;
    result.Section = null;
    result.Position = null;
    result.Revision = null;
    result.Weight = null;
    result.Depth = null;
    result.Priority = null;
    result.Region = null;
    result.Category = null;
    result.Limit = null;
    result.Amount = null;
    result.Locale = String.Empty;
    result.Kind = StringTable.Get(-1733902992);
    result.Path = String.Empty;
    result.Summary = String.Empty;
    DataAccess.ResetCounters(out result.Meta);
  }

  /// <summary>
  /// Fetches one record by id on a connection borrowed from ConnectionPool. If no row comes back,
  /// the caller gets ResetRecord's defaults, and Id stays -1, which is the way to tell a miss from
  /// a hit.
  /// </summary>
  public static PageRecord LoadRecord(int id) {
    DbConnection cn = ConnectionPool.BorrowConnection();
    DbDataReader dataReader = null;
    PageRecord record;
    // Resetting first means that every field not read from the row below still has a defined
    // value.
    ResetRecord(out record);
    try {
      // The id is placed into the query by BuildPagingClause together with the same StringTable
      // entry that ExecuteInsert and BindInsertParameters pass to IdSequence.
      dataReader = DataAccess.ExecuteReader3( DataAccess.BuildPagingClause(StringTable.Get(-1733999967), id), cn);
      // Only the first row is read, and any further rows are ignored.
      if (dataReader.Read()) {
        record.Id = DataAccess.GetInt(dataReader, StringTable.Get(-1733996963));
        record.ParentId = DataAccess.GetInt(dataReader, StringTable.Get(-1734017030));
        // Text columns go through the indexer and ToString, while numeric columns use the typed
        // GetInt, GetLong and GetNullable helpers.
        record.Status = dataReader[StringTable.Get(-1733833407)].ToString();
        record.Title = dataReader[StringTable.Get(-1733906448)].ToString();
        record.Sequence = DataAccess.GetLong(dataReader, StringTable.Get(-1733906493));
        record.Section = DataAccess.GetNullableInt(dataReader, StringTable.Get(-1733998336));
        record.Position = DataAccess.GetNullableInt(dataReader, StringTable.Get(-1733998493));
        record.Revision = DataAccess.GetNullableInt(dataReader, StringTable.Get(-1733997688));
        record.Weight = DataAccess.GetNullableInt(dataReader, StringTable.Get(-1733997610));
        record.Depth = DataAccess.GetNullableInt(dataReader, StringTable.Get(-1733997700));
        record.Priority = DataAccess.GetNullableInt(dataReader, StringTable.Get(-1733997948));
        record.Region = DataAccess.GetNullableInt(dataReader, StringTable.Get(-1733998033));
        record.Category = DataAccess.GetNullableInt(dataReader, StringTable.Get(-1733997961));
        record.Limit = DataAccess.GetNullableInt(dataReader, StringTable.Get(-1733999201));
        record.Amount = DataAccess.GetNullableLong(dataReader, StringTable.Get(-1733998250));
        record.Locale = dataReader[StringTable.Get(-1733998378)].ToString();
        record.Kind = dataReader[StringTable.Get(-1734065183)].ToString();
        record.Path = dataReader[StringTable.Get(-1733912303)].ToString();
        record.Summary = dataReader[StringTable.Get(-1733886080)].ToString();
        // Of the Meta counters, FirstCount, FirstText and ThirdCount are read from the row. The
        // write paths store only ThirdCount back.
        record.Meta.FirstCount = DataAccess.GetLong(dataReader, StringTable.Get(-1733971328));
        record.Meta.FirstText = dataReader[StringTable.Get(-1734280595)].ToString();
        record.Meta.ThirdCount = DataAccess.GetLong(dataReader, StringTable.Get(-1734280622));
      }
      return record;
    }
    finally
    {
      // The finally block runs on both the normal return and an exception, handing the borrowed
      // connection and the reader to CloseReader.
      DataAccess.CloseReader(cn, dataReader);
    }
  }
  
  /// <summary>
  /// Cuts each text field to its column width through SanitizeTruncate. Status and Kind get 1,
  /// Title 50, Locale 5, Path and Summary 200, and Meta.FirstText 15. For example, a 60-character
  /// Title comes back with its length capped at 50. The numeric fields are left as they are.
  /// </summary>
  public static PageRecord NormalizeRecord(PageRecord record) {
    record.Status = DataAccess.SanitizeTruncate(record.Status, 1);
    record.Title = DataAccess.SanitizeTruncate(record.Title, 50);
    record.Locale = DataAccess.SanitizeTruncate(record.Locale, 5);
    record.Kind = DataAccess.SanitizeTruncate(record.Kind, 1);
    record.Path = DataAccess.SanitizeTruncate(record.Path, 200);
    record.Summary = DataAccess.SanitizeTruncate(record.Summary, 200);
    record.Meta.FirstText = DataAccess.SanitizeTruncate(record.Meta.FirstText, 15);
    return record;
  }
  
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
  public static int InsertRecord(PageRecord record) {
    // This overload passes null for both the connection and the transaction, and ExecuteNonQuery5
    // decides what null means.
    return ExecuteInsert(record, null, null);
  }
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
  public static int ExecuteInsert(PageRecord record, DbConnection cn, DbTransaction tr) {
    // Normalizing before formatting keeps each text value within the width used by
    // NormalizeRecord.
    record = NormalizeRecord(record);
    // An Id of -1 means the record has no key yet, so a new one is drawn from IdSequence. Because
    // the record is a copy, the caller sees this Id only through the return value.
    if (record.Id == -1) {
      record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733999967));
    }
    // The SQL is made of two StringTable entries joined by a newline. CreateInsertCommand uses the
    // same first entry but a different second one.
    string format = StringTable.Get(-1733523391) + Environment.NewLine +
                StringTable.Get(-1733522757);
    // The argument order must match the placeholders in the format: Id, row limit, then the record
    // fields, then timestamp, sort column and ThirdCount. Text goes through QuoteOrNull. Amount
    // and ThirdCount are cast to double? before ToDbValue.
    string sql = string.Format(format, record.Id, DataAccess.GetRowLimit(), DataAccess.QuoteOrNull(record.Status), DataAccess.QuoteOrNull(record.Title), record.Sequence, DataAccess.ToDbValue(record.Section), DataAccess.ToDbValue(record.Position), DataAccess.ToDbValue(record.Revision), DataAccess.ToDbValue(record.Weight), DataAccess.ToDbValue(record.Depth), DataAccess.ToDbValue(record.Priority), DataAccess.ToDbValue(record.Region), DataAccess.ToDbValue(record.Category), DataAccess.ToDbValue(record.Limit), DataAccess.ToDbValue((double?)record.Amount), DataAccess.QuoteOrNull(record.Locale), DataAccess.QuoteOrNull(record.Kind), DataAccess.QuoteOrNull(record.Path), DataAccess.QuoteOrNull(record.Summary), Clock.GetTimestamp(), DataAccess.GetSortColumn(), DataAccess.ToDbValue((double?)record.Meta.ThirdCount));
    // A count other than exactly 1 is reported as -1 rather than as an exception.
    if (DataAccess.ExecuteNonQuery5(sql, cn, tr) == 1)
      return record.Id;
    return -1;
  }

  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
  public static DbCommand CreateInsertCommand(DbConnection connection) {
    string sql = StringTable.Get(-1733523391) + Environment.NewLine +
                 StringTable.Get(-1733522914);
    DbCommand command = DataAccess.CreateCommand(sql, connection);
    // The numbers passed here are the parameter sizes. Text sizes match the NormalizeRecord
    // widths: 1, 50, 5, 1, 200, 200 and 15.
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733996963), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733833407), DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733906448), DbType.String, 50));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733906493), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733998336), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733998493), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733997688), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733997610), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733997700), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733997948), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733998033), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733997961), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733999201), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733998250), DbType.Int64, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733998378), DbType.String, 5));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303), DbType.String, 200));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080), DbType.String, 200));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733971328), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280595), DbType.String, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));
    // The passed connection is opened here, before Prepare, so it has to be in a state that allows
    // Open.
    connection.Open();
    command.Prepare();
    return command;
  }
  
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
  public static void BindInsertParameters(PageRecord record, DbCommand command) {
    // A new Id is written only to this method's copy of the record and to the Id parameter. The
    // caller gets no return value carrying it.
    if (record.Id == -1) {
      record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733999967));
    }
    // The non-null int values and the nullable ints go through ToDbValue2, while text, long and
    // Amount values go through ToDbValue.
    command.Parameters[StringTable.Get(-1733524100)].Value = DataAccess.ToDbValue2(record.Id);
    command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
    command.Parameters[StringTable.Get(-1734290748)].Value = DataAccess.ToDbValue(record.Status);
    command.Parameters[StringTable.Get(-1734340775)].Value = DataAccess.ToDbValue(record.Title);
    command.Parameters[StringTable.Get(-1734340951)].Value = DataAccess.ToDbValue((long?)record.Sequence);
    command.Parameters[StringTable.Get(-1733524133)].Value = DataAccess.ToDbValue2(record.Section);
    command.Parameters[StringTable.Get(-1733524307)].Value = DataAccess.ToDbValue2(record.Position);
    command.Parameters[StringTable.Get(-1733524343)].Value = DataAccess.ToDbValue2(record.Revision);
    command.Parameters[StringTable.Get(-1733524246)].Value = DataAccess.ToDbValue2(record.Weight);
    command.Parameters[StringTable.Get(-1733524233)].Value = DataAccess.ToDbValue2(record.Depth);
    command.Parameters[StringTable.Get(-1733524272)].Value = DataAccess.ToDbValue2(record.Priority);
    command.Parameters[StringTable.Get(-1733524417)].Value = DataAccess.ToDbValue2(record.Region);
    command.Parameters[StringTable.Get(-1733524453)].Value = DataAccess.ToDbValue2(record.Category);
    command.Parameters[StringTable.Get(-1733524377)].Value = DataAccess.ToDbValue2(record.Limit);
    command.Parameters[StringTable.Get(-1733524413)].Value = DataAccess.ToDbValue(record.Amount);
    command.Parameters[StringTable.Get(-1733523537)].Value = DataAccess.ToDbValue(record.Locale);
    command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Kind);
    command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(record.Path);
    command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(record.Summary);
    // The timestamp and sort column come from Clock and DataAccess at bind time, not from the
    // record.
    command.Parameters[StringTable.Get(-1734291989)].Value = DataAccess.ToDbValue((long?)Clock.GetTimestamp());
    command.Parameters[StringTable.Get(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
    command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue((long?)record.Meta.ThirdCount);
  }
  
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
  public static bool UpdateRecord(PageRecord record) {
    return ExecuteUpdate(record, null, null);
  }
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
  public static bool ExecuteUpdate(PageRecord record, DbConnection cn, DbTransaction tr) {
    record = NormalizeRecord(record);
    string format = StringTable.Get(-1733523524);
    // Unlike the insert, the update leaves out the timestamp and sort column. Meta.ThirdCount is
    // the only Meta value written.
    string sql = string.Format(format, DataAccess.QuoteOrNull(record.Status), DataAccess.QuoteOrNull(record.Title), record.Sequence, DataAccess.ToDbValue(record.Section), DataAccess.ToDbValue(record.Position), DataAccess.ToDbValue(record.Revision), DataAccess.ToDbValue(record.Weight), DataAccess.ToDbValue(record.Depth), DataAccess.ToDbValue(record.Priority), DataAccess.ToDbValue(record.Region), DataAccess.ToDbValue(record.Category), DataAccess.ToDbValue(record.Limit), DataAccess.ToDbValue((double?)record.Amount), DataAccess.QuoteOrNull(record.Locale), DataAccess.QuoteOrNull(record.Kind), DataAccess.QuoteOrNull(record.Path), DataAccess.QuoteOrNull(record.Summary), DataAccess.ToDbValue((double?)record.Meta.ThirdCount), record.Id, DataAccess.GetRowLimit());
    // Any non-negative affected count counts as success, so an update that matches zero rows still
    // returns true.
    return (DataAccess.ExecuteNonQuery5(sql, cn, tr) >= 0);
  }

  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
  public static DbCommand CreateUpdateCommand(DbConnection connection) {
    string sql = StringTable.Get(-1733523909);
    DbCommand command = DataAccess.CreateCommand(sql, connection);
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733996963), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733833407), DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733906448), DbType.String, 50));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733906493), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733998336), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733998493), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733997688), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733997610), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733997700), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733997948), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733998033), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733997961), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733999201), DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733998250), DbType.Int64, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733998378), DbType.String, 5));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303), DbType.String, 200));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080), DbType.String, 200));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));
    connection.Open();
    command.Prepare();
    return command;
  }

  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
  public static void BindUpdateParameters(PageRecord record, DbCommand command) {
    command.Parameters[StringTable.Get(-1733524100)].Value = DataAccess.ToDbValue2(record.Id);
    command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
    command.Parameters[StringTable.Get(-1734290748)].Value = DataAccess.ToDbValue(record.Status);
    command.Parameters[StringTable.Get(-1734340775)].Value = DataAccess.ToDbValue(record.Title);
    command.Parameters[StringTable.Get(-1734340951)].Value = DataAccess.ToDbValue((long?)record.Sequence);
    command.Parameters[StringTable.Get(-1733524133)].Value = DataAccess.ToDbValue2(record.Section);
    command.Parameters[StringTable.Get(-1733524307)].Value = DataAccess.ToDbValue2(record.Position);
    command.Parameters[StringTable.Get(-1733524343)].Value = DataAccess.ToDbValue2(record.Revision);
    command.Parameters[StringTable.Get(-1733524246)].Value = DataAccess.ToDbValue2(record.Weight);
    command.Parameters[StringTable.Get(-1733524233)].Value = DataAccess.ToDbValue2(record.Depth);
    command.Parameters[StringTable.Get(-1733524272)].Value = DataAccess.ToDbValue2(record.Priority);
    command.Parameters[StringTable.Get(-1733524417)].Value = DataAccess.ToDbValue2(record.Region);
    command.Parameters[StringTable.Get(-1733524453)].Value = DataAccess.ToDbValue2(record.Category);
    command.Parameters[StringTable.Get(-1733524377)].Value = DataAccess.ToDbValue2(record.Limit);
    command.Parameters[StringTable.Get(-1733524413)].Value = DataAccess.ToDbValue(record.Amount);
    command.Parameters[StringTable.Get(-1733523537)].Value = DataAccess.ToDbValue(record.Locale);
    command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Kind);
    command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(record.Path);
    command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(record.Summary);
    command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue((long?)record.Meta.ThirdCount);
  }
  
  public static int FindStatusCode(DataAccess.EditMode mode, int value) {
      return -1;
  }

  /// <summary>
  /// Runs the scalar query from a StringTable entry and returns -1 when GetIntOrDefault has no
  /// value to give.
  /// </summary>
  public static int GetCurrentId() {
    string sql = StringTable.Get(-1733525319);
    return DataAccess.GetIntOrDefault(sql, -1);
  }
  
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
  public static string BuildFilterClause(int id) {
    string clause = StringTable.Get(-1733525458);
    if (id != -1) {
      clause += string.Format(StringTable.Get(-1733525392), id);
    }
    return clause;
  }
}
