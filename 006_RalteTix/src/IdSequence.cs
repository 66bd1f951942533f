/*
 * Hands out integer counters stored per name in the database through one shared instance that
 * keeps a pooled connection in static fields. GetInstance builds that instance once. Reconnect,
 * Disconnect and Shutdown swap or return its connection, and Shutdown also clears the instance so
 * the next GetInstance borrows a connection again. NextId, NextIdForOwner and NextIdForLocalHost
 * all go through AllocateId, which reads, bumps and writes a counter row inside one transaction.
 * ProcessNames walks counter names and rewrites each stored value to the maximum that a per-name
 * query reports.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.DirectoryServices;
using System.Net;
using System.Text;
using System.Threading;

public sealed class IdSequence
{
    /// <summary>
    /// Null until the first GetInstance call, and null again after Shutdown.
    /// </summary>
    private static IdSequence instance = null;
    private static DbConnection connection = null;
    /// <summary>
    /// Shared by AllocateId calls, so its finally block can close whatever reader is still open
    /// after an early return or an exception.
    /// </summary>
    private static DbDataReader reader = null;
    /// <summary>
    /// Set when AllocateId refuses a name whose row carries the owner marker; the owner passed in
    /// is embedded in the text.
    /// </summary>
    private static string lastMessage = string.Empty;

    private IdSequence()
    {
        connection = ConnectionPool.BorrowOpenConnection();
    }

    private IdSequence(bool connect)
    {
        if (connect)
        {
            connection = ConnectionPool.BorrowOpenConnection();
        }
    }

    public static IdSequence GetInstance()
    {
        return GetInstance(true);
    }

    /// <summary>
    /// Returns the existing instance whenever one exists, so connect only matters on the first call
    /// or after Shutdown; with false, the shared connection field is left as it is.
    /// </summary>
    public static IdSequence GetInstance(bool connect)
    {
        if (instance == null)
        {
            instance = new IdSequence(connect);
        }
        return instance;
    }

    public void Reconnect()
    {
        ConnectionPool.ReturnConnection(connection);
        connection = ConnectionPool.BorrowOpenConnection();
    }

    public void Disconnect()
    {
        ConnectionPool.ReturnConnection(connection);
        connection = null;
    }

    /// <summary>
    /// Unlike Disconnect, this also clears the instance, so the next GetInstance constructs a new
    /// one.
    /// </summary>
    public void Shutdown()
    {
        ConnectionPool.ReturnConnection(connection);
        connection = null;
        instance = null;
    }

    /// <summary>
    /// Reads the first column of the first row as a decimal and casts it to int. Returns -1 when no
    /// row comes back or the value is null, and ProcessNames treats -1 as a missing counter.
    /// </summary>
    public int GetCurrentValue(string name)
    {
        DbDataReader dataReader = null;
        int result;
        try
        {
            string sql = string.Format(StringTable.Get(-1733541796), name);
            dataReader = DataAccess.ExecuteReader3(sql, connection);
            if (dataReader.Read() && !dataReader.IsDBNull(0))
            {
                return (int) dataReader.GetDecimal(0);
            }
            result = -1;
        }
        finally
        {
            dataReader.Close();
        }
        return result;
    }

    /// <summary>
    /// Runs under a monitor on the instance and inside one transaction that commits only when the
    /// id is not -1, so the refusal below and any exception both roll back. An existing row yields
    /// its stored value plus one and is updated; a missing row is inserted and 1 is returned.
    /// </summary>
    private int AllocateId(string name, string owner)
    {
        int id = -1;
        DbTransaction transaction = null;
        Monitor.Enter(this);
        try
        {
            decimal next;
            string sql;
            // The pooled connection may have been closed since it was borrowed, and a transaction
            // needs it open.
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }
            transaction = connection.BeginTransaction();
            sql = string.Format(StringTable.Get(-1733540881), name);
            reader = DataAccess.ExecuteReader2(sql, connection, transaction);
            if (reader.Read() && !reader.IsDBNull(0))
            {
                // Example: a stored 41 gives id 42, which is written back and returned.
                id = Convert.ToInt32(reader.GetDecimal(0) + 1);
                // If column 1 holds the same marker this method writes when an owner is given, the
                // call returns -1 and leaves lastMessage set.
                if (reader.GetString(1) == StringTable.Get(-1733902992))
                {
                    lastMessage = StringTable.Get(-1733541116) + owner + StringTable.Get(-1733847272);
                    id = -1;
                    return id;
                }
                // Closed before the next command runs on the same connection and transaction.
                reader.Close();
                // Writes id but never a value below 1; the flag records whether an owner was
                // given, and the owner is written quoted or as null.
                sql = string.Format(StringTable.Get(-1733541000), new object[] { (id < 1) ? 1 : id, (owner == string.Empty) ? StringTable.Get(-1733903097) : StringTable.Get(-1733902992), DataAccess.QuoteOrNull(owner), name });
                DataAccess.ExecuteNonQuery5(sql, connection, transaction);
                id = Convert.ToInt32(id);
                return id;
            }
            reader.Close();
            // No row exists for name: a second query supplies the new row's first value, one past
            // its result or 1 when that result is null, so 7 gives 8.
            sql = string.Format(StringTable.Get(-1733541140), new object[0]);
            reader = DataAccess.ExecuteReader2(sql, connection, transaction);
            reader.Read();
            next = reader.IsDBNull(0) ? new decimal(1) : reader.GetDecimal(0) + 1;
            reader.Close();
            // Inserts the new row; the method then reports 1 as the first id.
            sql = string.Format(StringTable.Get(-1733541318), new object[] { next, 1, name, 1, (owner == string.Empty) ? StringTable.Get(-1733903097) : StringTable.Get(-1733902992), DataAccess.QuoteOrNull(owner) });
            DataAccess.ExecuteNonQuery5(sql, connection, transaction);
            id = 1;
        }
        catch (Exception exception)
        {
            // The error is only written to the console; callers just see -1.
            Console.WriteLine(exception.Message);
            id = -1;
        }
        finally
        {
            if (reader != null)
            {
                reader.Close();
            }
            if (transaction != null)
            {
                if (id != -1)
                {
                    transaction.Commit();
                }
                else
                {
                    transaction.Rollback();
                }
            }
            Monitor.Exit(this);
        }
        return id;
    }

    /// <summary>
    /// Overwrites the stored counter for name and returns true whenever the call does not throw,
    /// without checking how many rows changed.
    /// </summary>
    public bool SetValue(string name, int value)
    {
        string sql = string.Format(StringTable.Get(-1733444211), value, name);
        DataAccess.ExecuteNonQuery6(sql, connection);
        return true;
    }

    public int ProcessName(string name)
    {
        StringCollection names = new StringCollection();
        names.Add(name);
        return this.ProcessNames(names);
    }

    public int ProcessAll()
    {
        return this.ProcessNames(null);
    }

    /// <summary>
    /// With a null list the names come from a query column; otherwise the list is copied. Every
    /// name except one excluded constant is compared with a per-name maximum, and the method
    /// returns how many counters it rewrote.
    /// </summary>
    public int ProcessNames(StringCollection list)
    {
        int changed = 0;
        StringCollection names = new StringCollection();
        if (list == null)
        {
            DbDataReader tableReader = DataAccess.ExecuteReader3(SqlSetup.GetRegistryKeyPath(), connection);
            while (tableReader.Read())
            {
                names.Add(tableReader.GetString(tableReader.GetOrdinal(StringTable.Get(-1734280872))));
            }
            tableReader.Close();
        }
        else
        {
            foreach (string item in list)
            {
                names.Add(item);
            }
        }
        foreach (string name in names)
        {
            if (name != StringTable.Get(-1733444304))
            {
                int current = this.GetCurrentValue(name);
                // A missing counter is first created through NextId, so current becomes 1 for a
                // new row.
                if (current == -1)
                {
                    current = this.NextId(name);
                }
                string sql = string.Format(StringTable.Get(-1733444352), name, name);
                DbDataReader maxReader = DataAccess.ExecuteReader3(sql, connection);
                // Stays -1 when the query returns no row; a null maximum counts as 0.
                int maximum = -1;
                if (maxReader.Read())
                {
                    if (!maxReader.IsDBNull(maxReader.GetOrdinal(StringTable.Get(-1733444231))))
                    {
                        maximum = (int) maxReader.GetDecimal(maxReader.GetOrdinal(StringTable.Get(-1733444231)));
                    }
                    else
                    {
                        maximum = 0;
                    }
                }
                maxReader.Close();
                // Example: current 5 and maximum 9 rewrites the counter to 9 and counts one
                // change; equal values are left alone.
                if (current != maximum)
                {
                    changed++;
                    sql = string.Format(StringTable.Get(-1733444235), maximum, name);
                    DataAccess.ExecuteNonQuery6(sql, connection);
                }
            }
        }
        return changed;
    }

    public int NextId(string name)
    {
        return this.AllocateId(name, string.Empty);
    }

    public int NextIdForLocalHost(string name)
    {
        // Uses the machine's host name from Dns.GetHostName as the owner.
        return this.NextIdForOwner(name, Dns.GetHostName());
    }

    public int NextIdForOwner(string name, string owner)
    {
        return this.AllocateId(name, owner);
    }
}
