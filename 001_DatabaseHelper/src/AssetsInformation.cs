/*
 * Builds SQL text for querying a computer's software, its hardware components and their property
 * values, and software licence statistics. Integer identifiers are written straight into the text,
 * and string values pass through EscapeSQLString. The GetSQL_ methods only return text.
 * GetPropertyValuesList is the one member that runs a query: it executes GetSQL_Hardware's
 * statement through DatabaseHelper on a connection it closes in a finally block, then folds the
 * rows into one comma-separated string. Several builders treat -1 or an empty string as "no
 * filter" and leave that condition out.
 */
using System;
using System.Data.SqlClient;
using DatabaseHelperWeb;

/// <summary>
/// A class that holds the assets information
/// </summary>
public class AssetsInformation
{
  /// <summary>
  /// Escapes a value for use inside a quoted SQL string literal
  /// </summary>
  /// <param name="value">Value to escape</param>
  /// <returns>Escaped value</returns>
  private static string EscapeSQLString(string value)
  {
    // A null value becomes an empty string, so callers can embed the result without their own null
    // check.
    if (value == null)
      return "";
    // Doubling each single quote keeps it inside the literal: O'Neil becomes O''Neil.
    return value.Replace("'", "''");
  }

  /// <summary>
  /// Gets a SQL statement for software installed on the computer
  /// </summary>
  /// <param name="tComputer_PK">Computer identifier</param>
  /// <returns>SQL statement</returns>
  public static string GetSQL_Software(int tComputer_PK)
  {
    // The categories P and S are format arguments placed inside the quoted IN list. The LEFT joins
    // keep assets that have no licence or category, with those columns null.
    string sqlStatement =
    String.Format("SELECT A_TAssets.VendorName, A_TAssets.AssetsName1, A_TAssets.AssetsName2, A_TAssets.AssetsVersion, " +
                  "  A_TLicense.LicenseType, " +
                  "  A_TCategory.CategoryName " +
                  "FROM TAssets A_TAssets " +
                  "  INNER JOIN TSWProduct A_TSWProduct ON (A_TAssets.TAssetsDetail_FK = A_TSWProduct.TSWProduct_PK) " +
                  "  LEFT OUTER JOIN TLicense A_TLicense ON (A_TLicense.TLicense_PK = A_TAssets.TLicense_FK) " +
                  "  LEFT OUTER JOIN TCategory A_TCategory ON (A_TCategory.TCategory_PK = A_TSWProduct.TCategory_FK) " +
                  "WHERE A_TAssets.AssetsCategory IN ('{0}', '{1}') " +
                  "  AND A_TAssets.TComputer_FK = {2} " + 
                  "ORDER BY VendorName, AssetsName1, AssetsVersion ",
                   "P", "S",
                   tComputer_PK);

    return sqlStatement;
  }

  /// <summary>
  /// Gets a SQL statement for hardware components for a computer
  /// </summary>
  /// <param name="tLocalisation_PK">Localisation identifier</param>
  /// <param name="tComputer_PK">Computer identifier</param>
  /// <returns>SQL statement</returns>
  public static string GetSQL_HardwareComponents(int tLocalisation_PK,
                                                int tComputer_PK)
  {
    // tLocalisation_PK fills both {0} and {1}, so property rows and type rows must share one
    // localisation. DISTINCT together with the non-null PropertyValue filter gives one row per
    // type code and asset number that has at least one value.
    string sqlStatement =
    String.Format("SELECT DISTINCT A_TAssetsType.AssetsTypeCode, " +
                  "  A_TAssetsType.DisplayValue, A_TAssetsType.Ordering, " +
                  "  A_TAssets.AssetsNumber " +
                  "FROM TAssetsPropertyValue A_TAssetsPropertyValue " +
                  "  INNER JOIN TAssetsProperty A_TAssetsProperty ON (A_TAssetsProperty.TAssetsProperty_PK = A_TAssetsPropertyValue.TAssetsProperty_FK " +
                  "                                                    AND A_TAssetsProperty.TLocalisation_PK = {0}) " +
                  "  INNER JOIN TAssets A_TAssets ON (A_TAssets.TAssets_PK = A_TAssetsPropertyValue.TAssets_FK) " +
                  "  INNER JOIN TAssetsType A_TAssetsType ON (A_TAssetsType.TAssetsType_PK = A_TAssets.TAssetsType_FK " +
                  "                                           AND A_TAssetsType.TLocalisation_PK = {1}) " +
                  "WHERE A_TAssets.AssetsCategory = '{2}' " +
                  "  AND A_TAssetsPropertyValue.PropertyValue IS NOT NULL " +
                  "  AND A_TAssets.TComputer_FK = {3} " +
                  "ORDER BY A_TAssetsType.Ordering, A_TAssets.AssetsNumber ",
                   tLocalisation_PK,
                   tLocalisation_PK,
                   "H",
                   tComputer_PK);

    return sqlStatement;
  }

