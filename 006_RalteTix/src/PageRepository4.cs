/*
 * Maps PageRecord values to and from a database table through shared data-access helpers, with
 * every column, table and SQL text taken from StringTable by number. Load borrows a pooled
 * connection, fills a record pre-set by Reset from at most one row, and closes the reader in a
 * finally block. Writes come in two styles: Persist and Update format a full SQL string from a
 * template and run it at once, while each Create*Command and Fill*Parameters pair builds one
 * prepared command and then refills its parameters for each record. Sanitize truncates text before
 * the formatted writes, and TotalScore supplies the summed score value.
 */
using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel.Design;

public sealed class PageRepository4: DataAccess
{
  public PageRepository4()
  {
  }

  public static bool IsEnabled = true;
  
  #region Init & Get Data
  /// <summary>
  /// Initialize all data to their default values.
  /// </summary>
  /// <param name="rop">PageRecord: entity data</param>
  public static void Reset(out PageRecord rop)
  {
    // Audit and Detail are struct fields passed as out, so each helper must assign its whole
    // sub-struct.
    ResetFlags(out rop.Audit);
    rop.Id = -1;
    rop.Level = -1;
    rop.Title = string.Empty;
    rop.FirstScore = -1;
    rop.SecondScore = -1;
    rop.ThirdScore = -1;
    rop.FourthScore = -1;
    rop.FifthScore = -1;
    rop.SixthScore = -1;
    // Flag gets its default from the string table instead of an empty string.
    rop.Flag = StringTable.Get(-1733902992);
    rop.Notes = string.Empty;
    rop.Remarks = string.Empty;
    rop.Status = -1;
    ResetCounters(out rop.Detail);
  }
   
  /// <summary>
  /// To obtain an entity data subject to the uniqueID
  /// </summary>
  /// <param name="uniqueID">unique key</param>
  /// <returns>PageRecord</returns>
  public static PageRecord Load(int uniqueID)
  {
    // The reader starts as null so that the finally block still has a value to pass if the query
    // throws before the reader is assigned.
    DbConnection conn = ConnectionPool.BorrowConnection();
    DbDataReader dr = null;
    PageRecord data;
    
    // Resetting first means a key with no matching row returns a record that still carries the
    // sentinels, such as Id -1, which callers can test.
    Reset(out data);
    try
    {
      // The query text is built from a template entry and the key, and only the first row is read.
      dr = ExecuteReader3(BuildPagingClause(StringTable.Get(-1733300150), uniqueID), conn);
      if (dr.Read())
      {
         // Columns are looked up by name, numbers through the typed Get helpers and text through
         // ToString on the raw reader value.
         data.Id = GetInt(dr, StringTable.Get(-1733300133));
         data.Level = GetInt(dr, StringTable.Get(-1734017030));
         data.Title = dr[StringTable.Get(-1733833407)].ToString();
         data.FirstScore = GetFloat(dr, StringTable.Get(-1734200824));
         data.SecondScore = GetFloat(dr, StringTable.Get(-1734200719));
         data.ThirdScore = GetFloat(dr, StringTable.Get(-1734201923));
         data.FourthScore = GetFloat(dr, StringTable.Get(-1734201860));
         data.FifthScore = GetFloat(dr, StringTable.Get(-1734202055));
         data.SixthScore = GetFloat(dr, StringTable.Get(-1734202016));
         data.Flag = dr[StringTable.Get(-1734065183)].ToString();
         data.Notes = dr[StringTable.Get(-1733912303)].ToString();
         data.Remarks = dr[StringTable.Get(-1733886080)].ToString();
         data.Detail.FirstCount = GetLong(dr, StringTable.Get(-1733971328));
         data.Detail.CreatedBy = dr[StringTable.Get(-1734280595)].ToString();
         data.Detail.SecondCount = GetLong(dr, StringTable.Get(-1734280579));
         data.Detail.ModifiedBy = dr[StringTable.Get(-1734280638)].ToString();
         data.Detail.ThirdCount = GetLong(dr, StringTable.Get(-1734280622));
         data.Status = GetInt(dr, StringTable.Get(-1733299281));
      }
      // Returning inside the try still runs the finally block before the caller gets the record.
      return data;
    }
    finally
    {
      CloseReader(conn, dr);
    }
  }
  #endregion

