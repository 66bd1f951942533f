/*
 * Moves a BasicRecord between a database table and code through the DataAccess helpers. LoadRecord
 * reads one row by id into a record that ResetRecord has filled first. Inserts and updates run on
 * one of two paths. The literal path runs TrimFields and formats the values into SQL text. The
 * prepared path builds and prepares a command once and then fills it per record with a Bind
 * method. DeleteRecord runs two statements in one transaction. An Id of -1 marks a record with no
 * id yet.
 */
using System;
using System.Data;
using System.Data.Common;

public sealed class BasicRecordStore : DataAccess
{
    /// <summary>
    /// A struct, so a method that changes a record works on its own copy; the caller sees the
    /// change only where it is returned, as from TrimFields.
    /// </summary>
    public struct BasicRecord
    {
        public ConnectionFlags Header;

        public int Id;
        public int ParentId;
        public int Kind;
        public string Status;
        public string Title;
        public string Flag;
        public string Summary;
        public string Memo;
        public QueryCounters Detail;
    }

    public BasicRecordStore()
    {

    }

    public static bool IsEnabled = true;

    /// <summary>
    /// Every field of the out parameter must be assigned before return, so Header and Detail are
    /// reset by the base helpers. The ints become -1, which the insert paths read as "no id yet".
    /// Flag gets a table string instead of an empty one.
    /// </summary>
    public static void ResetRecord(out BasicRecord recTX)
    {
        ResetFlags(out recTX.Header);

        recTX.Id = -1;
        recTX.ParentId = -1;
        recTX.Kind = -1;
        recTX.Status = String.Empty;
        recTX.Title = String.Empty;
        recTX.Flag = StringTable.Get(-1733902992);
        recTX.Summary = String.Empty;
        recTX.Memo = String.Empty;

        ResetCounters(out recTX.Detail);
    }

    /// <summary>
    /// When the query returns no row, the record comes back as reset, with Id -1, so callers test
    /// Id rather than catch an exception.
    /// </summary>
    public static BasicRecord LoadRecord(int id)
    {
        //open connection
        DbConnection connRun = ConnectionPool.BorrowConnection();
        DbDataReader dr = null;

        BasicRecord recTX;
        ResetRecord(out recTX);
        
        try
        {
            // BuildPagingClause takes the table key and the id; only the first row the reader
            // yields is read.
            dr = ExecuteReader3(BuildPagingClause(StringTable.Get(-1733923862), id), connRun);

            // read row
            if (dr.Read())
            {
                recTX.Id = GetInt(dr, StringTable.Get(-1733924586));
                recTX.ParentId = GetInt(dr, StringTable.Get(-1734017030));
                recTX.Kind = GetInt(dr, StringTable.Get(-1734239941));
                recTX.Status = dr[StringTable.Get(-1733833407)].ToString();
                recTX.Title = dr[StringTable.Get(-1733910451)].ToString();
                recTX.Flag = dr[StringTable.Get(-1734065183)].ToString();
                recTX.Summary = dr[StringTable.Get(-1733912303)].ToString();
                recTX.Memo = dr[StringTable.Get(-1733886080)].ToString();

                // The Detail numbers are read as longs and its texts as strings, all from the same
                // row.
                recTX.Detail.FirstCount = GetLong(dr, StringTable.Get(-1733971328));
                recTX.Detail.FirstText = dr[StringTable.Get(-1734280595)].ToString();
                recTX.Detail.SecondCount = GetLong(dr, StringTable.Get(-1734280579));
                recTX.Detail.SecondText = dr[StringTable.Get(-1734280638)].ToString();
                recTX.Detail.ThirdCount = GetLong(dr, StringTable.Get(-1734280622));
            }
            
            return recTX;
        }
        finally
        {
            // Runs whether the read succeeded or threw, handing the connection and the reader
            // (still null if ExecuteReader3 threw) to CloseReader.
            CloseReader(connRun, dr);
        }
    }