  /// <summary>
  /// Gets a SQL statement for hardware for a computer by a type code
  /// </summary>
  /// <param name="tLocalisation_PK">Localisation identifier</param>
  /// <param name="tComputer_PK">Computer identifier</param>
  /// <param name="assetsNumber">Assets number</param>
  /// <param name="assetsCode">Assets type code</param>
  /// <returns>SQL statement</returns>
  public static string GetSQL_Hardware(int tLocalisation_PK,
                                       int tComputer_PK,
                                       int assetsNumber,
                                       string assetsCode)
  {
    // The base text ends at the WHERE clause so that each optional filter below can append an AND
    // condition. No ORDER BY is added, so row order is left to the database.
    string sqlStatement =
    String.Format("SELECT A_TAssetsPropertyValue.*, " +
                  "  A_TAssetsProperty.*, " +
                  "  A_TAssetsType.AssetsTypeCode, " +
                  "  A_TAssets.AssetsNumber " +
                  "FROM TAssetsPropertyValue A_TAssetsPropertyValue " +
                  "  INNER JOIN TAssetsProperty A_TAssetsProperty ON (A_TAssetsProperty.TAssetsProperty_PK = A_TAssetsPropertyValue.TAssetsProperty_FK " +
                  "                                                    AND A_TAssetsProperty.TLocalisation_PK = {0}) " +
                  "  INNER JOIN TAssets A_TAssets ON (A_TAssets.TAssets_PK = A_TAssetsPropertyValue.TAssets_FK) " +
                  "  INNER JOIN TAssetsType A_TAssetsType ON (A_TAssetsType.TAssetsType_PK = A_TAssets.TAssetsType_FK " +
                  "                                           AND A_TAssetsType.TLocalisation_PK = {1}) " +
                  "WHERE A_TAssets.AssetsCategory = '{2}' ", 
                  tLocalisation_PK, tLocalisation_PK,
                  "H");

    // -1 means every computer.
    if (tComputer_PK != -1)
    {
      sqlStatement += String.Format(" AND A_TAssets.TComputer_FK = {0} ", tComputer_PK);
    }

    // -1 means every asset number.
    if (assetsNumber != -1)
    {
      sqlStatement += String.Format(" AND A_TAssets.AssetsNumber = {0} ", assetsNumber);
    }

    // Only "" skips this filter. A null assetsCode passes the test and is escaped to "", which
    // gives AssetsTypeCode = ''.
    if (assetsCode != "")
    {
      sqlStatement += String.Format(" AND A_TAssetsType.AssetsTypeCode = '{0}' ", EscapeSQLString(assetsCode));
    }

    return sqlStatement;
  }

