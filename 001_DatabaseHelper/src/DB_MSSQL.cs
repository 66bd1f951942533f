/*
 * Builds SQL Server connection strings, creates and drops databases, checks and controls the SQL
 * Server Windows service, and supplies catalog queries. Connection parameters are kept in one
 * private static struct: SetDbConnectionParameters replaces it, the parameterless
 * GetMSSQLConnectionString reads it, and CreateDatabase and DropDatabase overwrite it with a
 * master, integrated-security setup before they connect. The service methods turn an instance name
 * into a service name through GetSQLServerServiceName, then query ServiceController on the local
 * machine or a named one. The create, drop and check methods catch exceptions and report them
 * through an out error message with a false result.
 */
using System.Collections;
using System.Security.Principal;
using System.ServiceProcess;
using System;
using System.IO;

using System.Data.Common;
using System.Data.SqlClient;
using DatabaseHelperWeb;

using System.DirectoryServices;


static class DB_MSSQL
{
    /// <summary>
    /// These two codes are compared in GetMSSQLConnectionString; any other value adds no credential
    /// part to the built string.
    /// </summary>
    public const string AUTH_TYPE_WINDOWS_INTEGRATED = "I";
    public const string AUTH_TYPE_SQL_LOGIN = "S";
    public const string OSQL_COMMAND_LINE_VER80 = @"C:\Program Files\Microsoft SQL Server\80\Tools\Binn\OSQL.EXE";
    public const string OSQL_COMMAND_LINE_VER90 = @"C:\Program Files\Microsoft SQL Server\90\Tools\Binn\OSQL.EXE";
    public const string MSSQLSERVER_SERVICE_NAME = "MSSQLSERVER";
    /// <summary>
    /// CheckDBTable queries this table to confirm that the connected database has it.
    /// </summary>
    public const string DB_VERSION_TABLE_NAME = "TDatabaseInfo";

    public static string MSSQLDatabaseDefaultConnectionString = "";

    /// <summary>
    /// Until SetDbConnectionParameters is called, its string fields hold null rather than "", so
    /// the parameterless GetMSSQLConnectionString returns that null ConnectionString.
    /// </summary>
    private static StrMsSqlDatabaseConnection MsSqlDatabaseConnection;

    /// <summary>
    /// Being a struct, it is copied on assignment, so changing a caller's instance after
    /// SetDbConnectionParameters does not alter the stored parameters.
    /// </summary>
    public struct StrMsSqlDatabaseConnection
    {
        public string ConnectionString;
        public string MachineName;
        public string InstanceName;
        public string InitialCatalogName;
        public string AuthentificationType;
        public string UserName;
        public string Password;
    }