  #region Validation
  /// <summary>
  /// PageRecord is a struct, so rop is a copy and callers must use the returned value, as Persist
  /// and Update do by assigning it back. The lengths match the parameter sizes declared in
  /// CreateInsertCommand: 1 for Title and Flag, 200 for Notes and Remarks, 15 for the two user
  /// names.
  /// </summary>
  public static PageRecord Sanitize(PageRecord rop)
  {
    rop.Title = SanitizeTruncate(rop.Title, 1);
    rop.Flag = SanitizeTruncate(rop.Flag, 1);
    rop.Notes = SanitizeTruncate(rop.Notes, 200);
    rop.Remarks = SanitizeTruncate(rop.Remarks, 200);
    rop.Detail.CreatedBy = SanitizeTruncate(rop.Detail.CreatedBy, 15);
    rop.Detail.ModifiedBy = SanitizeTruncate(rop.Detail.ModifiedBy, 15);

    return rop;
  }

  /// <summary>
  /// Only the second through fifth scores are summed, and missing ones count as zero. The result is
  /// null only when all four are null. For example, Second 2.5, Third null, Fourth 1 and Fifth null
  /// give 3.5.
  /// </summary>
  public static double? TotalScore(PageRecord rop)
  {
      if ((!rop.SecondScore.HasValue) && (!rop.ThirdScore.HasValue) && (!rop.FourthScore.HasValue)
         && (!rop.FifthScore.HasValue))
          return null;

      double stotal = 0;
      if (rop.SecondScore.HasValue)
          stotal += rop.SecondScore.Value;
      if (rop.ThirdScore.HasValue)
          stotal += rop.ThirdScore.Value;
      if (rop.FourthScore.HasValue)
          stotal += rop.FourthScore.Value;
      if (rop.FifthScore.HasValue)
          stotal += rop.FifthScore.Value;

      return stotal;
  }
  #endregion

  #region Inserting data
  /// <summary>
  /// Saving an entity data into database.
  /// </summary>
  /// <param name="rop">PageRecord: entity data</param>
  /// <returns>The key ID of the inserted record</returns>
  public static int Save(PageRecord rop)
  {
    // Runs Persist with no caller-supplied connection or transaction.
    return Persist(rop, null, null);
  }
  
