/*
 * Loads one computer's operating system details from the database into an object that exposes them
 * through getters. The constructor stores the computer key and immediately runs
 * GetOperatingSystemInformation. That method builds its query with
 * GetSQL_OperatingSystemInformation, reads it through DatabaseHelper on a new connection, and
 * copies the first row's columns into the string fields. If no row matches, the fields keep their
 * empty defaults.
 */
using System.Data.SqlClient;

public class OperatingSystemInformation
{

  private int tComputer_PK = -1;
  private long tDomain_PK = -1;

  // Operating System information fiels
  private string osName = "";
  private string osVersion = "";
  private string registeredCompany = "";
  private string registeredUser = "";
  private string buildNumber = "";
  private string serialNumber = "";
  private string servicePackMajorVersion = "";
  private string servicePackMinorVersion = "";
  private string windowsProductKey = "";
  private string officeProductKey = "";

  public OperatingSystemInformation(int tComputer_PK)
  {
    this.tComputer_PK = tComputer_PK;
    // Loading happens inside the constructor, so each instance queries the database once when it
    // is created, and a connection or query failure propagates out of the constructor.
    GetOperatingSystemInformation();
  } // OperatingSystemInformation

  public string GetOSName()
  {
    return(osName);
  } // GetOSName

  public string GetOSVersion()
  {
    return(osVersion);
  } // GetOSVersion

  public string GetRegisteredCompany()
  {
    return(registeredCompany);
  } // GetRegisteredCompany

  public string GetRegisteredUser()
  {
    return(registeredUser);
  } // GetRegisteredUser

  public string GetBuildNumber()
  {
    return(buildNumber);
  } // GetBuildNumber

  public string GetSerialNumber()
  {
    return(serialNumber);
  } // GetSerialNumber

  public string GetServicePackNumber()
  {
    // Joins the two stored parts with a dot: major "2" and minor "0" give "2.0", and with no row
    // loaded the result is "." rather than an empty string.
    return(servicePackMajorVersion + "." + servicePackMinorVersion);
  } // GetServicePackNumber

  public string GetWindowsProductKey()
  {
    return(windowsProductKey);
  } // GetWindowsProductKey

  public string GetOfficeProductKey()
  {
    return(officeProductKey);
  } // GetOfficeProductKey

  /// <summary>
  /// Retrieves SQL query to display OperatingSystemInformation corresponding to computer and domain
  /// passed as parameters.
  /// </summary>
  public static string GetSQL_OperatingSystemInformation(int tComputer_PK)
  {
    string sqlQuery;
    sqlQuery = string.Format("SELECT * FROM TOperatingSystem A_TOperatingSystem WHERE A_TOperatingSystem.TComputer_FK = {0} ", tComputer_PK);
    return(sqlQuery);
  } // GetSQL_OperatingSystemInformation

  /// <summary>
  /// Operating System information
  /// </summary>
  public bool GetOperatingSystemInformation()
  {
   string sqlQuery;
   SqlConnection dbConnection = DatabaseHelper.GetDBConnection();
   SqlDataReader sqlDataReader = null;
    try
    {
      sqlQuery = GetSQL_OperatingSystemInformation(this.tComputer_PK);
      sqlDataReader = DatabaseHelper.ExecuteSQLStatementDR(sqlQuery, dbConnection);
      // Only the first row is read, and any further rows for the same computer are ignored;
      // ToString() on a DBNull column yields an empty string, so NULL columns also end up as "".
      if(sqlDataReader.Read())
      {
        osName = sqlDataReader["OSName"].ToString();
        osVersion = sqlDataReader["OSVersion"].ToString();
        registeredCompany = sqlDataReader["RegisteredCompany"].ToString();
        registeredUser = sqlDataReader["RegisteredUser"].ToString();
        buildNumber = sqlDataReader["BuildNumber"].ToString();
        serialNumber = sqlDataReader["SerialNumber"].ToString();
        servicePackMajorVersion = sqlDataReader["ServicePackMajorVersion"].ToString();
        servicePackMinorVersion = sqlDataReader["ServicePackMinorVersion"].ToString();
        windowsProductKey = sqlDataReader["WindowsProductKey"].ToString();
        officeProductKey = sqlDataReader["OfficeProductKey"].ToString();
        return(true);
      }
      return(false);
    }
    finally
    {
      // Both closes sit in finally, so the reader and then the connection are released whether the
      // method returns true, returns false or throws.
      if(sqlDataReader != null)
      {
        sqlDataReader.Close();
      }
      dbConnection.Close();
      dbConnection = null;
    }
  } // GetOperatingSystemInformation

} // OperatingSystemInformation