    /// <summary>
    /// Every field is set to "" because the builder tests fields with != "", and an out parameter
    /// must be fully assigned before return.
    /// </summary>
    public static void InitializeSMsSqlDatabaseConnection(out StrMsSqlDatabaseConnection msSqlDatabaseConnection)
    {
        msSqlDatabaseConnection.ConnectionString = "";
        msSqlDatabaseConnection.MachineName = "";
        msSqlDatabaseConnection.InstanceName = "";
        msSqlDatabaseConnection.InitialCatalogName = "";
        msSqlDatabaseConnection.AuthentificationType = "";
        msSqlDatabaseConnection.UserName = "";
        msSqlDatabaseConnection.Password = "";
    }
    public static void SetDbConnectionParameters(StrMsSqlDatabaseConnection msSqlDatabaseConnection)
    {
        MsSqlDatabaseConnection = msSqlDatabaseConnection;
    }
    public static StrMsSqlDatabaseConnection GetDbConnectionParameters()
    {
        return MsSqlDatabaseConnection;
    }
    public static string GetMSSQLConnectionString()
    {
        return GetMSSQLConnectionString(MsSqlDatabaseConnection);
    }
    /// <summary>
    /// A non-empty ConnectionString is returned unchanged; otherwise the string is built from the
    /// parts. For example, MachineName "\\SRV", InstanceName "SQL1", InitialCatalogName "Shop" and
    /// type "I" give "Server=SRV\SQL1; Database=Shop; Workstation ID=&lt;local machine&gt;;
    /// trusted_connection=true;".
    /// </summary>
    public static string GetMSSQLConnectionString(StrMsSqlDatabaseConnection msSqlDatabaseConnection)
    {
        string initCatalog = "";
        string strConn = "";

        if (msSqlDatabaseConnection.ConnectionString != "")
        {
            return msSqlDatabaseConnection.ConnectionString;
        }

        // Despite its name, this variable holds the server part of the string, not the database.
        initCatalog = msSqlDatabaseConnection.MachineName;

        if (initCatalog == "")
        {
            initCatalog = "localhost";
        }
        else
        {
            // Every backslash is removed, so "SRV\X" becomes "SRVX"; the instance can come only
            // from InstanceName.
            initCatalog = initCatalog.Replace("\\", "");
        }
        if (msSqlDatabaseConnection.InstanceName != "")
        {
            initCatalog = initCatalog + "\\" + msSqlDatabaseConnection.InstanceName;
        }
        strConn = string.Format("Server={0}; Database={1}; Workstation ID={2}; ", initCatalog, msSqlDatabaseConnection.InitialCatalogName, System.Environment.MachineName);

        if (msSqlDatabaseConnection.AuthentificationType == AUTH_TYPE_WINDOWS_INTEGRATED)
        {
            strConn += "trusted_connection=true;";
        }
        else if (msSqlDatabaseConnection.AuthentificationType == AUTH_TYPE_SQL_LOGIN)
        {
            if (msSqlDatabaseConnection.UserName != "")
            {
                strConn += "uid=" + msSqlDatabaseConnection.UserName + ';';
            }

            if (msSqlDatabaseConnection.Password != "")
            {
                strConn += "pwd=" + msSqlDatabaseConnection.Password + ';';
            }
        }

        return strConn;
    }
    /// <summary>
    /// Connects to master on the given server with integrated security and issues CREATE DATABASE.
    /// dbFilesPath must not be null, because Trim is called before the try block. Exceptions thrown
    /// by the command yield false and set the message.
    /// </summary>
    public static bool CreateDatabase(string machineName, string instanceName, string initialCatalogName, string dbFilesPath, out string errorMessage)
    {
        string commandString = "";

        errorMessage = "";

        StrMsSqlDatabaseConnection oldMsSqlDatabaseConnection;

        InitializeSMsSqlDatabaseConnection(out oldMsSqlDatabaseConnection);

        oldMsSqlDatabaseConnection.MachineName = machineName;

        oldMsSqlDatabaseConnection.InstanceName = instanceName;

        oldMsSqlDatabaseConnection.InitialCatalogName = "master";

        oldMsSqlDatabaseConnection.AuthentificationType = AUTH_TYPE_WINDOWS_INTEGRATED;

        // This overwrites the shared connection parameters, so later calls to the parameterless
        // GetMSSQLConnectionString target master on this server with integrated security.
        SetDbConnectionParameters(oldMsSqlDatabaseConnection);

        // Windows integrated authentication is set, so the connection string carries
        // trusted_connection.
        DbConnection dbConnection = new SqlConnection(GetMSSQLConnectionString());

        // Doubling ']' keeps the name inside its bracket delimiters, so "a]b" becomes "[a]]b]"; a
        // null name becomes empty.
        string quotedCatalogName = (initialCatalogName ?? "").Replace("]", "]]");

        commandString = string.Format("CREATE DATABASE [{0}] ", quotedCatalogName);

        if (dbFilesPath.Trim() != "")
        {
            // For path "D:\Data" and name "Shop" this adds ON (NAME = [Shop], FILENAME =
            // 'D:\Data\Shop.mdf'); single quotes in the path are doubled for the string literal.
            commandString += string.Format(" ON (NAME = [{0}], FILENAME = '{1}') ", quotedCatalogName, Path.Combine(dbFilesPath, initialCatalogName + ".mdf").Replace("'", "''"));
        }

        try
        {
            DatabaseGeneric.ExecuteNonQuerySQL(commandString, dbConnection);

            return true;
        }
        catch (Exception ex)
        {
            errorMessage = ex.Message;

            return false;
        }
        finally
        {
            // Closing in finally releases the connection on both the success and failure paths.
            dbConnection.Close();
        }

    }
    /// <summary>
    /// Uses the same master and integrated-security setup as CreateDatabase, but builds the
    /// connection string from the local struct rather than from the stored copy.
    /// </summary>
    public static bool DropDatabase(string machineName, string instanceName, string databaseName, out string errorMessage)
    {
        string commandString = "";

        errorMessage = "";

        StrMsSqlDatabaseConnection oldMsSqlDatabaseConnection;

        InitializeSMsSqlDatabaseConnection(out oldMsSqlDatabaseConnection);

        oldMsSqlDatabaseConnection.MachineName = machineName;

        oldMsSqlDatabaseConnection.InstanceName = instanceName;

        oldMsSqlDatabaseConnection.InitialCatalogName = "master";

        oldMsSqlDatabaseConnection.AuthentificationType = AUTH_TYPE_WINDOWS_INTEGRATED;

        SetDbConnectionParameters(oldMsSqlDatabaseConnection);

        DbConnection dbConnection = new SqlConnection(GetMSSQLConnectionString(oldMsSqlDatabaseConnection));

        try
        {
            // Switching to master first means the session is not using the database being dropped,
            // which SQL Server would refuse.
            commandString = "USE MASTER ";

            DatabaseGeneric.ExecuteNonQuerySQL(commandString, dbConnection);

            commandString = string.Format("DROP DATABASE [{0}] ", (databaseName ?? "").Replace("]", "]]"));

            DatabaseGeneric.ExecuteNonQuerySQL(commandString, dbConnection);

            return true;
        }
        catch (Exception ex)
        {
            errorMessage = ex.Message;

            return false;
        }
        finally
        {
            dbConnection.Close();
        }

    }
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

