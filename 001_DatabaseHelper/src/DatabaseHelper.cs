using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Encapsulates frequent used routines when working with database, such database connection, 
/// SQL queries execution, disconnect from database, etc.
/// </summary>
public class DatabaseHelper
{

  // Start calculate UNIX date
  static DateTime origin = new DateTime(1970,1,1,0,0,0);

  /// <summary>
  /// Action to be performed.
  /// </summary>
  public enum DBActionTypeEnum
  {
    View,
    Pick,
    Insert,
    Update,
    Delete,
    Commit,
    Rollback
  }; // dBActionTypeEnum

  /// <summary>
  /// Database connection string.
  /// By default it has empty value.
  /// </summary>
  private static string DBConnectionString = "";

  /// <summary>
  /// Converts a UNIX date-time format to .NET date-time format. 
  /// </summary>
  public static DateTime DotNETDateTimeFromUnixTime(long unixDateTime)
  {
    // One second is 10,000,000 ticks of 100 ns. Example: 86400 gives 1970-01-02 00:00. No
    // time-zone conversion is applied, and negative values give dates before 1970.
    long dotNetTicks = origin.Ticks + unixDateTime*10000000;
    DateTime dotNetTime = new DateTime(dotNetTicks);
    return(dotNetTime);
  } // DotNETDateTimeFromUnixTime

  /// <summary>
  /// Converts a .NET date-time format to the UNIX date-time format. 
  /// </summary>
  public static long UnixTimeFromDotNetDateTime(DateTime dotNetTime)
  {
    // Integer division drops the sub-second part and truncates toward zero, also for dates before
    // 1970.
    return((dotNetTime.Ticks - origin.Ticks)/10000000);
  } // UnixTimeFromDotNetDateTime

  /// <summary>
  /// Retrieves the string containing the date (short format) corresponding to a given UNIX date/time. 
  /// </summary>
  public static string GetDateString(uint unixDateTime)
  {
    string dateString;
    try
    {
      // Any conversion failure gives an empty string instead of an exception.
      dateString = DotNETDateTimeFromUnixTime(unixDateTime).ToShortDateString();
    } // try
    catch(Exception e)
    {
      dateString = "";
    } // catch
    return(dateString);
  } // GetDateString

  /// <summary>
  /// Retrieves the string containing the date (short format) corresponding to a given UNIX date/time. 
  /// </summary>
  public static string GetDateString(int unixDateTime)
  {
    string dateString;
    try
    {
      // The cast wraps in an unchecked context: -1 becomes 4294967295, which is a date in 2106
      // rather than one before 1970.
      dateString = DotNETDateTimeFromUnixTime((uint) unixDateTime).ToShortDateString();
    } // try
    catch(Exception e)
    {
      dateString = "";
    } // catch
    return(dateString);
  } // GetDateString

  /// <summary>
  /// Retrieves the string containing the date (short format) corresponding to a given UNIX date/time. 
  /// </summary>
  public static string GetDateString(string unixDateTime)
  {
    string dateString;
    try
    {
      // uint.Parse rejects null, empty, negative and non-digit text, and each of these ends in "".
      dateString = DotNETDateTimeFromUnixTime(uint.Parse(unixDateTime)).ToShortDateString();
    } // try
    catch(Exception e)
    {
      dateString = "";
    } // catch
    return(dateString);
  } // GetDateString

  /// <summary>
  /// Retrieves the string containing the time (short format) corresponding to a given UNIX date/time. 
  /// </summary>
  public static string GetTimeString(uint unixDateTime)
  {
    // No catch here, so an out-of-range value propagates to the caller.
    return(DotNETDateTimeFromUnixTime(unixDateTime).ToShortTimeString());
  } // GetTimeString

  /// <summary>
  /// Retrieves the string containing the time (short format) corresponding to a given UNIX date/time. 
  /// </summary>
  public static string GetTimeString(string unixDateTime)
  {
    // Throws on null, empty, negative or non-numeric text.
    return(DotNETDateTimeFromUnixTime(uint.Parse(unixDateTime)).ToShortTimeString());
  } // GetTimeString

