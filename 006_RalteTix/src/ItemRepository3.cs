/*
 * Maps one item row to and from the ItemData struct and builds the SQL that reads, writes and
 * counts such rows. Initialize fills a struct with -1 and empty-string sentinels, and Load starts
 * from that state, overwriting fields only when a row is found. Insert and Update first pass the
 * data through Normalize, then fill a StringTable format string by position and run it on the
 * given connection and transaction. CreateInsertCommand and CreateUpdateCommand build a prepared,
 * parameterised command once, and the matching Bind method sets its values before each execution.
 * TryLoadWithDetail looks up a pair of keys, then loads the linked record and this item by id.
 */
using System;
using System.Data;
using System.Data.Common;

public sealed class ItemRepository3 : DataAccess
{
  /// <summary>
  /// ItemData is a struct, so the copies passed to Normalize, Insert, Update and the Bind methods
  /// are changed only locally, and an Id assigned inside them never reaches the caller's variable.
  /// </summary>
  public struct ItemData
  {
    /// <summary>
    /// Only ResetFlags in Initialize touches Header in this class.
    /// </summary>
    public DataAccess.ConnectionFlags Header;

    /// <summary>
    /// An Id of -1 means "not yet assigned": Insert and BindInsertParameters replace it with the
    /// next value from IdSequence, and Load leaves it at -1 when no row matches.
    /// </summary>
    public int Id;

    public int Sequence;

    public string Name;

    public string Address;

    public string City;

    public string Region;

    public string Flag;

    public string Category;

    public string Note;

    /// <summary>
    /// Quantity is nullable so that Load can keep a database null through GetNullableInt, but
    /// Initialize sets it to -1 rather than null.
    /// </summary>
    public int? Quantity;

    public string Type;

    public int Priority;

    /// <summary>
    /// Load fills the counters and user names in Metrics, while Insert and Update write back only
    /// Revision from it.
    /// </summary>
    public DataAccess.QueryCounters Metrics;
  }

  public ItemRepository3()
  {
  }

  public static bool IsEnabled = true;

  /// <summary>
  /// The out parameter forces every field to be assigned before return, so adding a field to
  /// ItemData requires a line here. Numbers get -1, text gets an empty string, and Type gets a
  /// StringTable value.
  /// </summary>
  public static void Initialize(out ItemRepository3.ItemData data)
  {
    DataAccess.ResetFlags(out data.Header);
    data.Id = -1;
    data.Sequence = -1;
    data.Name = string.Empty;
    data.Address = string.Empty;
    data.City = string.Empty;
    data.Region = string.Empty;
    data.Flag = string.Empty;
    data.Category = string.Empty;
    data.Note = string.Empty;
    // Quantity starts at -1, not null, so an item that was never loaded carries -1 into Insert and
    // Update.
    data.Quantity = new System.Nullable<int>(-1);
    data.Type = StringTable.Get(-1733902992);
    data.Priority = -1;
    DataAccess.ResetCounters(out data.Metrics);
  }

