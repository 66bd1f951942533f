using DatabaseHelperWeb;
using System;
using System.Data.SqlClient;
using System.DirectoryServices;
using System.Security;
using System.ServiceProcess;
using System.Web;
using System.Web.UI.WebControls;

/// <summary>
/// A class that holds the person information
/// </summary>
public class PersonInformation
{
  public static readonly string HD_ROLE_USER = "U";
  public static readonly string HD_ROLE_SOLVER = "S";
  public static readonly string HD_ROLE_MANAGER = "M";
  public static readonly string HD_ROLE_ADMIN = "A";

  public const string INOUT_STATUS_PRESENT = "P";
  public const string INOUT_STATUS_SICK = "S";
  public const string INOUT_STATUS_VACATION = "V";
  public const string INOUT_STATUS_OFFICIAL_TRIP = "O";

  private long hdLastAccessDate = 0;

  private long tPerson_PK = -1;
  private long tDomain_PK = -1;

  private string personalNumber = "";
  private string identificationNumber = "";
  private string personName = "";
  private string personSurname = "";

  private string titleBefore = "";
  private string titleAfter = "";

  private string phoneNumber = "";
  private string mobilePhoneNumber = "";
  private string faxNumber = "";
  private string emailAddress = "";
  private string detachment = "";
  private string jobPosition = "";

  private string hdUserName = "";
  private string hdPassword = "";
  private string hdUserRole = "";
  private string hdAccessEnabled = "";

  private string inOutStatus = "";

  private string description = "";
  private string remarks = "";

  private long tLocation_FK = -1;
  private string loginTime = "";

  private int tComputer_PK = -1;
  private string computerName = "";
  private string ipAddress = "";

  /// <summary>
  /// A constructor from a user's identifier
  /// </summary>
  /// <param name="tPerson_PK">User Id</param>
  /// <param name="httpRequest">Request of the user's computer</param>
  public PersonInformation(long tPerson_PK, HttpRequest httpRequest)
  {
    this.tPerson_PK = tPerson_PK;
    GetUserInformation();

    if (httpRequest != null)
    {
      computerName = httpRequest.UserHostName;
      ipAddress    = httpRequest.UserHostAddress;
    }
  }

  /// <summary>
  /// Escapes a value for use inside a quoted SQL string literal
  /// </summary>
  /// <param name="value">Value to escape</param>
  /// <returns>Escaped value</returns>
  private static string EscapeSQLString(string value)
  {
    if (value == null)
      return "";
    return value.Replace("'", "''");
  }

  /// <summary>
  /// Gets the database table record identifier
  /// </summary>
  /// <returns>The database table record identifier</returns>
  public long GetTPerson_PK()
  {
    return tPerson_PK;
  }

  /// <summary>
  /// Gets the user personal number
  /// </summary>
  /// <returns>The user personal number</returns>
  public string GetPersonalNumber()
  {
    return personalNumber;
  }

  /// <summary>
  /// Gets the user identification number
  /// </summary>
  /// <returns>The user identification number</returns>
  public string GetIdentificationNumber()
  {
    return identificationNumber;
  }

  /// <summary>
  /// Gets the user phone number
  /// </summary>
  /// <returns>The user phone number</returns>
  public string GetPhoneNumber()
  {
    return phoneNumber;
  }

  /// <summary>
  /// Gets the user mobile phone number
  /// </summary>
  /// <returns>The user mobile phone number</returns>
  public string GetMobilePhoneNumber()
  {
    return mobilePhoneNumber;
  }

  /// <summary>
  /// Gets the user fax number
  /// </summary>
  /// <returns>The user fax number</returns>
  public string GetFaxNumber()
  {
    return faxNumber;
  }

  /// <summary>
  /// Gets the user E-mail address
  /// </summary>
  /// <returns>The user E-mail address</returns>
  public string GetEmailAddress()
  {
    return emailAddress;
  }

  /// <summary>
  /// Gets the user detachment
  /// </summary>
  /// <returns>The user detachment</returns>
  public string GetDetachment()
  {
    return detachment;
  }

  /// <summary>
  /// Gets the user job position in the company
  /// </summary>
  /// <returns>The user job position</returns>
  public string GetJobPosition()
  {
    return jobPosition;
  }

  /// <summary>
  /// Gets the user login time
  /// </summary>
  /// <returns>The user login time</returns>
  public string GetLoginTime()
  {
    return loginTime;
  }

