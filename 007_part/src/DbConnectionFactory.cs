/*
 * Keeps one process-wide connection string and builds ADO.NET connections from it, picking the
 * provider class from a static provider kind. SetConnectionString replaces the shared string.
 * CreateDefaultConnection and OpenDefaultConnection read it each time they are called, so a new
 * value affects every connection made after it. CloseConnection accepts null so callers can call
 * it from finally blocks without checking.
 */
using System; 
using System.Data.SqlClient; 
using System.Data.OracleClient; 
using System.Data.OleDb; 
using System.Data.Common; 
using System.Data.Odbc; 

public static class DbConnectionFactory
{
    /// <summary>
    /// Chooses the branch in CreateConnection; it starts as the native SQL Server kind, so
    /// connections are SqlConnection objects unless this field changes.
    /// </summary>
    private static DataAccess.CommandProviderKind _VirtualString_type = DataAccess.CommandProviderKind.SQLSERVER_NATIVE;
    private static string _VirtualString = string.Empty;
    //
    // Getter
    public static string GetConnectionString()
    {
        return _VirtualString;
    }
    public static string GetConnectionStringCopy()
    {
        return _VirtualString;
    }
    //
    // Setter
    public static void SetConnectionString(string value)
    {
        _VirtualString = value;
    }
    // cria a conexão conforme o tipo de acesso configurado
    public static System.Data.Common.DbConnection CreateConnection(string connection)
    {

        if (_VirtualString_type == DataAccess.CommandProviderKind.SQLSERVER_NATIVE)
        {
            return new SqlConnection(connection);
        }
        else if (_VirtualString_type == DataAccess.CommandProviderKind.ORACLE_NATIVE)
        {
            return new OracleConnection(connection);
        }
        else if (_VirtualString_type == DataAccess.CommandProviderKind.ACESS_OLEDB)
        {
            return new OleDbConnection(connection);
        }
        else if (_VirtualString_type == DataAccess.CommandProviderKind.SQLSERVER_OLEDB)
        {
            return new OdbcConnection(connection);
        }
        else
        {
            // pode retornar nulo
            return null;
        }
    }
    /// <summary>
    /// The string is read at call time, so a value set just before this call (as the settings
    /// dialog's test does) is the one used.
    /// </summary>
    public static System.Data.Common.DbConnection CreateDefaultConnection()
    {
        return CreateConnection(GetConnectionStringCopy());
    }
    // abre a conexão padrão
    public static System.Data.Common.DbConnection OpenDefaultConnection()
    {
        System.Data.Common.DbConnection _conn = CreateDefaultConnection();

        // A null result, from a provider kind with no branch, is returned as is without being
        // opened.
        if (_conn != null)
        {
            try
            {
                if (_conn != null)
                    _conn.Open();
            }
            catch (Exception ex)
            {
                string message = string.Empty;
                message = message.Replace("{0}", _conn.ConnectionString);
                message = message.Replace("{1}", ex.Message);
                // A bare throw rethrows the provider's original exception with its stack trace, so
                // the caller sees the real connection error.
                throw;
            }
        }
        return _conn;
    }
    //
    // General Functions

    public static void CloseConnection(System.Data.Common.DbConnection value)
    {
        if (value != null)
            value.Close();
    }

}