  /// <summary>
  /// Retrieves the string containing the date and time (short format) corresponding to a given UNIX date/time. 
  /// </summary>
  public static string GetDateTimeString(uint unixDateTime)
  {
    try
    {
      // GetDateString already swallows its own errors. This catch covers GetTimeString, so a bad
      // value gives "" instead of half a result.
      return(GetDateString(unixDateTime) + " " +  GetTimeString(unixDateTime));
    }
    catch(Exception e)
    {
      return("");
    }
  } // GetDateTimeString

  /// <summary>
  /// Retrieves the string containing the date and time (short format) corresponding to a given UNIX date/time. 
  /// </summary>
  public static string GetDateTimeString(string unixDateTime)
  {
    try
    {
      // A bad string makes GetTimeString throw, so the whole result is "" even though the date
      // part alone would also be "".
      return(GetDateString(unixDateTime) + " " +  GetTimeString(unixDateTime));
    }
    catch(Exception e)
    {
      return("");
    }
  } // GetDateTimeString

  /// <summary>
  /// Retrieves the number of days between current day and the day specified as parameter.
  /// </summary>
  public static long GetDaysBetween(uint unixDateTime1)
  {
    // Positive when the given time is in the future. Days truncates toward zero: 36 hours ahead
    // gives 1, and 36 hours ago gives -1.
    return(DotNETDateTimeFromUnixTime(unixDateTime1).Subtract(System.DateTime.Now).Days);
  } // GetDaysBetween

  /// <summary>
  /// Retrieves the number of days between two days specified as parameters.
  /// </summary>
  public static long GetDaysBetween(uint unixDateTime1, uint unixDateTime2)
  {
    DateTime dotNetDateTime1 = DotNETDateTimeFromUnixTime(unixDateTime1);
    DateTime dotNetDateTime2 = DotNETDateTimeFromUnixTime(unixDateTime2);
    // Positive when the first time is later than the second, truncated toward zero like the
    // single-argument form.
    return(dotNetDateTime1.Subtract(dotNetDateTime2).Days);
  } // GetDaysBetween

  /// <summary>
  /// Retrieves the number of hours between current day and the day specified as parameter.
  /// </summary>
  public static long GetHoursBetween(uint unixDateTime1)
  {
    // Convert.ToInt32 rounds to nearest with ties to even: 1.5 h gives 2 and 2.5 h also gives 2.
    // This differs from Days, which truncates.
    return(Convert.ToInt32(DotNETDateTimeFromUnixTime(unixDateTime1).Subtract(System.DateTime.Now).TotalHours));
  } // GetHoursBetween

  /// <summary>
  /// Retrieves the number of hours between two days specified as parameters.
  /// </summary>
  public static long GetHoursBetween(uint unixDateTime1, uint unixDateTime2)
  {
    DateTime dotNetDateTime1 = DotNETDateTimeFromUnixTime(unixDateTime1);
    DateTime dotNetDateTime2 = DotNETDateTimeFromUnixTime(unixDateTime2);
    return(Convert.ToInt32(dotNetDateTime1.Subtract(dotNetDateTime2).TotalHours));
  } // GetHoursBetween

  /// <summary>
  /// Retrieves the number of minutes between current day and the day specified as parameter.
  /// </summary>
  public static long GetMinutesBetween(uint unixDateTime1)
  {
    // Same rounding as the hour variant: 0.5 min gives 0 and 1.5 min gives 2.
    return(Convert.ToInt32(DotNETDateTimeFromUnixTime(unixDateTime1).Subtract(System.DateTime.Now).TotalMinutes));
  } // GetMinutesBetween

  /// <summary>
  /// Retrieves the number of minute between two days specified as parameters.
  /// </summary>
  public static long GetMinutesBetween(uint unixDateTime1, uint unixDateTime2)
  {
    DateTime dotNetDateTime1 = DotNETDateTimeFromUnixTime(unixDateTime1);
    DateTime dotNetDateTime2 = DotNETDateTimeFromUnixTime(unixDateTime2);
    return(Convert.ToInt32(dotNetDateTime1.Subtract(dotNetDateTime2).TotalMinutes));
  } // GetMinutesBetween

  /// <summary>
  /// Retrieves current date and time in UNIX date-time format.
  /// </summary>
  public static long GetCurrentDateTime()
  {
    // Local wall-clock time is encoded as it stands. DotNETDateTimeFromUnixTime applies no zone
    // conversion either, so the two round-trip.
    return(UnixTimeFromDotNetDateTime(DateTime.Now));
  } // GetCurrentDateTime

