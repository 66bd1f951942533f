/*
 * Reads and writes rows of one table whose name is set at run time through SetProfileName. That
 * call also derives the key column and a code column used by the load, save, update, link and
 * command queries, so it must come before them. Records travel as ProfileRecord values, filled
 * from a DbDataReader on load and formatted into SQL text from table strings on save and update.
 * The Build methods only return query text, and each appends an id clause when id is not -1.
 */
using System;
using System.Data.Common;

public sealed class ProfileStore : DataAccess
{
    public static string ProfileName = string.Empty;
    public static string ProfileKeyColumn = string.Empty;
    public static string ProfileCode = string.Empty;
    public static bool IsEnabled = true;

    /// <summary>
    /// ProfileCode drops the first character of name before adding a table suffix, so "Xabc" gives
    /// "abc" plus the suffix. An empty name makes Remove throw.
    /// </summary>
    public static void SetProfileName(string name) {
        ProfileStore.ProfileName = name;
        ProfileStore.ProfileKeyColumn = ProfileStore.ProfileName + StringTable.Get(-1733993854);
        ProfileStore.ProfileCode = ProfileStore.ProfileName.Remove(0, 1) + StringTable.Get(-1733912294);
    }

    public struct ProfileRecord
    {
        public DataAccess.ConnectionFlags Header;
        public int Id;
        public int Sequence;
        public int Priority;
        public string Title;
        public string Description;
        public string Enabled;
        public string Comment;
        public string Note;
        public DataAccess.QueryCounters Details;
    }

    /// <summary>
    /// Id -1 marks a record that has no row yet, and SaveRecord then draws a new id for it.
    /// </summary>
    public static void ResetRecord(out ProfileStore.ProfileRecord record) {
        DataAccess.ResetFlags(out record.Header);
        record.Id = -1;
        record.Sequence = DataAccess.GetRowLimit();
        record.Priority = -1;
        record.Title = string.Empty;
        record.Description = string.Empty;
        record.Enabled = StringTable.Get(-1733902992);
        record.Comment = string.Empty;
        record.Note = string.Empty;
        DataAccess.ResetCounters(out record.Details);
    }

    /// <summary>
    /// Borrows a connection, reads at most one row and returns it. When no row matches, the reset
    /// record with Id -1 comes back. The reader and connection are released through
    /// DataAccess.CloseReader in finally, also when a column read throws.
    /// </summary>
    public static ProfileStore.ProfileRecord LoadRecord(int id) {
        string query = string.Format(StringTable.Get(-1733546061), ProfileStore.ProfileName, ProfileStore.ProfileName, id);
        DbConnection connection = ConnectionPool.BorrowConnection();
        DbDataReader reader = DataAccess.ExecuteReader3(query, connection);
        ProfileStore.ProfileRecord record;
        ProfileStore.ResetRecord(out record);
        try {
            if (reader.Read()) {
                record.Id = DataAccess.GetInt(reader, ProfileStore.ProfileName + StringTable.Get(-1733993854));
                record.Sequence = DataAccess.GetInt(reader, StringTable.Get(-1734017030));
                record.Priority = DataAccess.GetInt(reader, StringTable.Get(-1734239941));
                record.Title = reader[StringTable.Get(-1733833407)].ToString();
                record.Description = reader[ProfileStore.ProfileCode].ToString();
                record.Enabled = reader[StringTable.Get(-1734065183)].ToString();
                record.Comment = reader[StringTable.Get(-1733912303)].ToString();
                record.Note = reader[StringTable.Get(-1733886080)].ToString();
                record.Details.FirstCount = DataAccess.GetLong(reader, StringTable.Get(-1733971328));
                record.Details.FirstText = reader[StringTable.Get(-1734280595)].ToString();
                record.Details.SecondCount = DataAccess.GetLong(reader, StringTable.Get(-1734280579));
                record.Details.SecondText = reader[StringTable.Get(-1734280638)].ToString();
                record.Details.ThirdCount = DataAccess.GetLong(reader, StringTable.Get(-1734280622));
            }
        }
        finally {
            DataAccess.CloseReader(connection, reader);
        }

        return record;
    }

    /// <summary>
    /// The record is a copy, so a newly drawn id reaches the caller only through the return value.
    /// The sequence written is DataAccess.GetRowLimit(), not record.Sequence. The result is the id
    /// when exactly one row was inserted, otherwise -1.
    /// </summary>
    public static int SaveRecord(ProfileStore.ProfileRecord record) {
        if (record.Id == -1) record.Id = IdSequence.GetInstance().NextId(ProfileStore.ProfileName);
        string format = StringTable.Get(-1733546001) + System.Environment.NewLine + StringTable.Get(-1733546124);
        string query = string.Format(format, ProfileStore.ProfileName, ProfileStore.ProfileName, ProfileStore.ProfileCode, record.Id, DataAccess.GetRowLimit(), record.Priority, DataAccess.SanitizeInput(record.Title), DataAccess.SanitizeInput(record.Description), DataAccess.SanitizeInput(record.Enabled), DataAccess.QuoteOrNull(record.Comment), DataAccess.QuoteOrNull(record.Note), Clock.GetTimestamp(), DataAccess.GetSortColumn(), 0);
        if (DataAccess.ExecuteNonQuery4(query) == 1) return record.Id;
        return -1;
    }