  /// <summary>
  /// Gets a SQL statement for software statistics
  /// </summary>
  /// <param name="assetsCategory">Assets category</param>
  /// <param name="tComputer_PK">Computer identifier</param>
  /// <returns>SQL statement</returns>
  public static string GetSQL_SoftwareStatistics(string assetsCategory, int tComputer_PK)
  {
    // Difference is the purchased count minus the found rows, with a null purchased count taken as
    // 0: 5 purchased and 7 found gives -2. Only assets with FoundStatus 'Y' are counted.
    string sqlStatement =
    "SELECT TSWProduct_PK, A_TAssets.VendorName, " +
    "  A_TSWProduct.ProductName, A_TSWProduct.ProductVersion, A_TSWProduct.NumOfLicenses NumOfPurchasedLicenses, " +
    "  COUNT(*) NumOfFoundLicenses, " +
    "  (Coalesce(NumOfLicenses, 0) - COUNT(*)) Difference, " +
    "  A_TLicenseType.LicenseTypeName " +
    "FROM TAssets A_TAssets " +
    "  INNER JOIN TSWProduct A_TSWProduct ON (A_TAssets.TAssetsDetail_FK = A_TSWProduct.TSWProduct_PK) " +
    "  LEFT OUTER JOIN TLicenseType A_TLicenseType ON (A_TLicenseType.TLicenseType_PK = A_TSWProduct.TLicenseType_FK) " +
    "WHERE A_TAssets.FoundStatus = 'Y' ";

    // The length chooses the filter. One character gives an equality test, and two characters give
    // an IN list of both. Any other length, including empty, adds no category filter, and a null
    // argument throws here.
    if (assetsCategory.Length == 1)
    {
      sqlStatement += String.Format(" AND A_TAssets.AssetsCategory = '{0}' ",
                                    EscapeSQLString(assetsCategory));
    }
    else if (assetsCategory.Length == 2)
    {
      // Each character is formatted on its own, so "PS" becomes IN ('P', 'S').
      sqlStatement += String.Format(" AND A_TAssets.AssetsCategory IN ('{0}', '{1}') ",
                                    assetsCategory[0], assetsCategory[1]);
    }

    if (tComputer_PK != -1)
    {
      sqlStatement += String.Format(" AND A_TAssets.TComputer_FK = {0} ",
                                    tComputer_PK);
    }

    // GROUP BY and ORDER BY must come after every WHERE condition. This fragment has no leading
    // space because each earlier fragment ends with one.
    sqlStatement += "GROUP BY TSWProduct_PK, VendorName, ProductName, ProductVersion, NumOfLicenses, LicenseTypeName " +
                    "ORDER BY A_TAssets.VendorName, A_TSWProduct.ProductName ";
    
    return sqlStatement;
  }

  /// <summary>
  /// Gets the value list of assets properties (for example CPU, RAM memory, etc.)
  /// </summary>
  /// <param name="tLocalisation_PK">Localisation identifier</param>
  /// <param name="tComputer_PK">Computer identifier</param>
  /// <param name="assetsNumber">Assets number</param>
  /// <param name="assetsCode">Assets type code</param>
  /// <returns>List of values in a string</returns>
  public static string GetPropertyValuesList(int tLocalisation_PK, 
    int tComputer_PK, int assetsNumber, string assetsCode)
  {
    // Stays empty when no row has a value.
    string valueList = "";

    SqlConnection dbConn = DatabaseHelper.GetDBConnection();
    SqlDataReader dataReader = null;

    try
    {
      // Passes the same four arguments, so -1 or "" here also drops the matching filter.
      dataReader = DatabaseHelper.ExecuteSQLStatementDR(
                     AssetsInformation.GetSQL_Hardware(tLocalisation_PK,
                     tComputer_PK, assetsNumber, assetsCode),
                     dbConn);

      while (dataReader.Read())
      {
        // Rows with an empty value are skipped. A database null also reads as "" through ToString,
        // so it is skipped too.
        if (dataReader["PropertyValue"].ToString() != "")
        {
          // The value and unit are joined with no space, so 8 and GB give "8GB".
          valueList += dataReader["PropertyValue"];
          if (dataReader["PropertyUnit"].ToString() != "")
          {
            valueList += dataReader["PropertyUnit"];
          }
          valueList += ", ";
        }
      }
      // Strips the trailing ", " left by the loop: "8GB, 2, " becomes "8GB, 2". If the loop added
      // nothing, the string stays empty.
      if (valueList.Length > 2)
      {
        valueList = valueList.Remove(valueList.Length - 2, 2);
      }
    }
    finally
    {
      // The reader is still null if executing the statement threw, hence the check before closing
      // it.
      if (dataReader != null)
        dataReader.Close();

      // Closing in finally releases the connection even when reading throws.
      dbConn.Close();
      dbConn = null;
    }

    return valueList;
  }
}