  /// <summary>
  /// Retrieves current date in UNIX date-time format.
  /// </summary>
  public static long GetCurrentDate()
  {
    // Today is local midnight, so the result is always a multiple of 86400.
    return(UnixTimeFromDotNetDateTime(DateTime.Today));
  } // GetCurrentDate

  /// <summary>
  /// Retrieves current date in string format.
  /// </summary>
  public static string GetCurrentDateString()
  {
    return(DateTime.Now.ToShortDateString());
  } // GetCurrentDateString

  /// <summary>
  /// Replaces ''' char with '''' char to avoid erors in SQL queries.
  /// </summary>
  public static string QuoteSQLString(string sqlString)
  {
    // Only doubles single quotes (O'Brien becomes O''Brien); the caller still adds the surrounding
    // quotes. Null input throws.
    return(sqlString.Replace("\'", "\'\'"));
  } // QuoteSQLString

  /// <summary>
  /// Add single quotes to string and checks if value is NULL.
  /// </summary>
  public static string AdjustStringDBField(string stringDBFieldValue)
  {
    // A whitespace-only value becomes SQL NULL. Quotes inside the value are not doubled here;
    // QuoteSQLString does that. Null input throws.
    if(stringDBFieldValue.Trim() != "")
    {
      return("\'" + stringDBFieldValue + "\'");
    }
    else
    {
      return("NULL");
    }
  } // AdjustStringDBField

  /// <summary>
  /// Checks if numeric value is NULL.
  /// </summary>
  public static string AdjustNumericDBField(string numericDBFieldValue)
  {
    // The text is emitted unquoted and unchecked, and whitespace-only text becomes NULL.
    if(numericDBFieldValue.Trim() != "")
    {
      return(numericDBFieldValue);
    }
    else
    {
      return("NULL");
    }
  } // AdjustNumericDBField

  /// <summary>
  /// Checks if numeric value is NULL.
  /// </summary>
  public static string AdjustNumericDBField(long numericDBFieldValue)
  {
    // -1 is the null marker, matching the -1 the reader helpers return for DBNull. A real value of
    // -1 is therefore written as NULL.
    if(numericDBFieldValue != -1)
    {
      return(numericDBFieldValue.ToString());
    }
    else
    {
      return("NULL");
    }
  }

  /// <summary>
  /// Helper method which allows to get a column value from a SQLDataReader.
  /// Similar methods will need to be add for all data types need to be supported.
  /// </summary>
  public static long GetLong(SqlDataReader sqlDataReader, string columnName)
  {
    int colIndex = sqlDataReader.GetOrdinal(columnName);
    // DBNull maps to -1. The column must be decimal or GetDecimal throws, and the cast truncates:
    // 12.9 gives 12.
    long returnLong = sqlDataReader.IsDBNull(colIndex) ? -1 : (long)sqlDataReader.GetDecimal(colIndex);
    return(returnLong);
  } // GetLong

  /// <summary>
  /// Helper method which allows to get a column value from a SQLDataReader.
  /// Similar methods will need to be add for all data types need to be supported.
  /// </summary>
  public static decimal GetDecimal(SqlDataReader sqlDataReader, string columnName)
  {
    int colIndex = sqlDataReader.GetOrdinal(columnName);
    // DBNull maps to -1, so a stored -1 and NULL look the same.
    decimal returnDecimal = sqlDataReader.IsDBNull(colIndex) ? -1 : sqlDataReader.GetDecimal(colIndex);
    return(returnDecimal);
  } // GetDecimal

