/*
 * Reads and writes rows of one table in two styles. InsertRecord and UpdateRecordWith fill a
 * string template with formatted values. CreateInsertCommand and CreateUpdateCommand instead build
 * prepared commands once, and BindInsertParameters or BindUpdateParameters then fill those
 * commands for each row. Reset supplies defaults that LoadRecord overlays with the first returned
 * row, and the insert paths draw a new id from IdSequence when Id is -1. CountMatching assembles a
 * count query from optional fragments, and BuildFileName derives a per-record file name from a
 * path.
 */
using System;
using System.Data;
using System.Data.Common;

/// <summary>
/// أوامر الجدول.
/// </summary>
public sealed class RecordRepository13 : DataAccess {
  public static bool IsEnabled = true;

  /// <summary>
  /// تصفير البيانات.
  /// </summary>
  /// <param name="data">البيانات.</param>
  public static void Reset(out RecordData data) {
    // Id, ParentId, Size and Version default to -1, the same marker the insert paths test on Id to
    // decide whether to fetch a new one.
    DataAccess.ResetFlags(out data.Header);
    data.Id = -1;
    data.ParentId = -1;
    data.Code = string.Empty;
    data.Kind = string.Empty;
    data.Details = string.Empty;
    data.Region = string.Empty;
    data.Size = -1L;
    data.Category = string.Empty;
    data.Body = string.Empty;
    // Level is the only default taken from the string table rather than left empty; TrimFields
    // later cuts Level to one character.
    data.Level = StringTable.Get(-1733902992);
    data.Source = string.Empty;
    data.Target = string.Empty;
    data.Version = -1;
    DataAccess.ResetCounters(out data.Audit);
  }

  /// <summary>
  /// تحميل البيانات حسب مفتاح.
  /// </summary>
  /// <param name="id">مفتاح.</param>
  /// <returns>البيانات.</returns>
  public static RecordData LoadRecord(int id) {
    // The reader starts as null and is opened inside try, so CloseReader in finally runs even when
    // ExecuteReader3 throws, in which case it receives a null reader.
    var db = ConnectionPool.BorrowConnection();
    DbDataReader reader = null;
    RecordData data;

    Reset(out data);
    try {
      reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.Get(-1733297628), id), db);
      if (reader.Read()) {
        // Integer columns go through GetInt here; Size is also read with GetInt and then widened
        // into its long field.
        data.Id = DataAccess.GetInt(reader, StringTable.Get(-1733297656));
        data.ParentId = DataAccess.GetInt(reader, StringTable.Get(-1734017030));
        data.Code = reader[StringTable.Get(-1733833407)].ToString();
        data.Kind = reader[StringTable.Get(-1733969077)].ToString();
        data.Details = reader[StringTable.Get(-1733297645)].ToString();
        data.Region = reader[StringTable.Get(-1733906448)].ToString();
        data.Size = DataAccess.GetInt(reader, StringTable.Get(-1733906493));
        data.Category = reader[StringTable.Get(-1733297566)].ToString();
        data.Body = reader[StringTable.Get(-1734182231)].ToString();
        data.Level = reader[StringTable.Get(-1734065183)].ToString();
        data.Source = reader[StringTable.Get(-1733912303)].ToString();
        data.Target = reader[StringTable.Get(-1733886080)].ToString();
        // Only the audit values are read into Audit; Header keeps the state Reset gave it.
        data.Audit.FirstCount = DataAccess.GetLong(reader, StringTable.Get(-1733971328));
        data.Audit.FirstText = reader[StringTable.Get(-1734280595)].ToString();
        data.Audit.SecondCount = DataAccess.GetLong(reader, StringTable.Get(-1734280579));
        data.Audit.SecondText = reader[StringTable.Get(-1734280638)].ToString();
        data.Audit.ThirdCount = DataAccess.GetLong(reader, StringTable.Get(-1734280622));
        data.Version = DataAccess.GetInt(reader, StringTable.Get(-1733297545));
      }

