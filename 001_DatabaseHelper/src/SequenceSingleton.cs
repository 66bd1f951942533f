/*
 * Hands out per-table counters stored in TSequence, one row per table name, over a single pooled
 * connection. That connection is borrowed and opened when the singleton is first created and kept
 * from then on. Next values are computed in a transaction that touches the row, reads it, then
 * updates it or inserts a new row, committing only on success. A non-empty computer name marks the
 * row locked until RemoveLock clears it, and a locked row makes later next-value calls return -1.
 * CorrectSequenceValues aligns every counter with the largest primary key in its table.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Data.OracleClient;
using System.Data.Common;
using System.Collections.Specialized;
using System.Net;

public class SequenceSingleton
{
    static private SequenceSingleton SequenceSingleton_Instance = null;
    /// <summary>
    /// Shared by every method and never handed back to the pool.
    /// </summary>
    static private DbConnection DBConnection_Sequence = null;
    /// <summary>
    /// Static reader used by the transactional path, so its finally block can close whichever
    /// reader is still open.
    /// </summary>
    static private DbDataReader DBDataReader_DataReader = null;
    /// <summary>
    /// Set when a locked row blocks a next-value request; no method here reads it back.
    /// </summary>
    static private string ErrorMessage = "";

    private SequenceSingleton() 
    {
        // Throws when the pool is empty or Open fails; no instance is then stored, so the next
        // GetInstance tries again.
        DBConnection_Sequence = DatabaseConnection.GetNewDatabaseConnectionAndOpen();
    }
    
    static public SequenceSingleton GetInstance()
    {
        if (SequenceSingleton_Instance == null)
        {
            SequenceSingleton_Instance = new SequenceSingleton();
        }
        
        return SequenceSingleton_Instance;
    }

    private static string EscapeSqlLiteral(string value)
    {
        // Doubles single quotes so that a name like O'Neil becomes O''Neil inside a quoted SQL
        // literal; null passes through.
        return value == null ? null : value.Replace("'", "''");
    }

    public int GetCurrentSequenceValue(string tableName)
    {
        DbDataReader dataReader = null;

        try
        {
            string sql = string.Format(
                "SELECT SequenceValue " +
                "FROM TSequence A_TSequence " +
                "WHERE TableName = '{0}' ",
                EscapeSqlLiteral(tableName));

            dataReader = DatabaseGeneric.ExecuteQuerySQL(sql, DBConnection_Sequence);

            // A missing row or a NULL value is reported as -1 rather than as an exception.
            if (dataReader.Read() && !dataReader.IsDBNull(0))
            {
                // The column is read as decimal and truncated to int.
                int sequenceValue = (int)dataReader.GetDecimal(0);

                return sequenceValue;
            }

            else
            {
                return -1;
            }
        }
        finally
        {
            if (dataReader != null)
            {
                dataReader.Close();
            }
        }
    }

    public int GetNextSequenceValue(string tableName)
    {        
        // The empty computer name makes the update write LockStatus 'N' and a NULL computer, so
        // the row stays unlocked.
        return GetNextSequenceValue(tableName, "");
    }

    public int GetNextSequenceValueWithLock(string tableName)
    {
        // Uses this machine's DNS host name as the lock owner.
        return GetNextSequenceValueWithLock(tableName, Dns.GetHostName());
    }

    public int GetNextSequenceValueWithLock(string tableName, string computerName)
    {
        // Follows the same path as the unlocked variant; only the non-empty name sets LockStatus
        // 'Y'.
        return GetNextSequenceValue(tableName, computerName);
    }

    private int GetNextSequenceValue(string tableName, string computerName)
    {
        int sequenceValue = -1;
        DbTransaction dbTransaction = null;

        try
        {
            dbTransaction = DBConnection_Sequence.BeginTransaction();

            try
            {
                // Touching the row first holds it until the transaction ends, so other callers wait.
                DbCommand lockCommand = DatabaseGeneric.GetDBCommand(
                    "UPDATE TSequence SET SequenceValue = SequenceValue WHERE TableName = @TableName",
                    DBConnection_Sequence, dbTransaction);
                // Bound as a parameter, while the later statements in this method use escaped
                // literals instead.
                DbParameter tableParameter = DatabaseGeneric.CreateDbParameter("TableName", DbType.String, 100);
                tableParameter.Value = tableName;
                lockCommand.Parameters.Add(tableParameter);
                lockCommand.ExecuteNonQuery();

                string sql = string.Format(
                    "SELECT SequenceValue, LockStatus, ComputerName " +
                    "FROM TSequence A_TSequence " +
                    "WHERE TableName = '{0}' ",
                    EscapeSqlLiteral(tableName));

                DBDataReader_DataReader = DatabaseGeneric.ExecuteQuerySQL(sql, DBConnection_Sequence, dbTransaction);

                if (DBDataReader_DataReader.Read() && !DBDataReader_DataReader.IsDBNull(0))
                {
                    // For example, a stored value of 41 yields 42, which is both written back and
                    // returned.
                    sequenceValue = Convert.ToInt32(DBDataReader_DataReader.GetDecimal(0) + 1);

                    // A row already locked by any computer stops the request; returning -1 makes
                    // the finally block close the reader and roll back.
                    if (DBDataReader_DataReader.GetString(1) == "Y")
                    {
                        ErrorMessage = "Table is locked by computer [" + computerName + "].";
                        sequenceValue = -1;
                        return sequenceValue;
                    }

                    // The reader must be closed before another command runs on the same
                    // connection.
                    DBDataReader_DataReader.Close();

                    // The lock follows the computer name: empty writes 'N' and NULL, anything else
                    // writes 'Y' and records the name.
                    sql = string.Format(
                        "UPDATE TSequence SET SequenceValue = {0}, LockStatus = '{1}', ComputerName = {2} WHERE TableName = '{3}' ",
                        (sequenceValue < 1 ? 1 : sequenceValue),
                        (computerName == "" ? "N" : "Y"),
                        DatabaseGeneric.AdjustNULLValue(computerName),
                        EscapeSqlLiteral(tableName));

                    DatabaseGeneric.ExecuteNonQuerySQL(sql, DBConnection_Sequence, dbTransaction);

                    sequenceValue = Convert.ToInt32(sequenceValue);
                    return sequenceValue;
                }

                else
                {
                    // With no row for this table yet, a new row gets primary key MAX+1, or 1 when
                    // TSequence is empty, and starts at value 1.
                    DBDataReader_DataReader.Close();

                    sql = string.Format(
                        "SELECT MAX(TSequence_PK) MaxTSequencePK FROM TSequence A_TSequence ");

                    DBDataReader_DataReader = DatabaseGeneric.ExecuteQuerySQL(sql, DBConnection_Sequence, dbTransaction);
                    DBDataReader_DataReader.Read();

                    // For example, existing keys up to 9 give 10.
                    decimal nextTSequence_PK = DBDataReader_DataReader.IsDBNull(0) ? 1 : DBDataReader_DataReader.GetDecimal(0) + 1;
                    DBDataReader_DataReader.Close();

                    sql = string.Format(
                        "INSERT INTO TSequence (TSequence_PK, TDomain_PK, TableName, SequenceValue, LockStatus, ComputerName) " +
                        "VALUES ( {0}, {1}, '{2}', {3}, '{4}', {5} )",
                        nextTSequence_PK,
                        1,
                        EscapeSqlLiteral(tableName),
                        1,
                        (computerName == "" ? "N" : "Y"),
                        DatabaseGeneric.AdjustNULLValue(computerName));

                    DatabaseGeneric.ExecuteNonQuerySQL(sql, DBConnection_Sequence, dbTransaction);

                    sequenceValue = 1;
                    return sequenceValue;
                }
            }

            catch (Exception exception)
            {
                // Any error is printed, not rethrown; -1 tells the caller about it and makes the
                // finally block roll back.
                Console.WriteLine(exception.Message);
                sequenceValue = -1;
                return sequenceValue;
            }

        }

        finally
        {
            // Runs for every return above, including the early locked return, so the shared reader
            // is closed before the transaction ends.
            if (DBDataReader_DataReader != null)
            {
                DBDataReader_DataReader.Close();
            }

            if (dbTransaction != null)
            {
                // -1 marks every failure path, so only a real value commits.
                if (sequenceValue != -1)
                {
                    dbTransaction.Commit();
                }
                else
                {
                    dbTransaction.Rollback();
                }
            }
        }
    }

    public bool RemoveLock(string tableName, int sequenceValue)
    {
        // Writes the given value back and clears the lock and owner without comparing the value
        // with the stored one.
        string sql = string.Format(
            "UPDATE TSequence SET SequenceValue = {0}, " +
            "  LockStatus = 'N', " +
            "  ComputerName = NULL " +
            "WHERE TableName = '{1}' ",
            sequenceValue,
            EscapeSqlLiteral(tableName));

        DatabaseGeneric.ExecuteNonQuerySQL(sql, DBConnection_Sequence);
        return true;
    }

    public int CorrectSequenceValues()
    {
        int correctSequencesCount = 0;

        // The table list is read in full and the reader closed before the per-table queries reuse
        // the same connection.
        DbDataReader dataReader = DatabaseGeneric.ExecuteQuerySQL(DB_MSSQL.GetSQL_AllTables(), DBConnection_Sequence);
        int currentSequenceValue = 0;
        int maxPkValue = 0;

        StringCollection stringCollection_AllTablesNames = new StringCollection();

        while (dataReader.Read())
        {
            stringCollection_AllTablesNames.Add(dataReader.GetString(dataReader.GetOrdinal("TableName")));
        }
        dataReader.Close();

        foreach (string tableName in stringCollection_AllTablesNames)
        {
            // TSequence is skipped and gets no counter row of its own.
            if (tableName != "TSequence")
            {
                currentSequenceValue = GetCurrentSequenceValue(tableName);

                if (currentSequenceValue == -1)
                {
                    // A table without a counter row gets one here at value 1 before it is compared
                    // with its largest key.
                    currentSequenceValue = GetNextSequenceValue(tableName);
                }

                // The key column is taken as the table name plus _PK, e.g. TComputer gives
                // MAX(TComputer_PK).
                string sql = string.Format("SELECT MAX({0}_PK) MaxPK FROM {1} ", tableName, tableName);
                dataReader = DatabaseGeneric.ExecuteQuerySQL(sql, DBConnection_Sequence);
                maxPkValue = -1;

                if (dataReader.Read())
                {
                    if (!dataReader.IsDBNull(dataReader.GetOrdinal("MaxPK")))
                    {
                        maxPkValue = (int)dataReader.GetDecimal(dataReader.GetOrdinal("MaxPK"));
                    }

                    else 
                    {
                        // An empty table gives a NULL maximum, which is treated as 0.
                        maxPkValue = 0;
                    }
                }
                dataReader.Close();

                // For example, counter 7 with largest key 12 sets the counter to 12 and clears any
                // lock; counter 12 with key 12 leaves the row untouched and is not counted.
                if (currentSequenceValue != maxPkValue)
                {
                    correctSequencesCount++;
                    sql = string.Format(
                        "UPDATE TSequence SET " +
                        "  SequenceValue = {0}, " +
                        "  LockStatus = 'N', " +
                        "  ComputerName = NULL " +
                        "WHERE TableName = '{1}' ", maxPkValue, EscapeSqlLiteral(tableName));

                    DatabaseGeneric.ExecuteNonQuerySQL(sql, DBConnection_Sequence);
                }
            }
        }

        // Number of counters changed, not the number of tables checked.
        return correctSequencesCount;
    }
}
