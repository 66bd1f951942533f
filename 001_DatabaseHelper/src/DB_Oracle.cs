/*
 * Provides the Oracle counterparts of the SQL Server queries: a version query, a user-table list
 * and a default connection string read from configuration. The version string comes through the
 * same DatabaseGeneric scalar helper used for SQL Server.
 */
using System.Data.Common;
using System.Data.OracleClient;
using DatabaseHelperWeb;

class DB_Oracle
{
    public const string DEFAULT_TNS_NAME = "PCINFO";

    /// <summary>
    /// This is read once, when the type initializes; a missing "ConnectionString" key yields null.
    /// </summary>
    public static string OracleDatabaseDefaultConnectionString = System.Configuration.ConfigurationManager.AppSettings["ConnectionString"];

    public static string GetOracleConnectionString(string dataSource, string userName, string password)
    {
        return "";
    }
    /// <summary>
    /// Any exception is swallowed, so failure yields "".
    /// </summary>
    public static string GetDatabaseVersionString()
    {
        try
        {
            return DatabaseGeneric.ExecuteStringScalarSQLDef(GetSQL_DBVersion(), "");
        }
        catch
        {}

        return "";
    }
    public static string GetSQL_AllDatabases()
    {
        return "";
    }
    public static string GetSQL_AllTables()
    {
        // TABS lists the current user's tables, aliased TableName as in the SQL Server query.
        return "SELECT Table_Name TableName FROM TABS ORDER BY Table_Name ";
    }
    public static string GetSQL_DBVersion()
    {
        return "SELECT * FROM PRODUCT_COMPONENT_VERSION WHERE Product LIKE 'Oracle%'";
    }
    public static string GetSQL_DBVersionString()
    {
        return "SELECT * FROM PRODUCT_COMPONENT_VERSION WHERE Product LIKE 'Oracle%'";
    }
}
