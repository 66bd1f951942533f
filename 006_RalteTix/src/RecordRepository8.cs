using System.Data.Common;
using System;

/// <summary>
/// Database access for the configuration records held in this table.
/// </summary>
public sealed partial class RecordRepository8 : DataAccess
{
  /// <summary>
  /// Which end of the ordered records a query reads; All adds neither ordering.
  /// </summary>
  public enum FilterMode
  {
    All,
    oj_frst,
    oj_last
  }

  #region CONTROL FUNCTION DECLARATIONS

  public static bool IsReady = true;

  #endregion

  #region CLASS CONSTRUCTOR

  /// <summary>
  /// Constructor for the RecordRepository8 class.
  /// </summary>
  public RecordRepository8() 
   {
   }

  #endregion
  
  #region DATABASE ACCESS LAYER

  /// <summary>
  /// This function initializes a RecordData struct.
  /// </summary>
  /// <param name="record">A variable of the type RecordRepository8.RecordData</param>
  public static void InitRecord(out RecordRepository8.RecordData record)
  {
    // An out struct must have every field assigned before the method returns, so a field added to
    // RecordData needs a line here or this method stops compiling.
    record.Code = string.Empty;
    record.StartTicks = -1L;
    record.EndTicks = -1L;
    record.Title = string.Empty;
    record.FlagA = string.Empty;
    record.FlagB = string.Empty;
    record.Detail7 = string.Empty;
    record.Detail8 = string.Empty;
    record.Detail9 = string.Empty;
    record.Address = string.Empty;
    record.Contact = string.Empty;
    // Reference is the only text field given a StringTable value rather than an empty string.
    record.Reference = StringTable.nmb(-1733902992);
    record.Location = string.Empty;
    record.Description = string.Empty;
    record.Category = string.Empty;
    record.Remark = string.Empty;
    record.Marker = string.Empty;
    record.Detail1 = string.Empty;
    record.Detail2 = string.Empty;
    record.Detail3 = string.Empty;
    record.Detail4 = string.Empty;
    record.Detail5 = string.Empty;
    record.Detail6 = string.Empty;
    record.Body = string.Empty;

    // -1 marks each number as unset. SaveRecordCore and BindInsertParameters replace an Id of -1
    // with a new one from IdSequence.
    record.Id = -1;
    record.GroupId = -1;
    record.TypeId = -1;
    record.StatusId = -1;
    record.OwnerId = -1;
    record.ChannelId = -1;
    record.RegionId = -1;
    record.KindId = -1;
    record.Level = -1;
    record.Order = -1;
    record.Count = -1;
    record.Version = -1;
    DataAccess.ResetFlags(out record.Audit);
    DataAccess.ResetCounters(out record.Extra);
  }