  /// <summary>
  /// Load borrows a pooled connection and reads at most the first row returned. The finally block
  /// passes both connection and reader to CloseReader even when the query throws, and in that case
  /// reader may still be null.
  /// </summary>
  public static ItemRepository3.ItemData Load(int id)
  {
    System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
    System.Data.Common.DbDataReader reader = null;
    ItemRepository3.ItemData result;
    ItemRepository3.Initialize(out result);
    try
    {
      reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.Get(-1733397149), id), connection);
      // With no row, result keeps every Initialize value, including Id -1, which callers can test
      // to detect a miss.
      if (reader.Read())
      {
        result.Id = DataAccess.GetInt(reader, StringTable.Get(-1733397129));
        result.Sequence = DataAccess.GetInt(reader, StringTable.Get(-1734017030));
        result.Name = reader[StringTable.Get(-1733397154)].ToString();
        result.Address = reader[StringTable.Get(-1733397330)].ToString();
        result.City = reader[StringTable.Get(-1733397313)].ToString();
        result.Region = reader[StringTable.Get(-1733397364)].ToString();
        result.Flag = reader[StringTable.Get(-1733397347)].ToString();
        result.Category = reader[StringTable.Get(-1733397267)].ToString();
        result.Note = reader[StringTable.Get(-1733397262)].ToString();
        result.Quantity = DataAccess.GetNullableInt(reader, StringTable.Get(-1733397311));
        result.Type = reader[StringTable.Get(-1734065183)].ToString();
        result.Metrics.FirstCount = DataAccess.GetLong(reader, StringTable.Get(-1733971328));
        result.Metrics.CreatedBy = reader[StringTable.Get(-1734280595)].ToString();
        result.Metrics.SecondCount = DataAccess.GetLong(reader, StringTable.Get(-1734280579));
        result.Metrics.ModifiedBy = reader[StringTable.Get(-1734280638)].ToString();
        result.Metrics.Revision = DataAccess.GetLong(reader, StringTable.Get(-1734280622));
        result.Priority = DataAccess.GetInt(reader, StringTable.Get(-1733397290));
      }
      return result;
    }
    finally
    {
      DataAccess.CloseReader(connection, reader);
    }
  }

  /// <summary>
  /// Normalize returns its changed copy, so callers must use the return value. The limits (30, 50,
  /// 1, 1000 and 15) match the sizes given to the same string columns in CreateInsertCommand and
  /// CreateUpdateCommand.
  /// </summary>
  public static ItemRepository3.ItemData Normalize(ItemRepository3.ItemData data)
  {
    data.Name = DataAccess.SanitizeTruncate(data.Name, 30);
    data.Address = DataAccess.SanitizeTruncate(data.Address, 50);
    data.City = DataAccess.SanitizeTruncate(data.City, 50);
    data.Region = DataAccess.SanitizeTruncate(data.Region, 50);
    data.Flag = DataAccess.SanitizeTruncate(data.Flag, 1);
    data.Category = DataAccess.SanitizeTruncate(data.Category, 1);
    data.Note = DataAccess.SanitizeTruncate(data.Note, 1000);
    data.Type = DataAccess.SanitizeTruncate(data.Type, 1);
    data.Metrics.CreatedBy = DataAccess.SanitizeTruncate(data.Metrics.CreatedBy, 15);
    data.Metrics.ModifiedBy = DataAccess.SanitizeTruncate(data.Metrics.ModifiedBy, 15);
    return data;
  }

  /// <summary>
  /// Delegates with no connection and no transaction, leaving ExecuteNonQuery5 to decide where the
  /// statement runs.
  /// </summary>
  public static int Insert(ItemRepository3.ItemData data)
  {
    return ItemRepository3.Insert(data, (System.Data.Common.DbConnection) null, (System.Data.Common.DbTransaction) null);
  }

  /// <summary>
  /// Returns the Id when exactly one row is affected and -1 otherwise. Because data is a copy, an
  /// Id generated here is visible to the caller only through this return value.
  /// </summary>
  public static int Insert(ItemRepository3.ItemData data, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction)
  {
    data = ItemRepository3.Normalize(data);
    // Only the exact sentinel -1 triggers generation, so any other Id, including 0 or a negative
    // number, is inserted as given.
    if (data.Id == -1)
    {
      data.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733397149));
    }
    // The statement is two StringTable parts joined by a newline. Its placeholders {0} to {14} are
    // filled by position from args, so adding a column means changing the template and this array
    // in the same order.
    string format = StringTable.Get(-1733397468) + System.Environment.NewLine + StringTable.Get(-1733396525);
    string sql;
    object[] args = new object[15];
    args[0] = data.Id;
    args[1] = DataAccess.GetRowLimit();
    args[2] = data.Name;
    // Address, City, Region and Flag go through QuoteOrNull, while Name, Category, Note and Type
    // are placed raw, so the template itself must enclose the raw ones.
    args[3] = DataAccess.QuoteOrNull(data.Address);
    args[4] = DataAccess.QuoteOrNull(data.City);
    args[5] = DataAccess.QuoteOrNull(data.Region);
    args[6] = DataAccess.QuoteOrNull(data.Flag);
    args[7] = data.Category;
    args[8] = data.Note;
    args[9] = DataAccess.ToDbValue(data.Quantity);
    args[10] = data.Type;
    args[11] = Clock.GetTimestamp();
    args[12] = DataAccess.GetSortColumn();
    // The cast to double selects the Nullable<double> overload of ToDbValue for Revision.
    args[13] = DataAccess.ToDbValue(new System.Nullable<double>((double) data.Metrics.Revision));
    args[14] = data.Priority;
    sql = string.Format(format, args);
    // Zero rows and more than one row both count as failure here.
    if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == 1)
    {
      return data.Id;
    }
    return -1;
  }

  /// <summary>
  /// Adds its fifteen parameters in a fixed order, with sizes matching Normalize, then opens the
  /// connection and prepares the command. The caller receives a command on an already-open
  /// connection, and BindInsertParameters must run before each execution.
  /// </summary>
  public static System.Data.Common.DbCommand CreateInsertCommand(System.Data.Common.DbConnection connection)
  {
    string sql = StringTable.Get(-1733397468) + System.Environment.NewLine + StringTable.Get(-1733396642);
    System.Data.Common.DbCommand command = DataAccess.CreateCommand(sql, connection);
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733397129), System.Data.DbType.Int32, 15));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1734017030), System.Data.DbType.Int32, 15));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733397154), System.Data.DbType.String, 30));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733397330), System.Data.DbType.String, 50));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733397313), System.Data.DbType.String, 50));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733397364), System.Data.DbType.String, 50));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733397347), System.Data.DbType.String, 1));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733397267), System.Data.DbType.String, 1));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733397262), System.Data.DbType.String, 1000));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733397311), System.Data.DbType.Int32, 15));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1734065183), System.Data.DbType.String, 1));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733971328), System.Data.DbType.Int32, 15));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1734280595), System.Data.DbType.String, 15));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1734280622), System.Data.DbType.Int32, 15));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733397290), System.Data.DbType.Int32, 15));
    // Open must come after the parameters are defined and before Prepare, because preparing a
    // command needs an open connection.
    connection.Open();
    command.Prepare();
    return command;
  }

  /// <summary>
  /// Sets each value by parameter name on a command from CreateInsertCommand, and stamps the
  /// current timestamp and sort column on every call. Any Id drawn here from IdSequence stays in
  /// the local copy and is not returned, so the caller cannot learn it from this method. Unlike
  /// Insert, this method does not call Normalize.
  /// </summary>
  public static void BindInsertParameters(ItemRepository3.ItemData data, System.Data.Common.DbCommand command)
  {
    if (data.Id == -1)
    {
      data.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733397149));
    }
    // Int values go through ToDbValue2 and strings and longs through ToDbValue; the overload is
    // chosen by each argument's type.
    command.Parameters[StringTable.Get(-1733396879)].Value = DataAccess.ToDbValue2(new System.Nullable<int>(data.Id));
    command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(new System.Nullable<int>(DataAccess.GetRowLimit()));
    command.Parameters[StringTable.Get(-1733396903)].Value = DataAccess.ToDbValue(data.Name);
    command.Parameters[StringTable.Get(-1733398098)].Value = DataAccess.ToDbValue(data.Address);
    command.Parameters[StringTable.Get(-1733398084)].Value = DataAccess.ToDbValue(data.City);
    command.Parameters[StringTable.Get(-1733398142)].Value = DataAccess.ToDbValue(data.Region);
    command.Parameters[StringTable.Get(-1733398128)].Value = DataAccess.ToDbValue(data.Flag);
    command.Parameters[StringTable.Get(-1733398047)].Value = DataAccess.ToDbValue(data.Category);
    command.Parameters[StringTable.Get(-1733398025)].Value = DataAccess.ToDbValue(data.Note);
    command.Parameters[StringTable.Get(-1733398053)].Value = DataAccess.ToDbValue2(data.Quantity);
    command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(data.Type);
    // Each binding reads Clock.GetTimestamp afresh, so rows inserted in one batch can carry
    // different timestamps.
    command.Parameters[StringTable.Get(-1734291989)].Value = DataAccess.ToDbValue(new System.Nullable<long>(Clock.GetTimestamp()));
    command.Parameters[StringTable.Get(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
    command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue(new System.Nullable<long>(data.Metrics.Revision));
    command.Parameters[StringTable.Get(-1733398231)].Value = DataAccess.ToDbValue2(new System.Nullable<int>(data.Priority));
  }

  public static bool Update(ItemRepository3.ItemData data)
  {
    return ItemRepository3.Update(data, (System.Data.Common.DbConnection) null, (System.Data.Common.DbTransaction) null);
  }

  /// <summary>
  /// Any non-negative affected count counts as success, so an update that matches zero rows still
  /// returns true. The template takes the column values at {0} to {12}, then Id at {13} and
  /// GetRowLimit at {14}.
  /// </summary>
  public static bool Update(ItemRepository3.ItemData data, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction)
  {
    data = ItemRepository3.Normalize(data);
    string format = StringTable.Get(-1733398212);
    string sql;
    object[] args = new object[15];
    args[0] = data.Name;
    args[1] = DataAccess.QuoteOrNull(data.Address);
    args[2] = DataAccess.QuoteOrNull(data.City);
    args[3] = DataAccess.QuoteOrNull(data.Region);
    args[4] = DataAccess.QuoteOrNull(data.Flag);
    args[5] = data.Category;
    args[6] = data.Note;
    args[7] = DataAccess.ToDbValue(data.Quantity);
    args[8] = data.Type;
    args[9] = Clock.GetTimestamp();
    // Here the sort column is wrapped with QuoteOrNull, whereas Insert places it raw, so the two
    // templates enclose it differently.
    args[10] = DataAccess.QuoteOrNull(DataAccess.GetSortColumn());
    args[11] = DataAccess.ToDbValue(new System.Nullable<double>((double) data.Metrics.Revision));
    args[12] = data.Priority;
    args[13] = data.Id;
    args[14] = DataAccess.GetRowLimit();
    sql = string.Format(format, args);
    return DataAccess.ExecuteNonQuery5(sql, connection, transaction) >= 0;
  }

  /// <summary>
  /// Builds the same parameter list as CreateInsertCommand except at the twelfth and thirteenth
  /// positions, which use the keys that Load reads into SecondCount and ModifiedBy instead of
  /// FirstCount and CreatedBy.
  /// </summary>
  public static System.Data.Common.DbCommand CreateUpdateCommand(System.Data.Common.DbConnection connection)
  {
    string sql = StringTable.Get(-1733398506);
    System.Data.Common.DbCommand command = DataAccess.CreateCommand(sql, connection);
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733397129), System.Data.DbType.Int32, 15));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1734017030), System.Data.DbType.Int32, 15));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733397154), System.Data.DbType.String, 30));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733397330), System.Data.DbType.String, 50));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733397313), System.Data.DbType.String, 50));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733397364), System.Data.DbType.String, 50));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733397347), System.Data.DbType.String, 1));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733397267), System.Data.DbType.String, 1));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733397262), System.Data.DbType.String, 1000));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733397311), System.Data.DbType.Int32, 15));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1734065183), System.Data.DbType.String, 1));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1734280579), System.Data.DbType.Int32, 15));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1734280638), System.Data.DbType.String, 15));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1734280622), System.Data.DbType.Int32, 15));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733397290), System.Data.DbType.Int32, 15));
    connection.Open();
    command.Prepare();
    return command;
  }

  /// <summary>
  /// Unlike BindInsertParameters, this method draws no new Id, so a -1 Id is bound as it is. The
  /// timestamp and sort-column values go to different parameter keys than in the insert binding.
  /// </summary>
  public static void BindUpdateParameters(ItemRepository3.ItemData data, System.Data.Common.DbCommand command)
  {
    command.Parameters[StringTable.Get(-1733396879)].Value = DataAccess.ToDbValue2(new System.Nullable<int>(data.Id));
    command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(new System.Nullable<int>(DataAccess.GetRowLimit()));
    command.Parameters[StringTable.Get(-1733396903)].Value = DataAccess.ToDbValue(data.Name);
    command.Parameters[StringTable.Get(-1733398098)].Value = DataAccess.ToDbValue(data.Address);
    command.Parameters[StringTable.Get(-1733398084)].Value = DataAccess.ToDbValue(data.City);
    command.Parameters[StringTable.Get(-1733398142)].Value = DataAccess.ToDbValue(data.Region);
    command.Parameters[StringTable.Get(-1733398128)].Value = DataAccess.ToDbValue(data.Flag);
    command.Parameters[StringTable.Get(-1733398047)].Value = DataAccess.ToDbValue(data.Category);
    command.Parameters[StringTable.Get(-1733398025)].Value = DataAccess.ToDbValue(data.Note);
    command.Parameters[StringTable.Get(-1733398053)].Value = DataAccess.ToDbValue2(data.Quantity);
    command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(data.Type);
    command.Parameters[StringTable.Get(-1734291723)].Value = DataAccess.ToDbValue(new System.Nullable<long>(Clock.GetTimestamp()));
    command.Parameters[StringTable.Get(-1734291749)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
    command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue(new System.Nullable<long>(data.Metrics.Revision));
    command.Parameters[StringTable.Get(-1733398231)].Value = DataAccess.ToDbValue2(new System.Nullable<int>(data.Priority));
  }

  /// <summary>
  /// Appends an order clause to the base query and adds a store condition only in simStoRistorante
  /// mode. For example, storeId 7 in that mode formats 7 into the extra clause, while any other
  /// mode ignores storeId. The result is -1 when GetIntOrDefault falls back to its default.
  /// </summary>
  public static int CountMatching(DataAccess.EditMode mode, int storeId)
  {
    string sql = StringTable.Get(-1733397681);
    sql = sql + DataAccess.BuildOrderClause(string.Empty);
    if (mode == DataAccess.EditMode.simStoRistorante)
    {
      sql = sql + string.Format(StringTable.Get(-1733397781), (object) storeId);
    }
    return DataAccess.GetIntOrDefault(sql, -1);
  }

  /// <summary>
  /// Both outputs are initialised first, so they hold Initialize values even on a false return. The
  /// method reads two ids from the first matching row, then calls RecordGateway.GetRecord and Load
  /// while this reader is still open, because CloseReader runs only in finally; each of those calls
  /// takes its own connection.
  /// </summary>
  public static bool TryLoadWithDetail(int firstKey, int secondKey, out RecordGateway.RecordData record, out ItemRepository3.ItemData item)
  {
    RecordGateway.InitRecord(out record);
    ItemRepository3.Initialize(out item);
    string sql = string.Format(StringTable.Get(-1733397796), (object) firstKey, (object) secondKey);
    sql += DataAccess.BuildOrderClause(StringTable.Get(-1733399144));
    sql += DataAccess.BuildOrderClause(StringTable.Get(-1733399063));
    System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
    System.Data.Common.DbDataReader reader = null;
    int recordId = -1;
    int itemId = -1;
    try
    {
      reader = DataAccess.ExecuteReader3(sql, connection);
      if (reader.Read())
      {
        recordId = DataAccess.GetInt(reader, StringTable.Get(-1733399053));
        itemId = DataAccess.GetInt(reader, StringTable.Get(-1733397129));
      }
      else
      {
        // Returning from inside try still runs the finally block, so the connection is handed back
        // on a miss as well.
        return false;
      }
      record = RecordGateway.GetRecord(recordId);
      item = ItemRepository3.Load(itemId);
      return true;
    }
    finally
    {
      DataAccess.CloseReader(connection, reader);
    }
  }

  /// <summary>
  /// Returns the SQL text for an id without running it, with the default order clause from
  /// BuildOrderClause(string.Empty) appended.
  /// </summary>
  public static string BuildExistsSql(int id)
  {
    string sql = string.Format(StringTable.Get(-1733399103), (object) id);
    sql += DataAccess.BuildOrderClause(string.Empty);
    return sql;
  }
}
