public class RegUninstallInformation
{

  /// <summary>
  /// Retrieves SQL query to display RegUninstallInformation corresponding to computer and domain
  /// passed as parameters.
  /// </summary>
  public static string GetSQL_RegUninstallInformation(int tComputer_PK)
  {
    string sqlQuery;
    // All uninstall entries for one computer, ordered by display name and then version.
    sqlQuery = string.Format("SELECT * FROM TRegUninstall A_TRegUninstall WHERE A_TRegUninstall.TComputer_FK = {0} ORDER BY DisplayName, DisplayVersion ", tComputer_PK);
    return(sqlQuery);
  }

}
