/*
 * Holds the one-letter codes stored in TOptionalInfo's source and type columns. It also builds the
 * query that selects ODBC driver rows, which are source "O" with type "S".
 */
using System.Web.UI;
using System.Data.OleDb;
using System.Data.SqlClient;

/// <summary>
/// This table contains some optional byproduct information of regular PC inventory.
/// </summary>

public class OptionalInfo
{
    public const string INFORMATION_SOURCE_DESKTOP = "D";
    public const string INFORMATION_SOURCE_MENU = "M";
    public const string INFORMATION_SOURCE_REGISTRY = "R";
    public const string INFORMATION_SOURCE_LOGICAL_DISK = "L";
    public const string INFORMATION_SOURCE_ODBC_DRIVERS = "O";

    public const string INFORMATION_TYPE_SOFTWARE = "S";
    public const string INFORMATION_TYPE_HARDWARE = "H";

    public static string GetSQL_ODBCDriversInformation(int tComputer_PK)
    {
        string sql = string.Format(
            "SELECT A_TOptionalInfo.* FROM TOptionalInfo A_TOptionalInfo " +
            "WHERE A_TOptionalInfo.InformationSource = '{0}' " +
            "  AND A_TOptionalInfo.InformationType = '{1}' ",
            INFORMATION_SOURCE_ODBC_DRIVERS, INFORMATION_TYPE_SOFTWARE);

        // -1 selects rows for all computers; any other value adds a filter, e.g. 5 appends "AND
        // A_TOptionalInfo.TComputer_FK = 5".
        if (tComputer_PK != -1)
        {
            sql += string.Format(" AND A_TOptionalInfo.TComputer_FK = {0} ", tComputer_PK);
        }

        return sql;
    }
}
