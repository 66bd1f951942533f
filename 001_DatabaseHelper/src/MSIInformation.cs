public class MSIInformation
{

  /// <summary>
  /// Retrieves SQL query to display MSIInformation corresponding to computer identity passed as parameter.
  /// </summary>
  public static string GetSQL_MSIInformation(int tComputer_PK)
  {
    string sqlQuery;
    // All rows for one computer, ordered by publisher, product name, then version.
    sqlQuery = string.Format("SELECT * FROM TMSIInfo A_TMSIInfo WHERE A_TMSIInfo.TComputer_FK = {0} ORDER BY Publisher, InstalledProductName, VersionString ", tComputer_PK);
    return(sqlQuery);
  }

}