  /// <summary>
  /// Helper method which allows to get a column value from a SQLDataReader.
  /// Similar methods will need to be add for all data types need to be supported.
  /// </summary>
  public static long GetNumber(SqlDataReader sqlDataReader, string columnName)
  {
    int colIndex = sqlDataReader.GetOrdinal(columnName);
    long returnInt64 = -1;
    // Dispatches on the column's CLR type, and every branch maps DBNull to -1. Any other type
    // throws, even when the value is null.
    if(sqlDataReader.GetFieldType(colIndex).Equals(typeof(decimal)))
    {
      returnInt64 = sqlDataReader.IsDBNull(colIndex) ? -1 : (long)sqlDataReader.GetDecimal(colIndex);
    }
    else if(sqlDataReader.GetFieldType(colIndex) == typeof(System.Int16))
    {
      returnInt64 = sqlDataReader.IsDBNull(colIndex) ? -1 : (long)sqlDataReader.GetInt16(colIndex);
    }
    else if(sqlDataReader.GetFieldType(colIndex) == typeof(System.Int32))
    {
      returnInt64 = sqlDataReader.IsDBNull(colIndex) ? -1 : (long)sqlDataReader.GetInt32(colIndex);
    }
    else if(sqlDataReader.GetFieldType(colIndex) == typeof(System.Int64))
    {
      returnInt64 = sqlDataReader.IsDBNull(colIndex) ? -1 : (long)sqlDataReader.GetInt64(colIndex);
    }
    else
    {
      throw new Exception(string.Format("Data type {0} not implemented.", sqlDataReader.GetFieldType(colIndex).ToString())); 
    }
    return(returnInt64);
  } // GetNumber

  /// <summary>
  /// Helper method which allows to get a column value from a SQLDataReader.
  /// Similar methods will need to be add for all data types need to be supported.
  /// </summary>
  public static int GetInt32(SqlDataReader sqlDataReader, string columnName)
  {
    int colIndex = sqlDataReader.GetOrdinal(columnName);
    int returnInt32 = -1;
    if(sqlDataReader.GetFieldType(colIndex) == typeof(decimal))
    {
      // The decimal-to-int cast throws when the value is outside the Int32 range.
      returnInt32 = sqlDataReader.IsDBNull(colIndex) ? -1 : (int)sqlDataReader.GetDecimal(colIndex);
    }
    else if(sqlDataReader.GetFieldType(colIndex) == typeof(System.Int16))
    {
      returnInt32 = sqlDataReader.IsDBNull(colIndex) ? -1 : sqlDataReader.GetInt16(colIndex);
    }
    else if(sqlDataReader.GetFieldType(colIndex) == typeof(System.Int32))
    {
      returnInt32 = sqlDataReader.IsDBNull(colIndex) ? -1 : sqlDataReader.GetInt32(colIndex);
    }
    else if(sqlDataReader.GetFieldType(colIndex) == typeof(System.Int64))
    {
      // In an unchecked context a long outside the Int32 range wraps instead of throwing.
      returnInt32 = sqlDataReader.IsDBNull(colIndex) ? -1 : (int)sqlDataReader.GetInt64(colIndex);
    }
    else
    {
      throw new Exception(string.Format("Data type {0} not implemented.", sqlDataReader.GetFieldType(colIndex).ToString())); 
    }
    return(returnInt32);
  } // GetInt32

  /// <summary>
  /// Helper method which allows to get a column value from a SQLDataReader.
  /// Similar methods will need to be add for all data types need to be supported.
  /// </summary>
  public static short GetInt16(SqlDataReader sqlDataReader, string columnName)
  {
    // Unboxing needs an exact short value; a column read as int or decimal throws
    // InvalidCastException.
    short returnInt16 = sqlDataReader.IsDBNull(sqlDataReader.GetOrdinal(columnName)) ? (short)-1 : (short)sqlDataReader[columnName];
    return(returnInt16);
  } // GetInt16

  /// <summary>
  /// Helper method which allows to get a column value from a SQLDataReader.
  /// Similar methods will need to be add for all data types need to be supported.
  /// </summary>
  public static float GetFloat(SqlDataReader sqlDataReader, string columnName)
  {
    // Goes through text, using the current culture both for formatting and for parsing.
    float result = sqlDataReader.IsDBNull(sqlDataReader.GetOrdinal(columnName)) ? -1 : float.Parse(sqlDataReader[columnName].ToString());
    return(result);
  } // GetFloat

  /// <summary>
  /// Helper method which allows to get a column value from a SQLDataReader.
  /// Similar methods will need to be add for all data types need to be supported.
  /// </summary>
  public static bool GetBoolean(SqlDataReader sqlDataReader, string columnName)
  {
    // DBNull becomes false, so NULL and false cannot be told apart. The column must hold a boxed
    // bool.
    bool result = sqlDataReader.IsDBNull(sqlDataReader.GetOrdinal(columnName)) ? false : (bool)sqlDataReader[columnName];
    return(result);
  } // GetBoolean

