/*
 * Maps one record type between database rows and the RecordData struct, using DataAccess helpers,
 * ConnectionPool connections and StringTable lookups for column names and SQL text. LoadRecord
 * reads one row by id into a struct prepared by InitRecord. SaveRecord and InsertBatch shorten
 * fields through TrimFields, take a new id from IdSequence when Id is -1, and insert. Register
 * saves a new record only after CheckAvailable finds no row matching the user, while Exists and
 * BuildFilter build WHERE text from quote-escaped user and domain values. BuildSqlScript and
 * BuildDefaultSql pick a localized statement and substitute one value into it.
 */
using System;
using System.Data;
using System.Data.Common;

public sealed class RecordRepository15 : DataAccess
{
    public static bool IsEnabled = true;

    /// <summary>
    /// A value type, so each method that takes it works on its own copy; TrimFields hands its
    /// changes back through the return value.
    /// </summary>
    public struct RecordData
    {
        public DataAccess.ConnectionFlags Status;
        public int Id;
        public int Revision;
        public string Code;
        public string Title;
        public string Flag;
        public string Description;
        public string Notes;
        public DataAccess.QueryCounters Extra;
    }

    /// <summary>
    /// Id -1 marks a record with no stored row yet, which SaveRecord and InsertBatch read as a
    /// request for a fresh id. Text fields start empty rather than null, and Revision starts from
    /// DataAccess.GetRowLimit.
    /// </summary>
    public static void InitRecord(out RecordData pvar)
    {
        DataAccess.ResetFlags(out pvar.Status);
        pvar.Id = -1;
        pvar.Revision = DataAccess.GetRowLimit();
        pvar.Code = string.Empty;
        pvar.Title = string.Empty;
        pvar.Flag = string.Empty;
        pvar.Description = string.Empty;
        pvar.Notes = string.Empty;
        DataAccess.ResetCounters(out pvar.Extra);
    }

