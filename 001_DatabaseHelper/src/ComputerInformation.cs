using System;
using System.Data.SqlClient;
using DatabaseHelperWeb;

/// <summary>
/// A class that holds the computer information
/// </summary>
public class ComputerInformation
{
  /// <summary>
  /// This stays 0 until a record has been loaded.
  /// </summary>
  private int lastRealAuditDate = 0;

	/// <summary>
	/// Gets the computer name
	/// </summary>
	/// <returns>Computer name</returns>
	public string GetComputerName()
	{
		return computerName;
	}

  /// <summary>
  /// Gets the user alias of the computer
  /// </summary>
  /// <returns>User alias</returns>
  public string GetUserAlias()
	{
		return userAlias;
	}

  /// <summary>
  /// Gets the IP address of the computer
  /// </summary>
  /// <returns>IP address</returns>
  public string GetIPAddress()
	{
		return ipAddress;
	}

  /// <summary>
  /// Gets the MAC address of the computer
  /// </summary>
  /// <returns>MAC address</returns>
  public string GetMACAddress()
	{
		return macAddress;
	}

	/// <summary>
	/// Gets the E-mail address of the computer
	/// </summary>
	/// <returns>E-mail address</returns>
	public string GetEmailAddress()
	{
		return emailAddress;
	}

	/// <summary>
	/// Gets the computer unique identifier
	/// </summary>
	/// <returns>Unique identifier</returns>
	public string GetUniqueIdentifier()
	{
		return uniqueId;
	}

  /// <summary>
	/// Gets the computer description
	/// </summary>
	/// <returns>Computer description</returns>
	public string GetDescription()
	{
		return description;
	}

	/// <summary>
	/// Gets the remarks of the computer
	/// </summary>
	/// <returns>Computer remarks</returns>
  public string GetRemarks()
	{
		return remarks;
	}

  /// <summary>
	/// Gets the last real audit data
	/// </summary>
	/// <returns>Last real audit date</returns>
	public int GetLastRealAuditDate()
	{
		return lastRealAuditDate;
	}

  /// <summary>
  /// Gets the computer's user field value
  /// </summary>
  /// <param name="userFieldIndex">User field index</param>
  /// <returns>User field value</returns>
  public string GetUserFieldValue(int userFieldIndex)
  {
    // An index outside 0 to 9 gives an empty string instead of throwing. Before a record is
    // loaded, the slots are null.
    if (userFieldIndex >= 0 && userFieldIndex < userFields.Length)
      return userFields[userFieldIndex];

    return "";
  }

  private long tComputer_PK = -1;
  private long tDomain_PK = -1;

  private string computerName = "";
  private string userAlias = "";
  private string uniqueId = "";

  private string ipAddress = "";
  private string macAddress = "";

  private string emailAddress = "";

  private string description = "";
  private string remarks = "";

  /// <summary>
  /// There are ten slots, filled from the columns FieldValue0 to FieldValue9 by the same index.
  /// </summary>
  private string[] userFields = new string[10];

  /// <summary>
  /// A constructor to fill the attributes of the class from a database record
  /// </summary>
  /// <param name="tComputer_PK">Database table record Id (TComputer_PK)</param>
  public ComputerInformation(long tComputer_PK)
	{
    this.tComputer_PK = tComputer_PK;

    // The query runs in the constructor and its result is ignored. If the record is not found, the
    // fields keep their defaults.
    GetComputerInformation();
  }