  /// <summary>
  /// Helper method which allows to get a column value from a SQLDataReader.
  /// Similar methods will need to be add for all data types need to be supported.
  /// </summary>
  public static string GetString(SqlDataReader sqlDataReader, string columnName)
  {
    // DBNull becomes "", the same as an empty stored string.
    string result = sqlDataReader.IsDBNull(sqlDataReader.GetOrdinal(columnName)) ? "" : sqlDataReader[columnName].ToString();
    return(result);
  } // GetString

  /// <summary>
  /// Gets database connection string value.
  /// </summary>
  public static string GetDBConnectionString()
  {
    return(DBConnectionString);
  } // GetDBConnectionString

  /// <summary>
  /// Sets database connection string value.
  /// </summary>
  public static void SetDBConnectionString(string DBConnectionString)
  {
    // The field is static, so one value is shared by every request in the application domain. It
    // must be set before the first GetDBConnection.
    DatabaseHelper.DBConnectionString = DBConnectionString;
  } // SetDBConnectionString

  /// <summary>
  /// Returns the number of records in a table.
  /// </summary>
  public static int GetRecordCount(string tableName)
  {
    int recordCount;
    string sqlStringGetCount;
    SqlConnection sqlConnection;

    sqlStringGetCount = string.Format("SELECT COUNT(*) RecordCount FROM {0} ", tableName);
    
    sqlConnection = DatabaseHelper.GetDBConnection();
    // Opened before the try: if Open throws, the finally block is not reached and there is nothing
    // to close.
    sqlConnection.Open();

    try
    {
      SqlCommand sqlCommandGetCount = new SqlCommand(sqlStringGetCount, sqlConnection);
      recordCount = Convert.ToInt32(sqlCommandGetCount.ExecuteScalar());
    }
    finally
    { 
      sqlConnection.Close();
      sqlConnection = null;
    }
    return(recordCount);
  } // GetRecordCount

  /// <summary>
  /// Retrieves a sequence number (a pool of unique numbers) for a database table. 
  /// This sequence is not the same with database <I>sequence</I> structures (specially used in Oracle DBMS).
  /// </summary>
  public static int GetSequenceValue(string TableName)
  {
    // Returns the next number for the table. The first call for a table inserts a row holding 1
    // and returns 1, and the next call returns 2.
    SqlTransaction transaction = null;
    SqlDataReader sqlDataReader = null;
    SqlConnection dbConnection = DatabaseHelper.GetDBConnection();
    dbConnection.Open();
    try 
    {
      string sqlQuery;
      decimal sequenceValue;
      decimal maxTSequencePK;

      // Start transaction
      transaction = dbConnection.BeginTransaction();

      // Touching the row first holds it until the transaction ends, so other callers wait
      SqlCommand lockCommand = new SqlCommand("UPDATE TSequence SET SequenceValue = SequenceValue WHERE TableName = @TableName", dbConnection, transaction);
      lockCommand.Parameters.AddWithValue("@TableName", TableName);
      lockCommand.ExecuteNonQuery();

      // Get maximum primary key and sequence value from database
      sqlQuery = string.Format("SELECT MAX(SequenceValue) MaxSequenceValue FROM TSequence A_TSequence WHERE TableName = '{0}' ", QuoteSQLString(TableName));
      sqlDataReader = DatabaseHelper.ExecuteSQLStatementDR(sqlQuery, dbConnection, transaction);
      // No row for the table gives a NULL MAX, so either case goes to the branch that creates the
      // row.
      if(sqlDataReader.Read() && !sqlDataReader.IsDBNull(0))
      {
        // Get and update sequence value
        sequenceValue = sqlDataReader.GetDecimal(0) + 1;
        // The reader must be closed before another command runs on the same connection, which
        // allows only one open reader at a time.
        sqlDataReader.Close();
        sqlQuery = string.Format("UPDATE TSequence SET SequenceValue = {0} WHERE TableName = '{1}' ", sequenceValue, QuoteSQLString(TableName));
        DatabaseHelper.ExecuteSQLStatement(sqlQuery, dbConnection, transaction);
        transaction.Commit();
        // Values beyond Int32 throw here and are rewrapped by the catch below.
        return(Convert.ToInt32(sequenceValue));
      }
      else
      {
        // Initialize sequence value and insert new record in TSequence
        sqlDataReader.Close();
        sqlQuery = string.Format("SELECT MAX(TSequence_PK) MaxTSequencePK FROM TSequence A_TSequence ");
        sqlDataReader = DatabaseHelper.ExecuteSQLStatementDR(sqlQuery, dbConnection, transaction);
        sqlDataReader.Read();
        // New key is the highest existing key + 1, or 1 for an empty table. Example: a maximum of
        // 7 gives 8.
        maxTSequencePK = sqlDataReader.IsDBNull(0) ? 1 : sqlDataReader.GetDecimal(0) + 1;
        sqlDataReader.Close();
        // A new row starts at SequenceValue 1 with TDomain_PK 1 and LockStatus 'N'.
        sqlQuery = string.Format("INSERT INTO TSequence (TSequence_PK, TDomain_PK, TableName, SequenceValue, LockStatus) " +
                                 "VALUES ( {0}, {1}, '{2}', {3}, '{4}' )", maxTSequencePK, 1, QuoteSQLString(TableName), 1, "N");
        DatabaseHelper.ExecuteSQLStatement(sqlQuery, dbConnection, transaction);
        transaction.Commit();
        return(1);
      }
    } 
    catch(Exception e) 
    {
      // Only the message survives the rewrap. An uncommitted transaction is rolled back when the
      // connection closes in the finally block.
      throw new Exception("Sequence exception: " + e.Message);
    }
    finally
    {
      // Closing an already closed reader has no effect, so this is harmless after the earlier
      // Close calls.
      if(sqlDataReader != null)
      {
        sqlDataReader.Close();
      }
      dbConnection.Close();
      dbConnection = null;
    }
  } // GetSequenceValue