    /// <summary>
    /// When no row comes back, the result keeps the InitRecord defaults, so Id stays -1 and callers
    /// can test it for "not found".
    /// </summary>
    public static RecordData LoadRecord(int id)
    {
        DbConnection conn = ConnectionPool.BorrowConnection();
        DbDataReader Reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.Get(-1733331023), id), conn);
        RecordData vtmp = new RecordData();
        RecordRepository15.InitRecord(out vtmp);
        try
        {
            if (Reader.Read())
            {
                vtmp.Id = DataAccess.GetInt(Reader, StringTable.Get(-1733331059));
                vtmp.Revision = DataAccess.GetInt(Reader, StringTable.Get(-1734017030));
                vtmp.Code = Reader[StringTable.Get(-1733331044)].ToString();
                vtmp.Title = Reader[StringTable.Get(-1733906478)].ToString();
                vtmp.Flag = Reader[StringTable.Get(-1734065183)].ToString();
                vtmp.Description = Reader[StringTable.Get(-1733912303)].ToString();
                vtmp.Notes = Reader[StringTable.Get(-1733886080)].ToString();
                vtmp.Extra.FirstCount = DataAccess.GetLong(Reader, StringTable.Get(-1733971328));
                vtmp.Extra.FirstText = Reader[StringTable.Get(-1734280595)].ToString();
                vtmp.Extra.SecondCount = DataAccess.GetLong(Reader, StringTable.Get(-1734280579));
                vtmp.Extra.SecondText = Reader[StringTable.Get(-1734280638)].ToString();
                vtmp.Extra.ThirdCount = DataAccess.GetLong(Reader, StringTable.Get(-1734280622));
            }
        }
        finally
        {
            // Runs even when a column read throws, so the borrowed connection and the reader are
            // always handed to CloseReader.
            DataAccess.CloseReader(conn, Reader);
        }
        return vtmp;
    }


    public static int SaveRecord(RecordData mpvar)
    {
        // Only Code, Title, Description and Notes are shortened; Flag passes through at its given
        // length.
        mpvar = TrimFields(mpvar);
        // A caller-supplied id is kept as is; only -1 draws a new one from the sequence.
        if (mpvar.Id == -1) { mpvar.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733331023)); }
        // The two joined format strings take ten arguments, {0} to {9}. Code and Flag get their
        // quotes doubled, while Title, Description and Notes go through QuoteOrNull. The revision
        // value comes from GetRowLimit, the same source InitRecord uses.
        string SqlStatementAdd = String.Format(StringTable.Get(-1733330961) + Environment.NewLine + StringTable.Get(-1733331085),
            mpvar.Id
           , DataAccess.GetRowLimit()
           , EscapeQuotes(mpvar.Code)
           , DataAccess.QuoteOrNull(mpvar.Title)
           , EscapeQuotes(mpvar.Flag)
           , DataAccess.QuoteOrNull(mpvar.Description)
           , DataAccess.QuoteOrNull(mpvar.Notes)
           , Clock.Now()
           , DataAccess.GetSortColumn()
           , mpvar.Extra.ThirdCount);
        // Success means exactly one affected row; a count of 0 or 2 both give -1.
        if (DataAccess.ExecuteNonQuery4(SqlStatementAdd) == 1) { return mpvar.Id; } else { return -1; }
    }


    public static int InsertBatch(RecordData mpvar, DbConnection conn)
    {
        mpvar = TrimFields(mpvar);
        if (mpvar.Id == -1) { mpvar.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733331023)); }
        string SqlStatementAdd = StringTable.Get(-1733330961) + Environment.NewLine + StringTable.Get(-1733331328);
        // A null connection is borrowed here and returned in the finally block. A connection
        // passed in stays with the caller and is never returned to the pool here.
        bool borrowed = conn == null;
        if (borrowed) { conn = ConnectionPool.BorrowConnection(); }
        try
        {
            DbCommand cmd = DataAccess.CreateCommand(SqlStatementAdd, conn);
            // The loop below fills these parameters by index 0 to 9, so their order must match it.
            // The sizes 1, 30, 200 and 200 match the TrimFields limits.
            cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733331059), System.Data.DbType.Int32, 15));
            cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), System.Data.DbType.Int32, 15));
            cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733331044), System.Data.DbType.String, 1));
            cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733906478), System.Data.DbType.String, 30));
            cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), System.Data.DbType.String, 1));
            cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303), System.Data.DbType.String, 200));
            cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080), System.Data.DbType.String, 200));
            cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733971328), System.Data.DbType.Int32, 15));
            cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280595), System.Data.DbType.String, 15));
            cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), System.Data.DbType.Int32, 15));

            // Prepare needs an open connection, so a pooled or passed-in connection that is still
            // closed is opened first.
            if (conn.State != ConnectionState.Open) { conn.Open(); }
            cmd.Prepare();
            // Inserts 1000 rows, each with its own id from IdSequence. Title is a table prefix
            // followed by the loop index, so row i = 7 gets the prefix plus "7". Description is
            // always DBNull.
            for (int i = 0; i < 1000; i++)
            {
                cmd.Parameters[0].Value = IdSequence.GetInstance().NextId(StringTable.Get(-1733331023));
                cmd.Parameters[1].Value = mpvar.Revision;
                cmd.Parameters[2].Value = mpvar.Code;
                cmd.Parameters[3].Value = string.Concat(StringTable.Get(-1733331433), i);
                cmd.Parameters[4].Value = mpvar.Flag;
                cmd.Parameters[5].Value = DBNull.Value;
                cmd.Parameters[6].Value = mpvar.Notes;
                cmd.Parameters[7].Value = mpvar.Extra.FirstCount;
                cmd.Parameters[8].Value = mpvar.Extra.FirstText;
                cmd.Parameters[9].Value = mpvar.Extra.ThirdCount;
                cmd.ExecuteNonQuery();
            }
            // Returns mpvar.Id as resolved before the loop; the inserted rows carry the ids drawn
            // inside it.
            return mpvar.Id;
        }
        catch { return -1; }
        finally { if (borrowed) { ConnectionPool.ReturnConnection(conn); } }
    }

    /// <summary>
    /// The limits are 1 for Code, 30 for Title, and 200 each for Description and Notes.
    /// </summary>
    public static RecordData TrimFields(RecordData mpvar)
    {
        mpvar.Code = DataAccess.SanitizeTruncate(mpvar.Code, 1);
        mpvar.Title = DataAccess.SanitizeTruncate(mpvar.Title, 30);
        mpvar.Description = DataAccess.SanitizeTruncate(mpvar.Description, 200);
        mpvar.Notes = DataAccess.SanitizeTruncate(mpvar.Notes, 200);
        return mpvar;
    }


    /// <summary>
    /// Returns true when no row matches emailuser. The filter is built with an empty domain, so
    /// domain_name plays no part in the lookup.
    /// </summary>
    public static bool CheckAvailable(string emailuser, string domain_name, bool addifnotexist)
    {
        DbConnection conn = ConnectionPool.BorrowConnection();
        DbDataReader reader = null;
        try
        {
            reader = DataAccess.ExecuteReader3(BuildFilter(emailuser, string.Empty), conn);
            if (reader.Read())
            {
                // BuildSqlScript is called with id 0, which passes its id > -1 check, so the built
                // statement is traced. Its return value is dropped.
                if (addifnotexist)
                {
                    BuildSqlScript(0, emailuser, domain_name);
                }
                return false;
            }
            else
            {
                return true;
            }

        }
        finally
        {
            DataAccess.CloseReader(conn, reader);
        }
    }

    /// <summary>
    /// Returns false at once when the user is already present, so no record is saved in that case.
    /// </summary>
    public static bool Register(string emailuser, string domain_name, string defaultdocname, bool addifnotexist)
    {
        if (!CheckAvailable(emailuser, domain_name, addifnotexist))
        {
            return false;
        }

        RecordData mprows;
        InitRecord(out mprows);
        // Id -1 makes SaveRecord take a new id from IdSequence.
        mprows.Id = -1;
        mprows.Code = emailuser;
        mprows.Title = domain_name;
        mprows.Flag = StringTable.Get(-1733902992);
        mprows.Description = defaultdocname;

        return !(SaveRecord(mprows) == -1);
    }

    /// <summary>
    /// An empty string skips its clause. A null value is not equal to string.Empty and is passed to
    /// EscapeQuotes, which returns null, and string.Format then inserts nothing for it.
    /// </summary>
    public static bool Exists(string username, string domain_name)
    {
        string strWhere = StringTable.Get(-1733331357);
        if (username != string.Empty)
        {
            strWhere += string.Format(StringTable.Get(-1733331386), EscapeQuotes(username));
        }

        if (domain_name != string.Empty)
        {
            strWhere += string.Format(StringTable.Get(-1733332573), EscapeQuotes(domain_name));
        }

        DbConnection conn = ConnectionPool.BorrowConnection();
        DbDataReader reader = null;
        try
        {
            reader = DataAccess.ExecuteReader3(strWhere, conn);
            return reader.Read();
        }
        finally
        {
            DataAccess.CloseReader(conn, reader);
        }
    }


    /// <summary>
    /// Same clause building as Exists, but it starts from a different base string and returns the
    /// text instead of running it.
    /// </summary>
    public static string BuildFilter(string username, string domain_name)
    {
        string strWhere = StringTable.Get(-1733332608);
        if (username != string.Empty)
        {
            strWhere += string.Format(StringTable.Get(-1733331386), EscapeQuotes(username));
        }
        if (domain_name != string.Empty)
        {
            strWhere += string.Format(StringTable.Get(-1733332573), EscapeQuotes(domain_name));
        }
        return strWhere;
    }

    /// <summary>
    /// Doubles every single quote, so O'Neil becomes O''Neil; null is returned unchanged.
    /// </summary>
    private static string EscapeQuotes(string value)
    {
        return value == null ? value : value.Replace("'", "''");
    }

    public static string BuildSqlScript(int id, string sqlalias, string DefaultPhoto)
    {
        string statement = string.Empty;
        // An alias matching none of the four table strings leaves statement empty, and the Replace
        // below then returns the empty string.
        if (sqlalias == StringTable.Get(-1733847146))
        {
            statement = LocalizedResources.StringResource041();
        }
        else if (sqlalias == StringTable.Get(-1733907622))
        {
            statement = LocalizedResources.StringResource042();
        }
        else if (sqlalias == StringTable.Get(-1733907806))
        {
            statement = LocalizedResources.StringResource043();
        }
        else if (sqlalias == StringTable.Get(-1733908601))
        {
            statement = LocalizedResources.StringResource040();
        }
        statement = statement.Replace(StringTable.Get(-1733912217), DefaultPhoto);
        // Tracing happens for any id of 0 or more; -1 suppresses it.
        if (id > -1) { Logger.Trace(statement); }
        return statement;
    }
    /// <summary>
    /// Always starts from the same resource as the first branch of BuildSqlScript, with the same
    /// placeholder replaced.
    /// </summary>
    public static string BuildDefaultSql(int AccRawId, string value)
    {
        string statement = LocalizedResources.StringResource041();
        statement = statement.Replace(StringTable.Get(-1733912217), value);
        if (AccRawId > -1) { Logger.Trace(statement); }
        return statement;
    }
}