    /// <summary>
    /// "" maps to the default service "MSSQLSERVER", and "SQL1" maps to the named-instance service
    /// "MSSQL$SQL1".
    /// </summary>
    public static string GetSQLServerServiceName(string instanceName)
    {
        if (instanceName != "")
        {
            return "MSSQL$" + instanceName;
        }
        else
        {
            return MSSQLSERVER_SERVICE_NAME;
        }
    }
    public static bool IsMSSQLServerServiceInstalled(string machineName, string instanceName)
    {
        // The instance name is mapped to the service name of that instance.
        instanceName = GetSQLServerServiceName(instanceName);

        ServiceController[] services;

        // An empty machine name means the local machine; this pattern repeats in the service
        // methods below.
        if (machineName != "")
        {
            services = ServiceController.GetServices(machineName);
        }
        else
        {
            services = ServiceController.GetServices();
        }

        for (int i = 0; i < services.Length; i++)
        {
            // The comparison is exact and case-sensitive.
            if (services[i].ServiceName == instanceName)
            {
                return true;
            }
        }

        return false;
    }
    /// <summary>
    /// Reading Status throws InvalidOperationException when the service does not exist, so callers
    /// unsure of that can use IsMSSQLServerServiceInstalled first.
    /// </summary>
    public static bool CheckMSSQLIsRunning(string machineName, string instanceName)
    {
        instanceName = GetSQLServerServiceName(instanceName);

        ServiceController sc;

        if (machineName != "")
        {
            sc = new ServiceController(instanceName, machineName);
        }
        else
        {
            sc = new ServiceController(instanceName);
        }

        return (sc.Status == ServiceControllerStatus.Running);
    }