    /// <summary>
    /// Passes each string through SanitizeTruncate with a limit. The limits are Status 1, Title
    /// 100, Flag 1, Summary 200, Memo 200, and 15 for the two Detail texts. They match the sizes
    /// CreateInsertCommand gives the parameters. The numeric fields are not touched. The changed
    /// copy is returned and the argument is left as it was.
    /// </summary>
    public static BasicRecord TrimFields(BasicRecord recTR)
    {
        recTR.Status = SanitizeTruncate(recTR.Status, 1);
        recTR.Title = SanitizeTruncate(recTR.Title, 100);
        recTR.Flag = SanitizeTruncate(recTR.Flag, 1);
        recTR.Summary = SanitizeTruncate(recTR.Summary, 200);
        recTR.Memo = SanitizeTruncate(recTR.Memo, 200);
        recTR.Detail.FirstText = SanitizeTruncate(recTR.Detail.FirstText, 15);
        recTR.Detail.SecondText = SanitizeTruncate(recTR.Detail.SecondText, 15);

        return recTR;
    }

    /// <summary>
    /// Passes a null connection and a null transaction on to ExecuteNonQuery5.
    /// </summary>
    public static int InsertRecord(BasicRecord recTX)
    {
        return InsertRecordWithin(recTX, null, null);
    }

