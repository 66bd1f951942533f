/*
 * Keeps one process-wide, fixed-size pool of ADO.NET connections and picks the provider class from
 * a static connection type. Callers set the type and connection string, then call
 * CreateConnectionPoolArray to fill the array and the free stack. They borrow with
 * GetNewDatabaseConnection or GetNewDatabaseConnectionAndOpen and hand back with
 * FreeDatabaseConnection. All state is static, so every caller shares the same connections.
 * DestroyConnectionPoolArray closes them all and empties the free stack.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OracleClient;

public static class DatabaseConnection
{
    /// <summary>
    /// Sets both the pool array length and the initial stack capacity, so the pool always holds
    /// this many connections.
    /// </summary>
    private const int MAX_CONNECTIONS_POOL = 10;

    // Attributes
    static private DatabaseGeneric.DBConnectionTypeEnum DBConnectionType = DatabaseGeneric.DBConnectionTypeEnum.SQLServer;
    static private string DatabaseConnectionString = "";
    static private DbConnection[] dbConnectionPoolArray = new DbConnection[MAX_CONNECTIONS_POOL];
    /// <summary>
    /// Holds the connections not currently lent out; a borrowed connection leaves this stack until
    /// FreeDatabaseConnection pushes it back.
    /// </summary>
    static private Stack<DbConnection> stack_FreeConnections = new Stack<DbConnection>(MAX_CONNECTIONS_POOL);

    // When calling as a DLL library.
    static public void CreateConnectionPoolArray(string databaseConnectionString, int connectionPoolSoze) 
    {
        // The given string is stored first, and only an empty one is replaced by a provider
        // default below.
        SetDatabaseConnectionString(databaseConnectionString);

        if (DatabaseConnectionString == "") 
        {             
            if (DBConnectionType == DatabaseGeneric.DBConnectionTypeEnum.SQLServer)
            {
                // For example, type SQLServer with "" passed in ends with the MSSQL default
                // string.
                DatabaseConnectionString = DB_MSSQL.MSSQLDatabaseDefaultConnectionString;
            }
            
            else if (DBConnectionType == DatabaseGeneric.DBConnectionTypeEnum.Oracle) 
            {
                DatabaseConnectionString = DB_Oracle.OracleDatabaseDefaultConnectionString;
            }

            else if (DBConnectionType == DatabaseGeneric.DBConnectionTypeEnum.OLEDB)
            {
                DatabaseConnectionString = "";
            }

            else if (DBConnectionType == DatabaseGeneric.DBConnectionTypeEnum.ODBC)
            {
                DatabaseConnectionString = "";
            }

            else
            {
                new Exception("No database connection type defined.");
            }

        }

        // Clearing first means a second call rebuilds every connection and the stack forgets the
        // earlier ones, including any still lent out.
        stack_FreeConnections.Clear();

        for (int i = 0; i < dbConnectionPoolArray.Length; i++)
        {
            // Each connection is built from the current type and string, so SetDBConnectionType
            // must run before this. The last element is pushed last, so it is handed out first.
            dbConnectionPoolArray[i] = GetDatabaseConnectionFactory();
            stack_FreeConnections.Push(dbConnectionPoolArray[i]);
        }
    }

    static public void DestroyConnectionPoolArray()
    {
        // Closes every array slot whether lent or not; the stack is then emptied, so nothing can
        // be borrowed until the pool is created again.
        for (int i = 0; i < dbConnectionPoolArray.Length; i++)
        {
            dbConnectionPoolArray[i].Close();
        }

        stack_FreeConnections.Clear();
    }

    static public string GetDefaultConnectionString()
    {
        return DatabaseConnectionString;
    }

    static public string GetDatabaseConnectionString()
    {
        return DatabaseConnectionString;
    }

    static public void SetDatabaseConnectionString(string databaseConnectionString) 
    {
        DatabaseConnectionString = databaseConnectionString;
    }

    static public DbConnection GetDatabaseConnectionFactory()
    {
        // Chooses the provider class from DBConnectionType; the connection is returned unopened.
        if (DBConnectionType == DatabaseGeneric.DBConnectionTypeEnum.SQLServer)
        {
            return new SqlConnection(GetDatabaseConnectionString());
        }
        else if (DBConnectionType == DatabaseGeneric.DBConnectionTypeEnum.Oracle)
        {
            return new OracleConnection(GetDatabaseConnectionString());
        }
        else if (DBConnectionType == DatabaseGeneric.DBConnectionTypeEnum.OLEDB)
        {
            return new System.Data.OleDb.OleDbConnection(GetDatabaseConnectionString());
        }
        else if (DBConnectionType == DatabaseGeneric.DBConnectionTypeEnum.ODBC)
        {
            return new System.Data.Odbc.OdbcConnection(GetDatabaseConnectionString());
        }

        new Exception("No database connection type defined.");
        // Reached only for a type not listed above, and the caller then gets null.
        return null;
    }

    static public DbConnection GetNewDatabaseConnection()
    {
        // Hands out the most recently freed connection; with an empty stack the caller gets null
        // instead of an exception.
        if (stack_FreeConnections.Count > 0) 
        {
            return stack_FreeConnections.Pop();
        }

        new Exception("No free database connection.");
        return null;
    }

    static public void FreeDatabaseConnection(DbConnection dbConnection)
    {
        if (dbConnection != null) 
        {
            // Closing before pushing puts the connection back in a closed state, ready for the
            // next Open.
            dbConnection.Close();
            stack_FreeConnections.Push(dbConnection);
        }
    }

    static public int GerFreeConnectionsCount() 
    {
        return stack_FreeConnections.Count;
    }

    static public DbConnection GetNewDatabaseConnectionAndOpen()
    {
        DbConnection dbConnection = GetNewDatabaseConnection();
        if (dbConnection == null)
        {
            // Unlike GetNewDatabaseConnection, this variant turns an exhausted pool into an
            // exception.
            throw new Exception("No free database connection.");
        }
        try
        {
            dbConnection.Open();
        }
        catch
        {
            // A failed Open still returns the connection to the free stack before rethrowing, so
            // the pool does not shrink.
            FreeDatabaseConnection(dbConnection);
            throw;
        }

        return dbConnection;
    }

    static public DatabaseGeneric.DBConnectionTypeEnum GetDBConnectionType()
    {
        return DBConnectionType;
    }

    static public void SetDBConnectionType(DatabaseGeneric.DBConnectionTypeEnum dbConnectionType)
    {
        DBConnectionType = dbConnectionType;
    }
}