  /// <summary>
  /// Fills the attributes from the database computer record
  /// </summary>
  public bool GetComputerInformation()
  {
    SqlConnection dbConn = DatabaseHelper.GetDBConnection();
    SqlDataReader dataReader = null;

    try
    {
      // The INNER JOIN means a computer with no TUserField row is not found, and the method
      // returns false.
      string sqlStatement =
        string.Format("SELECT A_TComputer.*, " +
                      "  A_TUserField.FieldValue0, A_TUserField.FieldValue1, A_TUserField.FieldValue2, A_TUserField.FieldValue3, " +
                      "  A_TUserField.FieldValue4, A_TUserField.FieldValue5, A_TUserField.FieldValue6, A_TUserField.FieldValue7, " +
                      "  A_TUserField.FieldValue8, A_TUserField.FieldValue9 " +
                      "FROM TComputer A_TComputer " +
                      "  INNER JOIN TUserField A_TUserField ON (A_TUserField.TComputer_FK = A_TComputer.TComputer_PK) " +
                      "WHERE A_TComputer.TComputer_PK = {0} ",
                      tComputer_PK);

      dataReader = DatabaseHelper.ExecuteSQLStatementDR(sqlStatement, dbConn);
      // Only the first row is used.
      if (dataReader.Read())
      {
        computerName = dataReader["ComputerName"].ToString();
        userAlias = dataReader["UserAlias"].ToString();
        uniqueId = dataReader["UniqueId"].ToString();
        
        ipAddress = dataReader["IPAddress"].ToString();
        macAddress = dataReader["MACAddress"].ToString();

        emailAddress = dataReader["EmailAddress"].ToString();

        description = dataReader["Description"].ToString();
        remarks = dataReader["Remarks"].ToString();

        lastRealAuditDate = DatabaseHelper.GetInt32(dataReader, "LastRealAuditDate");
        
        // Slot i is filled from the column named "FieldValue" + i, so the array length and the
        // column count must stay equal.
        for (int i = 0; i < userFields.Length; i++)
        {
          userFields[i] = dataReader["FieldValue" + i].ToString();
        }

        return true;
      }

      return false;
    }
    finally
    {
      if (dataReader != null)
        dataReader.Close();
      dbConn.Close();
      dbConn = null;
    }
  }

  /// <summary>
  /// Assigns an user to the PC
  /// </summary>
  /// <param name="tOwnerPerson_PK">Computer owner Id</param>
  /// <param name="tComputer_PK">Computer Id</param>
  /// <returns>True if successful</returns>
  public static bool AssignOwnerUserToComputer(int tOwnerPerson_PK, 
    int tComputer_PK)
  {
    // -1 writes NULL, which clears the owner. Only the asset of type 'Computer' in localisation 1
    // is changed. The scalar subquery must return at most one row, or SQL Server raises an error.
    string sqlStatement
    = String.Format("UPDATE TAssets " +
    	              "SET TOwnerPerson_FK = {0} " +
                    "WHERE TComputer_FK = {1} " +
                    "  AND TAssetsType_FK = " +
                    "   ( " +
                    "     SELECT A_TAssetsType.TAssetsType_PK " +
                    "     FROM TAssetsType A_TAssetsType " +
                    "     WHERE A_TAssetsType.AssetsTypeCode = 'Computer' " +
                    "       AND A_TAssetsType.TLocalisation_PK = 1 " +
                    "   ) ",
                    (tOwnerPerson_PK == -1) ? "NULL" : tOwnerPerson_PK.ToString(),
                    tComputer_PK
                    );
    try
    {
      DatabaseHelper.ExecuteSQLStatement(sqlStatement);

      return true;
    }
    catch (Exception e)
    {
      // Any failure is turned into false, and the exception is not passed on.
      return false;
    }
  }

  /// <summary>
  /// Gets a SQL statement to show unassigned computers
  /// </summary>
  /// <param name="showOnlyUnassigned">Show only unassigned computers</param>
  /// <returns>SQL statement</returns>
  public static string GetSQL_UnassignedComputers(bool showOnlyUnassigned)
  {
    // The inner joins list only computers that have both a user field row and a 'Computer' asset.
    string sqlStatement = 
    "SELECT A_TComputer.TComputer_PK, A_TComputer.ComputerName, A_TComputer.IPAddress, A_TComputer.UserAlias, " +
    "  A_TComputer.EmailAddress, A_TComputer.Description, A_TComputer.Remarks, " +
    "  A_TUserField.FieldTitle0, A_TUserField.FieldValue0, A_TUserField.FieldTitle1, A_TUserField.FieldValue1, " +
    "  A_TUserField.FieldTitle2, A_TUserField.FieldValue2, A_TUserField.FieldTitle3, A_TUserField.FieldValue3 " +
    "FROM TComputer A_TComputer " + 
    "  INNER JOIN TUserField A_TUserField ON (A_TUserField.TComputer_FK = A_TComputer.TComputer_PK) " +
    "  INNER JOIN TAssets A_TAssets ON (A_TAssets.TComputer_FK = A_TComputer.TComputer_PK) " +
    "  INNER JOIN TAssetsType A_TAssetsType ON (A_TAssetsType.TAssetsType_PK = A_TAssets.TAssetsType_FK " +
    "                                           AND A_TAssetsType.TLocalisation_PK = 1) " +
    "WHERE A_TAssetsType.AssetsTypeCode = 'Computer' ";

    // With false, both assigned and unassigned computers are returned.
    if (showOnlyUnassigned)
    {
      sqlStatement += " AND A_TAssets.TOwnerPerson_FK IS NULL ";
    }

    return sqlStatement;
  }
}