    /// <summary>
    /// Trims first, so over-long strings are shortened before they are written into the SQL text.
    /// Returns the id used when exactly one row was affected and -1 otherwise. For example, a
    /// record with Id -1 draws 42 from the sequence, and 42 is returned if the insert touched one
    /// row.
    /// </summary>
    public static int InsertRecordWithin(BasicRecord recTX, DbConnection connPass, DbTransaction trans)
    {
        recTX = TrimFields(recTX);

        // Only an unassigned id draws a new value, and it uses the same table key that LoadRecord
        // queries.
        if (recTX.Id == -1) recTX.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733923862));

        // Placeholders run {0} Id, {1} row limit, {2} Kind, then Status, Title, Flag, the quoted
        // Summary and Memo, the current time, the sort column, and {10} ThirdCount as a nullable
        // double.
        string sqlCom = string.Format(
            StringTable.Get(-1734239998) + Environment.NewLine + StringTable.Get(-1734240050),
            recTX.Id,
            GetRowLimit(),
            recTX.Kind,
            recTX.Status,
            recTX.Title,
            recTX.Flag,
            QuoteOrNull(recTX.Summary),
            QuoteOrNull(recTX.Memo),
            Clock.Now(),
            GetSortColumn(),
            ToDbValue((double?)recTX.Detail.ThirdCount));
        
        // Any other count, including 0, is reported as -1.
        if (ExecuteNonQuery5(sqlCom, connPass, trans) == 1)
        {
            return recTX.Id;
        }
        else
        {
            return -1;
        }
    }
        
    /// <summary>
    /// Adds eleven parameters with types and sizes that match TrimFields' limits. It then opens
    /// connPass and prepares the command. connPass must not be open already, since
    /// DbConnection.Open throws on an open connection. It stays open after return.
    /// </summary>
    public static DbCommand CreateInsertCommand(DbConnection connPass)
    {
        //open sql command  
        string sqlCom = StringTable.Get(-1734239998) + Environment.NewLine + StringTable.Get(-1734240151);

        DbCommand comWS = CreateCommand(sqlCom, connPass);

        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733924586), DbType.Int32, 15));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1734239941), DbType.Int32, 15));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733833407), DbType.String, 1));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733910451), DbType.String, 100));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733912303), DbType.String, 200));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733886080), DbType.String, 200));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733971328), DbType.Int32, 15));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1734280595), DbType.String, 15));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));

        // Open must come before Prepare, because preparing a command needs a live connection.
        connPass.Open();
        comWS.Prepare();

        return comWS;
    }

    /// <summary>
    /// Fills the prepared insert command for one record; nothing is executed here. Ids go through
    /// ToDbValue2, while strings, the time and the sort column go through ToDbValue.
    /// </summary>
    public static void BindInsertParameters(BasicRecord recTX, DbCommand comWS)
    {
        // Draws from the same sequence as InsertRecordWithin. The new id lives only in this
        // method's copy of the struct.
        if (recTX.Id == -1)
        {
            recTX.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733923862));
        }

        comWS.Parameters[StringTable.Get(-1734239268)].Value = ToDbValue2(recTX.Id);
        comWS.Parameters[StringTable.Get(-1734290698)].Value = ToDbValue2(GetRowLimit());
        comWS.Parameters[StringTable.Get(-1734239451)].Value = ToDbValue2(recTX.Kind);
        comWS.Parameters[StringTable.Get(-1734290748)].Value = ToDbValue(recTX.Status);
        comWS.Parameters[StringTable.Get(-1734239475)].Value = ToDbValue(recTX.Title);
        comWS.Parameters[StringTable.Get(-1734292037)].Value = ToDbValue(recTX.Flag);
        comWS.Parameters[StringTable.Get(-1734292043)].Value = ToDbValue(recTX.Summary);
        comWS.Parameters[StringTable.Get(-1734292072)].Value = ToDbValue(recTX.Memo);
        // Clock.Now() is read on each call, so each bound record carries the time it was bound.
        comWS.Parameters[StringTable.Get(-1734291989)].Value = ToDbValue((long?)Clock.Now());
        comWS.Parameters[StringTable.Get(-1734291975)].Value = ToDbValue(GetSortColumn());
        comWS.Parameters[StringTable.Get(-1734292018)].Value = ToDbValue((long?)recTX.Detail.ThirdCount);
    }

    /// <summary>
    /// Update outside a caller's transaction, with null connection and transaction.
    /// </summary>
    public static bool UpdateRecord(BasicRecord recTR)
    {
        return UpdateRecordWithin(recTR, null, null);
    }

    /// <summary>
    /// Any result of zero or more counts as success, so an update that matches no row still returns
    /// true; only a negative result gives false. Id and the row limit come last in the format, as
    /// {9} and {10}, after the set values.
    /// </summary>
    public static bool UpdateRecordWithin(BasicRecord recTR, DbConnection connPass, DbTransaction trans)
    {
        recTR = TrimFields(recTR);
        
        string sqlCom = string.Format(
            StringTable.Get(-1734239471),
            recTR.Kind,
            recTR.Status,
            recTR.Title,
            recTR.Flag,
            QuoteOrNull(recTR.Summary),
            QuoteOrNull(recTR.Memo),
            Clock.Now(),
            QuoteOrNull(GetSortColumn()),
            ToDbValue((double?)recTR.Detail.ThirdCount),
            recTR.Id,
            GetRowLimit());

        return (ExecuteNonQuery5(sqlCom, connPass, trans) >= 0);
    }
        
    /// <summary>
    /// Mirrors CreateInsertCommand, but adds the second Detail count and text in place of the
    /// first. It opens connPass and prepares the command in the same order.
    /// </summary>
    public static DbCommand CreateUpdateCommand(DbConnection connPass)
    {
        //open sql command  
        string sqlCom = StringTable.Get(-1734239637);

        DbCommand comWS = CreateCommand(sqlCom, connPass);

        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733924586), DbType.Int32, 15));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1734239941), DbType.Int32, 15));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733833407), DbType.String, 1));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733910451), DbType.String, 100));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733912303), DbType.String, 200));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733886080), DbType.String, 200));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1734280579), DbType.Int32, 15));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1734280638), DbType.String, 15));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));

        connPass.Open();
        comWS.Prepare();

        return comWS;
    }

    /// <summary>
    /// Unlike the insert binder, no id is drawn here: Id is bound as given, -1 included.
    /// </summary>
    public static void BindUpdateParameters(BasicRecord recTR, DbCommand comWS)
    {
        comWS.Parameters[StringTable.Get(-1734239268)].Value = ToDbValue2(recTR.Id);
        comWS.Parameters[StringTable.Get(-1734290698)].Value = ToDbValue2(GetRowLimit());
        comWS.Parameters[StringTable.Get(-1734239451)].Value = ToDbValue2(recTR.Kind);
        comWS.Parameters[StringTable.Get(-1734290748)].Value = ToDbValue(recTR.Status);
        comWS.Parameters[StringTable.Get(-1734239475)].Value = ToDbValue(recTR.Title);
        comWS.Parameters[StringTable.Get(-1734292037)].Value = ToDbValue(recTR.Flag);
        comWS.Parameters[StringTable.Get(-1734292043)].Value = ToDbValue(recTR.Summary);
        comWS.Parameters[StringTable.Get(-1734292072)].Value = ToDbValue(recTR.Memo);
        comWS.Parameters[StringTable.Get(-1734291723)].Value = ToDbValue((long?)Clock.Now());
        comWS.Parameters[StringTable.Get(-1734291749)].Value = ToDbValue(GetSortColumn());
        comWS.Parameters[StringTable.Get(-1734292018)].Value = ToDbValue((long?)recTR.Detail.ThirdCount);
    }

    /// <summary>
    /// Borrows a connection that is already open. It runs two delete statements, each formatted
    /// with the id, inside one transaction. It commits only if both ran and rolls back otherwise.
    /// </summary>
    public static bool DeleteRecord(int id)
    {
        bool ok = false;

        DbConnection connRun = ConnectionPool.BorrowOpenConnection();
        DbTransaction trans = null;

        try
        {
            trans = connRun.BeginTransaction();

            string sqlCom = string.Format(StringTable.Get(-1734241007), id);

            // An early return leaves ok false, so the finally block rolls back.
            if (ExecuteNonQuery5(sqlCom, connRun, trans) == -1) return false;

            sqlCom = string.Format(StringTable.Get(-1734241093), id);

            if (ExecuteNonQuery5(sqlCom, connRun, trans) == -1) return false;

            ok = true;
        }
        finally
        {
            try
            {
                // trans is null only when BeginTransaction threw, and then there is nothing to
                // commit or roll back.
                if (trans != null)
                {
                    if (ok)
                    {
                        trans.Commit();
                    }
                    else
                    {
                        trans.Rollback();
                    }
                }
            }
            finally
            {
                // Sits in an inner finally, so the connection goes back to the pool even when
                // Commit or Rollback throws.
                ConnectionPool.ReturnConnection(connRun);
            }
        }

        return ok;
    }

    /// <summary>
    /// Builds the query in order: the base text, an optional filter, the order clause, then the
    /// record clause in Navigate mode. GetIntOrDefault runs it and returns -1 as its default.
    /// </summary>
    public static int CountRecords(EditMode mode, int record, string strTest)
    {
        string sqlCom = StringTable.Get(-1734241029);

        // A null strTest also passes this test. EscapeText then returns null, and string.Format
        // writes null as empty text.
        if (strTest != string.Empty)
        {
            sqlCom += string.Format(StringTable.Get(-1734241253), EscapeText(strTest));
        }

        sqlCom += BuildOrderClause(string.Empty);

        if (mode == EditMode.Navigate) sqlCom += string.Format(StringTable.Get(-1734241160), record);

        return GetIntOrDefault(sqlCom, -1);
    }

    /// <summary>
    /// The current language index is always formatted in. The flag clause is added only when flag
    /// is not -1.
    /// </summary>
    public static string BuildCaption(int flag)
    {
        string qryStr = string.Format(StringTable.Get(-1734240349), LanguageInfo.GetCurrentIndex());

        if (flag != -1)
        {
            qryStr += string.Format(StringTable.Get(-1734240297), flag);
        }

        return qryStr;
    }

    /// <summary>
    /// Doubles each single quote, so "it's" becomes "it''s"; null stays null.
    /// </summary>
    private static string EscapeText(string text)
    {
        return text == null ? null : text.Replace("'", "''");
    }
}
