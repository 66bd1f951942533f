/*
 * Prepares and manages SQL Server databases: it builds connection strings from a ConnectionInfo
 * struct, attaches, detaches, drops, backs up and restores databases, and controls the SQL Server
 * Windows service. InstallDatabase, ProvisionDatabase and IsDatabaseReady fill a ConnectionInfo,
 * store it through SetCurrentConnection and then build connections from it, so the static
 * currentConnection is shared state left pointing at whichever database the last of these calls
 * selected. GetConnectionString and TryOpenConnection read that shared state, so their result
 * depends on which setup call ran before them. The service methods map an instance name to its
 * Windows service name and act through ServiceController.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.ServiceProcess;

static class SqlSetup
{
    #region Members

    /// <summary>
    /// Shared connection settings read by GetConnectionString and TryOpenConnection; since
    /// ConnectionInfo is a struct, callers get and store copies, so changing a returned value has
    /// no effect until it is passed back to SetCurrentConnection.
    /// </summary>
    private static ConnectionInfo currentConnection;
    public static string DefaultName = string.Empty;

    #endregion Members

    #region Functions

    /// <summary>
    /// Every field of an out struct must be assigned before return, which is why all seven are set
    /// here; TrustedConnection defaults to true, so connection strings built from a cleared struct
    /// turn pooling on.
    /// </summary>
    public static void ClearConnectionInfo(out ConnectionInfo info)
    {
        info.ServerName = string.Empty;
        info.InstanceName = string.Empty;
        info.DatabaseName = string.Empty;
        info.AuthenticationMode = string.Empty;
        info.UserName = string.Empty;
        info.Password = string.Empty;
        info.TrustedConnection = true;
    }

    public static void SetCurrentConnection(ConnectionInfo info)
    {
        currentConnection = info;
    }

    public static ConnectionInfo GetCurrentConnection()
    {
        return currentConnection;
    }

    /// <summary>
    /// Reads each setting trimmed from application configuration; the server name falls back to a
    /// second setting only when the first one is empty after trimming.
    /// </summary>
    public static ConnectionInfo LoadConnectionInfo()
    {
        ConnectionInfo info = new ConnectionInfo();
        info.ServerName = AppConfig.Connections.sea.smf.skw.Trim();
        if (info.ServerName == string.Empty)
        {
            info.ServerName = AppConfig.Connections.SessionState.ssm.sdk.Trim();
        }
        info.InstanceName = AppConfig.Connections.sea.smf.skx.Trim();
        info.DatabaseName = AppConfig.Connections.sea.smf.sky.Trim();
        info.AuthenticationMode = AppConfig.Connections.sea.smf.slg.Trim();
        info.UserName = AppConfig.Connections.sea.smf.sla.Trim();
        info.Password = AppConfig.Connections.sea.smf.slb.Trim();
        info.TrustedConnection = AppConfig.Connections.sea.smf.slj;

        return info;
    }

    public static string GetConnectionString()
    {
        return BuildConnectionString(currentConnection);
    }

    /// <summary>
    /// Builds the string field by field. An empty server becomes "(local)"; otherwise backslashes
    /// are stripped before the instance is appended, so ServerName "SRV\" with InstanceName "SQL1"
    /// and DatabaseName "Shop" gives "Data Source=SRV\SQL1;Initial Catalog=Shop;Workstation
    /// ID=&lt;machine&gt;;".
    /// </summary>
    public static string BuildConnectionString(ConnectionInfo info)
    {
        string server = string.Empty, connectionString = string.Empty;
        server = info.ServerName;
        if (server == string.Empty)
        {
            server = "(local)";
        }
        else
        {
            server = server.Replace(@"\", string.Empty);
        }
        if (info.InstanceName != string.Empty)
        {
            server += @"\" + info.InstanceName;
        }
        connectionString = string.Format("Data Source={0};Initial Catalog={1};Workstation ID={2};", server, info.DatabaseName, Environment.MachineName);

        // Authentication text is matched exactly; any other value adds neither integrated security
        // nor credentials.
        if (info.AuthenticationMode == "Fix User Username and Password")
        {
            connectionString += "Integrated Security=SSPI;";
        }
        else if (info.AuthenticationMode == "Specific User Username and Password")
        {
            if (info.UserName != string.Empty)
            {
                connectionString += "User ID=" + info.UserName + ";";
            }
            if (info.Password != string.Empty)
            {
                // The stored password is decrypted here, so ConnectionInfo.Password is expected to
                // hold the encrypted form.
                connectionString += "Password=" + CryptoHelper.DecryptWithDefaults(info.Password) + ";";
            }
        }
        // TrustedConnection controls only connection pooling in this string, not the
        // authentication type.
        if (info.TrustedConnection)
        {
            connectionString += "Pooling=True;";
        }
        else
        {
            connectionString += "Pooling=False;";
        }

        return connectionString;
    }

    /// <summary>
    /// Gives a readable summary rather than a usable connection string: unlike
    /// BuildConnectionString, an empty server stays empty, a server equal to "(local)" in any case
    /// is kept as is with no instance appended, and no pooling or workstation fields are added. For
    /// example, DatabaseName "Shop", ServerName "(LOCAL)" and integrated mode give
    /// "Database=Shop;Data Source=(LOCAL);Integrated Security=True;".
    /// </summary>
    public static string DescribeConnection(ConnectionInfo info)
    {
        string description = string.Format("Database={0};", info.DatabaseName);
        string server = info.ServerName;
        if (server.ToLower() != "(local)")
        {
            server = server.Replace(@"\", string.Empty);
            if (info.InstanceName != string.Empty)
            {
                server += @"\" + info.InstanceName;
            }
        }

        description = description + "Data Source=" + server + ";";

        if (info.AuthenticationMode == "Fix User Username and Password")
        {
            description += "Integrated Security=True;";
        }
        else if (info.AuthenticationMode == "Specific User Username and Password")
        {
            if (info.UserName != string.Empty)
            {
                description = description + "User=" + info.UserName + ";";
            }
            if (info.Password != string.Empty)
            {
                description = description + "Password=" + CryptoHelper.DecryptWithDefaults(info.Password) + ";";
            }
        }
        return description;
    }

    /// <summary>
    /// Connects to master, detaches the named database if it exists and, when dataFolder is not
    /// blank, re-attaches it from dataFolder\databaseName.mdf, then sets it to MULTI_USER. On
    /// success the shared connection is switched to the new database.
    /// </summary>
    public static bool InstallDatabase(string serverName, string instanceName, string authenticationMode, string userName, string password, string databaseName, string dataFolder, out string error)
    {
        error = string.Empty;
        ConnectionInfo info;
        ClearConnectionInfo(out info);
        info.ServerName = serverName;
        info.InstanceName = instanceName;
        info.AuthenticationMode = authenticationMode;
        info.UserName = userName;
        info.Password = password;
        // Detach and attach must run from master, since a database cannot be detached while the
        // connection is using it.
        info.DatabaseName = "master";
        SetCurrentConnection(info);

        DbConnection connection = new SqlConnection(GetConnectionString());
        try
        {
            string sql = string.Format
                     (
                     "IF EXISTS (SELECT * from sysdatabases WHERE name = '{0}') EXEC sp_detach_db '{0}'", EscapeLiteral(databaseName)
                     );
            if (dataFolder.Trim() != string.Empty)
            {
                // With dataFolder "D:\Data" and database "Shop" this appends EXEC sp_attach_db
                // 'Shop', N'D:\Data\Shop.mdf' to the same batch as the detach.
                sql += string.Format
                      (@" EXEC sp_attach_db '{0}', N'{1}'",
                      EscapeLiteral(databaseName), EscapeLiteral(Path.Combine(dataFolder, databaseName + ".mdf"))
                      );
            }
            // A return of -999 from ExecuteNonQuery8 is treated as failure, with error set by that
            // call.
            if (DataAccess.ExecuteNonQuery8(sql, connection, null, true, out error) == -999)
            {
                return false;
            }
            sql = string.Format("ALTER DATABASE [{0}] SET MULTI_USER", EscapeIdentifier(databaseName));
            if (DataAccess.ExecuteNonQuery8(sql, connection, null, true, out error) == -999)
            {
                return false;
            }
        }
        catch (Exception ex)
        {
            error = ex.Message;
            return false;
        }
        finally
        {
            if (connection != null && connection.State == ConnectionState.Open)
            {
                connection.Close();
            }
        }

        try
        {
            info.DatabaseName = databaseName;
            SetCurrentConnection(info);
            connection = new SqlConnection(BuildConnectionString(info));
            // Clearing the pool for the new database's connection string drops pooled connections
            // made before the attach, so later opens start fresh.
            SqlConnection.ClearPool((SqlConnection)connection);
        }
        catch (Exception ex)
        {
            error = ex.Message;
            return false;
        }
        finally
        {
            if (connection != null && connection.State == ConnectionState.Open)
            {
                connection.Close();
            }
        }

        return true;
    }

    /// <summary>
    /// Drops the named database if it exists and returns true when it is absent or dropped. The
    /// shared connection is left pointing at master afterwards.
    /// </summary>
    public static bool ProvisionDatabase(string serverName, string instanceName, string authenticationMode, string userName, string password, string databaseName, out string error)
    {
        error = string.Empty;
        DbConnection connection = null;

        ConnectionInfo info;
        ClearConnectionInfo(out info);
        info.ServerName = serverName;
        info.InstanceName = instanceName;
        info.AuthenticationMode = authenticationMode;
        info.UserName = userName;
        info.Password = password;
        info.DatabaseName = databaseName;
        SetCurrentConnection(info);

        try
        {
            connection = new SqlConnection(BuildConnectionString(info));
            // Clears pooled connections to the target database first, so idle pooled sessions do
            // not keep it in use during the drop; failures here are ignored because the database
            // may not exist yet.
            SqlConnection.ClearPool((SqlConnection)connection);
        }
        catch { }
        finally
        {
            if (connection != null && connection.State == ConnectionState.Open)
            {
                connection.Close();
            }
        }

        info.DatabaseName = "master";
        SetCurrentConnection(info);

        //	If database exist then
        //		Set single user mode.
        //		Drop database.
        //	End
        try
        {
            connection = new SqlConnection(BuildConnectionString(info));
            string
            sql = "SELECT name FROM sysdatabases WHERE name IN (N'master')";
            // Runs a trivial query on master first as a connectivity check, so a bad server or
            // credentials return false with error set before anything else is tried.
            if (DataAccess.ExecuteNonQuery8(sql, connection, null, true, out error) == -999)
            {
                return false;
            }
            sql = string.Format("SELECT name FROM sysdatabases WHERE name IN (N'{0}')", EscapeLiteral(databaseName));
            // An empty result means no database has this name, which counts as success since there
            // is nothing to drop.
            if (DataAccess.GetString(sql, connection, null) == string.Empty)
            {
                return true;
            }

            // SINGLE_USER WITH ROLLBACK IMMEDIATE rolls back other sessions' open transactions and
            // disconnects them, which DROP DATABASE needs because it fails while other connections
            // use the database.
            sql = string.Format("ALTER DATABASE [{0}] SET SINGLE_USER WITH ROLLBACK IMMEDIATE", EscapeIdentifier(databaseName));
            if (DataAccess.ExecuteNonQuery8(sql, connection, null, true, out error) == -999)
            {
                return false;
            }
            sql = string.Format("DROP DATABASE [{0}]", EscapeIdentifier(databaseName));
            return !(DataAccess.ExecuteNonQuery8(sql, connection, null, true, out error) == -999);
        }
        catch (Exception ex)
        {
            error = ex.Message;
            return false;
        }
        finally
        {
            if (connection != null && connection.State == ConnectionState.Open)
            {
                connection.Close();
            }
        }
    }

    /// <summary>
    /// Returns true only when the connectivity check succeeds and a database with the given name is
    /// listed in sysdatabases. A failure to create the connection object returns false without
    /// setting error.
    /// </summary>
    public static bool IsDatabaseReady(string serverName, string instanceName, string authenticationMode, string userName, string password, string databaseName, out string error)
    {
        error = string.Empty;
        DbConnection connection = null;

        ConnectionInfo info;
        ClearConnectionInfo(out info);
        info.ServerName = serverName;
        info.InstanceName = instanceName;
        info.AuthenticationMode = authenticationMode;
        info.UserName = userName;
        info.Password = password;
        info.DatabaseName = databaseName;
        SetCurrentConnection(info);

        try
        {
            connection = new SqlConnection(BuildConnectionString(info));
        }
        catch
        {
            return false;
        }
        finally
        {
            if (connection != null && connection.State == ConnectionState.Open)
            {
                connection.Close();
            }
        }

        // The stored shared connection is switched to master, while the queries below run on the
        // connection object created above.
        info.DatabaseName = "master";
        SetCurrentConnection(info);

        try
        {
            string
            sql = "SELECT name FROM sysdatabases WHERE name IN (N'master')";
            if (DataAccess.ExecuteNonQuery8(sql, connection, null, true, out error) == -999)
            {
                return false;
            }
            sql = string.Format("SELECT name FROM sysdatabases WHERE name IN (N'{0}')", EscapeLiteral(databaseName));
            return DataAccess.GetString(sql, connection, null) != string.Empty;
        }
        finally
        {
            if (connection != null && connection.State == ConnectionState.Open)
            {
                connection.Close();
            }
        }
    }

    /// <summary>
    /// Runs the query returned by GetDataFolderName and returns its single value, or an empty
    /// string when the query throws.
    /// </summary>
    public static string GetStoredSetting()
    {
        try
        {
            return DataAccess.GetStringOrDefault(GetDataFolderName(),
                   string.Empty);
        }
        catch
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Maps an instance to its Windows service name: "" gives "MSSQLSERVER" and "SQLEXPRESS" gives
    /// "MSSQL$SQLEXPRESS".
    /// </summary>
    public static string ToInstanceServiceName(string instanceName)
    {
        if (instanceName != string.Empty)
        {
            return "MSSQL$" + instanceName;
        }
        return "MSSQLSERVER";
    }

    /// <summary>
    /// An empty machineName lists services on the local machine; the match is an exact,
    /// case-sensitive comparison of service names.
    /// </summary>
    public static bool ServiceExists(string machineName, string instanceName)
    {
        instanceName = ToInstanceServiceName(instanceName);
        ServiceController[] services = machineName != string.Empty ? ServiceController.GetServices(machineName) : ServiceController.GetServices();
        foreach (ServiceController service in services)
        {
            if (service.ServiceName == instanceName)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Any exception, such as a service that does not exist or an unreachable machine, is reported
    /// as not running.
    /// </summary>
    public static bool IsServiceRunning(string machineName, string instanceName)
    {
        instanceName = ToInstanceServiceName(instanceName);
        try
        {
            ServiceController service = machineName != string.Empty ? new ServiceController(instanceName, machineName) : new ServiceController(instanceName);
            return service.Status == ServiceControllerStatus.Running;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Start is requested only when the service is neither running nor already starting; Refresh
    /// reloads the status afterwards, so a service still in StartPending counts as success without
    /// waiting for it to finish.
    /// </summary>
    public static bool StartService(string machineName, string instanceName)
    {
        instanceName = ToInstanceServiceName(instanceName);
        try
        {
            ServiceController service = machineName != string.Empty ? new ServiceController(instanceName, machineName) : new ServiceController(instanceName);
            if (service.Status != ServiceControllerStatus.Running && service.Status != ServiceControllerStatus.StartPending)
            {
                service.Start();
            }
            service.Refresh();
            return service.Status == ServiceControllerStatus.Running || service.Status == ServiceControllerStatus.StartPending;
        }
        catch
        {
            return false;
        }
    }

    public static bool StopService(string machineName, string instanceName)
    {
        instanceName = ToInstanceServiceName(instanceName);
        try
        {
            ServiceController service = machineName != string.Empty ? new ServiceController(instanceName, machineName) : new ServiceController(instanceName);
            if (service.Status != ServiceControllerStatus.Stopped && service.Status != ServiceControllerStatus.StopPending)
            {
                service.Stop();
            }
            return service.Status == ServiceControllerStatus.Stopped || service.Status == ServiceControllerStatus.StopPending;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// The result of the stop is ignored; only whether the start request succeeds is returned.
    /// </summary>
    public static bool RestartService(string machineName, string instanceName)
    {
        StopService(machineName, instanceName);
        return StartService(machineName, instanceName);
    }

    /// <summary>
    /// Writes a full backup of the named database to backupFile; WITH INIT overwrites any backup
    /// sets already in that file. A return of -1 from ExecuteNonQuery7 is treated as failure.
    /// </summary>
    public static bool UserExists(string databaseName, string backupFile, out string error)
    {
        string
        sql = string.Format
              (
              "BACKUP DATABASE [{0}] TO DISK = N'{1}' WITH INIT"
              , EscapeIdentifier(databaseName), EscapeLiteral(backupFile)
              );

        return !(DataAccess.ExecuteNonQuery7(sql, out error) == -1);
    }

    /// <summary>
    /// Restores the named database from backupFile over the existing one, using the active
    /// connection string from ConnectionPool rather than the shared connection. The database is set
    /// to SINGLE_USER before the restore and back to MULTI_USER afterwards even when the restore
    /// fails, so it is not left locked to one user; the restore result is what is returned.
    /// </summary>
    public static bool EnsureDatabaseUser(string databaseName, string backupFile, out string error)
    {
        DbConnection connection = new SqlConnection(ConnectionPool.GetActiveConnectionString());
        try
        {
            string
            sql = "SELECT name FROM sysdatabases WHERE name IN (N'master')";
            if (DataAccess.ExecuteNonQuery8(sql, connection, null, true, out error) == -999)
            {
                return false;
            }
            sql = string.Format("ALTER DATABASE [{0}] SET SINGLE_USER WITH ROLLBACK IMMEDIATE", EscapeIdentifier(databaseName));
            if (DataAccess.ExecuteNonQuery8(sql, connection, null, true, out error) == -999)
            {
                return false;
            }
            // REPLACE restores over the existing database; the logical files named <db>_Data and
            // <db>_log are moved to D:\<db>_Data.MDF and D:\<db>_log.LDF, so the backup must use
            // those logical names.
            sql =
            string.Format
            (
            "RESTORE DATABASE [{0}] FROM DISK = N'{1}' WITH FILE = 1, MOVE N'{0}_Data' TO N'D:\\{0}_Data.MDF', MOVE N'{0}_log' TO N'D:\\{0}_log.LDF', NOUNLOAD, STATS = 10, REPLACE",
            EscapeLiteral(EscapeIdentifier(databaseName)), EscapeLiteral(backupFile)
            );
            // This call passes false where the others pass true and compares against -1 instead of
            // -999 to detect failure.
            bool restored = !(DataAccess.ExecuteNonQuery8(sql, connection, null, false, out error) == -1);
            sql = string.Format("ALTER DATABASE [{0}] SET MULTI_USER", EscapeIdentifier(databaseName));
            if (DataAccess.ExecuteNonQuery8(sql, connection, null, true, out error) == -999)
            {
                return false;
            }
            return restored;
        }
        finally
        {
            if (connection != null)
            {
                connection.Close();
            }
        }
    }

    public static string GetSettingsFileName()
    {
        return "c:\\BackupDumpDatabase.ws";
    }

    public static string GetRegistryKeyPath()
    {
        return "C:\\DumpDatabase.ws";
    }

    /// <summary>
    /// Returns SQL text rather than a folder name; GetStoredSetting runs it against the current
    /// database.
    /// </summary>
    public static string GetDataFolderName()
    {
        return "SELECT upper(a.sbq) FROM sbp a WITH (NOLOCK) WHERE a.igg = db_name()";
    }

    public static string GetInstallerName()
    {
        return "tempdb";
    }

    public static string GetScriptFolderName()
    {
        return "SCHOOL_AFTERCARE";
    }

    /// <summary>
    /// Every element must be non-null since ToString is called on it; entries whose trimmed text
    /// equals "null" in any case become ";", so " NULL " is replaced while "nullable" is kept.
    /// </summary>
    public static void NormalizeNullEntries(ArrayList entries)
    {
        for (int index = 0; index < entries.Count; index++)
        {
            if (entries[index].ToString().Trim().ToLower() == "null")
            {
                entries[index] = ";";
            }
        }
    }

    /// <summary>
    /// Opens a connection from the shared settings only to test them; the connection is closed in
    /// finally whether or not the open succeeded.
    /// </summary>
    public static bool TryOpenConnection(out string error)
    {
        error = string.Empty;
        DbConnection
        connection = new SqlConnection(GetConnectionString());

        try
        {
            connection.Open();
            return true;
        }
        catch (Exception ex)
        {
            error = ex.Message;
            return false;
        }
        finally
        {
            connection.Close();
        }
    }

    /// <summary>
    /// Looks for bcp.exe under both Program Files folders for version folders 80, 90 and so on up
    /// to 190, returning the first match, so lower versions win. Version 100 is checked as
    /// %SystemDrive%\Program Files\MICROSOFT SQL SERVER\100\Binn\bcp.exe, then under Program Files
    /// (x86). Returns an empty string when none is found.
    /// </summary>
    public static string FindInstalledDataFile()
    {
        string pathFormat = @"%SystemDrive%\Program Files{0}MICROSOFT SQL SERVER\{1}\Binn\bcp.exe";
        for (int version = 80; version < 200; version += 10)
        {
            string path = Environment.ExpandEnvironmentVariables(string.Format(pathFormat, @"\", version));
            if (File.Exists(path))
            {
                return path;
            }
            path = Environment.ExpandEnvironmentVariables(string.Format(pathFormat, @" (x86)\", version));
            if (File.Exists(path))
            {
                return path;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Doubles single quotes for use inside a T-SQL string literal, so O'Brien becomes O''Brien;
    /// null is returned unchanged.
    /// </summary>
    private static string EscapeLiteral(string value)
    {
        return value == null ? value : value.Replace("'", "''");
    }

    /// <summary>
    /// Doubles closing brackets for use inside a bracketed T-SQL identifier, so a]b becomes a]]b;
    /// null is returned unchanged.
    /// </summary>
    private static string EscapeIdentifier(string value)
    {
        return value == null ? value : value.Replace("]", "]]");
    }
    #endregion Functions

    #region Structures

    /// <summary>
    /// Holds the settings BuildConnectionString and DescribeConnection read; Password is stored
    /// encrypted and is decrypted only when a string is built.
    /// </summary>
    public struct ConnectionInfo
    {
        #region Members

        public string ServerName;
        public string InstanceName;
        public string DatabaseName;
        public string AuthenticationMode;
        public string UserName;
        public string Password;
        public bool TrustedConnection;

        #endregion Members
    }

    #endregion Structures
}