    public static bool StartMSSQLServer(string machineName, string instanceName)
    {
        instanceName = GetSQLServerServiceName(instanceName);

        ServiceController sc;

        if (machineName != "")
        {
            sc = new ServiceController(instanceName, machineName);
        }
        else
        {
            sc = new ServiceController(instanceName);
        }

        // Start is called only when the service is neither running nor already starting.
        if ((sc.Status != ServiceControllerStatus.Running) && (sc.Status != ServiceControllerStatus.StartPending))
        {
            sc.Start();
        }

        // Status is refreshed, so this reflects the state after Start was called.
        sc.Refresh();
        // No wait is done, so a true result can mean the service is still StartPending.
        return ((sc.Status == ServiceControllerStatus.Running) || (sc.Status == ServiceControllerStatus.StartPending));
    }
    public static bool StopMSSQLServer(string machineName, string instanceName)
    {
        instanceName = GetSQLServerServiceName(instanceName);

        ServiceController sc;

        if (machineName != "")
        {
            sc = new ServiceController(instanceName, machineName);
        }
        else
        {
            sc = new ServiceController(instanceName);
        }

        // Stop is skipped when the service is already stopped or stopping; the result after
        // Refresh can likewise be StopPending.
        if ((sc.Status != ServiceControllerStatus.Stopped) && (sc.Status != ServiceControllerStatus.StopPending))
        {
            sc.Stop();
        }

        sc.Refresh();

        return ((sc.Status == ServiceControllerStatus.Stopped) || (sc.Status == ServiceControllerStatus.StopPending));
    }

    public static string GetSQL_AllDatabases()
    {
        // Reads the sysdatabases catalog view, ordered by database name.
        return "SELECT A_SysDatabases.* FROM SysDatabases A_SysDatabases ORDER BY A_SysDatabases.Name ";
    }
    public static string GetSQL_AllTables()
    {
        // Type 'U' limits the rows to user tables; Name is aliased as TableName to match the
        // Oracle table query.
        return "SELECT A_SysObjects.*, A_SysObjects.Name TableName FROM SysObjects A_SysObjects WHERE A_SysObjects.Type = 'U' ORDER BY A_SysObjects.Name ";
    }
    public static string GetSQL_DBVersion()
    {
        return "SELECT @@VERSION ";
    }

    /// <summary>
    /// Edits the list in place: each line that is just "go" after trimming, in any case, becomes
    /// ";", so "  GO " turns into ";". Items must be non-null, since ToString is called on each.
    /// </summary>
    public static void PreprocessDatabaseScript(ArrayList arrayList_DatabaseScript)
    {
        for (int i = 0; i < arrayList_DatabaseScript.Count; i++)
        {
            if (arrayList_DatabaseScript[i].ToString().Trim().ToLower() == "go")
            {
                arrayList_DatabaseScript[i] = ";";
            }
        }
    }
    public static bool CheckDBConnection(out string errorMessage)
    {
        errorMessage = "";

        //GetNewDatabaseConnection() returns dbConnection but not open
        DbConnection dbConnection = DatabaseConnection.GetNewDatabaseConnection();

        try
        {
            // Success means only that Open succeeded; the connection is then freed in finally.
            dbConnection.Open();

            return true;
        }
        catch (Exception ex)
        {
            errorMessage = ex.Message;

            return false;
        }
        finally
        {
            DatabaseConnection.FreeDatabaseConnection(dbConnection);
        }
    }
    /// <summary>
    /// The table counts as present when SELECT * on it executes; no rows are read.
    /// FreeDbReaderObjects runs in finally even when dbDataReader is still null after an earlier
    /// failure.
    /// </summary>
    public static bool CheckDBTable(out string errorMessage)
    {
        errorMessage = "";

        //GetNewDatabaseConnection() returns dbConnection but not open
        DbConnection dbConnection = DatabaseConnection.GetNewDatabaseConnection();
        DbDataReader dbDataReader = null;

        try
        {
            dbConnection.Open();

            DbCommand dbCommand = DatabaseGeneric.GetDBCommand("SELECT * FROM " + DB_VERSION_TABLE_NAME, dbConnection, null);
            dbDataReader = dbCommand.ExecuteReader();

            return dbDataReader != null;
        }
        catch (Exception ex)
        {
            errorMessage = ex.Message;

            return false;
        }
        finally
        {
            DatabaseGeneric.FreeDbReaderObjects(dbConnection, dbDataReader);
        }
    }
}
