/*
 * Wraps ADO.NET access to SQL Server or Oracle in static helpers. Callers pass SQL text, and the
 * class picks the provider-specific command or parameter type from two private settings. It opens
 * a connection when none is given, runs the command with a fixed timeout, and closes only the
 * connections it created. Formatting helpers turn C# values into SQL literal text or DBNull,
 * treating null and -1 alike, while reader helpers map column values back, using -1 or null for
 * database nulls. Most query methods catch failures and return a sentinel such as null, -1, -999
 * or a caller default, recording the message in LastError or passing it to ReportError.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OracleClient;
using System.Data.SqlClient;

public class DataAccess
{
    // timeout des requetes (secondes), utiliser pour les commandes SQL et Oracle
    private static int iCommandTimeout = 1800;
    /// <summary>
    /// Selects the concrete command type, and the connection and transaction casts, in
    /// CreateCommandWithTransaction; nothing in this class reassigns it, so commands are built for
    /// SQL Server as shown.
    /// </summary>
    private static CommandProviderKind dbType = CommandProviderKind.SQL;
    /// <summary>
    /// Set apart from dbType and read only by CreateParameter; it also stays at SQL, since nothing
    /// here reassigns it.
    /// </summary>
    private static ParameterProviderKind paramType = ParameterProviderKind.SQL;
    /// <summary>
    /// When true, ReportError passes failures to MessageBoxes.ShowNotice instead of storing them in
    /// LastError.
    /// </summary>
    public static bool LogToFile = false;
    /// <summary>
    /// Holds the message of the latest failure; each failure overwrites it and successful calls
    /// leave it unchanged, so it can describe an older call.
    /// </summary>
    public static string LastError = String.Empty;

    /// <summary>
    /// Because the parameter is out, the compiler requires every field to be assigned before
    /// return, so a field added to NumericTextRecord must also be set here.
    /// </summary>
    public static void ResetNumericTextRecord(out NumericTextRecord stRecord)
    {
        stRecord.FirstId = 0;
        stRecord.FirstText = string.Empty;
        stRecord.SecondId = 0;
        stRecord.SecondText = String.Empty;
        stRecord.ThirdId = 0;
    }

    /// <summary>
    /// Same out-parameter rule as ResetNumericTextRecord: all four FlagRecord fields are assigned,
    /// the booleans to false, Level to 0 and Label to empty.
    /// </summary>
    public static void ResetFlagRecord(out FlagRecord flagRecord)
    {
        flagRecord.IsVisible = false;
        flagRecord.IsActive = false;
        flagRecord.Level = 0;
        flagRecord.Label = String.Empty;
    }

    /// <summary>
    /// Fixed at 1, so every "&gt; 0" verbosity check below takes its branch.
    /// </summary>
    public static int GetVerbosityLevel()
    {
        return 1;
    }

    public static string GetConnectionText()
    {
        return StringPool.GetString(-1549497790);
    }

    public static ParameterProviderKind GetParameterProvider()
    {
        return paramType;
    }

    /// <summary>
    /// With verbosity 1, an empty option fills one pooled template with the level, and any other
    /// option fills a second template with the option, then the level. A null option is not equal
    /// to string.Empty and takes the second template. The empty result appears only if
    /// GetVerbosityLevel returns 0 or less.
    /// </summary>
    public static string FormatLogEntry(string sOption)
    {
        string sResult = string.Empty;
        if (GetVerbosityLevel() > 0)
        {
            if (sOption == string.Empty)
            {
                sResult = string.Format(StringPool.GetString(-1549497771), GetVerbosityLevel());
            }
            else
            {
                sResult = string.Format(StringPool.GetString(-1549497744), sOption, GetVerbosityLevel());
            }
        }
        return sResult;
    }

    /// <summary>
    /// Null, empty or whitespace-only input returns one fixed pooled text; any other input is
    /// wrapped on both sides with the same pooled delimiter, and the inner text is inserted
    /// unchanged.
    /// </summary>
    public static string QuoteString(string sValue)
    {
        if (sValue == null || sValue.Trim() == string.Empty)
        {
            return StringPool.GetString(-1549497837);
        }
        return StringPool.GetString(-1549485647) + sValue + StringPool.GetString(-1549485647);
    }

    /// <summary>
    /// Unlike QuoteString, only null and empty count as missing: "  " is wrapped in the delimiters
    /// rather than replaced by sDefault.
    /// </summary>
    public static string QuoteStringOrDefault(string sValue, string sDefault)
    {
        if (sValue == null || sValue == string.Empty)
        {
            return sDefault;
        }
        return StringPool.GetString(-1549485647) + sValue + StringPool.GetString(-1549485647);
    }

    /// <summary>
    /// -1 is treated as "no value" just like null, so FormatIntValue(-1) and FormatIntValue(null)
    /// return the same pooled text; other values use ToString, so 42 gives "42".
    /// </summary>
    public static string FormatIntValue(int? iValue)
    {
        if (iValue == -1 || !iValue.HasValue)
        {
            return StringPool.GetString(-1549497837);
        }
        return iValue.ToString();
    }

    /// <summary>
    /// Same -1/null rule as FormatIntValue, but the caller chooses the text returned for a missing
    /// value.
    /// </summary>
    public static string FormatIntValueOr(int? iValue, string sDefault)
    {
        if (iValue == -1 || !iValue.HasValue)
        {
            return sDefault;
        }
        return iValue.ToString();
    }

    /// <summary>
    /// ToString uses the current culture, so 3.5 may render as "3,5"; each comma is then replaced
    /// by a point, giving "3.5". Only exactly -1 maps to the same pooled text as null.
    /// </summary>
    public static string FormatDoubleValue(double? dValue)
    {
        if (dValue == -1d || !dValue.HasValue)
        {
            return StringPool.GetString(-1549497837);
        }
        string sValue = dValue.ToString();
        if (sValue.IndexOf(',') == -1)
        {
            return sValue;
        }
        return sValue.Replace(',', '.');
    }

    /// <summary>
    /// These overloads only forward to FormatIntValue or FormatDoubleValue, so they all share the
    /// -1/null rule.
    /// </summary>
    public static string ToSqlLiteral(int? iValue) { return FormatIntValue(iValue); }
    public static string ToSqlLiteral(double? dValue) { return FormatDoubleValue(dValue); }
    public static string ToSqlText(int? iValue) { return FormatIntValue(iValue); }
    public static string ToSqlText(double? dValue) { return FormatDoubleValue(dValue); }
    public static string ToSqlNumber(double? dValue) { return FormatDoubleValue(dValue); }

    /// <summary>
    /// Whitespace-only strings count as missing and become DBNull; any other string is passed
    /// through untrimmed.
    /// </summary>
    public static object ToDbStringValue(string sValue)
    {
        if (sValue == null || sValue.Trim() == string.Empty)
        {
            return DBNull.Value;
        }
        return sValue;
    }

    /// <summary>
    /// -1 and null both become DBNull.Value, so a real -1 cannot be written through this helper;
    /// other values come back boxed.
    /// </summary>
    public static object ToDbIntValue(int? iValue)
    {
        if (iValue == -1 || !iValue.HasValue)
        {
            return DBNull.Value;
        }
        return iValue;
    }

    /// <summary>
    /// Same -1 rule as ToDbIntValue, applied to long.
    /// </summary>
    public static object ToDbLongValue(long? lValue)
    {
        if (lValue == -1L || !lValue.HasValue)
        {
            return DBNull.Value;
        }
        return lValue;
    }

    /// <summary>
    /// Only exactly -1.0 maps to DBNull; a value such as -1.0000001 passes through.
    /// </summary>
    public static object ToDbDoubleValue(double? dValue)
    {
        if (dValue == -1d || !dValue.HasValue)
        {
            return DBNull.Value;
        }
        return dValue;
    }

    /// <summary>
    /// Decimal equality compares by value, so -1.00m also becomes DBNull.
    /// </summary>
    public static object ToDbDecimalValue(decimal? mValue)
    {
        if (mValue == -1m || !mValue.HasValue)
        {
            return DBNull.Value;
        }
        return mValue;
    }

    /// <summary>
    /// Trims, then replaces every occurrence of the delimiter QuoteString wraps values in (same
    /// pool key) with a second pooled text. Null gives an empty string instead of throwing.
    /// </summary>
    public static string SanitizeString(string sValue)
    {
        if (sValue == null)
        {
            return string.Empty;
        }
        sValue = sValue.Trim();
        sValue = sValue.Replace(StringPool.GetString(-1549485647), StringPool.GetString(-1549497812));
        return sValue;
    }

    /// <summary>
    /// Cleans the text exactly as SanitizeString does and only then cuts it, so the limit applies
    /// to the replaced text. For example, "  abcdef " with a limit of 4 gives "abcd". A negative
    /// limit makes Substring throw.
    /// </summary>
    public static string TruncateString(string sValue, int iMaxLength)
    {
        if (sValue == null)
        {
            return string.Empty;
        }
        sValue = sValue.Trim();
        sValue = sValue.Replace(StringPool.GetString(-1549485647), StringPool.GetString(-1549497812));
        if (sValue.Length > iMaxLength)
        {
            return sValue.Substring(0, iMaxLength);
        }
        return sValue;
    }

    /// <summary>
    /// Dispatches on the column's runtime type so that each value is read with the matching typed
    /// getter. A database null gives -1, which callers cannot tell apart from a stored -1. Decimals
    /// are cast, which drops the fraction (12.7 becomes 12). Any other type, such as string, throws
    /// with a pooled message naming that type.
    /// </summary>
    public static int GetIntColumn(DbDataReader reader, string sColumn)
    {
        int iOrdinal = reader.GetOrdinal(sColumn);
        int iValue = -1;
        Type fieldType = reader.GetFieldType(iOrdinal);
        if (fieldType == typeof(decimal))
        {
            iValue = reader.IsDBNull(iOrdinal) ? -1 : (int)reader.GetDecimal(iOrdinal);
        }
        else if (fieldType == typeof(byte))
        {
            iValue = reader.IsDBNull(iOrdinal) ? -1 : reader.GetByte(iOrdinal);
        }
        else if (fieldType == typeof(short))
        {
            iValue = reader.IsDBNull(iOrdinal) ? -1 : reader.GetInt16(iOrdinal);
        }
        else if (fieldType == typeof(int))
        {
            iValue = reader.IsDBNull(iOrdinal) ? -1 : reader.GetInt32(iOrdinal);
        }
        else if (fieldType == typeof(long))
        {
            iValue = reader.IsDBNull(iOrdinal) ? -1 : (int)reader.GetInt64(iOrdinal);
        }
        else
        {
            throw new Exception(string.Format(StringPool.GetString(-1549497817), reader.GetFieldType(iOrdinal).ToString()));
        }
        return iValue;
    }

    /// <summary>
    /// Reads through GetLongColumn, so the value may come from any type Convert.ToInt64 accepts
    /// before it is cast to uint.
    /// </summary>
    public static uint GetUIntColumn(DbDataReader reader, string sColumn)
    {
        return (uint)GetLongColumn(reader, sColumn);
    }

    /// <summary>
    /// Checks for null first so that callers get null instead of -1; a non-null value goes through
    /// GetIntColumn's type dispatch, which looks the ordinal up again.
    /// </summary>
    public static int? GetNullableIntColumn(DbDataReader reader, string sColumn)
    {
        if (reader.IsDBNull(reader.GetOrdinal(sColumn)))
        {
            return null;
        }
        return GetIntColumn(reader, sColumn);
    }

    /// <summary>
    /// Same dispatch as GetIntColumn, but a database null gives null instead of -1, so null stays
    /// distinct from every stored number.
    /// </summary>
    public static uint? GetNullableUIntColumn(DbDataReader reader, string sColumn)
    {
        int iOrdinal = reader.GetOrdinal(sColumn);
        uint? uValue = null;
        Type fieldType = reader.GetFieldType(iOrdinal);
        if (fieldType == typeof(decimal))
        {
            uValue = reader.IsDBNull(iOrdinal) ? (uint?)null : (uint)reader.GetDecimal(iOrdinal);
        }
        else if (fieldType == typeof(byte))
        {
            uValue = reader.IsDBNull(iOrdinal) ? (uint?)null : (uint)reader.GetByte(iOrdinal);
        }
        else if (fieldType == typeof(short))
        {
            uValue = reader.IsDBNull(iOrdinal) ? (uint?)null : (uint)reader.GetInt16(iOrdinal);
        }
        else if (fieldType == typeof(int))
        {
            uValue = reader.IsDBNull(iOrdinal) ? (uint?)null : (uint)reader.GetInt32(iOrdinal);
        }
        else if (fieldType == typeof(long))
        {
            uValue = reader.IsDBNull(iOrdinal) ? (uint?)null : (uint)reader.GetInt64(iOrdinal);
        }
        else
        {
            throw new Exception(string.Format(StringPool.GetString(-1549497817), reader.GetFieldType(iOrdinal).ToString()));
        }
        return uValue;
    }

    /// <summary>
    /// Uses Convert.ToInt64 on the boxed value instead of a typed getter, so any convertible type
    /// works: a string "42" gives 42. Decimals are rounded here, so 12.7 becomes 13, not truncated
    /// as in GetIntColumn. A database null gives -1.
    /// </summary>
    public static long GetLongColumn(DbDataReader reader, string sColumn)
    {
        return reader.IsDBNull(reader.GetOrdinal(sColumn)) ? -1L : Convert.ToInt64(reader[sColumn]);
    }

    /// <summary>
    /// Same conversion as GetLongColumn, with the result for a database null chosen by the caller.
    /// </summary>
    public static long GetLongColumnOr(DbDataReader reader, string sColumn, long lDefault)
    {
        return reader.IsDBNull(reader.GetOrdinal(sColumn)) ? lDefault : Convert.ToInt64(reader[sColumn]);
    }

    /// <summary>
    /// A database null maps to null, so unlike with GetLongColumn a stored -1 stays
    /// distinguishable.
    /// </summary>
    public static long? GetNullableLongColumn(DbDataReader reader, string sColumn)
    {
        if (reader.IsDBNull(reader.GetOrdinal(sColumn)))
        {
            return null;
        }
        return Convert.ToInt64(reader[sColumn]);
    }

    /// <summary>
    /// Returns null both for a database null and for a column whose type is not DateTime, so a
    /// wrong column type is not reported as an error.
    /// </summary>
    public static DateTime? GetNullableDateTimeColumn(DbDataReader reader, string sColumn)
    {
        int iOrdinal = reader.GetOrdinal(sColumn);
        DateTime? dtValue = null;
        if (reader.GetFieldType(iOrdinal) == typeof(DateTime) && !reader.IsDBNull(iOrdinal))
        {
            dtValue = reader.GetDateTime(iOrdinal);
        }
        return dtValue;
    }

    public static bool IsColumnNull(DbDataReader reader, string sColumn)
    {
        return reader.IsDBNull(reader.GetOrdinal(sColumn));
    }

    public static CommandProviderKind GetCommandProvider()
    {
        return dbType;
    }

    /// <summary>
    /// Fills a pooled template with the table name three times and then iCount, and appends the
    /// same verbosity suffix FormatLogEntry builds for an empty option; the table name is inserted
    /// as plain text.
    /// </summary>
    public static string BuildPageQuery(string sTable, int iCount)
    {
        string sRequete = string.Format(StringPool.GetString(-1549497894), sTable, sTable, sTable, iCount);
        if (GetVerbosityLevel() > 0)
        {
            sRequete += string.Format(StringPool.GetString(-1549497771), GetVerbosityLevel());
        }
        return sRequete;
    }

    /// <summary>
    /// Like BuildPageQuery, but fills the template with the table name twice, followed by iFirst
    /// and iLast.
    /// </summary>
    public static string BuildPageQueryRange(string sTable, int iFirst, int iLast)
    {
        string sRequete = string.Format(StringPool.GetString(-1549497972), sTable, sTable, iFirst, iLast);
        if (GetVerbosityLevel() > 0)
        {
            sRequete += string.Format(StringPool.GetString(-1549497771), GetVerbosityLevel());
        }
        return sRequete;
    }

    /// <summary>
    /// True when ExecuteNonQuery2 returns zero or more; a caught failure returns -999 and so gives
    /// false.
    /// </summary>
    public static bool RecordExists(string sTable, int iId)
    {
        string sRequest = string.Format(StringPool.GetString(-1549498041), sTable, sTable, iId);
        return ExecuteNonQuery2(sRequest) >= 0;
    }

    /// <summary>
    /// Appends the table name to a pooled prefix and, as in RecordExists, reports whether the
    /// statement ran without a caught failure.
    /// </summary>
    public static bool TableExists(string sTable)
    {
        string sRequest = string.Format(StringPool.GetString(-1549497999) + sTable, new object[0]);
        return ExecuteNonQuery2(sRequest) >= 0;
    }

    /// <summary>
    /// Accepts null, so it can sit in a finally block after an OpenReader call that returned null.
    /// </summary>
    public static void CloseReader(DbDataReader reader)
    {
        if (reader != null)
        {
            reader.Close();
        }
    }

    /// <summary>
    /// Closes the reader before its connection, and hands the connection to
    /// DbConnectionFactory.CloseConnection, the routine the query methods use for connections they
    /// created.
    /// </summary>
    public static void CloseReaderAndConnection(DbConnection connection, DbDataReader reader)
    {
        if (reader != null)
        {
            reader.Close();
        }
        if (connection != null)
        {
            DbConnectionFactory.CloseConnection(connection);
        }
    }

    /// <summary>
    /// Only Int32, Int64 and String are mapped; any other DbType returns null. Each name gets the
    /// same pooled prefix, and iSize is passed through as the size. On Oracle, both integer types
    /// map to OracleType.Number.
    /// </summary>
    public static DbParameter CreateParameter(string sName, DbType type, int iSize)
    {
        DbParameter parameter = null;
        if (GetParameterProvider() == ParameterProviderKind.SQL)
        {
            if (type == DbType.Int32)
            {
                return new SqlParameter(StringPool.GetString(-1549498106) + sName, SqlDbType.Int, iSize);
            }
            if (type == DbType.Int64)
            {
                return new SqlParameter(StringPool.GetString(-1549498106) + sName, SqlDbType.BigInt, iSize);
            }
            if (type == DbType.String)
            {
                return new SqlParameter(StringPool.GetString(-1549498106) + sName, SqlDbType.VarChar, iSize);
            }
        }
        else if (GetParameterProvider() == ParameterProviderKind.ORACLE)
        {
            if (type == DbType.Int32)
            {
                return new OracleParameter(StringPool.GetString(-1549498106) + sName, OracleType.Number, iSize);
            }
            if (type == DbType.Int64)
            {
                return new OracleParameter(StringPool.GetString(-1549498106) + sName, OracleType.Number, iSize);
            }
            if (type == DbType.String)
            {
                return new OracleParameter(StringPool.GetString(-1549498106) + sName, OracleType.VarChar, iSize);
            }
        }
        return parameter;
    }

    /// <summary>
    /// Form without a transaction; the same timeout and provider rules as
    /// CreateCommandWithTransaction apply.
    /// </summary>
    public static DbCommand CreateCommand(string sRequest, DbConnection connection)
    {
        return CreateCommandWithTransaction(sRequest, connection, null);
    }

    /// <summary>
    /// The connection and transaction are cast to the concrete types of the configured provider, so
    /// passing an Oracle connection while dbType is SQL throws InvalidCastException.
    /// </summary>
    public static DbCommand CreateCommandWithTransaction(string sRequest, DbConnection connection, DbTransaction transaction)
    {
        DbCommand command = null;
        if (GetCommandProvider() == CommandProviderKind.SQL)
        {
            if (transaction == null)
            {
                command = new SqlCommand(sRequest, (SqlConnection)connection);
            }
            else
            {
                command = new SqlCommand(sRequest, (SqlConnection)connection, (SqlTransaction)transaction);
            }
        }
        else if (GetCommandProvider() == CommandProviderKind.ORACLE)
        {
            if (transaction == null)
            {
                command = new OracleCommand(sRequest, (OracleConnection)connection);
            }
            else
            {
                command = new OracleCommand(sRequest, (OracleConnection)connection, (OracleTransaction)transaction);
            }
        }
        command.CommandTimeout = iCommandTimeout;
        return command;
    }

    /// <summary>
    /// QueryScalar already catches errors and returns null, so a failed query, an empty result and
    /// a database null all give -1; only an empty request throws.
    /// </summary>
    public static int ExecuteScalarInt(string sRequest)
    {
        object result = QueryScalar(sRequest, null, null);
        if (result == null || result == DBNull.Value)
        {
            return -1;
        }
        return Convert.ToInt32(result);
    }

    /// <summary>
    /// Same mapping as ExecuteScalarInt, on a caller-supplied connection that is opened if closed
    /// and then left open.
    /// </summary>
    public static int ExecuteScalarIntOn(string sRequest, DbConnection connection)
    {
        object result = QueryScalar(sRequest, connection, null);
        if (result == null || result == DBNull.Value)
        {
            return -1;
        }
        return Convert.ToInt32(result);
    }

    public static int QueryIntOrDefault(string sRequest, int iDefault)
    {
        return QueryIntOrDefaultOn(sRequest, null, iDefault);
    }

    public static int QueryIntOrDefaultOn(string sRequest, DbConnection connection, int iDefault)
    {
        return QueryIntWithTransaction(sRequest, connection, null, iDefault);
    }

    /// <summary>
    /// The outer catch is needed because QueryScalar throws for an empty request before its own
    /// try. The inner catch turns unconvertible results such as "abc" into iDefault, as do null,
    /// DBNull and empty text.
    /// </summary>
    public static int QueryIntWithTransaction(string sRequest, DbConnection connection, DbTransaction transaction, int iDefault)
    {
        try
        {
            object result = QueryScalar(sRequest, connection, transaction);
            if (result == null || result == DBNull.Value || result.ToString() == string.Empty)
            {
                return iDefault;
            }
            try
            {
                return Convert.ToInt32(result);
            }
            catch
            {
                return iDefault;
            }
        }
        catch (Exception ex)
        {
            ReportError(sRequest, ex);
            return iDefault;
        }
    }

    public static string QueryString(string sRequest)
    {
        return QueryStringOn(sRequest, null, null);
    }

    /// <summary>
    /// Has no catch: an empty request throws to the caller, while other failures come back as an
    /// empty string through QueryScalar.
    /// </summary>
    public static string QueryStringOn(string sRequest, DbConnection connection, DbTransaction transaction)
    {
        object result = QueryScalar(sRequest, connection, transaction);
        if (result == null || result == DBNull.Value)
        {
            return string.Empty;
        }
        return result.ToString();
    }

    /// <summary>
    /// Like QueryStringOn, but also catches the empty-request exception, reports it through
    /// ReportError and returns sDefault.
    /// </summary>
    public static string QueryStringOrDefault(string sRequest, string sDefault)
    {
        try
        {
            object result = QueryScalar(sRequest, null, null);
            if (result == null || result == DBNull.Value)
            {
                return sDefault;
            }
            return result.ToString();
        }
        catch (Exception ex)
        {
            ReportError(sRequest, ex);
            return sDefault;
        }
    }

    public static object QueryObject(string sRequest, DbConnection connection)
    {
        return QueryScalar(sRequest, connection, null);
    }

    /// <summary>
    /// Creates a default connection only when none is passed, and only that one is closed in
    /// finally; a caller's connection is opened if closed and then left open. Failures go to
    /// ReportError and return null, the same value ExecuteScalar gives when no row comes back. The
    /// empty-request check sits outside the try, so that exception reaches the caller.
    /// </summary>
    public static object QueryScalar(string sRequest, DbConnection connection, DbTransaction transaction)
    {
        if (sRequest.Trim().Length == 0)
        {
            throw new Exception(StringPool.GetString(-1549498082));
        }
        bool bOwnConnection = false;
        if (connection == null)
        {
            connection = DbConnectionFactory.CreateDefaultConnection();
            bOwnConnection = true;
        }
        try
        {
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }
            DbCommand command = CreateCommandWithTransaction(sRequest, connection, transaction);
            return command.ExecuteScalar();
        }
        catch (Exception ex)
        {
            ReportError(sRequest, ex);
            return null;
        }
        finally
        {
            if (bOwnConnection)
            {
                DbConnectionFactory.CloseConnection(connection);
            }
        }
    }

    /// <summary>
    /// Reads only the first row: a query with no rows returns null, as does a failure, which is
    /// written to AuditLog before ReportError. The using block disposes the reader before the
    /// finally closes an owned connection. iColumn is a zero-based ordinal.
    /// </summary>
    public static object QueryColumnValue(string sRequest, int iColumn, DbConnection connection, DbTransaction transaction)
    {
        if (sRequest.Trim().Length == 0)
        {
            throw new Exception(StringPool.GetString(-1549498082));
        }
        bool bOwnConnection = false;
        if (connection == null)
        {
            connection = DbConnectionFactory.CreateDefaultConnection();
            bOwnConnection = true;
        }
        try
        {
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }
            DbCommand command = CreateCommandWithTransaction(sRequest, connection, transaction);
            using (DbDataReader reader = command.ExecuteReader())
            {
                if (reader.Read())
                {
                    return reader.GetValue(iColumn);
                }
                return null;
            }
        }
        catch (Exception ex)
        {
            AuditLog.LogQuery(sRequest, ex.Message);
            ReportError(sRequest, ex);
            return null;
        }
        finally
        {
            if (bOwnConnection)
            {
                DbConnectionFactory.CloseConnection(connection);
            }
        }
    }

    /// <summary>
    /// Has no catch, so the empty-request exception propagates; a null result gives an empty
    /// string.
    /// </summary>
    public static string QueryColumnText(string sRequest, int iColumn)
    {
        object result = QueryColumnValue(sRequest, iColumn, null, null);
        if (result != null)
        {
            return result.ToString();
        }
        return string.Empty;
    }

    /// <summary>
    /// Same as QueryColumnText, but the empty-request exception is reported through ReportError and
    /// a null result gives sDefault.
    /// </summary>
    public static string QueryColumnTextOr(string sRequest, int iColumn, string sDefault)
    {
        try
        {
            object result = QueryColumnValue(sRequest, iColumn, null, null);
            if (result == null)
            {
                return sDefault;
            }
            return result.ToString();
        }
        catch (Exception ex)
        {
            ReportError(sRequest, ex);
            return sDefault;
        }
    }

    public static DbDataReader OpenReader(string sRequest, DbConnection connection)
    {
        return OpenReaderCore(sRequest, connection, null, true);
    }

    public static DbDataReader OpenReaderWithFlag(string sRequest, DbConnection connection, bool bFlag)
    {
        return OpenReaderCore(sRequest, connection, null, bFlag);
    }

    public static DbDataReader OpenReaderInTransaction(string sRequest, DbConnection connection, DbTransaction transaction)
    {
        return OpenReaderCore(sRequest, connection, transaction, true);
    }

    /// <summary>
    /// Never creates a connection: a null one fails inside the try and yields null. The reader is
    /// returned open, so the caller must close both the reader and the connection. Failures set
    /// LastError directly instead of going through ReportError, so LogToFile has no effect here.
    /// </summary>
    public static DbDataReader OpenReaderCore(string sRequest, DbConnection connection, DbTransaction transaction, bool bFlag)
    {
        if (sRequest.Trim().Length == 0)
        {
            throw new Exception(StringPool.GetString(-1549498082));
        }
        try
        {
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }
            if (transaction != null)
            {
                return CreateCommandWithTransaction(sRequest, connection, transaction).ExecuteReader();
            }
            return CreateCommandWithTransaction(sRequest, connection, null).ExecuteReader();
        }
        catch (Exception ex)
        {
            LastError = sRequest + StringPool.GetString(-1549470727) + ex.Message;
        }
        return null;
    }

    public static int ExecuteNonQuery2(string sRequest)
    {
        return ExecuteNonQueryInTransaction(sRequest, null, null);
    }

    /// <summary>
    /// Exposes the failure message through sError, which is empty on success.
    /// </summary>
    public static int ExecuteNonQueryWithError(string sRequest, out string sError)
    {
        return ExecuteNonQueryCore(sRequest, null, null, false, out sError);
    }

    public static int ExecuteNonQueryOn(string sRequest, DbConnection connection)
    {
        return ExecuteNonQueryInTransaction(sRequest, connection, null);
    }

    public static int ExecuteNonQueryInTransaction(string sRequest, DbConnection connection, DbTransaction transaction)
    {
        string sError;
        return ExecuteNonQueryCore(sRequest, connection, transaction, true, out sError);
    }

    public static int ExecuteNonQueryTracked(string sRequest, DbConnection connection, DbTransaction transaction, bool bFlag)
    {
        string sError;
        return ExecuteNonQueryCore(sRequest, connection, transaction, bFlag, out sError);
    }

    public static int ExecuteNonQueryFlagged(string sRequest, DbConnection connection, bool bFlag)
    {
        string sError;
        return ExecuteNonQueryCore(sRequest, connection, null, bFlag, out sError);
    }

    /// <summary>
    /// Returns the affected-row count from ExecuteNonQuery, or -999 after any caught failure, with
    /// the message copied into both LastError and sError. An empty request throws before the try,
    /// so -999 never covers that case. Connection ownership follows QueryScalar: a connection is
    /// created and closed here only when none is passed.
    /// </summary>
    public static int ExecuteNonQueryCore(string sRequest, DbConnection connection, DbTransaction transaction, bool bFlag, out string sError)
    {
        sError = string.Empty;
        if (sRequest.Trim().Length == 0)
        {
            throw new Exception(StringPool.GetString(-1549498082));
        }
        bool bOwnConnection = false;
        try
        {
            if (connection == null)
            {
                connection = DbConnectionFactory.CreateDefaultConnection();
                bOwnConnection = true;
            }
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }
            if (transaction != null)
            {
                return CreateCommandWithTransaction(sRequest, connection, transaction).ExecuteNonQuery();
            }
            return CreateCommandWithTransaction(sRequest, connection, null).ExecuteNonQuery();
        }
        catch (Exception ex)
        {
            LastError = ex.Message;
            sError = ex.Message;
            return -999;
        }
        finally
        {
            if (bOwnConnection)
            {
                DbConnectionFactory.CloseConnection(connection);
            }
        }
    }

    /// <summary>
    /// LogToFile selects one destination: MessageBoxes.ShowNotice, or LastError built as request,
    /// pooled separator, then message; LastError is not updated on the first path.
    /// </summary>
    private static void ReportError(string sRequest, Exception ex)
    {
        if (LogToFile)
        {
            MessageBoxes.ShowNotice(sRequest, ex.Message);
        }
        else
        {
            LastError = sRequest + StringPool.GetString(-1549470727) + ex.Message;
        }
    }

    /// <summary>
    /// The _NATIVE members share the values of SQL and ORACLE, so they take the same branches;
    /// ACESS_OLEDB and SQLSERVER_OLEDB get the next values, 2 and 3.
    /// </summary>
    public enum CommandProviderKind : int
    {
        SQL,
        ORACLE,
        SQLSERVER_NATIVE = SQL, ORACLE_NATIVE = ORACLE, ACESS_OLEDB, SQLSERVER_OLEDB
    }

    public enum CommandKind : int { ListByPartCode, Target_CloseValue, Limited }

    public enum ParameterProviderKind : int
    {
        SQL,
        ORACLE
    }

    /// <summary>
    /// Plain value holder; ResetNumericTextRecord gives its empty state, with ids at 0 and texts
    /// empty.
    /// </summary>
    public struct NumericTextRecord
    {
        public long FirstId;
        public string FirstText;
        public long SecondId;
        public string SecondText;
        public long ThirdId;
    }

    /// <summary>
    /// Plain value holder; ResetFlagRecord sets its empty state.
    /// </summary>
    public struct FlagRecord
    {
        public bool IsActive;
        public bool IsVisible;
        public int Level;
        public string Label;
    }
}
