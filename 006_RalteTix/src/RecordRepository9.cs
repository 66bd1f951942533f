/*
 * Maps one record row to and from RecordData and builds the SQL that reads, writes, counts and
 * filters such rows. Initialize, Load, Normalize, Insert, Update, and the prepared-command
 * builders with their Bind methods work like the item repository's, with fewer columns.
 * CountMatching and BuildFilter add optional conditions, each skipped for an empty string or -1,
 * and double single quotes in text before formatting it in. Each Build*Clause method formats a
 * base template with one StringTable value, then appends an id condition when the id is not -1.
 */
using System;
using System.Data;
using System.Data.Common;

public sealed class RecordRepository9 : DataAccess
{
  /// <summary>
  /// RecordData is a struct, so methods taking it by value work on a copy and the caller sees only
  /// what they return.
  /// </summary>
  public struct RecordData
  {
    public DataAccess.ConnectionFlags Header;

    public int Id;

    public int Level;

    public string Flag;

    public string Kind;

    public string Title;

    public string Description;

    public int Rank;

    public int Limit;

    public DataAccess.QueryCounters Metrics;

    // The name the attachment editor uses for Flag.
    [System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string Module { get { return ref Flag; } }
  }

  public RecordRepository9()
  {
  }

  public static bool IsEnabled = true;

  /// <summary>
  /// Kind starts from the same StringTable entry that ItemRepository3 uses for Type, and every
  /// number starts at -1.
  /// </summary>
  public static void Initialize(out RecordRepository9.RecordData data)
  {
    DataAccess.ResetFlags(out data.Header);
    data.Id = -1;
    data.Level = -1;
    data.Flag = string.Empty;
    data.Kind = StringTable.Get(-1733902992);
    data.Title = string.Empty;
    data.Description = string.Empty;
    data.Rank = -1;
    data.Limit = -1;
    DataAccess.ResetCounters(out data.Metrics);
  }