  /// <summary>
  /// Sanitizes first so the formatted text carries truncated values. Because rop is a copy, the
  /// caller sees an id allocated here only through the return value. That value is the id when
  /// exactly one row is affected and -1 otherwise.
  /// </summary>
  public static int Persist(PageRecord rop, DbConnection conAlreadyExist, DbTransaction traDBAction)
  {
    rop = Sanitize(rop);
    if (rop.Id == -1)
    {
      // The id sequence is keyed by the same string-table entry that Load uses to build its query.
      rop.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733300150));
    }
    // The total is computed after sanitizing and goes into the ninth placeholder.
    double? stotal = TotalScore(rop);
    // The template is two string-table entries joined by a newline. Its placeholders {0} to {15}
    // are filled by position, so the argument order below must stay aligned with them.
    string strSQL = StringTable.Get(-1733299273) + Environment.NewLine + StringTable.Get(-1733299533);
    return (ExecuteNonQuery5(string.Format(strSQL, rop.Id, 
                                                      GetRowLimit(), 
                                                      rop.Title, 
                                                      ToDbValue(rop.FirstScore),
                                                      ToDbValue(rop.SecondScore),
                                                      ToDbValue(rop.ThirdScore),
                                                      ToDbValue(rop.FourthScore),
                                                      ToDbValue(rop.FifthScore),
                                                      ToDbValue(stotal),
                                                      rop.Flag,
                                                      QuoteOrNull(rop.Notes),
                                                      QuoteOrNull(rop.Remarks),
                                                      Clock.GetTimeInMilli(),
                                                      GetSortColumn(),
                                                      ToDbValue((double?)rop.Detail.ThirdCount), rop.Status), conAlreadyExist, traDBAction) == 1 ? rop.Id : -1);
  }
  
  /// <summary>
  /// Uses the same first template entry as Persist but a different second one. Sixteen parameters
  /// are added with their types and sizes, and the connection is opened before the command is
  /// prepared. Create the command once, then call FillInsertParameters before each execution.
  /// </summary>
  public static DbCommand CreateInsertCommand(DbConnection conAlreadyExist)
  {
    string strSQL = StringTable.Get(-1733299273) + Environment.NewLine + StringTable.Get(-1733299650);
    DbCommand com = CreateCommand(strSQL, conAlreadyExist);
    com.Parameters.Add(CreateParameter(StringTable.Get(-1733300133), DbType.Int32, 15));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1733833407), DbType.String, 1));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1734200824), DbType.Double, 15));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1734200719), DbType.Double, 15));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1734201923), DbType.Double, 15));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1734201860), DbType.Double, 15));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1734202055), DbType.Double, 15));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1734202016), DbType.Double, 15));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1733912303), DbType.String, 200));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1733886080), DbType.String, 200));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1733971328), DbType.Int64, 15));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1734280595), DbType.String, 15));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1734280622), DbType.Int64, 15));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1733299281), DbType.Int32, 15));
    conAlreadyExist.Open();
    com.Prepare();
    return com;
  }
  
  /// <summary>
  /// Each value is set by looking up its parameter by name. An id allocated here goes only into the
  /// parameter and the local copy, not back to the caller's record.
  /// </summary>
  public static void FillInsertParameters(PageRecord rop, DbCommand com)
  {
    if (rop.Id == -1)
    {
      rop.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733300150));
    }
    double? stotal = TotalScore(rop);
    com.Parameters[StringTable.Get(-1733300934)].Value = ToDbValue2(rop.Id);
    com.Parameters[StringTable.Get(-1734290698)].Value = ToDbValue2(GetRowLimit());
    com.Parameters[StringTable.Get(-1734290748)].Value = ToDbValue(rop.Title);
    com.Parameters[StringTable.Get(-1733300977)].Value = ToDbValue3(rop.FirstScore);
    com.Parameters[StringTable.Get(-1733300963)].Value = ToDbValue3(rop.SecondScore);
    com.Parameters[StringTable.Get(-1733300890)].Value = ToDbValue3(rop.ThirdScore);
    com.Parameters[StringTable.Get(-1733300917)].Value = ToDbValue3(rop.FourthScore);
    com.Parameters[StringTable.Get(-1733300909)].Value = ToDbValue3(rop.FifthScore);
    com.Parameters[StringTable.Get(-1733301082)].Value = ToDbValue3(stotal);
    com.Parameters[StringTable.Get(-1734292037)].Value = ToDbValue(rop.Flag);
    com.Parameters[StringTable.Get(-1734292043)].Value = ToDbValue(rop.Notes);
    com.Parameters[StringTable.Get(-1734292072)].Value = ToDbValue(rop.Remarks);
    // The clock is read at fill time, so each execution of the prepared command gets its own
    // timestamp.
    com.Parameters[StringTable.Get(-1734291989)].Value = ToDbValue((long?)Clock.GetTimeInMilli());
    com.Parameters[StringTable.Get(-1734291975)].Value = ToDbValue(GetSortColumn());
    com.Parameters[StringTable.Get(-1734292018)].Value = ToDbValue((long?)rop.Detail.ThirdCount);
    com.Parameters[StringTable.Get(-1733301068)].Value = ToDbValue2(rop.Status);
  }
  #endregion Inserting

  #region Updating data
  /// <summary>
  /// Updating an entity data in database.
  /// </summary>
  /// <param name="rop">PageRecord: entity data</param>
  /// <returns>Boolean </returns>
  public static bool TryUpdate(PageRecord rop)
  {
    return Update(rop, null, null);
  }
  
  /// <summary>
  /// The result is true whenever the affected count is zero or more. An Id that matches no row
  /// gives 0 rows and still returns true. The id and row limit are the last two placeholders, {14}
  /// and {15}, after all the column values.
  /// </summary>
  public static bool Update(PageRecord rop, DbConnection conAlreadyExist, DbTransaction traDBAction)
  {
    rop = Sanitize(rop);
    string strSQL = StringTable.Get(-1733301091);
    return ExecuteNonQuery5(string.Format(strSQL, rop.Title, 
                                                      ToDbValue(rop.FirstScore),
                                                      ToDbValue(rop.SecondScore),
                                                      ToDbValue(rop.ThirdScore),
                                                      ToDbValue(rop.FourthScore),
                                                      ToDbValue(rop.FifthScore),
                                                      ToDbValue(rop.SixthScore),
                                                      rop.Flag, 
                                                      QuoteOrNull(rop.Notes),
                                                      QuoteOrNull(rop.Remarks),
                                                      Clock.GetTimeInMilli(),
                                                      QuoteOrNull(GetSortColumn()),
                                                      ToDbValue((double?)rop.Detail.ThirdCount), rop.Status, rop.Id, GetRowLimit()), conAlreadyExist, traDBAction) >= 0;
  }

  
  /// <summary>
  /// Follows the same build, open and prepare steps as CreateInsertCommand, using an update
  /// template. Pair it with FillUpdateParameters for each record.
  /// </summary>
  public static DbCommand CreateUpdateCommand(DbConnection conAlreadyExist)
  {
    string strSQL = StringTable.Get(-1733300262);
    DbCommand com = CreateCommand(strSQL, conAlreadyExist);
    com.Parameters.Add(CreateParameter(StringTable.Get(-1733300133), DbType.Int32, 15));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1733833407), DbType.String, 1));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1734200824), DbType.Int32, 15));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1734200719), DbType.Int32, 15));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1734201923), DbType.Int32, 15));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1734201860), DbType.Int32, 15));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1734202055), DbType.Int32, 15));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1734202016), DbType.Int32, 15));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1733912303), DbType.String, 200));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1733886080), DbType.String, 200));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1734280579), DbType.Int32, 15));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1734280638), DbType.String, 15));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));
    com.Parameters.Add(CreateParameter(StringTable.Get(-1733299281), DbType.Int32, 15));
    conAlreadyExist.Open();
    com.Prepare();
    return com;
  }  

  
  /// <summary>
  /// Unlike the insert fill, no id is drawn here, so rop.Id is written as given. The total is
  /// computed inline from the record's current scores.
  /// </summary>
  public static void FillUpdateParameters(PageRecord rop, DbCommand com)
  {
    com.Parameters[StringTable.Get(-1733300934)].Value = ToDbValue2(rop.Id);
    com.Parameters[StringTable.Get(-1734290698)].Value = ToDbValue2(GetRowLimit());
    com.Parameters[StringTable.Get(-1734290748)].Value = ToDbValue(rop.Title);
    com.Parameters[StringTable.Get(-1733300977)].Value = ToDbValue3(rop.FirstScore);
    com.Parameters[StringTable.Get(-1733300963)].Value = ToDbValue3(rop.SecondScore);
    com.Parameters[StringTable.Get(-1733300890)].Value = ToDbValue3(rop.ThirdScore);
    com.Parameters[StringTable.Get(-1733300917)].Value = ToDbValue3(rop.FourthScore);
    com.Parameters[StringTable.Get(-1733300909)].Value = ToDbValue3(rop.FifthScore);
    com.Parameters[StringTable.Get(-1733301082)].Value = ToDbValue3(TotalScore(rop));
    com.Parameters[StringTable.Get(-1734292037)].Value = ToDbValue(rop.Flag);
    com.Parameters[StringTable.Get(-1734292043)].Value = ToDbValue(rop.Notes);
    com.Parameters[StringTable.Get(-1734292072)].Value = ToDbValue(rop.Remarks);
    com.Parameters[StringTable.Get(-1734291723)].Value = ToDbValue((long?)Clock.GetTimeInMilli());
    com.Parameters[StringTable.Get(-1734291749)].Value = ToDbValue(GetSortColumn());
    com.Parameters[StringTable.Get(-1734292018)].Value = ToDbValue((long?)rop.Detail.ThirdCount);
    com.Parameters[StringTable.Get(-1733301068)].Value = ToDbValue2(rop.Status);
  }
  #endregion Updating
  
  

   #region Totally extra function
   /// <summary>
   /// Counts the records, optionally limited to a given id and a period of days.
   /// </summary>
   /// <param name="choice">kind of count</param>
   /// <param name="days">number of days for the period</param>
   /// <param name="sid">id to filter on, -1 for all</param>
   /// <returns>number of records</returns>
    public static int CountPages(EditMode choice, int days, int sid)
    {
      // The SQL is built by appending parts in order: the base text, an id filter only when sid is
      // not -1, the order clause, and a day clause only for EditMode.Period. For example, sid -1
      // with any other mode gives only the base text plus the order clause. GetIntOrDefault is
      // given -1 as its fallback value.
      string strSQL = StringTable.Get(-1733300705);
      if (sid != -1)
         strSQL += string.Format(StringTable.Get(-1733301841), sid);
      strSQL += BuildOrderClause(string.Empty);
      if (choice == EditMode.Period)
         strSQL += string.Format(StringTable.Get(-1733301885), days);
      return GetIntOrDefault(strSQL, -1);
    }

    /// <summary>
    /// Places the id into a string-table template.
    /// </summary>
    public static string FormatPageKey(int id)
    {
      string key = string.Format(StringTable.Get(-1733301774), id);
      return key;
    }
    #endregion Totally extra function

  /// <summary>
  /// This is a mutable value type, so every pass to a method copies it. Load fills all five Detail
  /// members, but the write paths send only Detail.ThirdCount among them.
  /// </summary>
  public struct PageRecord
  {
    public ConnectionFlags Audit;
    public int Id;
    public int Level;
    public string Title;
    public double? FirstScore;
    public double? SecondScore;
    public double? ThirdScore;
    public double? FourthScore;
    public double? FifthScore;
    public double? SixthScore;
    public string Flag;
    public string Notes;
    public string Remarks;
    public int Status;
    public QueryCounters Detail;
  }
}