  /// <summary>
  /// Gets the user HelpDesk password
  /// </summary>
  /// <returns>The user HelpDesk password</returns>
  public string GetHDPassword()
  {
    return hdPassword;
  }

  /// <summary>
  /// Gets the person's present/out status
  /// </summary>
  /// <returns>The person's present/out status</returns>
  public string GetInOutStatus()
  {
    if (inOutStatus == "")
      return PersonInformation.INOUT_STATUS_PRESENT;
    else
      return inOutStatus;
  }

  /// <summary>
  /// Sets the person's present/out status
  /// </summary>
  public void SetInOutStatus(string inOutStatus)
  {
    if (inOutStatus == "")
      this.inOutStatus = PersonInformation.INOUT_STATUS_PRESENT;
    else
      this.inOutStatus = inOutStatus;
  }

  /// <summary>
  /// Fills the attributes from the database user record
  /// </summary>
  public bool GetUserInformation()
  {
    SqlConnection dbConn = DatabaseHelper.GetDBConnection();
    SqlDataReader dataReader = null;

    try
    {
      string sqlStatement =
        string.Format("SELECT A_TPerson.* " +
                      "FROM TPerson A_TPerson " +
                      "WHERE A_TPerson.TPerson_PK = {0} ",
                      tPerson_PK);

      dataReader = DatabaseHelper.ExecuteSQLStatementDR(sqlStatement, dbConn);
      if (dataReader.Read())
      {
        personalNumber = dataReader["PersonalNumber"].ToString();
        identificationNumber = dataReader["IdentificationNumber"].ToString();
        personName = dataReader["PersonName"].ToString();
        personSurname = dataReader["PersonSurname"].ToString();

        hdUserRole = dataReader["HDUserRole"].ToString();

        phoneNumber = dataReader["PhoneNumber"].ToString();
        mobilePhoneNumber = dataReader["MobilePhoneNumber"].ToString();
        faxNumber = dataReader["FaxNumber"].ToString();
        emailAddress = dataReader["EmailAddress"].ToString();

        detachment = dataReader["Detachment"].ToString();
        jobPosition = dataReader["JobPosition"].ToString();

        description = dataReader["Description"].ToString();
        remarks = dataReader["Remarks"].ToString();

        hdPassword = dataReader["HDPassword"].ToString();
        inOutStatus = dataReader["InOutStatus"].ToString();

        tComputer_PK = GetTComputer_PK(tPerson_PK);

        loginTime = DateTime.Now.ToShortTimeString();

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
  /// Gets the user name
  /// </summary>
  /// <returns>The user name</returns>
  public string GetPersonName()
  {
    return personName;
  }

  /// <summary>
  /// Gets the user surname
  /// </summary>
  /// <returns>The user surname</returns>
  public string GetPersonSurname()
  {
    return personSurname;
  }

  /// <summary>
  /// Gets the user full name
  /// </summary>
  /// <returns>The user full name</returns>
  public string GetPersonFullName()
  {
    return personSurname + " " + personName;
  }

  /// <summary>
  /// Gets the full user name
  /// </summary>
  /// <returns>The full user name</returns>
  public string GetUserName()
  {
    return personSurname + " " + personName;
  }

  /// <summary>
  /// Gets the user description
  /// </summary>
  /// <returns>The user description</returns>
  public string GetDescription()
  {
    return description;
  }

  /// <summary>
  /// Gets the user remarks
  /// </summary>
  /// <returns>The user remarks</returns>
  public string GetRemarks()
  {
    return remarks;
  }

  /// <summary>
  /// Gets the user's HelpDesk role
  /// </summary>
  /// <returns>User's HelpDesk role</returns>
  public string GetHDUserRole()
  {
    return hdUserRole;
  }

  /// <summary>
  /// Gets the PC used for login
  /// </summary>
  /// <returns>The PC used for login</returns>
  public int GetTComputer_PK()
  {
    return tComputer_PK;
  }

  /// <summary>
  /// Gets the user computer name
  /// </summary>
  /// <returns>The PC user computer name</returns>
  public string GetComputerName()
  {
    return computerName;
  }

  /// <summary>
  /// Gets the user computer IP address
  /// </summary>
  /// <returns>The PC user computer IP address</returns>
  public string GetIPAddress()
  {
    return ipAddress;
  }

  /// <summary>
  /// Checks if the user is a HelpDesk user
  /// </summary>
  /// <returns>True if he's a HelpDesk user</returns>
  public bool IsHDUser()
  {
    return (hdUserRole.IndexOf(HD_ROLE_USER) >= 0);
  }

  /// <summary>
  /// Checks if the user is only a HelpDesk user
  /// </summary>
  /// <returns>True if he's only a HelpDesk user</returns>
  public bool IsOnlyHDUser()
  {
    return (hdUserRole.IndexOf(HD_ROLE_USER) >= 0 &&
            hdUserRole.IndexOf(HD_ROLE_SOLVER) == -1 &&
            hdUserRole.IndexOf(HD_ROLE_MANAGER) == -1 &&
            hdUserRole.IndexOf(HD_ROLE_ADMIN) == -1
           );
  }

  /// <summary>
  /// Checks if the user is a HelpDesk solver
  /// </summary>
  /// <returns>True if he's a HelpDesk solver</returns>
  public bool IsHDSolverUser()
  {
    return (hdUserRole.IndexOf(HD_ROLE_SOLVER) >= 0);
  }

  /// <summary>
  /// Checks if the user is a HelpDesk manager
  /// </summary>
  /// <returns>True if he's a HelpDesk manager</returns>
  public bool IsHDManagerUser()
  {
    return (hdUserRole.IndexOf(HD_ROLE_MANAGER) >= 0);
  }

  /// <summary>
  /// Checks if the user is a HelpDesk solver or a manager
  /// </summary>
  /// <returns>True if he's a HelpDesk solver or a manager</returns>
  public bool IsHDSolverOrManagerUser()
  {
    return ((hdUserRole.IndexOf(HD_ROLE_SOLVER) >= 0) || 
             (hdUserRole.IndexOf(HD_ROLE_MANAGER) >= 0));
  }

  /// <summary>
  /// Checks if the user is a HelpDesk administrator
  /// </summary>
  /// <returns>True if he's a HelpDesk administrator</returns>
  public bool IsHDAdminUser()
  {
    return (hdUserRole.IndexOf(HD_ROLE_ADMIN) >= 0);
  }

  /// <summary>
  /// Gets the Id of the enabled HelpDesk user with this user name and password
  /// </summary>
  /// <param name="userName">User name</param>
  /// <param name="password">Password</param>
  /// <returns>User Id, or -1 if there is no such HelpDesk user</returns>
  public static int GetTPerson_PK(string userName, string password, bool caseSensitive)
  {
    SqlConnection dbConn = DatabaseHelper.GetDBConnection();
    SqlDataReader dataReader = null;

    try
    {
      SqlCommand command = new SqlCommand("SELECT A_TPerson.* " +
                      "FROM TPerson A_TPerson " +
                      "WHERE A_TPerson.HDUserName = @HDUserName " +
                      "  AND A_TPerson.HDPassword = @HDPassword " +
                      "  AND A_TPerson.HDAccessEnabled = 'Y' ", dbConn);
      command.Parameters.AddWithValue("@HDUserName", userName);
      command.Parameters.AddWithValue("@HDPassword", password);

      dbConn.Open();
      dataReader = command.ExecuteReader();
      if (dataReader.Read())
      {
        return DatabaseHelper.GetInt32(dataReader, "TPerson_PK");
      }

      return -1;
    }
    catch (Exception e)
    {
      return -1;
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
	/// Gets the Id of the enabled HelpDesk user with this login name
	/// </summary>
	/// <param name="loginUserName">Login name</param>
	/// <returns>User Id, or -1 if there is no such HelpDesk user</returns>
  public static int GetTPerson_PK(string loginUserName, bool caseSensitive)
  {
    SqlConnection dbConn = DatabaseHelper.GetDBConnection();
    SqlDataReader dataReader = null;

    try
    {
      string sqlStatement =
        string.Format("SELECT A_TPerson.* " +
                      "FROM TPerson A_TPerson " +
                      "WHERE A_TPerson.LoginUserName = '{0}' " +
                      "  AND A_TPerson.HDAccessEnabled = 'Y' ",
                      EscapeSQLString(loginUserName));

      dataReader = DatabaseHelper.ExecuteSQLStatementDR(sqlStatement, dbConn);
      if (dataReader.Read())
      {
        return DatabaseHelper.GetInt32(dataReader, "TPerson_PK");
      }

      return -1;
    }
    catch (Exception e)
    {
      return -1;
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
  /// Gets the user assigned PC
  /// </summary>
  /// <param name="tOwnerPerson_PK">User Id</param>
  /// <returns>Computer id associated to the user</returns>
  public static int GetTComputer_PK(long tOwnerPerson_PK)
  {
    SqlConnection dbConn = DatabaseHelper.GetDBConnection();
    SqlDataReader dataReader = null;

    try
    {
      string sqlStatement =
        string.Format("SELECT A_TComputer.TComputer_PK, A_TComputer.ComputerName, A_TComputer.IPAddress " +
                      "FROM TAssets A_TAssets " +
                      "  INNER JOIN TComputer A_TComputer ON (A_TComputer.TComputer_PK = A_TAssets.TComputer_FK) " +
                      "  INNER JOIN TAssetsType A_TAssetsType ON (A_TAssetsType.TAssetsType_PK = A_TAssets.TAssetsType_FK " +
                      "                                           AND A_TAssetsType.TLocalisation_PK = 1) WHERE A_TAssets.TOwnerPerson_FK = {0} " +
                      "  AND A_TAssetsType.AssetsTypeCode = 'Computer' ",
                      tOwnerPerson_PK);

      dataReader = DatabaseHelper.ExecuteSQLStatementDR(sqlStatement, dbConn);
      if (dataReader.Read())
      {
        int tComputer_PK = DatabaseHelper.GetInt32(dataReader, "TComputer_PK");

        return tComputer_PK;
      }

      return -1;
    }
    catch (Exception e)
    {
      return -1;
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
  /// Gets the owner of the PC
  /// </summary>
  /// <param name="tComputer_PK">Computer Id</param>
  /// <returns>User id associated to the computer</returns>
  public static int GetTOwnerPerson_PK(int tComputer_PK)
  {
    SqlConnection dbConn = DatabaseHelper.GetDBConnection();
    SqlDataReader dataReader = null;

    try
    {
      string sqlStatement =
        string.Format("SELECT A_TAssets.TOwnerPerson_FK " +
                      "FROM TAssets A_TAssets " +
                      "  INNER JOIN TComputer A_TComputer ON (A_TComputer.TComputer_PK = A_TAssets.TComputer_FK) " +
                      "  INNER JOIN TAssetsType A_TAssetsType ON (A_TAssetsType.TAssetsType_PK = A_TAssets.TAssetsType_FK " +
                      "                                           AND A_TAssetsType.TLocalisation_PK = 1) WHERE A_TAssets.TComputer_FK = {0} " +
                      "  AND A_TAssetsType.AssetsTypeCode = 'Computer' ",
                      tComputer_PK);

      dataReader = DatabaseHelper.ExecuteSQLStatementDR(sqlStatement, dbConn);
      if (dataReader.Read())
      {
        int tOwnerPerson_PK = DatabaseHelper.GetInt32(dataReader, "TOwnerPerson_FK");

        return tOwnerPerson_PK;
      }

      return -1;
    }
    catch (Exception e)
    {
      return -1;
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
	/// Gets the user full name
	/// </summary>
	/// <param name="tPerson_PK">User Id</param>
	/// <returns>User's full name</returns>
  public static string GetPersonFullName(int tPerson_PK)
  {
    SqlConnection dbConn = DatabaseHelper.GetDBConnection();
    SqlDataReader dataReader = null;

    try
    {
      string sqlStatement =
        string.Format("SELECT A_TPerson.PersonSurname + ' ' + A_TPerson.PersonName PersonFullName " +
                      "FROM TPerson A_TPerson " +
                      "WHERE A_TPerson.TPerson_PK = {0} ", tPerson_PK);

      dataReader = DatabaseHelper.ExecuteSQLStatementDR(sqlStatement, dbConn);
      if (dataReader.Read())
      {
        return DatabaseHelper.GetString(dataReader, "PersonFullName");
      }

      return "";
    }
    catch (Exception e)
    {
      return "";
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
	/// Gets the user E-mail address
	/// </summary>
	/// <param name="tPerson_PK">User Id</param>
	/// <returns>User's E-mail address</returns>
	public static string GetPersonEmailAddress(long tPerson_PK)
	{
		SqlConnection dbConn = DatabaseHelper.GetDBConnection();
		SqlDataReader dataReader = null;

		try
		{
			string sqlStatement =
				string.Format("SELECT A_TPerson.EmailAddress " +
				              "FROM TPerson A_TPerson " +
				              "WHERE A_TPerson.TPerson_PK = {0} ", tPerson_PK);

			dataReader = DatabaseHelper.ExecuteSQLStatementDR(sqlStatement, dbConn);
			if (dataReader.Read())
			{
				return DatabaseHelper.GetString(dataReader, "EmailAddress");
			}

			return "";
		}
		catch (Exception e)
		{
			return "";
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
  /// Checks the HelpDesk user's password
  /// </summary>
  /// <param name="tPerson_PK">User identifier</param>
  /// <param name="password">Password to check</param>
  /// <returns>True if the password is right</returns>
  public static bool CheckPassword(long tPerson_PK, string password, bool caseSensitive)
  {
    SqlConnection dbConn = DatabaseHelper.GetDBConnection();
    SqlDataReader dataReader = null;

    try
    {
      string sqlStatement =
        string.Format("SELECT A_TPerson.* " +
                      "FROM TPerson A_TPerson " +
                      "WHERE A_TPerson.TPerson_PK = {0} ", tPerson_PK);

      dataReader = DatabaseHelper.ExecuteSQLStatementDR(sqlStatement, dbConn);

      string storedPassword = "";
      if (dataReader.Read())
      {
        storedPassword = dataReader["HDPassword"].ToString();
      }

      if (storedPassword == "")
        return false;

      if (caseSensitive)
        return (storedPassword == password);
      else
        return (storedPassword.ToLower() == password.ToLower());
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
	/// Sets the HelpDesk user's password
	/// </summary>
	/// <param name="tPerson_PK">User identifier</param>
	/// <param name="password">Password to set</param>
	/// <returns>Always true</returns>
	public static bool SetPassword(long tPerson_PK, string password)
	{
		SqlConnection dbConn = DatabaseHelper.GetDBConnection();
		SqlCommand command = new SqlCommand("UPDATE TPerson " +
		                                   "SET HDPassword = @HDPassword " +
		                                   "WHERE TPerson_PK = @TPerson_PK ", dbConn);
		command.Parameters.AddWithValue("@HDPassword", DatabaseGeneric.AdjustParameterNULLValue(password));
		command.Parameters.AddWithValue("@TPerson_PK", tPerson_PK);
		try
		{
			dbConn.Open();
			command.ExecuteNonQuery();
		}
		finally
		{
			dbConn.Close();
		}
		return true;
	}

  /// <summary>
  /// Gets users list SQL
  /// </summary>
  /// <param name="hdUserRole">HelpDesk user role</param>
  /// <returns>SQL</returns>
  public static string GetSQL_HDUsers(string hdUserRole)
  {
    return GetSQL_HDUsers(hdUserRole, -1);
  }

  /// <summary>
  /// Gets users list SQL
  /// </summary>
  /// <param name="hdUserRole">HelpDesk user role</param>
  /// <returns>SQL</returns>
  public static string GetSQL_HDUsers(string hdUserRole, long tHDRequestCategory_PK)
  {
    string sqlStatement = "";

    if (tHDRequestCategory_PK == -1)
    {
      sqlStatement = "SELECT TPerson_PK, PersonSurname + ' ' + PersonName PersonFullName " +
                     "FROM TPerson A_TPerson " +
                     "WHERE A_TPerson.HDUserRole IS NOT NULL " +
                     "  AND A_TPerson.HDAccessEnabled = 'Y' ";
    }
    else
    {
      sqlStatement = String.Format("SELECT TPerson_PK, PersonSurname + ' ' + PersonName PersonFullName " +
                                   "FROM TPerson A_TPerson " +
                                   "  INNER JOIN THDAssignRule A_THDAssignRule ON (A_THDAssignRule.tPersonSolver1_FK = A_TPerson.TPerson_PK)" +
                                   "WHERE A_TPerson.HDUserRole IS NOT NULL " +
                                   "  AND A_TPerson.HDAccessEnabled = 'Y' " +
                                   "  AND A_THDAssignRule.tHDRequestCategory_FK = {0} ",
                                   tHDRequestCategory_PK);
    }

    if (hdUserRole.Length >= 1)
    {
      sqlStatement += String.Format(" AND (A_TPerson.HDUserRole LIKE '%{0}%' ", hdUserRole[0]);
    }
    if (hdUserRole.Length >= 2)
    {
      sqlStatement += String.Format(" OR A_TPerson.HDUserRole LIKE '%{0}%' ", hdUserRole[1]);
    }
    if (hdUserRole.Length >= 3)
    {
      sqlStatement += String.Format(" OR A_TPerson.HDUserRole LIKE '%{0}%' ", hdUserRole[2]);
    }
    if (hdUserRole.Length >= 4)
    {
      sqlStatement += String.Format(" OR A_TPerson.HDUserRole LIKE '%{0}%' ", hdUserRole[3]);
    }

    if (hdUserRole.Length >= 1)
    {
      sqlStatement += " ) ";
    }

    sqlStatement += " ORDER BY PersonSurname, PersonName ";

    return sqlStatement;
  }

  /// <summary>
  /// Gets possible solvers for a request category
  /// </summary>
  /// <param name="tHDRequestCategory_PK">Request category Id</param>
  /// <returns>A SQL statement</returns>
  public static string GetSQL_HDSolvers(int tHDRequestCategory_PK)
  {
    return GetSQL_HDSolvers(tHDRequestCategory_PK, false);
  }

  /// <summary>
  /// Gets possible solvers for a request category
  /// </summary>
  /// <param name="tHDRequestCategory_PK">Request category Id</param>
  /// <param name="checkSolverAccessibility">Check if the solver's status is set to present</param>
  /// <returns>A SQL statement</returns>
  public static string GetSQL_HDSolvers(int tHDRequestCategory_PK, 
                                        bool checkSolverAccessibility)
  {
    string sqlStatement 
      = String.Format("SELECT DISTINCT TPerson_PK, PersonSurname + ' ' + PersonName PersonFullName " +
                      "FROM TPerson A_TPerson " +
                      "  INNER JOIN THDAssignRule A_THDAssignRule ON (A_THDAssignRule.TPersonSolver1_FK = A_TPerson.TPerson_PK) " +
                      "WHERE A_TPerson.HDUserRole LIKE '%{0}%' " +
                      "  AND A_TPerson.HDAccessEnabled = 'Y' ",
                      HD_ROLE_SOLVER);

    if (tHDRequestCategory_PK != -1)
    {
      sqlStatement 
      += String.Format(" AND A_THDAssignRule.THDRequestCategory_FK = {0} ", 
                       tHDRequestCategory_PK);
    }

    if (checkSolverAccessibility)
    {
			sqlStatement
      += String.Format(" AND ((A_TPerson.InOutStatus = '{0}') OR (A_TPerson.InOutStatus IS NULL)) ",
                       INOUT_STATUS_PRESENT);
    }

    sqlStatement += " ORDER BY PersonFullName, TPerson_PK ";

   return sqlStatement;
  }

  /// <summary>
  /// Sets a dropdown list of solvers for a specific request category
  /// </summary>
  /// <param name="listBox_Solvers">List box to set</param>
  /// <returns>True if successful</returns>
  public static bool SetSolverListBox(ListBox listBox_Solvers)
  {
    return SetSolverListBox(listBox_Solvers, -1);
  }

  /// <summary>
  /// Sets a dropdown list of solvers for a specific request category
  /// </summary>
  /// <param name="listBox_Solvers">List box to set</param>
  /// <param name="tRequestCategory_PK">Request category Id</param>
  /// <returns>True if successful</returns>
  public static bool SetSolverListBox(ListBox listBox_Solvers, int tRequestCategory_PK)
  {
    listBox_Solvers.Items.Clear();

    SqlConnection dbConn = DatabaseHelper.GetDBConnection();
    SqlDataReader dataReader = null;

    try
    {
      if (tRequestCategory_PK == -1)
      {
        dataReader = DatabaseHelper.ExecuteSQLStatementDR(
                       PersonInformation.GetSQL_HDUsers(PersonInformation.HD_ROLE_SOLVER),
                       dbConn);
      }
      else
      {
        dataReader = DatabaseHelper.ExecuteSQLStatementDR(
                       PersonInformation.GetSQL_HDSolvers(tRequestCategory_PK),
                       dbConn);
      }

      while (dataReader.Read())
      {
        string userName = DatabaseHelper.GetString(dataReader, "PersonFullName");
        int tPerson_PK = DatabaseHelper.GetInt32(dataReader, "TPerson_PK");

        listBox_Solvers.Items.Add(new ListItem(userName, tPerson_PK.ToString()));
      }

      dataReader.Close();

      return true;
    }
    finally
    {
      dbConn.Close();
      dbConn = null;
    }
  }

  /// <summary>
  /// Sets a dropdown list of solvers and managers
  /// </summary>
  public static bool SetSolverAndManagersListBox(ListBox listBox_SolversAndManagers)
  {
    listBox_SolversAndManagers.Items.Clear();

    SqlConnection dbConn = DatabaseHelper.GetDBConnection();
    SqlDataReader dataReader = null;

    try
    {
      dataReader = DatabaseHelper.ExecuteSQLStatementDR(
                     PersonInformation.GetSQL_HDUsers(PersonInformation.HD_ROLE_SOLVER + HD_ROLE_MANAGER),
                     dbConn);

      while (dataReader.Read())
      {
        string userName = DatabaseHelper.GetString(dataReader, "PersonFullName");
        int tPerson_PK = DatabaseHelper.GetInt32(dataReader, "TPerson_PK");

        listBox_SolversAndManagers.Items.Add(new ListItem(userName, tPerson_PK.ToString()));
      }

      dataReader.Close();

      return true;
    }
    finally
    {
      dbConn.Close();
      dbConn = null;
    }
  }

  /// <summary>
  /// Updates the inOut status of the user
  /// </summary>
  /// <param name="tPerson_PK">Person Id</param>
  /// <param name="inOutStatus">Value for the inOut column</param>
  /// <returns>True if everything Ok</returns>
  public static bool UpdateInOutStatus(int tPerson_PK, string inOutStatus)
  {
    string sqlStatement 
    = String.Format("UPDATE TPerson SET InOutStatus = '{0}' WHERE TPerson_PK = {1} ",
                    EscapeSQLString(inOutStatus), tPerson_PK);
    DatabaseHelper.ExecuteSQLStatement(sqlStatement);

    return true;
  }

  /// <summary>
  /// Gets a SQL statement to gather user and assigned PC data
  /// </summary>
  /// <returns>SQL statement</returns>
	public static string GetSQL_TPerson_TComputer()
  {
    string sqlStatement =
    "SELECT DISTINCT A_TPerson.TPerson_PK, A_TPerson.PersonName, A_TPerson.PersonSurname, (COALESCE(A_TPerson.PersonSurname, '') + ' ' + COALESCE(A_TPerson.PersonName, '')) PersonFullName, " +
    "  A_TPerson.IdentificationNumber, A_TPerson.PersonalNumber, " +
    "  A_TPerson.EmailAddress, A_TPerson.PhoneNumber, A_TPerson.MobilePhoneNumber, " +
    "  A_TPerson.JobPosition, A_TPerson.Detachment, " +
    "  A_TComputer.TComputer_PK, A_TComputer.ComputerName, A_TComputer.IPAddress, A_TComputer.UserAlias, " +
    "  A_TUserField.FieldTitle0, A_TUserField.FieldValue0, A_TUserField.FieldTitle1, A_TUserField.FieldValue1, " +
    "  A_TUserField.FieldTitle2, A_TUserField.FieldValue2, A_TUserField.FieldTitle3, A_TUserField.FieldValue3 " +
    "FROM TPerson A_TPerson " +
    "  LEFT OUTER JOIN TAssets A_TAssets ON (A_TAssets.TOwnerPerson_FK = A_TPerson.TPerson_PK) " +
    "  LEFT OUTER JOIN TComputer A_TComputer ON (A_TComputer.TComputer_PK = A_TAssets.TComputer_FK) " +
    "  LEFT OUTER JOIN TUserField A_TUserField ON (A_TUserField.TComputer_FK = A_TComputer.TComputer_PK) " +
    "  LEFT OUTER JOIN TAssetsType A_TAssetsType ON (A_TAssetsType.TAssetsType_PK = A_TAssets.TAssetsType_FK " +
    "                                                AND A_TAssetsType.TLocalisation_PK = 1 " +
    "                                                AND A_TAssetsType.AssetsTypeCode = 'Computer') " +
    "WHERE (PersonSurname <> '' OR PersonName <> '') " +
    "ORDER BY PersonFullName ";

    return sqlStatement;
  }
}