  /// <summary>
  /// Load reads at most the first row by column name, keeping the Initialize defaults, including Id
  /// -1, when nothing matches. CloseReader always runs in finally, even when the reader was never
  /// created.
  /// </summary>
  public static RecordRepository9.RecordData Load(int id)
  {
    System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
    System.Data.Common.DbDataReader reader = null;
    RecordRepository9.RecordData result;
    RecordRepository9.Initialize(out result);
    try
    {
      reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.Get(-1733426853), id), connection);
      if (reader.Read())
      {
        result.Id = DataAccess.GetInt(reader, StringTable.Get(-1733427039));
        result.Level = DataAccess.GetInt(reader, StringTable.Get(-1734017030));
        result.Flag = reader[StringTable.Get(-1733969077)].ToString();
        result.Kind = reader[StringTable.Get(-1734065183)].ToString();
        result.Title = reader[StringTable.Get(-1733912303)].ToString();
        result.Description = reader[StringTable.Get(-1733886080)].ToString();
        result.Metrics.FirstCount = DataAccess.GetLong(reader, StringTable.Get(-1733971328));
        result.Metrics.CreatedBy = reader[StringTable.Get(-1734280595)].ToString();
        result.Metrics.SecondCount = DataAccess.GetLong(reader, StringTable.Get(-1734280579));
        result.Metrics.ModifiedBy = reader[StringTable.Get(-1734280638)].ToString();
        result.Metrics.Revision = DataAccess.GetLong(reader, StringTable.Get(-1734280622));
        result.Rank = DataAccess.GetInt(reader, StringTable.Get(-1733414698));
        result.Limit = DataAccess.GetInt(reader, StringTable.Get(-1733427070));
      }
      return result;
    }
    finally
    {
      DataAccess.CloseReader(connection, reader);
    }
  }

  /// <summary>
  /// Flag and Kind are limited to 1, Title and Description to 200, and the user names to 15,
  /// matching the parameter sizes in CreateInsertCommand.
  /// </summary>
  public static RecordRepository9.RecordData Normalize(RecordRepository9.RecordData data)
  {
    data.Flag = DataAccess.SanitizeTruncate(data.Flag, 1);
    data.Kind = DataAccess.SanitizeTruncate(data.Kind, 1);
    data.Title = DataAccess.SanitizeTruncate(data.Title, 200);
    data.Description = DataAccess.SanitizeTruncate(data.Description, 200);
    data.Metrics.CreatedBy = DataAccess.SanitizeTruncate(data.Metrics.CreatedBy, 15);
    data.Metrics.ModifiedBy = DataAccess.SanitizeTruncate(data.Metrics.ModifiedBy, 15);
    return data;
  }

  public static int Insert(RecordRepository9.RecordData data)
  {
    return RecordRepository9.Insert(data, (System.Data.Common.DbConnection) null, (System.Data.Common.DbTransaction) null);
  }

  /// <summary>
  /// Normalizes the copy, draws an Id when it is -1, fills eleven placeholders by position, and
  /// returns the Id only when exactly one row is affected. Otherwise it returns -1.
  /// </summary>
  public static int Insert(RecordRepository9.RecordData data, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction)
  {
    data = RecordRepository9.Normalize(data);
    if (data.Id == -1)
    {
      data.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733426853));
    }
    string format = StringTable.Get(-1733426965) + System.Environment.NewLine + StringTable.Get(-1733413918);
    string sql;
    object[] args = new object[11];
    args[0] = data.Id;
    args[1] = DataAccess.GetRowLimit();
    args[2] = data.Flag;
    args[3] = data.Kind;
    // Title and Description go through QuoteOrNull, while Flag and Kind are placed raw, so the
    // template must enclose those two itself.
    args[4] = DataAccess.QuoteOrNull(data.Title);
    args[5] = DataAccess.QuoteOrNull(data.Description);
    args[6] = Clock.GetTimestamp();
    args[7] = DataAccess.GetSortColumn();
    // The cast to double picks the Nullable<double> overload of ToDbValue for Revision.
    args[8] = DataAccess.ToDbValue(new System.Nullable<double>((double) data.Metrics.Revision));
    args[9] = data.Rank;
    args[10] = data.Limit;
    sql = string.Format(format, args);
    if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == 1)
    {
      return data.Id;
    }
    return -1;
  }

  /// <summary>
  /// Defines eleven parameters in column order, opens the connection and prepares the command. The
  /// caller owns the open connection, and must call BindInsertParameters before each execution.
  /// </summary>
  public static System.Data.Common.DbCommand CreateInsertCommand(System.Data.Common.DbConnection connection)
  {
    string sql = StringTable.Get(-1733426965) + System.Environment.NewLine + StringTable.Get(-1733426271);
    System.Data.Common.DbCommand command = DataAccess.CreateCommand(sql, connection);
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733427039), System.Data.DbType.Int32, 15));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1734017030), System.Data.DbType.Int32, 15));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733969077), System.Data.DbType.String, 1));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1734065183), System.Data.DbType.String, 1));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733912303), System.Data.DbType.String, 200));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733886080), System.Data.DbType.String, 200));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733971328), System.Data.DbType.Int64, 15));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1734280595), System.Data.DbType.String, 15));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1734280622), System.Data.DbType.Int32, 15));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733414698), System.Data.DbType.Int32, 15));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733427070), System.Data.DbType.Int32, 15));
    connection.Open();
    command.Prepare();
    return command;
  }

  /// <summary>
  /// A generated Id lives only in the local copy and is not returned. Timestamp and sort column are
  /// re-read on each call, and Normalize is not applied here.
  /// </summary>
  public static void BindInsertParameters(RecordRepository9.RecordData data, System.Data.Common.DbCommand command)
  {
    if (data.Id == -1)
    {
      data.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733426853));
    }
    command.Parameters[StringTable.Get(-1733426323)].Value = DataAccess.ToDbValue2(new System.Nullable<int>(data.Id));
    command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(new System.Nullable<int>(DataAccess.GetRowLimit()));
    command.Parameters[StringTable.Get(-1733414205)].Value = DataAccess.ToDbValue(data.Flag);
    command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(data.Kind);
    command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(data.Title);
    command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(data.Description);
    command.Parameters[StringTable.Get(-1734291989)].Value = DataAccess.ToDbValue(new System.Nullable<long>(Clock.GetTimestamp()));
    command.Parameters[StringTable.Get(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
    command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue(new System.Nullable<long>(data.Metrics.Revision));
    command.Parameters[StringTable.Get(-1733414186)].Value = DataAccess.ToDbValue2(new System.Nullable<int>(data.Rank));
    command.Parameters[StringTable.Get(-1733426353)].Value = DataAccess.ToDbValue2(new System.Nullable<int>(data.Limit));
  }

  public static bool Update(RecordRepository9.RecordData data)
  {
    return RecordRepository9.Update(data, (System.Data.Common.DbConnection) null, (System.Data.Common.DbTransaction) null);
  }

  /// <summary>
  /// The template takes the column values at {0} to {8}, then Id at {9} and GetRowLimit at {10}.
  /// Any non-negative row count is a success, including zero matched rows.
  /// </summary>
  public static bool Update(RecordRepository9.RecordData data, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction)
  {
    data = RecordRepository9.Normalize(data);
    string format = StringTable.Get(-1733426347);
    string sql;
    object[] args = new object[11];
    args[0] = data.Flag;
    args[1] = data.Kind;
    args[2] = DataAccess.QuoteOrNull(data.Title);
    args[3] = DataAccess.QuoteOrNull(data.Description);
    args[4] = Clock.GetTimestamp();
    args[5] = DataAccess.QuoteOrNull(DataAccess.GetSortColumn());
    args[6] = DataAccess.ToDbValue(new System.Nullable<double>((double) data.Metrics.Revision));
    args[7] = data.Rank;
    args[8] = data.Limit;
    args[9] = data.Id;
    args[10] = DataAccess.GetRowLimit();
    sql = string.Format(format, args);
    // The order clause is appended after string.Format, so braces in it are never read as
    // placeholders.
    sql = sql + DataAccess.BuildOrderClause(string.Empty);
    return DataAccess.ExecuteNonQuery5(sql, connection, transaction) >= 0;
  }

  /// <summary>
  /// Appends the default order clause before creating the command, so the prepared text includes
  /// it. The twelfth and thirteenth keys, as in Load, are those for SecondCount and ModifiedBy.
  /// </summary>
  public static System.Data.Common.DbCommand CreateUpdateCommand(System.Data.Common.DbConnection connection)
  {
    string sql = StringTable.Get(-1733395013);
    sql = sql + DataAccess.BuildOrderClause(string.Empty);
    System.Data.Common.DbCommand command = DataAccess.CreateCommand(sql, connection);
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733427039), System.Data.DbType.Int32, 15));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1734017030), System.Data.DbType.Int32, 15));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733969077), System.Data.DbType.String, 1));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1734065183), System.Data.DbType.String, 1));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733912303), System.Data.DbType.String, 200));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733886080), System.Data.DbType.String, 200));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1734280579), System.Data.DbType.Int64, 15));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1734280638), System.Data.DbType.String, 15));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1734280622), System.Data.DbType.Int32, 15));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733414698), System.Data.DbType.Int32, 15));
    command.Parameters.Add((object) DataAccess.CreateParameter(StringTable.Get(-1733427070), System.Data.DbType.Int32, 15));
    connection.Open();
    command.Prepare();
    return command;
  }

  /// <summary>
  /// No Id is generated here, so a -1 Id is bound unchanged. The timestamp and sort-column values
  /// go to different keys than in BindInsertParameters.
  /// </summary>
  public static void BindUpdateParameters(RecordRepository9.RecordData data, System.Data.Common.DbCommand command)
  {
    command.Parameters[StringTable.Get(-1733426323)].Value = DataAccess.ToDbValue2(new System.Nullable<int>(data.Id));
    command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(new System.Nullable<int>(DataAccess.GetRowLimit()));
    command.Parameters[StringTable.Get(-1733414205)].Value = DataAccess.ToDbValue(data.Flag);
    command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(data.Kind);
    command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(data.Title);
    command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(data.Description);
    command.Parameters[StringTable.Get(-1734291723)].Value = DataAccess.ToDbValue(new System.Nullable<long>(Clock.GetTimestamp()));
    command.Parameters[StringTable.Get(-1734291749)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
    command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue(new System.Nullable<long>(data.Metrics.Revision));
    command.Parameters[StringTable.Get(-1733414186)].Value = DataAccess.ToDbValue2(new System.Nullable<int>(data.Rank));
    command.Parameters[StringTable.Get(-1733426353)].Value = DataAccess.ToDbValue2(new System.Nullable<int>(data.Limit));
  }

  /// <summary>
  /// Appends up to four conditions in a fixed order: text, level, rank, then store. An empty
  /// filterText, a levelFilter of -1 and a rankFilter of -1 each skip their clause, and the store
  /// clause is added only in simStoRistorante mode. The count comes from GetIntOrDefault, with -1
  /// as its fallback.
  /// </summary>
  public static int CountMatching(DataAccess.EditMode mode, int storeId, string filterText, int levelFilter, int rankFilter)
  {
    string sql = StringTable.Get(-1733395291);
    sql = sql + DataAccess.BuildOrderClause(string.Empty);
    // filterText must not be null, because null passes this comparison and Replace then throws
    // NullReferenceException.
    if (filterText != string.Empty)
    {
      // Single quotes are doubled before formatting, so "it's" is inserted as "it''s".
      sql = sql + string.Format(StringTable.Get(-1733415033), (object) filterText.Replace("'", "''"));
    }
    if (levelFilter != -1)
    {
      sql = sql + string.Format(StringTable.Get(-1733414937), (object) levelFilter);
    }
    if (rankFilter != -1)
    {
      sql = sql + string.Format(StringTable.Get(-1733395415), (object) rankFilter);
    }
    if (mode == DataAccess.EditMode.simStoRistorante)
    {
      sql = sql + string.Format(StringTable.Get(-1733395454), (object) storeId);
    }
    return DataAccess.GetIntOrDefault(sql, -1);
  }

  /// <summary>
  /// Returns a clause without running it: the base template, plus a quote-doubled text condition
  /// when text is not empty, plus an id condition when id is not -1. For example, an empty text
  /// with id -1 yields only the base template.
  /// </summary>
  public static string BuildFilter(string text, int id)
  {
    string clause = StringTable.Get(-1733422420);
    if (text != string.Empty)
    {
      clause = clause + string.Format(StringTable.Get(-1733422494), (object) text.Replace("'", "''"));
    }
    if (id != -1)
    {
      clause = clause + string.Format(StringTable.Get(-1733422508), (object) id);
    }
    return clause;
  }

  /// <summary>
  /// Formats the base template with a second StringTable value as {0}. An id of -1 returns just
  /// that base, while an id of 12, for example, also appends the id condition formatted with 12.
  /// </summary>
  public static string BuildLookupClause(int id)
  {
    string clause = string.Format(StringTable.Get(-1733423714), (object) StringTable.Get(-1733847146));
    if (id != -1)
    {
      clause = clause + string.Format(StringTable.Get(-1733823832), (object) id);
    }
    return clause;
  }

  /// <summary>
  /// Uses the same id-condition template as BuildLookupClause, so only the base template and its
  /// inserted value differ.
  /// </summary>
  public static string BuildRemoveClause(int id)
  {
    string clause = string.Format(StringTable.Get(-1733423877), (object) StringTable.Get(-1733907798));
    if (id != -1)
    {
      clause = clause + string.Format(StringTable.Get(-1733823832), (object) id);
    }
    return clause;
  }

  /// <summary>
  /// Same -1 rule as the other builders, with its own base and id-condition templates.
  /// </summary>
  public static string BuildSelectClause(int id)
  {
    string clause = string.Format(StringTable.Get(-1733423329), (object) StringTable.Get(-1733968085));
    if (id != -1)
    {
      clause = clause + string.Format(StringTable.Get(-1733423490), (object) id);
    }
    return clause;
  }

  public static string BuildPageClause(int id)
  {
    string clause = string.Format(StringTable.Get(-1733423529), (object) StringTable.Get(-1733907622));
    if (id != -1)
    {
      clause = clause + string.Format(StringTable.Get(-1733424958), (object) id);
    }
    return clause;
  }

  /// <summary>
  /// The id condition is added only for ids other than -1, so passing -1 never produces a filter on
  /// id.
  /// </summary>
  public static string BuildSortClause(int id)
  {
    string clause = string.Format(StringTable.Get(-1733395389), (object) StringTable.Get(-1733908956));
    if (id != -1)
    {
      clause = clause + string.Format(StringTable.Get(-1733424464), (object) id);
    }
    return clause;
  }

  public static string BuildGroupClause(int id)
  {
    string clause = string.Format(StringTable.Get(-1733394725), (object) StringTable.Get(-1733938093));
    if (id != -1)
    {
      clause = clause + string.Format(StringTable.Get(-1733823619), (object) id);
    }
    return clause;
  }

  public static string BuildJoinClause(int id)
  {
    string clause = string.Format(StringTable.Get(-1733426039), (object) StringTable.Get(-1733908007));
    if (id != -1)
    {
      clause = clause + string.Format(StringTable.Get(-1733425365), (object) id);
    }
    return clause;
  }

  public static string BuildHavingClause(int id)
  {
    string clause = string.Format(StringTable.Get(-1733425406), (object) StringTable.Get(-1733909036));
    if (id != -1)
    {
      clause = clause + string.Format(StringTable.Get(-1733876190), (object) id);
    }
    return clause;
  }

  /// <summary>
  /// Like the other builders, returns text only, with the id formatted into the appended condition
  /// and not quoted.
  /// </summary>
  public static string BuildLimitClause(int id)
  {
    string clause = string.Format(StringTable.Get(-1733425647), (object) StringTable.Get(-1733907806));
    if (id != -1)
    {
      clause = clause + string.Format(StringTable.Get(-1733426836), (object) id);
    }
    return clause;
  }
}