      // Returning inside try still runs finally, so the connection and reader are released before
      // the caller receives data.
      return data;
    } finally {
      DataAccess.CloseReader(db, reader);
    }
  }

  /// <summary>
  /// Trim long fields.
  /// </summary>
  /// <param name="data">Row.</param>
  /// <returns>Trimmed row.</returns>
  public static RecordData TrimFields(RecordData data) {
    // These limits match the sizes given to the same columns in CreateInsertCommand: one character
    // for Code, Kind and Level, 200 for Details, Source and Target, 50 for Region and Category,
    // and 15 for the audit texts. Body is capped at int.MaxValue, which in practice means no cap.
    data.Code = DataAccess.SanitizeTruncate(data.Code, 1);
    data.Kind = DataAccess.SanitizeTruncate(data.Kind, 1);
    data.Details = DataAccess.SanitizeTruncate(data.Details, 200);
    data.Region = DataAccess.SanitizeTruncate(data.Region, 50);
    data.Category = DataAccess.SanitizeTruncate(data.Category, 50);
    data.Body = DataAccess.SanitizeTruncate(data.Body, int.MaxValue);
    data.Level = DataAccess.SanitizeTruncate(data.Level, 1);
    data.Source = DataAccess.SanitizeTruncate(data.Source, 200);
    data.Target = DataAccess.SanitizeTruncate(data.Target, 200);
    data.Audit.FirstText = DataAccess.SanitizeTruncate(data.Audit.FirstText, 15);
    data.Audit.SecondText = DataAccess.SanitizeTruncate(data.Audit.SecondText, 15);
    return data;
  }

  /// <summary>
  /// إضافة.
  /// </summary>
  /// <param name="data">البيانات.</param>
  /// <returns>العملية سجلت في قاعدة البيانات.</returns>
  public static int SaveRecord(RecordData data) {
    return InsertRecord(data, null, null);
  }

  /// <summary>
  /// إضافة.
  /// </summary>
  /// <param name="data">البيانات.</param>
  /// <param name="com">اتصال.</param>
  /// <param name="tran">معاملة.</param>
  /// <returns>العملية سجلت في قاعدة البيانات.</returns>
  public static int InsertRecord(RecordData data, DbConnection com, DbTransaction tran) {
    // Trimming happens before formatting, so the values placed in the SQL text already fit the
    // limits listed in TrimFields.
    data = TrimFields(data);
    // The new id is set on this method's copy and reaches the caller only as the return value.
    if (data.Id == -1) {
      data.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733297628));
    }

    // The template fills positions 0 to 15 in the order below, and slot 1 takes GetRowLimit
    // instead of ParentId. Details, Region, Body, Source and Target go through QuoteOrNull, while
    // Code, Kind, Category and Level are inserted as they are. Audit.ThirdCount is converted
    // through double? here but through long? in the bound-parameter path.
    var query = StringTable.Get(-1733297569) + Environment.NewLine + StringTable.Get(-1733298877);
    string sql;
    sql = string.Format(query,
      data.Id,
      DataAccess.GetRowLimit(),
      data.Code,
      data.Kind,
      DataAccess.QuoteOrNull(data.Details),
      DataAccess.QuoteOrNull(data.Region),
      data.Size,
      data.Category,
      DataAccess.QuoteOrNull(data.Body),
      data.Level,
      DataAccess.QuoteOrNull(data.Source),
      DataAccess.QuoteOrNull(data.Target),
      Clock.Now(),
      DataAccess.GetSortColumn(),
      DataAccess.ToDbValue((double?)data.Audit.ThirdCount),
      data.Version
      ); // Format

    // Exactly one affected row returns the id; any other count, including zero, returns -1. This
    // overload takes no logging flag.
    if (DataAccess.ExecuteNonQuery5(sql, com, tran) == 1) {
      return data.Id;
    }

    return -1;
  }

  /// <summary>
  /// تحضير الأمر.
  /// </summary>
  /// <param name="com">اتصال.</param>
  /// <returns>الأمر.</returns>
  public static DbCommand CreateInsertCommand(DbConnection com) {
    // The command gets 16 parameters whose names, types and sizes come from the string table. The
    // connection is opened here, and DbConnection.Open throws if it is already open, so pass a
    // closed connection and create the command once per connection. Then reuse the command with
    // BindInsertParameters for each row.
    var query = StringTable.Get(-1733297569) + Environment.NewLine + StringTable.Get(-1733299006);
    var cmd = DataAccess.CreateCommand(query, com);
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733297656), DbType.Int32, 15));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733833407), DbType.String, 1));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733969077), DbType.String, 1));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733297645), DbType.String, 200));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733906448), DbType.String, 50));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733906493), DbType.Int32, 15));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733297566), DbType.String, 50));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734182231), DbType.String, int.MaxValue));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303), DbType.String, 200));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080), DbType.String, 200));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733971328), DbType.Int32, 15));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280595), DbType.String, 15));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733297545), DbType.Int32, 15));
    // Prepare needs an open connection, so Open must come first.
    com.Open();
    cmd.Prepare();
    return cmd;
  }

  /// <summary>
  /// تنفيذ الأمر.
  /// </summary>
  /// <param name="data">البيانات.</param>
  /// <param name="cmd">الأمر.</param>
  public static void BindInsertParameters(RecordData data, DbCommand cmd) {
    // The generated id is written only into this method's copy of the struct; the method returns
    // nothing, so the caller never sees that id.
    if (data.Id == -1) {
      data.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733297628));
    }

    // Int fields go through ToDbValue2 and the others through ToDbValue, with Size, Clock.Now()
    // and Audit.ThirdCount cast to long?. Unlike InsertRecord, nothing here calls TrimFields, so
    // values arrive at their full length.
    cmd.Parameters[StringTable.Get(-1733298189)].Value = DataAccess.ToDbValue2(data.Id);
    cmd.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
    cmd.Parameters[StringTable.Get(-1734290748)].Value = DataAccess.ToDbValue(data.Code);
    cmd.Parameters[StringTable.Get(-1733414205)].Value = DataAccess.ToDbValue(data.Kind);
    cmd.Parameters[StringTable.Get(-1733298213)].Value = DataAccess.ToDbValue(data.Details);
    cmd.Parameters[StringTable.Get(-1734340775)].Value = DataAccess.ToDbValue(data.Region);
    cmd.Parameters[StringTable.Get(-1734340951)].Value = DataAccess.ToDbValue((long?)data.Size);
    cmd.Parameters[StringTable.Get(-1733298389)].Value = DataAccess.ToDbValue(data.Category);
    cmd.Parameters[StringTable.Get(-1733298371)].Value = DataAccess.ToDbValue(data.Body);
    cmd.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(data.Level);
    cmd.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(data.Source);
    cmd.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(data.Target);
    // The timestamp and sort-column values are bound under names that differ from the two
    // BindUpdateParameters uses for the same values; every other lookup name is shared by both
    // bind methods.
    cmd.Parameters[StringTable.Get(-1734291989)].Value = DataAccess.ToDbValue((long?)Clock.Now());
    cmd.Parameters[StringTable.Get(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
    cmd.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue((long?)data.Audit.ThirdCount);
    cmd.Parameters[StringTable.Get(-1733298429)].Value = DataAccess.ToDbValue2(data.Version);
  }

  /// <summary>
  /// تعديل.
  /// </summary>
  /// <param name="data">البيانات.</param>
  /// <returns>العملية سجلت في قاعدة البيانات.</returns>
  public static bool UpdateRecord(RecordData data) {
    return UpdateRecordWith(data, null, null);
  }

  /// <summary>
  /// تعديل.
  /// </summary>
  /// <param name="data">البيانات.</param>
  /// <param name="com">اتصال.</param>
  /// <param name="tran">معاملة.</param>
  /// <returns>العملية سجلت في قاعدة البيانات.</returns>
  public static bool UpdateRecordWith(RecordData data, DbConnection com, DbTransaction tran) {
    // Fields are trimmed as on insert, but no id is generated; Id is used as it stands to pick the
    // row.
    data = TrimFields(data);
    // Positions 0 to 13 take the column values, 14 takes Id and 15 takes GetRowLimit, so the row
    // is selected by both. Unlike InsertRecord, the sort-column value here is wrapped in
    // QuoteOrNull.
    var query = StringTable.Get(-1733298328);
    string sql;
    sql = string.Format(query,
      data.Code,
      data.Kind,
      DataAccess.QuoteOrNull(data.Details),
      DataAccess.QuoteOrNull(data.Region),
      data.Size,
      data.Category,
      DataAccess.QuoteOrNull(data.Body),
      data.Level,
      DataAccess.QuoteOrNull(data.Source),
      DataAccess.QuoteOrNull(data.Target),
      Clock.Now(),
      DataAccess.QuoteOrNull(DataAccess.GetSortColumn()),
      DataAccess.ToDbValue((double?)data.Audit.ThirdCount),
      data.Version,
      data.Id,
      DataAccess.GetRowLimit()
      ); // Format

    // Any positive count counts as success, whereas InsertRecord requires exactly one row; zero,
    // such as when no row has this Id, returns false.
    return DataAccess.ExecuteNonQuery5(sql, com, tran) > 0;
  }

  /// <summary>
  /// تحضير الأمر.
  /// </summary>
  /// <param name="com">اتصال.</param>
  /// <returns>الأمر.</returns>
  public static DbCommand CreateUpdateCommand(DbConnection com) {
    // The command has the same 16-parameter shape as CreateInsertCommand, except the thirteenth
    // and fourteenth parameters use the second audit count and text names instead of the first.
    // The same open-then-prepare rule applies to the connection.
    var query = StringTable.Get(-1733298595);
    var cmd = DataAccess.CreateCommand(query, com);
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733297656), DbType.Int32, 15));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733833407), DbType.String, 1));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733969077), DbType.String, 1));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733297645), DbType.String, 200));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733906448), DbType.String, 50));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733906493), DbType.Int32, 15));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733297566), DbType.String, 50));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734182231), DbType.String, int.MaxValue));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303), DbType.String, 200));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080), DbType.String, 200));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280579), DbType.Int32, 15));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280638), DbType.String, 15));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));
    cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733297545), DbType.Int32, 15));
    com.Open();
    cmd.Prepare();
    return cmd;
  }

  /// <summary>
  /// تنفيذ الأمر.
  /// </summary>
  /// <param name="data">البيانات.</param>
  /// <param name="cmd">الأمر.</param>
  public static void BindUpdateParameters(RecordData data, DbCommand cmd) {
    // No id is generated here, so data.Id must already hold the target row's id before binding.
    cmd.Parameters[StringTable.Get(-1733298189)].Value = DataAccess.ToDbValue2(data.Id);
    cmd.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
    cmd.Parameters[StringTable.Get(-1734290748)].Value = DataAccess.ToDbValue(data.Code);
    cmd.Parameters[StringTable.Get(-1733414205)].Value = DataAccess.ToDbValue(data.Kind);
    cmd.Parameters[StringTable.Get(-1733298213)].Value = DataAccess.ToDbValue(data.Details);
    cmd.Parameters[StringTable.Get(-1734340775)].Value = DataAccess.ToDbValue(data.Region);
    cmd.Parameters[StringTable.Get(-1734340951)].Value = DataAccess.ToDbValue((long?)data.Size);
    cmd.Parameters[StringTable.Get(-1733298389)].Value = DataAccess.ToDbValue(data.Category);
    cmd.Parameters[StringTable.Get(-1733298371)].Value = DataAccess.ToDbValue(data.Body);
    cmd.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(data.Level);
    cmd.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(data.Source);
    cmd.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(data.Target);
    cmd.Parameters[StringTable.Get(-1734291723)].Value = DataAccess.ToDbValue((long?)Clock.Now());
    cmd.Parameters[StringTable.Get(-1734291749)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
    cmd.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue((long?)data.Audit.ThirdCount);
    cmd.Parameters[StringTable.Get(-1733298429)].Value = DataAccess.ToDbValue2(data.Version);
  }

  /// <summary>
  /// Each fragment is appended only when its argument is not string.Empty. A null filter or extra
  /// is not equal to string.Empty, so its fragment is still appended, and string.Format renders the
  /// null as empty text. The ordering clause always follows those fragments.
  /// </summary>
  public static int CountMatching(DataAccess.EditMode mode, int id, string filter, string extra) {
    var query = StringTable.Get(-1733300090);

    if (filter != string.Empty) {
      query += string.Format(StringTable.Get(-1733300190), filter);
    }

    if (extra != string.Empty) {
      query += string.Format(StringTable.Get(-1733392829), extra);
    }

    query += DataAccess.BuildOrderClause(string.Empty);
    // The id fragment is appended only in Edit mode and always after the ordering clause.
    // GetIntOrDefault supplies -1 as its fallback result.
    if (mode == DataAccess.EditMode.Edit) {
      query += string.Format(StringTable.Get(-1733300223), id);
    }

    return DataAccess.GetIntOrDefault(query, -1);
  }

  /// <summary>
  /// تسمية الملف.
  /// </summary>
  /// <param name="id">المفتاح.</param>
  /// <param name="path">المسار.</param>
  /// <returns>الاسم.</returns>
  public static string BuildFileName(int id, string path) {
    // Path.GetFileNameWithoutExtension drops the directory part. For id 7 and "dir/report.pdf",
    // the result is "report", then the string-table text, then "7.pdf"; with no extension, ext is
    // empty and the name ends in the id.
    var ext = System.IO.Path.GetExtension(path);
    var name = System.IO.Path.GetFileNameWithoutExtension(path) + StringTable.Get(-1734073298) + id + ext;
    return name;
  }

  /// <summary>
  /// البيانات.
  /// </summary>
  public struct RecordData {
    /// <summary>
    /// RecordData is passed by value everywhere in this class, so methods that change it either
    /// return the changed copy or lose the change. Size is a long field, but both prepared commands
    /// declare its parameter as Int32.
    /// </summary>
    public DataAccess.ConnectionFlags Header;

    public int Id;

    public int ParentId;

    public string Code;

    public string Kind;

    public string Details;

    public string Region;

    public long Size;

    public string Category;

    public string Body;

    public string Level;

    public string Source;

    public string Target;

    public int Version;

    public DataAccess.QueryCounters Audit;
  } // public struct RecordData
} // class RecordRepository13