  /// <summary>
  /// This function returns a RecordRepository8.RecordData struct filled from the values in the database.<br></br>
  /// </summary>
  /// <param name="id">The ID of the record to be read.</param>
  /// <returns>It returns a RecordRepository8.RecordData struct filled from the values in the database.</returns>
  public static RecordRepository8.RecordData LoadRecord(int id)
  {
    // Borrowed here and handed back only through CloseReader in the finally block.
    DbConnection connection = ConnectionPool.BorrowConnection();
    // Starts as null so the finally block has a defined value to pass if ExecuteReader3 throws
    // before a reader exists.
    DbDataReader reader = null;
    RecordRepository8.RecordData record;

    InitRecord(out record);

    try
    {
      // The call is qualified with DataAccess and takes a StringTable entry and the id. The
      // BuildPagingClause declared on this class takes two ints and builds a different query.
      reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.nmb(-1734037656), id), connection);
      // When no row matches, the InitRecord defaults are returned unchanged, so an Id of -1 tells
      // the caller that nothing was found.
      if (reader.Read())
      {
        record.Id = DataAccess.GetInt(reader, StringTable.nmb(-1733848249));
        record.GroupId = DataAccess.GetInt(reader, StringTable.nmb(-1734017030));
        record.TypeId = DataAccess.GetInt(reader, StringTable.nmb(-1734035480));
        record.StatusId = DataAccess.GetInt(reader, StringTable.nmb(-1733388799));
        record.OwnerId = DataAccess.GetInt(reader, StringTable.nmb(-1733848233));
        record.ChannelId = DataAccess.GetInt(reader, StringTable.nmb(-1733388695));
        record.RegionId = DataAccess.GetInt(reader, StringTable.nmb(-1733388675));
        record.KindId = DataAccess.GetInt(reader, StringTable.nmb(-1734035743));
        record.Level = DataAccess.GetInt(reader, StringTable.nmb(-1733388731));
        record.Order = DataAccess.GetInt(reader, StringTable.nmb(-1734035599));
        record.StartTicks = DataAccess.GetLong(reader, StringTable.nmb(-1733906493));
        record.EndTicks = DataAccess.GetLong(reader, StringTable.nmb(-1733937849));
        record.Count = DataAccess.GetInt(reader, StringTable.nmb(-1733390114));
        record.Version = DataAccess.GetInt(reader, StringTable.nmb(-1733877278));
        
        // ToString on a DBNull column value gives an empty string, so NULL text columns come back
        // as "" (like the InitRecord defaults) rather than as null.
        record.Code = reader[StringTable.nmb(-1733906448)].ToString();
        record.Title = reader[StringTable.nmb(-1733897632)].ToString();
        record.FlagA = reader[StringTable.nmb(-1733389906)].ToString();
        record.FlagB = reader[StringTable.nmb(-1733389942)].ToString();
        record.Detail7 = reader[StringTable.nmb(-1733390152)].ToString();
        record.Detail8 = reader[StringTable.nmb(-1733390206)].ToString();
        record.Detail9 = reader[StringTable.nmb(-1733390098)].ToString();
        record.Address = reader[StringTable.nmb(-1733390134)].ToString();
        record.Contact = reader[StringTable.nmb(-1733390298)].ToString();
        record.Reference = reader[StringTable.nmb(-1734065183)].ToString();
        record.Location = reader[StringTable.nmb(-1733912303)].ToString();
        record.Description = reader[StringTable.nmb(-1733886080)].ToString();
        record.Extra.gtj = DataAccess.GetLong(reader, StringTable.nmb(-1733971328));
        record.Extra.gtk = reader[StringTable.nmb(-1734280595)].ToString();
        record.Extra.gtl = DataAccess.GetLong(reader, StringTable.nmb(-1734280579));
        record.Extra.gtm = reader[StringTable.nmb(-1734280638)].ToString();
        record.Extra.gtn = DataAccess.GetLong(reader, StringTable.nmb(-1734280622));
        record.Category = reader[StringTable.nmb(-1733906661)].ToString();
        record.Remark = reader[StringTable.nmb(-1733389826)].ToString();
        record.Marker = reader[StringTable.nmb(-1733389881)].ToString();
        record.Detail1 = reader[StringTable.nmb(-1733390034)].ToString();
        record.Detail2 = reader[StringTable.nmb(-1733390032)].ToString();
        record.Detail3 = reader[StringTable.nmb(-1733390055)].ToString();
        record.Detail4 = reader[StringTable.nmb(-1733389981)].ToString();
        record.Detail5 = reader[StringTable.nmb(-1733389963)].ToString();
        record.Detail6 = reader[StringTable.nmb(-1733389988)].ToString();
        record.Body = reader[StringTable.nmb(-1733389930)].ToString();
      }
      return record;
    }
    finally
    {
      // Runs on the found path, the not-found path, and when the query throws.
      DataAccess.CloseReader(connection, reader);
    }
  }
  
  /// <summary>
  /// This function cuts the string fields of RecordRepository8.RecordData to their column lengths and returns it.
  /// </summary>
  /// <param name="record">A variable of the type RecordRepository8.RecordData</param>
  /// <returns>It returns the RecordRepository8.RecordData struct with its string fields cut to size.</returns>
  public static RecordRepository8.RecordData TrimFields(RecordRepository8.RecordData record)
  {
    // Each limit matches the size declared for the same column in CreateInsertCommand and
    // CreateUpdateCommand: 30 for Code, 20 for Title, 10 for Category, 200 for Address, Location
    // and Description, and 15 for Extra.gtk and Extra.gtm. A change of column size therefore has
    // to be made in all three places.
    record.Code = DataAccess.SanitizeTruncate(record.Code, 30);
    record.Title = DataAccess.SanitizeTruncate(record.Title, 20);
    record.FlagA = DataAccess.SanitizeTruncate(record.FlagA, 1);
    record.FlagB = DataAccess.SanitizeTruncate(record.FlagB, 1);
    record.Category = DataAccess.SanitizeTruncate(record.Category, 10);
    // int.MaxValue places no practical limit on Body. The Body parameter in both command builders
    // is also sized int.MaxValue.
    record.Body = DataAccess.SanitizeTruncate(record.Body, int.MaxValue);
    record.Remark = DataAccess.SanitizeTruncate(record.Remark, 1);
    record.Marker = DataAccess.SanitizeTruncate(record.Marker, 1);
    record.Detail1 = DataAccess.SanitizeTruncate(record.Detail1, 1);
    record.Detail2 = DataAccess.SanitizeTruncate(record.Detail2, 1);
    record.Detail3 = DataAccess.SanitizeTruncate(record.Detail3, 1);
    record.Detail4 = DataAccess.SanitizeTruncate(record.Detail4, 1);
    record.Detail5 = DataAccess.SanitizeTruncate(record.Detail5, 1);
    record.Detail6 = DataAccess.SanitizeTruncate(record.Detail6, 1);
    record.Detail7 = DataAccess.SanitizeTruncate(record.Detail7, 1);
    record.Detail8 = DataAccess.SanitizeTruncate(record.Detail8, 1);
    record.Detail9 = DataAccess.SanitizeTruncate(record.Detail9, 1);
    record.Address = DataAccess.SanitizeTruncate(record.Address, 200);
    record.Contact = DataAccess.SanitizeTruncate(record.Contact, 1);
    record.Reference = DataAccess.SanitizeTruncate(record.Reference, 1);
    record.Location = DataAccess.SanitizeTruncate(record.Location, 200);
    record.Description = DataAccess.SanitizeTruncate(record.Description, 200);
    record.Extra.gtk = DataAccess.SanitizeTruncate(record.Extra.gtk, 15);
    record.Extra.gtm = DataAccess.SanitizeTruncate(record.Extra.gtm, 15);

    // The struct was modified as a local copy, so callers must use this return value; the argument
    // they passed is unchanged.
    return record;
  }
  
  /// <summary>
  /// This function inserts a new record inside the database by using the values from the RecordRepository8.RecordData structure.
  /// </summary>
  /// <param name="record">A variable of the type RecordRepository8.RecordData</param>
  /// <returns>It returns the ID of the new record.
  /// <br></br>- If the operation failed, it will return -1.</returns>
  public static int SaveRecord(RecordRepository8.RecordData record)
  {
    // Passing null for both makes SaveRecordCore borrow a pooled connection and hand it back
    // itself.
    return SaveRecordCore(record, null, null);
  }

  /// <summary>
  /// This function inserts a new record inside the database by using the values from the RecordRepository8.RecordData structure.
  /// </summary>
  /// <param name="record">A variable of the type RecordRepository8.RecordData</param>
  /// <param name="connection">An already opened database connection.</param>
  /// <param name="transaction">An already prepared SQL Transaction, if the caller is willing to pack this insertion in a transaction.
  ///                      <br></br>- Pass this as null, if inserting without SQL Transactions.</param>
  /// <returns>It returns the ID of the new record.
  /// <br></br>- If the operation failed, it will return -1.</returns>
  public static int SaveRecordCore(RecordRepository8.RecordData record, DbConnection connection, DbTransaction transaction)
  {
    // record is a copy of the caller's struct. The trimming and any new Id assigned below stay
    // local, so the caller learns the Id only from the return value.
    record = TrimFields(record);

    if (record.Id == -1)
    {
      // A new Id is drawn only when the record has none. The sequence is keyed with the same
      // StringTable entry that LoadRecord passes to its query.
      record.Id = IdSequence.GetInstance().NextId(StringTable.nmb(-1734037656));
    }
    
    /*
      Generate the SQL INSERT statement.
    */
    string oj_ssql_rslt = StringTable.nmb(-1733390283) + System.Environment.NewLine + StringTable.nmb(-1733389601);
    string oj_ssql;
    DbCommand oj_dbcm;
    int oj_new_id;

    // The arguments are matched to the format placeholders by position, so adding or moving one
    // shifts every value after it. Id is the first argument and Version the last.
    oj_ssql = string.Format(oj_ssql_rslt,
      record.Id, DataAccess.GetRowLimit(), DataAccess.ToDbValue(record.TypeId), DataAccess.ToDbValue(record.StatusId), DataAccess.ToDbValue(record.OwnerId), DataAccess.ToDbValue(record.ChannelId),
      record.KindId, DataAccess.ToDbValue(record.RegionId), record.Code, record.StartTicks, record.EndTicks, DataAccess.QuoteOrNull(record.Title),
      record.Level, record.Order, record.FlagA, record.FlagB, DataAccess.QuoteOrNull(record.Category), DataAccess.QuoteOrNull(record.Remark),
      record.Marker, DataAccess.QuoteOrNull(record.Detail1), DataAccess.QuoteOrNull(record.Detail2), DataAccess.QuoteOrNull(record.Detail3), DataAccess.QuoteOrNull(record.Detail4), DataAccess.QuoteOrNull(record.Detail5),
      DataAccess.QuoteOrNull(record.Detail6), DataAccess.QuoteOrNull(record.Detail7), DataAccess.QuoteOrNull(record.Detail8), DataAccess.QuoteOrNull(record.Detail9), DataAccess.QuoteOrNull(record.Address), DataAccess.ToDbValue(record.Count),
      DataAccess.QuoteOrNull(record.Contact), record.Reference, DataAccess.QuoteOrNull(record.Location), DataAccess.QuoteOrNull(record.Description), Clock.gxc(), DataAccess.GetSortColumn(),
      record.Extra.gtn, record.Version);

    /*
      Make the connection with the database.
    */
    if (connection == null)
        connection = ConnectionPool.BorrowOpenConnection();

    /*
      Create the command object that will insert data in the database, and execute it.
    */
    try
    {
        oj_dbcm = DataAccess.CreateCommand(oj_ssql, connection, transaction);
        // Body is sent as a parameter instead of being formatted into the statement text. Its name
        // is the same StringTable entry that BindInsertParameters and BindUpdateParameters fill.
        oj_dbcm.Parameters.Add(DataAccess.CreateTextParameter(StringTable.nmb(-1733390912), record.Body));
        // Only exactly one affected row counts as success; 0 or several rows give -1. Exceptions
        // are not caught here, so they reach the caller after the finally block has run.
        oj_new_id = (oj_dbcm.ExecuteNonQuery() == 1 ? record.Id : -1);
    }
    finally
    {
      // Without a transaction the connection goes back to the pool here, even when the caller
      // passed it in, so a caller-supplied connection must not be used after this call. With a
      // transaction the caller keeps ownership and must return the connection itself.
      if (transaction == null)
        ConnectionPool.ReturnConnection(connection);
    }
    
    return oj_new_id;
  }

  /// <summary>
  /// This function opens the connection and returns a prepared DbCommand object, that can be used to
  /// insert records in this table.
  /// </summary>
  /// <param name="connection">The database connection to be used.</param>
  /// <returns>It returns the prepared DbCommand object.</returns>
  public static DbCommand CreateInsertCommand(DbConnection connection)
  {
    string sql = StringTable.nmb(-1733391063) + System.Environment.NewLine + StringTable.nmb(-1733390352);
    DbCommand command = DataAccess.CreateCommand(sql, connection);

    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733848249), System.Data.DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734017030), System.Data.DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734035480), System.Data.DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733388799), System.Data.DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733848233), System.Data.DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733388695), System.Data.DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733388675), System.Data.DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734035743), System.Data.DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733906448), System.Data.DbType.String, 30));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733906493), System.Data.DbType.Int64, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733937849), System.Data.DbType.Int64, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733897632), System.Data.DbType.String, 20));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733388731), System.Data.DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734035599), System.Data.DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733389906), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733389942), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733906661), System.Data.DbType.String, 10));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733389930), System.Data.DbType.String, int.MaxValue));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733389826), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733389881), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733390034), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733390032), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733390055), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733389981), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733389963), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733389988), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733390152), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733390206), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733390098), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733390134), System.Data.DbType.String, 200));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733390114), System.Data.DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733390298), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734065183), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733912303), System.Data.DbType.String, 200));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733886080), System.Data.DbType.String, 200));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733971328), System.Data.DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280595), System.Data.DbType.String, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280622), System.Data.DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733877278), System.Data.DbType.Int32, 15));
    
    // The connection is opened here, so it must be passed in closed. Prepare follows Open because
    // preparing a command needs a live connection. The caller owns both the returned command and
    // the connection from here on.
    connection.Open();
    command.Prepare();
    return command;
  }
  
  /// <summary>
  /// This function fills up the parameters for the DbCommand object.
  /// </summary>
  /// <param name="record">A variable of the type RecordRepository8.RecordData</param>
  /// <param name="command">An already created DbCommand.</param>
  public static void BindInsertParameters(RecordRepository8.RecordData record, DbCommand command)
  {
    // The record arrives by value, so an Id drawn here reaches only the command parameter and the
    // caller's struct still holds -1 afterwards. Values are not put through TrimFields in this
    // method, so callers that need the column lengths kept must trim before binding.
    if (record.Id == -1)
    {
      record.Id = IdSequence.GetInstance().NextId(StringTable.nmb(-1734037656));
    }
    
    command.Parameters[StringTable.nmb(-1733391983)].Value   = DataAccess.ToDbValue2(record.Id);
    command.Parameters[StringTable.nmb(-1734290698)].Value   = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
    command.Parameters[StringTable.nmb(-1733391898)].Value   = DataAccess.ToDbValue2(record.TypeId);
    command.Parameters[StringTable.nmb(-1733391921)].Value     = DataAccess.ToDbValue2(record.StatusId);
    command.Parameters[StringTable.nmb(-1733391916)].Value     = DataAccess.ToDbValue2(record.OwnerId);
    command.Parameters[StringTable.nmb(-1733392071)].Value     = DataAccess.ToDbValue2(record.ChannelId);
    command.Parameters[StringTable.nmb(-1733392126)].Value    = DataAccess.ToDbValue2(record.RegionId);
    command.Parameters[StringTable.nmb(-1733392021)].Value    = DataAccess.ToDbValue2(record.KindId);
    command.Parameters[StringTable.nmb(-1734340775)].Value   = DataAccess.ToDbValue(record.Code);
    command.Parameters[StringTable.nmb(-1734340951)].Value   = DataAccess.ToDbValue(record.StartTicks);
    command.Parameters[StringTable.nmb(-1734340935)].Value  = DataAccess.ToDbValue(record.EndTicks);
    command.Parameters[StringTable.nmb(-1734340792)].Value   = DataAccess.ToDbValue(record.Title);
    command.Parameters[StringTable.nmb(-1733392007)].Value     = DataAccess.ToDbValue2(record.Level);
    command.Parameters[StringTable.nmb(-1733392061)].Value    = DataAccess.ToDbValue2(record.Order);
    command.Parameters[StringTable.nmb(-1733392209)].Value     = DataAccess.ToDbValue(record.FlagA);
    command.Parameters[StringTable.nmb(-1733392248)].Value     = DataAccess.ToDbValue(record.FlagB);
    command.Parameters[StringTable.nmb(-1733392235)].Value    = DataAccess.ToDbValue(record.Category);
    command.Parameters[StringTable.nmb(-1733390912)].Value     = DataAccess.ToDbValue(record.Body);
    command.Parameters[StringTable.nmb(-1733392130)].Value    = DataAccess.ToDbValue(record.Remark);
    command.Parameters[StringTable.nmb(-1733392188)].Value     = DataAccess.ToDbValue(record.Marker);
    command.Parameters[StringTable.nmb(-1733392340)].Value    = DataAccess.ToDbValue(record.Detail1);
    command.Parameters[StringTable.nmb(-1733392329)].Value    = DataAccess.ToDbValue(record.Detail2);
    command.Parameters[StringTable.nmb(-1733392355)].Value    = DataAccess.ToDbValue(record.Detail3);
    command.Parameters[StringTable.nmb(-1733392284)].Value    = DataAccess.ToDbValue(record.Detail4);
    command.Parameters[StringTable.nmb(-1733392305)].Value    = DataAccess.ToDbValue(record.Detail5);
    command.Parameters[StringTable.nmb(-1733392297)].Value    = DataAccess.ToDbValue(record.Detail6);
    command.Parameters[StringTable.nmb(-1733391440)].Value    = DataAccess.ToDbValue(record.Detail7);
    command.Parameters[StringTable.nmb(-1733391461)].Value    = DataAccess.ToDbValue(record.Detail8);
    command.Parameters[StringTable.nmb(-1733391388)].Value    = DataAccess.ToDbValue(record.Detail9);
    command.Parameters[StringTable.nmb(-1733391423)].Value    = DataAccess.ToDbValue(record.Address);
    command.Parameters[StringTable.nmb(-1733391574)].Value    = DataAccess.ToDbValue2(record.Count);
    command.Parameters[StringTable.nmb(-1733391565)].Value    = DataAccess.ToDbValue(record.Contact);
    command.Parameters[StringTable.nmb(-1734292037)].Value   = DataAccess.ToDbValue(record.Reference);
    command.Parameters[StringTable.nmb(-1734292043)].Value    = DataAccess.ToDbValue(record.Location);
    command.Parameters[StringTable.nmb(-1734292072)].Value    = DataAccess.ToDbValue(record.Description);
    // Clock.gxc() is read at bind time, so each execution of a prepared command carries the value
    // current when it was bound. This line and the next fill different parameter names than the
    // matching lines in BindUpdateParameters.
    command.Parameters[StringTable.nmb(-1734291989)].Value = DataAccess.ToDbValue(Clock.gxc());
    command.Parameters[StringTable.nmb(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
    command.Parameters[StringTable.nmb(-1734292018)].Value = DataAccess.ToDbValue(record.Extra.gtn);
    command.Parameters[StringTable.nmb(-1734337887)].Value   = DataAccess.ToDbValue2(record.Version);
  }
  
  /// <summary>
  /// This function updates a record inside the database by using the values from the RecordRepository8.RecordData structure.
  /// </summary>
  /// <param name="record">A variable of the type RecordRepository8.RecordData</param>
  /// <returns>It returns "True" if the command was successfully executed and only one row was affected.
  /// <br></br>- It returns "False" if 0 or more than 1 rows were affected.</returns>
  public static bool DeleteRecord(RecordRepository8.RecordData record)
  {
    // Passing null for both makes DeleteRecordCore borrow a pooled connection and hand it back
    // itself.
    return DeleteRecordCore(record, null, null);
  }

  /// <summary>
  /// This function updates a record inside the database by using the values from the RecordRepository8.RecordData structure.
  /// </summary>
  /// <param name="record">A variable of the type RecordRepository8.RecordData</param>
  /// <param name="connection">An already opened database connection.</param>
  /// <param name="transaction">An already prepared SQL Transaction, if the caller is willing to pack this Update in a transaction.
  ///                      <br></br>- Pass this as null, if updating without SQL Transactions.</param>
  /// <returns>It returns "True" if the command was successfully executed and only one row was affected.
  /// <br></br>- It returns "False" if 0 or more than 1 rows were affected.</returns>
  public static bool DeleteRecordCore(RecordRepository8.RecordData record, DbConnection connection, DbTransaction transaction)
  {
    record = TrimFields(record);
    
    /*
      Generate the SQL UPDATE statement.
    */
    string updateFormat = StringTable.nmb(-1733391609);
    string sql;
    DbCommand command;
    bool updated;

    // Unlike SaveRecordCore, no new Id is drawn here, so record.Id must already be set. It is the
    // last format argument, after Version, and every earlier argument keeps its position from the
    // insert list minus the first two.
    sql = string.Format(updateFormat,
      DataAccess.ToDbValue(record.TypeId), DataAccess.ToDbValue(record.StatusId), DataAccess.ToDbValue(record.OwnerId), DataAccess.ToDbValue(record.ChannelId),
      record.KindId, DataAccess.ToDbValue(record.RegionId), record.Code, record.StartTicks, record.EndTicks, DataAccess.QuoteOrNull(record.Title),
      record.Level, record.Order, record.FlagA, record.FlagB, DataAccess.QuoteOrNull(record.Category), DataAccess.QuoteOrNull(record.Remark),
      record.Marker, DataAccess.QuoteOrNull(record.Detail1), DataAccess.QuoteOrNull(record.Detail2), DataAccess.QuoteOrNull(record.Detail3), DataAccess.QuoteOrNull(record.Detail4), DataAccess.QuoteOrNull(record.Detail5),
      DataAccess.QuoteOrNull(record.Detail6), DataAccess.QuoteOrNull(record.Detail7), DataAccess.QuoteOrNull(record.Detail8), DataAccess.QuoteOrNull(record.Detail9), DataAccess.QuoteOrNull(record.Address), DataAccess.ToDbValue(record.Count),
      DataAccess.QuoteOrNull(record.Contact), record.Reference, DataAccess.QuoteOrNull(record.Location), DataAccess.QuoteOrNull(record.Description), Clock.gxc(), DataAccess.GetSortColumn(),
      record.Extra.gtn, record.Version, record.Id);

    /*
    Make the connection with the database.
    */
    if (connection == null)
      connection = ConnectionPool.BorrowOpenConnection();

    /*
      Create the command object that will UPDATE the record in the database, and execute it.
    */
    try
    {
      command = DataAccess.CreateCommand(sql, connection, transaction);
      // Body again travels as a parameter under the same name used by the binders, not inside the
      // formatted text.
      command.Parameters.Add(DataAccess.CreateTextParameter(StringTable.nmb(-1733390912), record.Body));
      // True only when exactly one row is affected. No matching row, or several, gives false.
      updated = command.ExecuteNonQuery() == 1 ? true : false;
    }
    finally
    { 
      // This is the same ownership rule as in SaveRecordCore: the connection is handed back here
      // only when no transaction was given, even if the caller supplied the connection.
      if (transaction == null)
        ConnectionPool.ReturnConnection(connection);
    }
    
    return updated;
  }

  /// <summary>
  /// This function opens the connection and returns a prepared DbCommand object, that can be used to repetitively
  /// update records in this table.
  /// </summary>
  /// <param name="connection">The database connection to be used.</param>
  /// <returns>It returns the prepared DbCommand object that can be used to repetitively update
  /// records in the database.</returns>
  public static DbCommand CreateUpdateCommand(DbConnection connection)
  {
    string sql = StringTable.nmb(-1733393224);
    DbCommand command = DataAccess.CreateCommand(sql, connection);

    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733848249), System.Data.DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734017030), System.Data.DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734035480), System.Data.DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733388799), System.Data.DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733848233), System.Data.DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733388695), System.Data.DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733388675), System.Data.DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734035743), System.Data.DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733906448), System.Data.DbType.String, 30));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733906493), System.Data.DbType.Int64, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733937849), System.Data.DbType.Int64, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733897632), System.Data.DbType.String, 20));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733388731), System.Data.DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734035599), System.Data.DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733389906), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733389942), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733906661), System.Data.DbType.String, 10));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733389930), System.Data.DbType.String, int.MaxValue));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733389826), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733389881), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733390034), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733390032), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733390055), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733389981), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733389963), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733389988), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733390152), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733390206), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733390098), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733390134), System.Data.DbType.String, 200));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733390114), System.Data.DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733390298), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734065183), System.Data.DbType.String, 1));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733912303), System.Data.DbType.String, 200));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733886080), System.Data.DbType.String, 200));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280579), System.Data.DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280638), System.Data.DbType.String, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280622), System.Data.DbType.Int32, 15));
    command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733877278), System.Data.DbType.Int32, 15));

    // Same order as in CreateInsertCommand: the connection is passed in closed, is opened here,
    // and is open before Prepare. The caller owns the command and the connection afterwards.
    connection.Open();
    command.Prepare();
    return command;
  }
  /// <summary>
  /// This function fills up the parameters for the DbCommand object.
  /// </summary>
  /// <param name="record">A variable of the type RecordRepository8.RecordData</param>
  /// <param name="command">An already created DbCommand.</param>
  public static void BindUpdateParameters(RecordRepository8.RecordData record, DbCommand command)
  {
    // Unlike BindInsertParameters, no Id is drawn here, so record.Id must already hold the ID of
    // the row meant.
    command.Parameters[StringTable.nmb(-1733391983)].Value = DataAccess.ToDbValue2(record.Id);
    command.Parameters[StringTable.nmb(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
    command.Parameters[StringTable.nmb(-1733391898)].Value = DataAccess.ToDbValue2(record.TypeId);
    command.Parameters[StringTable.nmb(-1733391921)].Value = DataAccess.ToDbValue2(record.StatusId);
    command.Parameters[StringTable.nmb(-1733391916)].Value = DataAccess.ToDbValue2(record.OwnerId);
    command.Parameters[StringTable.nmb(-1733392071)].Value = DataAccess.ToDbValue2(record.ChannelId);
    command.Parameters[StringTable.nmb(-1733392126)].Value = DataAccess.ToDbValue2(record.RegionId);
    command.Parameters[StringTable.nmb(-1733392021)].Value = DataAccess.ToDbValue2(record.KindId);
    command.Parameters[StringTable.nmb(-1734340775)].Value = DataAccess.ToDbValue(record.Code);
    command.Parameters[StringTable.nmb(-1734340951)].Value = DataAccess.ToDbValue(record.StartTicks);
    command.Parameters[StringTable.nmb(-1734340935)].Value = DataAccess.ToDbValue(record.EndTicks);
    command.Parameters[StringTable.nmb(-1734340792)].Value = DataAccess.ToDbValue(record.Title);
    command.Parameters[StringTable.nmb(-1733392007)].Value = DataAccess.ToDbValue2(record.Level);
    command.Parameters[StringTable.nmb(-1733392061)].Value = DataAccess.ToDbValue2(record.Order);
    command.Parameters[StringTable.nmb(-1733392209)].Value = DataAccess.ToDbValue(record.FlagA);
    command.Parameters[StringTable.nmb(-1733392248)].Value = DataAccess.ToDbValue(record.FlagB);
    command.Parameters[StringTable.nmb(-1733392235)].Value = DataAccess.ToDbValue(record.Category);
    command.Parameters[StringTable.nmb(-1733390912)].Value = DataAccess.ToDbValue(record.Body);
    command.Parameters[StringTable.nmb(-1733392130)].Value = DataAccess.ToDbValue(record.Remark);
    command.Parameters[StringTable.nmb(-1733392188)].Value = DataAccess.ToDbValue(record.Marker);
    command.Parameters[StringTable.nmb(-1733392340)].Value = DataAccess.ToDbValue(record.Detail1);
    command.Parameters[StringTable.nmb(-1733392329)].Value = DataAccess.ToDbValue(record.Detail2);
    command.Parameters[StringTable.nmb(-1733392355)].Value = DataAccess.ToDbValue(record.Detail3);
    command.Parameters[StringTable.nmb(-1733392284)].Value = DataAccess.ToDbValue(record.Detail4);
    command.Parameters[StringTable.nmb(-1733392305)].Value = DataAccess.ToDbValue(record.Detail5);
    command.Parameters[StringTable.nmb(-1733392297)].Value = DataAccess.ToDbValue(record.Detail6);
    command.Parameters[StringTable.nmb(-1733391440)].Value = DataAccess.ToDbValue(record.Detail7);
    command.Parameters[StringTable.nmb(-1733391461)].Value = DataAccess.ToDbValue(record.Detail8);
    command.Parameters[StringTable.nmb(-1733391388)].Value = DataAccess.ToDbValue(record.Detail9);
    command.Parameters[StringTable.nmb(-1733391423)].Value = DataAccess.ToDbValue(record.Address);
    command.Parameters[StringTable.nmb(-1733391574)].Value = DataAccess.ToDbValue2(record.Count);
    command.Parameters[StringTable.nmb(-1733391565)].Value = DataAccess.ToDbValue(record.Contact);
    command.Parameters[StringTable.nmb(-1734292037)].Value = DataAccess.ToDbValue(record.Reference);
    command.Parameters[StringTable.nmb(-1734292043)].Value = DataAccess.ToDbValue(record.Location);
    command.Parameters[StringTable.nmb(-1734292072)].Value = DataAccess.ToDbValue(record.Description);
    // The value is read at bind time, as in BindInsertParameters, but under different parameter
    // names for this line and the next.
    command.Parameters[StringTable.nmb(-1734291723)].Value = DataAccess.ToDbValue(Clock.gxc());
    command.Parameters[StringTable.nmb(-1734291749)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
    command.Parameters[StringTable.nmb(-1734292018)].Value = DataAccess.ToDbValue(record.Extra.gtn);
    command.Parameters[StringTable.nmb(-1734337887)].Value = DataAccess.ToDbValue2(record.Version);
  }

  /// <summary>
  /// This function gets an integer count.
  /// </summary>
  /// <param name="mode">The edit mode; an extra condition is applied for one of the modes.</param>
  /// <param name="modeValue">The value used by the extra condition of the edit mode.</param>
  /// <param name="filter">A text filter; pass an empty string to ignore it.</param>
  /// <param name="firstValue">A filter value; pass -1 to ignore it.</param>
  /// <param name="secondValue">A filter value; pass -1 to ignore it.</param>
  /// <returns>It returns the number of records in the database, based on the search criteria provided.
  /// <br></br>- -1 is returned, if there was an error executing the operation.
  /// </returns>
  public static int CountMatching(DataAccess.EditMode mode, int modeValue, string filter, int firstValue, int secondValue)
  {
    // Clauses are appended in a fixed order after the ordering fragment. -1 and the empty string
    // act as "ignore" markers, so a real filter value of -1 or an empty filter cannot be
    // expressed.
    string sql = StringTable.nmb(-1733392893);
    sql += DataAccess.BuildOrderClause(string.Empty);
    // null is not equal to string.Empty, so a null filter still takes this branch.
    if (filter != string.Empty)
    {
      sql += string.Format(StringTable.nmb(-1733392829), DataAccess.SanitizeTruncate(filter, int.MaxValue));
    }
    if (firstValue != -1)
    {
      sql += string.Format(StringTable.nmb(-1733394004), firstValue);
    }
    if (secondValue != -1)
    {
      sql += string.Format(StringTable.nmb(-1733394037), secondValue);
    }
    // The extra condition is added only for EditMode.oj_emp; for every other mode, modeValue is
    // ignored.
    if (mode == DataAccess.EditMode.oj_emp)
    {
      sql += string.Format(StringTable.nmb(-1733394031), modeValue);
    }
    // -1 is what the caller gets when GetIntOrDefault yields no integer.
    return DataAccess.GetIntOrDefault(sql, -1);
  }
  
  #endregion
  
  #region USER DEFINED FUNCTIONS

  /// <summary>
  /// This function returns a single text value read with a query built from the given value.
  /// </summary>
  /// <param name="value">The value inserted into the query.</param>
  /// <returns>It returns the value read, or an empty string.</returns>
  public static string BuildIdFilter(int value)
  {
    // An empty string comes back both for an empty value and when GetStringOrDefault yields
    // nothing, so the two cases look alike.
    string sql = string.Format(StringTable.nmb(-1733393976), value);
    return DataAccess.GetStringOrDefault(sql, string.Empty);
  }
  
  /// <summary>
  /// This function returns a single text value read with a query built from the given values.
  /// </summary>
  /// <param name="firstValue">The first value inserted into the query.</param>
  /// <param name="secondValue">The second value inserted into the query.</param>
  /// <returns>It returns the value read, or an empty string.</returns>
  public static string BuildRangeFilter(int firstValue, int secondValue)
  {
    string sql = string.Format(StringTable.nmb(-1733394254), firstValue, secondValue);
    // As in BuildIdFilter, an empty string covers both an empty value and no result.
    return DataAccess.GetStringOrDefault(sql, string.Empty);
  }
  
  /// <summary>
  /// This function gets an integer from the database for the given value.
  /// </summary>
  /// <param name="value">The value inserted into the query.</param>
  /// <param name="connection">An already opened database connection.</param>
  /// <param name="transaction">The SQL Transaction to be used, or null.</param>
  /// <returns>It returns the integer read, or -1.</returns>
  public static int ExecuteIdQuery(int value, DbConnection connection, DbTransaction transaction)
  {
    string sql = string.Format(StringTable.nmb(-1733394371), value);
    return DataAccess.GetIntOrDefault(sql, connection, transaction, -1);
  }

  /// <summary>
  /// This function gets the ID of the record on a particular position in the database.
  /// </summary>
  /// <param name="mode">Denotes whether the records are sorted in ascending (first) or descending (last) order.</param>
  /// <param name="value">The value used to filter the records.</param>
  /// <param name="position">The position of the record; its absolute value is used.</param>
  /// <returns>It returns the ID of the record on that position.
  ///          <br></br>- If there are not enough records, the function will return -1.
  /// </returns>
  public static int FindIdAtPosition(RecordRepository8.FilterMode mode, int value, int position)
  {
    string sql = string.Format(StringTable.nmb(-1733393501), value);
    // FilterMode.All appends neither ordering fragment, so in that mode the position refers to
    // whatever row order the database returns.
    if (mode == FilterMode.oj_frst)
    {
      sql += StringTable.nmb(-1733393461);
    }
    else if (mode == FilterMode.oj_last)
    {
      sql += StringTable.nmb(-1733393609);
    }

    DbConnection connection = ConnectionPool.BorrowConnection();
    DbDataReader reader = null;

    try
    {
      reader = DataAccess.ExecuteReader3(sql, connection);
      // Starts at 1 so that the first row read matches position 1 or -1.
      int current = 1;
      while (reader.Read())
      {
        // Positions are 1-based and the sign is dropped, so -3 and 3 pick the same row. A position
        // of 0 never matches, and a position past the last row also falls through to -1. Every row
        // before the target is read one by one, so the cost grows with the position.
        if (current == System.Math.Abs(position))
        {
          // Returning from inside the try still runs the finally block, so the reader and the
          // connection are closed on this path too.
          return DataAccess.GetInt(reader, StringTable.nmb(-1733848249));
        }
        current++;
      }

      return -1;
    }
    finally
    {
      DataAccess.CloseReader(connection, reader);
    }
  }
  
  /// <summary>
  /// This function gets a count of records.
  /// </summary>
  /// <param name="value">A filter value; pass -1 to ignore it.</param>
  /// <returns>It returns the count read, or -1.</returns>
  public static int CountItems(int value)
  {
    string sql = StringTable.nmb(-1733393549);
    // -1 leaves the filter out. The fixed suffix below is appended either way, after the filter
    // when there is one.
    if (value != -1)
    {
      // This fragment is the same one BuildRangeClause uses for its first value.
      sql += string.Format(StringTable.nmb(-1734221872), value);
    }
    sql += StringTable.nmb(-1733393770);

    return  DataAccess.GetIntAt(sql, 1, -1);
  }

  /// <summary>
  /// This function executes a query built from the given values and returns its integer result.
  /// </summary>
  /// <param name="mode">For the last mode, one column name in the query is replaced by another.</param>
  /// <param name="filterValue">A filter value; pass -1 to ignore it.</param>
  /// <param name="value">The value inserted into the query.</param>
  /// <returns>It returns the integer read, or -1.</returns>
  public static int DeleteMatching(RecordRepository8.FilterMode mode, int filterValue, int value)
  {
    string sql = string.Empty;
    // The format takes value as {0} and filterValue as {1}, the reverse of the parameter order.
    if (filterValue != -1)
    {
      sql = string.Format(StringTable.nmb(-1733393704), value, filterValue);
    }
    else
    {
      // With no filter, only value goes into the query; filterValue of -1 never appears in the
      // text.
      sql = string.Format(StringTable.nmb(-1733362278), value);
    }
    if (mode == FilterMode.oj_last)
    {
      // Replace works on the finished text, so every occurrence is swapped and the match is
      // case-sensitive. The two entries are the column names LoadRecord reads into OwnerId and
      // TypeId, so in the last mode the TypeId column stands wherever the OwnerId column stood.
      sql = sql.Replace(StringTable.nmb(-1733848233), StringTable.nmb(-1734035480));
    }

    return DataAccess.GetIntOrDefault(sql, -1);
  }
  
  /// <summary>
  /// This function executes a query built from the given value and returns its integer result.
  /// </summary>
  /// <param name="value">The value inserted into the query.</param>
  /// <returns>It returns the integer read, or -1.</returns>
  public static int DeleteById(int value)
  {
    string sql = string.Format(StringTable.nmb(-1733362320), value);
    return DataAccess.GetIntOrDefault(sql, -1);
  }
  
  /// <summary>
  /// This function executes a query built from the given value and returns its integer result.
  /// </summary>
  /// <param name="value">The value inserted into the query.</param>
  /// <returns>It returns the integer read, or -1.</returns>
  public static int DeleteByParent(int value)
  {
    string sql = string.Format(StringTable.nmb(-1733362535), value);
    return DataAccess.GetIntOrDefault(sql, -1);
  }

    /// <summary>
    /// This function executes a query built from the given values and returns its integer result.
    /// </summary>
    /// <param name="mode">For the last mode, one column name in the query is replaced by another.</param>
    /// <param name="filterValue">A filter value; pass -1 to ignore it.</param>
    /// <param name="key">The key inserted into the query.</param>
    /// <returns>It returns the integer read, or -1.</returns>
  public static int DeleteByLongKey(RecordRepository8.FilterMode mode, int filterValue, long key)
  {
        string sql = string.Empty;
        if (filterValue != -1)
        {
            // The format takes key as {0} and filterValue as {1}, the reverse of the parameter
            // order.
            sql = string.Format(StringTable.nmb(-1733362630), key, filterValue);
        }
        else
        {
            sql = string.Format(StringTable.nmb(-1733361706), key);
        }
        if (mode == FilterMode.oj_last)
        {
            // Same swap as in DeleteMatching: every occurrence of the OwnerId column name becomes
            // the TypeId column name, after the key and filter values are already in the text.
            sql = sql.Replace(StringTable.nmb(-1733848233), StringTable.nmb(-1734035480));
        }

        return DataAccess.GetIntOrDefault(sql, -1);
  }

    /// <summary>
    /// This function gets the query to be executed.
    /// </summary>
    /// <param name="value">A filter value; pass -1 to ignore it.</param>
    /// <returns>the query to be executed.</returns>
  public static string BuildSelectClause(int value)
  {
    string sql = StringTable.nmb(-1733362036);
    if (value != -1)
    {
      sql += string.Format(StringTable.nmb(-1733361932), value);
    }
    return sql;
  }
  /// <summary>
    /// This function gets the query to be executed.
    /// </summary>
    /// <param name="value">The value inserted into the query.</param>
    /// <returns>the query to be executed.</returns>
  public static string BuildSelectSingle(int value)
  {
     string sql = string.Format(StringTable.nmb(-1733361963), value);
     return sql;
  }

    /// <summary>
    /// This function gets the query to be executed.
    /// </summary>
    /// <param name="value">The value inserted into the query.</param>
    /// <param name="mode">Specifies which query to be returned.</param>
    /// <returns>the query to be executed.</returns>
  public static string BuildOrderClause(int value, RecordRepository8.FilterMode mode)
  {
    string sql = string.Empty;
    // FilterMode.All matches neither branch and returns an empty string, so appending the result
    // adds nothing.
    if (mode == FilterMode.oj_last)
    {
      sql = string.Format(StringTable.nmb(-1733362111), value);
    }
    else if (mode == FilterMode.oj_frst)
    {
      sql = string.Format(StringTable.nmb(-1733363403), value);
    }
    return sql;
  }
  /// <summary>
    /// This function gets the query to be executed.
    /// </summary>
    /// <param name="value">The value inserted into the query.</param>
    /// <returns>the query to be executed.</returns>
    public static string BuildGroupClause(int value)
    {
        string sql = string.Format(StringTable.nmb(-1733363488), value);
        return sql;
    }
    /// <summary>
    /// This function gets the query to be executed.
    /// </summary>
    /// <param name="value">The value inserted into the query.</param>
    /// <returns>the query to be executed.</returns>
    public static string BuildHavingClause(int value)
    {
        string sql = string.Format(StringTable.nmb(-1733363657), value);
        return sql;
    }
    /// <summary>
    /// This function gets the query to be executed.
    /// </summary>
    /// <param name="value">A filter value; pass -1 to ignore it.</param>
    /// <returns>the query to be executed.</returns>
    public static string BuildWhereClause(int value)
    {
        string sql = StringTable.nmb(-1733363618);
        if (value != -1)
        {
            // This filter fragment is shared with BuildOrWhereClause and with the second value of
            // BuildRangeClause. It sits between the fixed head and the tail appended below.
            sql += string.Format(StringTable.nmb(-1734332719), value);
        }
        sql += StringTable.nmb(-1733362848);
        return sql;
    }
    /// <summary>
    /// This function gets the query to be executed.
    /// </summary>
    /// <param name="value">A filter value; pass -1 to ignore it.</param>
    /// <returns>the query to be executed.</returns>
    public static string BuildOrWhereClause(int value)
    {
        string sql = StringTable.nmb(-1733363034);
        if (value != -1)
        {
            // The fragment is shared with BuildWhereClause and is placed before the fixed tail.
            sql += string.Format(StringTable.nmb(-1734332719), value);
        }
        sql += StringTable.nmb(-1733363084);
        return sql;
    }
    /// <summary>
    /// This function gets the query to be executed.
    /// </summary>
    /// <param name="firstValue">A filter value; pass -1 to ignore it.</param>
    /// <param name="secondValue">A filter value; pass -1 to ignore it.</param>
    /// <returns>the query to be executed.</returns>
    public static string BuildRangeClause(int firstValue, int secondValue)
    {
        string sql = StringTable.nmb(-1733364302);
        // Each filter is optional on its own; when both are given they appear in this order,
        // before the tail.
        if (firstValue != -1)
        {
          sql += string.Format(StringTable.nmb(-1734221872), firstValue);
        }
        if (secondValue != -1)
        {
         sql += string.Format(StringTable.nmb(-1734332719), secondValue);
        }
        sql += StringTable.nmb(-1733364449);

        return sql;
    }
    /// <summary>
    /// This function gets the query to be executed.
    /// </summary>
    /// <param name="value">A filter value; pass -1 to ignore it.</param>
    /// <returns>the query to be executed.</returns>
    public static string BuildLimitClause(int value)
    {
        string sql = string.Empty;
        if (value != -1)
        {
          // Only the head of the query depends on value; both branches are followed by the same
          // suffix.
          sql = string.Format(StringTable.nmb(-1733364366), value);
        }
        else
        {
          sql = StringTable.nmb(-1733364693);
        }
        sql += StringTable.nmb(-1733363806);

        return sql;
    }
    /// <summary>
    /// This function gets the query to be executed.
    /// </summary>
    /// <param name="filterValue">A filter value; pass -1 to ignore it.</param>
    /// <param name="value">The value inserted into the query.</param>
    /// <returns>the query to be executed.</returns>
    public static string BuildPagingClause(int filterValue, int value)
    {
        string sql = string.Empty;
        if (filterValue != -1)
        {
          // The format takes value as {0} and filterValue as {1}, the reverse of the parameter
          // list.
          sql = string.Format(StringTable.nmb(-1733363834), value, filterValue);
        }
        else
        {
          sql = string.Format(StringTable.nmb(-1733363903), value);
        }
        
        return sql;
    }
    
    /// <summary>
    /// This function gets the query to be executed.
    /// </summary>
    /// <param name="filterValue">A filter value; pass -1 to ignore it.</param>
    /// <param name="value">The value inserted into the query.</param>
    /// <returns>the query to be executed.</returns>
    public static string BuildOffsetClause(int filterValue, int value)
    {
        string sql = string.Empty;
        if (filterValue != -1)
        {
          // The format takes value as {0} and filterValue as {1}, the reverse of the parameter
          // list.
          sql = string.Format(StringTable.nmb(-1733364173), value, filterValue);
        }
        else
        {
          sql = string.Format(StringTable.nmb(-1733365301), value);
        }
        
        return sql;
    }

  #endregion
  #region CUSTOM STRUCTS

  /// <summary>
  /// This struct is used to store the information of a single record of this table.<br></br>
  /// </summary>
  public struct RecordData
  {
    /// <summary>
    /// Reset through DataAccess.ResetFlags in InitRecord. None of the load or save methods here
    /// read or write it.
    /// </summary>
    public DataAccess.ConnectionFlags Audit;

    /// <summary>
    /// -1 means no ID yet. SaveRecordCore and BindInsertParameters draw a new one in that case, and
    /// LoadRecord leaves -1 when no row is found.
    /// </summary>
    public int Id;

    public int GroupId;

    public int TypeId;

    public int StatusId;

    public int OwnerId;

    public int ChannelId;

    public int RegionId;

    public int KindId;

    public string Code;

    /// <summary>
    /// Defaults to -1 in InitRecord, as does EndTicks, and both are read as 64-bit values.
    /// </summary>
    public long StartTicks;

    public long EndTicks;

    public string Title;

    public int Level;

    public int Order;

    public string FlagA;

    public string FlagB;

    public string Category;

    public string Body;

    public string Remark;

    public string Marker;

    public string Detail1;

    public string Detail2;

    public string Detail3;

    public string Detail4;

    public string Detail5;

    public string Detail6;

    public string Detail7;

    public string Detail8;

    public string Detail9;

    public string Address;

    public int Count;

    public string Contact;

    /// <summary>
    /// Defaults to a StringTable value rather than an empty string, and TrimFields cuts it to 1.
    /// </summary>
    public string Reference;

    public string Location;

    public string Description;

    public int Version;

    /// <summary>
    /// LoadRecord fills gtj through gtn, and TrimFields cuts gtk and gtm to 15. The insert and
    /// update paths write only gtn.
    /// </summary>
    public DataAccess.QueryCounters Extra;
  }

  #endregion
}