  /// <summary>
  /// Returns a new DB Connection.
  /// </summary>
  public static SqlConnection GetDBConnection()
  {
    // The connection is new and unopened, and the caller owns it and must close it.
    return(new SqlConnection(DatabaseHelper.GetDBConnectionString()));
  } // GetDBConnection

  /// <summary>
  /// Executes a SQL statement.
  /// </summary>
  public static DataSet ExecuteSQLStatement(string SQLStatement)
  {
    SqlConnection dbConnection = DatabaseHelper.GetDBConnection();
    try
    {
      // Not opened here: for a SELECT the adapter opens and closes it, and otherwise the
      // three-argument overload opens it.
      return(ExecuteSQLStatement(SQLStatement, dbConnection));
    }
    finally
    {
      dbConnection.Close();
      dbConnection = null;
    }
  } // ExecuteSQLStatement

  /// <summary>
  /// Executes a SQL statement using a DB connection.
  /// </summary>
  public static DataSet ExecuteSQLStatement(string sqlStatement, SqlConnection SqlConnection_Connection)
  {
    return(ExecuteSQLStatement(sqlStatement, SqlConnection_Connection, null));
  } // ExecuteSQLStatement

  /// <summary>
  /// Executes a SQL statement using a DB connection and a DB transaction.
  /// </summary>
  public static DataSet ExecuteSQLStatement(string sqlStatement, SqlConnection sqlConnection, SqlTransaction sqlTransaction) 
  {
    // Trimming first means leading whitespace cannot hide the SELECT prefix, and a blank statement
    // is rejected.
    sqlStatement = sqlStatement.Trim();
    if(sqlStatement.Length == 0) 
    {
      throw new Exception("SQLStatement is empty.");
    } // if
    // A select runs in the pending transaction, if any
    if(sqlStatement.ToUpper().StartsWith("SELECT")) 
    {
      SqlDataAdapter sqlAdapter = new SqlDataAdapter(sqlStatement, sqlConnection);
      sqlAdapter.SelectCommand.Transaction = sqlTransaction;
      DataSet dataSet = new DataSet();
      // Fill opens a closed connection and closes it again, and leaves an already open one open.
      sqlAdapter.Fill(dataSet);
      return(dataSet);
    } // if
    else
    {
      SqlCommand SqlCommand_Command = null;

      // Open connection if not open
      if(sqlConnection.State == System.Data.ConnectionState.Closed)
      {
        sqlConnection.Open();
      }
      if(sqlTransaction == null)
      {
        SqlCommand_Command = new SqlCommand(sqlStatement, sqlConnection);
      } // if
      else
      {
        SqlCommand_Command = new SqlCommand(sqlStatement, sqlConnection, sqlTransaction);
      } // else
      SqlCommand_Command.ExecuteNonQuery();
    } // else
    // Non-select statements always return null, and the affected-row count is discarded.
    return(null);
  } // ExecuteSQLStatement