    public static bool UpdateRecord(ProfileStore.ProfileRecord record) {
        string format = StringTable.Get(-1733546346);
        string query = string.Format(format, ProfileStore.ProfileName, DataAccess.SanitizeInput(record.Title), ProfileStore.ProfileCode, DataAccess.SanitizeInput(record.Description), DataAccess.SanitizeInput(record.Enabled), DataAccess.QuoteOrNull(record.Comment), DataAccess.QuoteOrNull(record.Note), Clock.GetTimestamp(), DataAccess.GetSortColumn(), record.Details.ThirdCount, ProfileStore.ProfileName, record.Id, record.Priority);
        // Success means at least one row changed; zero rows changed returns false.
        return DataAccess.ExecuteNonQuery4(query) > 0;
    }

    /// <summary>
    /// Runs two statements in one transaction on a borrowed open connection: one on the table name
    /// plus a table suffix, and one keyed by ProfileKeyColumn. A result of -1 from either returns
    /// false and rolls back. Commit happens only when both ran, and an exception also rolls back
    /// before it propagates.
    /// </summary>
    public static bool UpdateLinkedRecords(string tableName, int id) {
        bool success = false;
        DbConnection connection = ConnectionPool.BorrowOpenConnection();
        DbTransaction transaction = null;
        try {
            transaction = connection.BeginTransaction();
            string query = string.Format(StringTable.Get(-1733547591), tableName + StringTable.Get(-1734281428), tableName + StringTable.Get(-1734281428), id);
            query = query + DataAccess.BuildOrderClause(string.Empty);
            if (DataAccess.ExecuteNonQuery5(query, connection, transaction) == -1) return false;
            query = string.Format(StringTable.Get(-1733547551), tableName, ProfileStore.ProfileKeyColumn, id);
            query = query + DataAccess.BuildOrderClause(string.Empty);
            if (DataAccess.ExecuteNonQuery5(query, connection, transaction) == -1) return false;
            success = true;
        }
        finally {
            try {
                if (transaction != null) {
                    if (success)
                        transaction.Commit();
                    else
                        transaction.Rollback();
                }
            }
            finally {
                // The connection is returned to the pool after the commit or rollback, also when
                // either throws.
                ConnectionPool.ReturnConnection(connection);
            }
        }

        return success;
    }

    /// <summary>
    /// In Edit mode a clause with id is appended. The query's integer result is returned, with -1
    /// as the default passed to DataAccess.GetIntOrDefault.
    /// </summary>
    public static int RunSqlCommand(DataAccess.EditMode mode, int id, string description) {
        string format = StringTable.Get(-1733547560);
        string query = string.Format(format, ProfileStore.ProfileName, ProfileStore.ProfileName, ProfileStore.ProfileName, ProfileStore.ProfileCode, DataAccess.SanitizeInput(description));
        query = query + DataAccess.BuildOrderClause(string.Empty);
        if (mode == DataAccess.EditMode.Edit) query = query + string.Format(StringTable.Get(-1733547774), ProfileStore.ProfileName, ProfileStore.ProfileName, id);
        return DataAccess.GetIntOrDefault(query, -1);
    }

    /// <summary>
    /// The warning is logged only for code 0 or above, and the message is returned either way.
    /// </summary>
    public static string BuildMessage(int code, string text) {
        string message = LocalizedResources.StringResource131();
        message = message.Replace(StringTable.Get(-1733912217), text);
        if (code > -1) Logger.Warning(message);
        return message;
    }

    /// <summary>
    /// The name placeholder is replaced after the id clause is added, so a placeholder in either
    /// part gets the name. An id of -1 adds no clause.
    /// </summary>
    public static string BuildQueryByName(string name, int id) {
        string query = StringTable.Get(-1733547677);
        query = query + DataAccess.BuildOrderClause(string.Empty);
        if (id != -1) query = query + string.Format(StringTable.Get(-1733547853), id);
        query = query.Replace(StringTable.Get(-1733547804), name);
        return query;
    }

    public static string BuildListQuery(int id) {
        string query = StringTable.Get(-1733547831);
        query = query + DataAccess.BuildOrderClause(string.Empty);
        if (id != -1) query = query + string.Format(StringTable.Get(-1733548018), id);
        return query;
    }

    public static string BuildDetailQuery(int id) {
        string query = StringTable.Get(-1733547931);
        query = query + DataAccess.BuildOrderClause(string.Empty);
        if (id != -1) query = query + string.Format(StringTable.Get(-1733547078), id);
        return query;
    }

    public static string BuildRemoveQuery(int id) {
        string query = StringTable.Get(-1733547119);
        query = query + DataAccess.BuildOrderClause(string.Empty);
        if (id != -1) query = query + string.Format(StringTable.Get(-1733547217), id);
        return query;
    }

    public static string BuildCheckQuery(int id) {
        string query = StringTable.Get(-1733547236);
        query = query + DataAccess.BuildOrderClause(string.Empty);
        if (id != -1) query = query + string.Format(StringTable.Get(-1733547171), id);
        return query;
    }
}
