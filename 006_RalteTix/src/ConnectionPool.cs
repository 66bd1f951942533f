/*
 * Keeps eleven provider-specific database connections, all built from one shared connection string
 * and one database kind, and lends them out and takes them back through a stack. FillPool creates
 * a connection for each array slot and pushes it onto the stack. BorrowConnection pops one, and
 * ReturnConnection closes it and pushes it back. SetKind and SetConnectionString must run before
 * FillPool, because each connection is made from the values held at that moment. ResetPool shuts
 * down the id sequence, disposes the connections, reloads the SQL Server settings when that kind
 * is active, and refills the pool.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.OracleClient;
using System.Data.SqlClient;


public static class ConnectionPool
{
    /// <summary>
    /// Selects which provider class CreateConnectionFor builds. It is SQL Server until SetKind
    /// changes it.
    /// </summary>
    private static DataAccess.DatabaseKind kind = DataAccess.DatabaseKind.SqlServer;

    /// <summary>
    /// Shared by every connection the pool creates. It is empty until SetConnectionString or
    /// FillPool assigns it.
    /// </summary>
    private static string activeConnectionString = string.Empty;

    /// <summary>
    /// Holds each connection the pool owns, so ClearPool can close and dispose them even while they
    /// are borrowed. Its length of eleven sets how many connections FillPool creates.
    /// </summary>
    private static DbConnection[] connections = new DbConnection[11];

    /// <summary>
    /// Holds the connections not currently lent out. A borrowed connection is absent from it until
    /// ReturnConnection pushes it back.
    /// </summary>
    private static Stack<DbConnection> available = new Stack<DbConnection>(11);


    /// <summary>
    /// Stores the given string, substitutes a per-kind default when it is empty, then creates one
    /// connection per array slot and pushes each onto the stack. Returns true once every slot is
    /// filled.
    /// </summary>
    public static bool FillPool(string connectionString, int size)
    {
        ConnectionPool.SetConnectionString(connectionString);
        // Only an empty string triggers the defaults. For OleDb and Odbc the string stays empty.
        if (ConnectionPool.activeConnectionString == string.Empty)
        {
            if (ConnectionPool.kind == DataAccess.DatabaseKind.SqlServer)
            {
                ConnectionPool.activeConnectionString = SqlSetup.DefaultName;
            }
            else if (ConnectionPool.kind == DataAccess.DatabaseKind.Oracle)
            {
                ConnectionPool.activeConnectionString = Messages.DefaultMessage;
            }
            else if (ConnectionPool.kind == DataAccess.DatabaseKind.OleDb)
            {
                ConnectionPool.activeConnectionString = string.Empty;
            }
            else if (ConnectionPool.kind == DataAccess.DatabaseKind.Odbc)
            {
                ConnectionPool.activeConnectionString = string.Empty;
            }
            else
            {
                // A kind outside the four known ones ends the fill with false before the stack is
                // touched.
                new Exception(StringTable.Get(-1734280851));
                return false;
            }
        }
        // Emptying the stack first stops entries from an earlier fill from being lent out
        // alongside the new ones.
        ConnectionPool.available.Clear();
        for (int index = 0; index < ConnectionPool.connections.Length; index++)
        {
            ConnectionPool.connections[index] = ConnectionPool.CreateConnection();
            // CreateConnectionFor yields null for an unknown kind. The fill then stops with false,
            // and connections already pushed stay on the stack.
            if (ConnectionPool.connections[index] == null)
            {
                return false;
            }
            ConnectionPool.available.Push(ConnectionPool.connections[index]);
        }
        return true;
    }

    /// <summary>
    /// Closes and disposes every connection in the array, including any still borrowed, and nulls
    /// each slot. The stack is emptied first, so a disposed connection can no longer be lent.
    /// </summary>
    public static void ClearPool()
    {
        ConnectionPool.available.Clear();
        for (int index = 0; index < ConnectionPool.connections.Length; index++)
        {
            if (ConnectionPool.connections[index] != null)
            {
                ConnectionPool.connections[index].Close();
                ConnectionPool.connections[index].Dispose();
                ConnectionPool.connections[index] = null;
            }
        }
    }

    /// <summary>
    /// Tests that a connection can be opened by borrowing one, opening it and returning it. On
    /// success error stays empty. When no connection is free, error holds a localized message. When
    /// opening fails, error holds the connection string, a blank line and the exception text.
    /// </summary>
    public static bool TryOpen(out string error)
    {
        error = string.Empty;
        // With no free connection there is nothing to test, so the method fails before borrowing.
        if (ConnectionPool.GetPoolCount() == 0)
        {
            error = LocalizedResources.StringResource012();
            return false;
        }
        DbConnection connection = ConnectionPool.BorrowConnection();
        try
        {
            try
            {
                if (connection != null)
                {
                    // A failure of the first Open is caught and ignored, and Open is tried once
                    // more. Only a failure of the second attempt reaches the outer handler.
                    try
                    {
                        connection.Open();
                        return true;
                    }
                    catch
                    {
                    }
                    connection.Open();
                    return true;
                }
            }
            catch (Exception ex)
            {
                error = connection.ConnectionString + Environment.NewLine + Environment.NewLine + ex.Message;
            }
        }
        finally
        {
            // Runs on every path, so the borrowed connection is closed and back on the stack
            // whether or not the open worked.
            ConnectionPool.ReturnConnection(connection);
        }
        return false;
    }

    /// <summary>
    /// Returns the stored string unchanged, the same value as GetActiveConnectionString.
    /// </summary>
    public static string GetConnectionString()
    {
        return ConnectionPool.activeConnectionString;
    }

    public static string GetActiveConnectionString()
    {
        return ConnectionPool.activeConnectionString;
    }

    /// <summary>
    /// For SQL Server, builds a description from the stored connection settings. Every other kind
    /// gets an empty string.
    /// </summary>
    public static string GetDefaultConnectionString()
    {
        if (ConnectionPool.kind == DataAccess.DatabaseKind.SqlServer)
        {
            return SqlSetup.DescribeConnection(SqlSetup.LoadConnectionInfo());
        }
        if (ConnectionPool.kind == DataAccess.DatabaseKind.Oracle)
        {
            return string.Empty;
        }
        return string.Empty;
    }

    /// <summary>
    /// Rebuilds the active string from stored settings for SQL Server and empties it for Oracle.
    /// OleDb and Odbc keep their current value.
    /// </summary>
    public static void ResetConnectionString()
    {
        if (ConnectionPool.kind == DataAccess.DatabaseKind.SqlServer)
        {
            ConnectionPool.activeConnectionString = SqlSetup.BuildConnectionString(SqlSetup.LoadConnectionInfo());
            return;
        }
        if (ConnectionPool.kind == DataAccess.DatabaseKind.Oracle)
        {
            ConnectionPool.activeConnectionString = string.Empty;
        }
    }

    /// <summary>
    /// Only stores the value. Connections already in the pool keep the string they were created
    /// with until the pool is refilled.
    /// </summary>
    public static void SetConnectionString(string connectionString)
    {
        ConnectionPool.activeConnectionString = connectionString;
    }

    public static DbConnection CreateConnection()
    {
        return ConnectionPool.CreateConnectionFor(ConnectionPool.GetActiveConnectionString());
    }

    /// <summary>
    /// Creates an unopened connection of the ADO.NET provider class that matches the current kind,
    /// or returns null for any other kind.
    /// </summary>
    public static DbConnection CreateConnectionFor(string connectionString)
    {
        if (ConnectionPool.kind == DataAccess.DatabaseKind.SqlServer)
        {
            return new SqlConnection(connectionString);
        }
        if (ConnectionPool.kind == DataAccess.DatabaseKind.Oracle)
        {
            return new OracleConnection(connectionString);
        }
        if (ConnectionPool.kind == DataAccess.DatabaseKind.OleDb)
        {
            return new OleDbConnection(connectionString);
        }
        if (ConnectionPool.kind == DataAccess.DatabaseKind.Odbc)
        {
            return new OdbcConnection(connectionString);
        }
        new Exception(LocalizedResources.StringResource011());
        return null;
    }

    public static bool IsPoolEmpty()
    {
        return ConnectionPool.available.Count == 0;
    }

    /// <summary>
    /// Pops the most recently returned connection, last in first out. When none is free it logs a
    /// message and returns null, so callers must check for null.
    /// </summary>
    public static DbConnection BorrowConnection()
    {
        if (ConnectionPool.available.Count > 0)
        {
            return ConnectionPool.available.Pop();
        }
        Logger.Log(LocalizedResources.StringResource013());
        return null;
    }

    /// <summary>
    /// The connection is returned even when Open fails, and the failure is only logged. Callers may
    /// therefore get a closed connection, and they still owe a ReturnConnection for it.
    /// </summary>
    public static DbConnection BorrowOpenConnection()
    {
        DbConnection connection = ConnectionPool.BorrowConnection();
        if (connection != null)
        {
            try
            {
                connection.Open();
            }
            catch (Exception ex)
            {
                string message = LocalizedResources.StringResource010();
                // The connection string placed in the log message has its password values masked
                // by HidePassword.
                message = message.Replace(StringTable.Get(-1733912217), ConnectionPool.HidePassword(connection.ConnectionString));
                message = message.Replace(StringTable.Get(-1733847253), ex.Message);
                Logger.Log(message);
            }
        }
        return connection;
    }

    /// <summary>
    /// Parses the string with DbConnectionStringBuilder and replaces the value of any Password or
    /// Pwd key with asterisks. A string the builder cannot parse yields an empty string instead of
    /// an exception.
    /// </summary>
    private static string HidePassword(string connectionString)
    {
        try
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            foreach (string key in new string[] { "Password", "Pwd" })
            {
                if (builder.ContainsKey(key))
                {
                    builder[key] = "*****";
                }
            }
            return builder.ConnectionString;
        }
        catch (ArgumentException)
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Closing before pushing keeps every stacked connection closed. A null argument, as from a
    /// failed borrow, is ignored.
    /// </summary>
    public static void ReturnConnection(DbConnection connection)
    {
        if (connection != null)
        {
            connection.Close();
            ConnectionPool.available.Push(connection);
        }
    }

    /// <summary>
    /// The pool is cleared only when IdSequence.GetInstance(false) returns an instance, and that
    /// instance is shut down first. For SQL Server the provider's pools are also cleared and the
    /// string is rebuilt from stored settings. Then the pool is refilled and the sequence
    /// reconnected.
    /// </summary>
    public static void ResetPool()
    {
        if (IdSequence.GetInstance(false) != null)
        {
            IdSequence.GetInstance().Shutdown();
            ConnectionPool.ClearPool();
        }
        if (ConnectionPool.GetKind() == DataAccess.DatabaseKind.SqlServer)
        {
            // SqlConnection.ClearAllPools empties SqlClient's internal pools, so later opens
            // create fresh physical connections.
            SqlConnection.ClearAllPools();
            ConnectionPool.SetConnectionString(SqlSetup.BuildConnectionString(SqlSetup.LoadConnectionInfo()));
        }
        ConnectionPool.FillPool(ConnectionPool.GetActiveConnectionString(), 11);
        IdSequence.GetInstance().Reconnect();
    }

    /// <summary>
    /// Counts only the connections not lent out, not the total created.
    /// </summary>
    public static int GetPoolCount()
    {
        return ConnectionPool.available.Count;
    }

    public static DataAccess.DatabaseKind GetKind()
    {
        return ConnectionPool.kind;
    }

    /// <summary>
    /// Affects only connections created afterwards. Existing pool entries keep their provider type
    /// until FillPool runs again.
    /// </summary>
    public static void SetKind(DataAccess.DatabaseKind databaseKind)
    {
        ConnectionPool.kind = databaseKind;
    }
}