  /// <summary>
  /// Executes a SQL statement using a DB connection and returns a data reader.
  /// </summary>
  public static SqlDataReader ExecuteSQLStatementDR(string SQLStatement, SqlConnection SqlConnection_Connection)
  {
    if(SQLStatement.Trim().Length == 0) 
    {
      throw new Exception("SQLStatement is empty.");
    } // if
    //  Open connection if not open
    if(SqlConnection_Connection.State == System.Data.ConnectionState.Closed)
    {
      SqlConnection_Connection.Open();
    }
    SqlCommand SqlCommand_Command = new SqlCommand(SQLStatement, SqlConnection_Connection);
    // Closing the reader leaves the connection open; the caller must close both.
    return(SqlCommand_Command.ExecuteReader());
  } // ExecuteSQLStatementDR

  /// <summary>
  /// Executes a SQL statement using a DB connection and a DB transaction and returns a data reader.
  /// </summary>
  public static SqlDataReader ExecuteSQLStatementDR(string SQLStatement, 
                                                    SqlConnection SqlConnection_Connection,
                                                    SqlTransaction SqlTransaction_Transaction)
  {
    if(SQLStatement.Trim().Length == 0) 
    {
      throw new Exception("SQLStatement is empty.");
    } // if
    //  Open connection if not open
    if(SqlConnection_Connection.State == System.Data.ConnectionState.Closed)
    {
      SqlConnection_Connection.Open();
    }
    SqlCommand SqlCommand_Command = new SqlCommand(SQLStatement, SqlConnection_Connection, SqlTransaction_Transaction);
    // The command must carry the transaction that is pending on the connection, or SqlClient
    // refuses to run it.
    return(SqlCommand_Command.ExecuteReader());
  } // ExecuteSQLStatementDR

  /// <summary>
  /// Checks whether a record from a database table was inserted by the application or was imported from
  /// another database.
  /// </summary>
  public static bool IsApplicationRecord(string tableName, long primaryKey)
  {
    string sqlStringGetMaxFolder;
    SqlConnection sqlConnection;
    SqlDataReader sqlDataReader;

    // Expects the key column to be named after the table plus "_PK", and a column named Source.
    sqlStringGetMaxFolder = string.Format("SELECT Source FROM {0} WHERE {1}_PK = {2} ", tableName, tableName, primaryKey);
    
    sqlConnection = DatabaseHelper.GetDBConnection();
    sqlDataReader = null;
    try
    {
      sqlDataReader = DatabaseHelper.ExecuteSQLStatementDR(sqlStringGetMaxFolder, sqlConnection);
      if(sqlDataReader.Read())
      {
        // Only the exact value "A" counts. A NULL Source reads as "" and gives false, as does a
        // missing row.
        return(sqlDataReader["Source"].ToString() == "A");
      }
      else
      {
        return(false);
      }
    }
    finally
    {
      if(sqlDataReader != null)
      {
        sqlDataReader.Close();
      }
      sqlConnection.Close();
      sqlConnection = null;
    }
  } // IsApplicationRecord

  /// <summary>
  /// Needs a configured connection string, and each run consumes two TAddressBook sequence numbers.
  /// </summary>
  public static bool UnitTest()
  {
    int sequenceNumber;

    // Test sequence
    sequenceNumber = GetSequenceValue("TAddressBook");
    Console.WriteLine("Sequence value: {0}.", sequenceNumber);
    sequenceNumber = GetSequenceValue("TAddressBook");
    Console.WriteLine("Sequence value: {0}.", sequenceNumber);

    // Text UNIX date/time
    Console.WriteLine("Current date and time in UNIX format: {0}.", DatabaseHelper.GetCurrentDateTime());
    Console.WriteLine("Current date and time : {0}.", DatabaseHelper.GetCurrentDateString());

    // Blocks until a line is entered on the console.
    Console.ReadLine();

    return(true);
  } // UnitTest

  /// <summary>
  /// Entry point.
  /// </summary>
  public static void Main()
  {
    UnitTest();
  } // Main

} // DatabaseHelper
