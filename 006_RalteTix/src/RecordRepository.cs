/*
 * Moves RecordData values between code and a database table, using -1 for unset numbers and
 * string.Empty for unset text. ResetRecord fills a record with those sentinels, and LoadRecord
 * starts from it and overwrites fields from the row read for an id. Writing goes either through
 * SaveRecord, which trims text, takes a new id when Id is -1, formats most values into the
 * statement and binds five text fields as parameters, or through CreateInsertCommand followed by
 * BindParameters for a prepared, reusable command. ImportFile parses one delimited line into a
 * record and saves it, and the Build methods assemble clause text from optional filters.
 */
using System;
using System.IO;

// Класс - Персистенции
public sealed class RecordRepository : DataAccess
{
    public static bool IsEnabled = true;

    /// <summary>
    /// Every field of the out struct must be assigned before return, so a field added to RecordData
    /// has to be reset here too or the method stops compiling. Id -1 is what SaveRecord and
    /// BindParameters read as a new record, and the empty strings are what SaveRecord checks before
    /// choosing between a parameter and the empty-value token.
    /// </summary>
    public static void ResetRecord(out RecordData r)
    {
        DataAccess.ResetFlags(out r.Key);
        r.Id = -1;
        r.ParentId = -1;
        r.StartTime = -1;
        r.EndTime = -1;
        r.Title = string.Empty;
        r.Code = string.Empty;
        r.Kind = -1;
        r.Owner = string.Empty;
        r.Width = -1;
        r.Height = -1;
        r.Depth = -1;
        r.Rows = -1;
        r.Columns = -1;
        r.FileName = string.Empty;
        r.Region = string.Empty;
        r.City = string.Empty;
        r.Street = string.Empty;
        r.House = string.Empty;
        r.Email = string.Empty;
        r.Notes = string.Empty;
        r.Revision = -1;
        r.Handle = -1;
        r.Version = -1;
        DataAccess.ResetCounters(out r.Extras);
    }
    /// <summary>
    /// Returns the sentinel record from ResetRecord when no row matches, so callers can test
    /// result.Id == -1; only the first row read is used. Columns are fetched by names from the
    /// string table; numeric ones go through DataAccess.GetInt or GetLong and text ones through the
    /// reader's ToString.
    /// </summary>
    public static RecordData LoadRecord(int fId)
    {
        System.Data.Common.DbConnection conn = ConnectionPool.BorrowConnection();
        System.Data.Common.DbDataReader r = null;
        RecordData result;
        ResetRecord(out result);
        try
        {
            // The query text comes from BuildPagingClause with fId and the table-name entry that
            // SaveRecord also uses for drawing new ids.
            r = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.Get(-1733910260), fId), conn);
            if (r.Read())
            {
                // Получаем данные строки
                result.Id = DataAccess.GetInt(r, StringTable.Get(-1733891265));
                result.ParentId = DataAccess.GetInt(r, StringTable.Get(-1734017030));
                result.StartTime = DataAccess.GetLong(r, StringTable.Get(-1733892119));
                result.EndTime = DataAccess.GetLong(r, StringTable.Get(-1733892309));
                result.Title = r[StringTable.Get(-1733892653)].ToString();
                result.Code = r[StringTable.Get(-1733886678)].ToString();
                result.Kind = DataAccess.GetInt(r, StringTable.Get(-1733892990));
                result.Owner = r[StringTable.Get(-1733907714)].ToString();
                result.Width = DataAccess.GetInt(r, StringTable.Get(-1733892923));
                result.Height = DataAccess.GetInt(r, StringTable.Get(-1733893101));
                result.Depth = DataAccess.GetInt(r, StringTable.Get(-1734330048));
                result.Rows = DataAccess.GetInt(r, StringTable.Get(-1734330030));
                result.Columns = DataAccess.GetInt(r, StringTable.Get(-1734330206));
                result.FileName = r[StringTable.Get(-1733908573)].ToString();
                result.Region = r[StringTable.Get(-1733909473)].ToString();
                result.City = r[StringTable.Get(-1733886769)].ToString();
                result.Street = r[StringTable.Get(-1733886967)].ToString();
                result.House = r[StringTable.Get(-1733909412)].ToString();
                result.Email = r[StringTable.Get(-1733909403)].ToString();
                result.Notes = r[StringTable.Get(-1733909429)].ToString();
                result.Extras.FirstCount = DataAccess.GetLong(r, StringTable.Get(-1733971328));
                result.Extras.FirstText = r[StringTable.Get(-1734280595)].ToString();
                result.Extras.ThirdCount = DataAccess.GetLong(r, StringTable.Get(-1734280622));
                result.Revision = DataAccess.GetInt(r, StringTable.Get(-1734330192));
                result.Handle = DataAccess.GetInt(r, StringTable.Get(-1734330233));
                result.Version = DataAccess.GetInt(r, StringTable.Get(-1734330220));
            }
            return result;
        }
        finally
        {
            // Runs on both return and exception; r is still null here if ExecuteReader3 threw.
            DataAccess.CloseReader(conn, r);
        }
    }
    /// <summary>
    /// RecordData is a struct, so the truncation acts on a copy and callers must use the return
    /// value, as SaveRecord does. Each limit equals the size given to the matching parameter in
    /// CreateInsertCommand, for example 200 for Title and 15 for FirstText, so change both
    /// together.
    /// </summary>
    public static RecordData TrimRecord(RecordData fSource)
    {
        fSource.Title = DataAccess.SanitizeTruncate(fSource.Title, 200);
        fSource.Code = DataAccess.SanitizeTruncate(fSource.Code, 50);
        fSource.Owner = DataAccess.SanitizeTruncate(fSource.Owner, 20);
        fSource.FileName = DataAccess.SanitizeTruncate(fSource.FileName, 30);
        fSource.Extras.FirstText = DataAccess.SanitizeTruncate(fSource.Extras.FirstText, 15);
        fSource.Region = DataAccess.SanitizeTruncate(fSource.Region, 100);
        fSource.City = DataAccess.SanitizeTruncate(fSource.City, 100);
        fSource.Street = DataAccess.SanitizeTruncate(fSource.Street, 50);
        fSource.House = DataAccess.SanitizeTruncate(fSource.House, 50);
        fSource.Email = DataAccess.SanitizeTruncate(fSource.Email, 100);
        fSource.Notes = DataAccess.SanitizeTruncate(fSource.Notes, 100);
        return fSource;
    }
    /// <summary>
    /// Passes no connection and no transaction, so SaveRecord borrows a connection and hands it
    /// back itself.
    /// </summary>
    public static int Save(RecordData fSource)
    {
        return SaveRecord(fSource, null, null);
    }
    /// <summary>
    /// Returns the record's id when exactly one row is affected and -1 for any other count;
    /// exceptions are not caught. Because fSource is a copy, a newly drawn id reaches the caller
    /// only through this return value.
    /// </summary>
    public static int SaveRecord(RecordData fSource, System.Data.Common.DbConnection conn, System.Data.Common.DbTransaction Trans)
    {
        fSource = TrimRecord(fSource);
        if (fSource.Id == -1)
        {
            // Ids come from IdSequence under the same table-name entry LoadRecord queries.
            fSource.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733910260));
        }
        string c51 = StringTable.Get(-1734330120)
        + Environment.NewLine
        + StringTable.Get(-1734329587);
        string stm;
        int ret;
        // The arguments fill placeholders {0} to {20} in this order: Id, row limit, StartTime,
        // EndTime, Kind, Owner, Width, Height, Depth, Rows, Columns, FileName, Street, House,
        // Notes, current time, sort column, ThirdCount, Revision, Handle, Version. The template's
        // placeholder numbers must keep this order. Title, Code, Region, City and Email are not
        // formatted in; they are bound as parameters below.
        stm = string.Format(
            c51, fSource.Id
        , DataAccess.GetRowLimit()
        , fSource.StartTime
        , fSource.EndTime
        , DataAccess.ToDbValue(new int?(fSource.Kind))
        , DataAccess.QuoteOrNull(fSource.Owner)
        , DataAccess.ToDbValue(new int?(fSource.Width))
        , DataAccess.ToDbValue(new int?(fSource.Height))
        , DataAccess.ToDbValue(new int?(fSource.Depth))
        , DataAccess.ToDbValue(new int?(fSource.Rows))
        , DataAccess.ToDbValue(new int?(fSource.Columns))
        , DataAccess.QuoteOrNull(fSource.FileName)
        , DataAccess.QuoteOrNull(fSource.Street)
        , DataAccess.QuoteOrNull(fSource.House)
        , DataAccess.QuoteOrNull(fSource.Notes)
        , Clock.CurrentTime()
        , DataAccess.GetSortColumn()
        , DataAccess.ToDbValue(new double?(fSource.Extras.ThirdCount))
        , fSource.Revision
        , DataAccess.ToDbValue(new int?(fSource.Handle))
        , DataAccess.ToDbValue(new int?(fSource.Version))
        );
        // A connection borrowed here is handed back in the finally block only when Trans is null,
        // so pass conn whenever a transaction is given. A caller-supplied conn with a null Trans
        // is also handed to ReturnConnection.
        if (conn == null) conn = ConnectionPool.BorrowOpenConnection();
        try
        {
            // The command is created from the formatted text, but that text is edited below and
            // reassigned at the end, so the executed text includes those edits.
            System.Data.Common.DbCommand Comm = DataAccess.CreateCommand(stm, conn, Trans);
            // For each of the five parameter-bound text fields, an empty value removes its
            // parameter token by replacing it with another string-table token, and no parameter is
            // added; otherwise a String parameter is added with the same size limit TrimRecord
            // applied.
            if (fSource.Title == string.Empty)
            {
                stm = stm.Replace(StringTable.Get(-1734329798), StringTable.Get(-1733876475));
            }
            else
            {
                // The parameter is added under one string-table name and then set through the
                // collection's string indexer under another key, so both entries must name the
                // same parameter or the lookup fails. The same holds for the four fields below.
                Comm.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733892653), System.Data.DbType.String, 200));
                Comm.Parameters[StringTable.Get(-1734329798)].Value =
                DataAccess.ToDbValue(fSource.Title);
            }
            if (fSource.Code == string.Empty)
            {
                stm = stm.Replace(StringTable.Get(-1734329841), StringTable.Get(-1733876475));
            }
            else
            {
                Comm.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886678), System.Data.DbType.String, 50));
                Comm.Parameters[StringTable.Get(-1734329841)].Value =
                DataAccess.ToDbValue(fSource.Code);
            }
            if (fSource.Region == string.Empty)
            {
                stm = stm.Replace(StringTable.Get(-1734329834), StringTable.Get(-1733876475));
            }
            else
            {
                Comm.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909473), System.Data.DbType.String, 100));
                Comm.Parameters[StringTable.Get(-1734329834)].Value =
                DataAccess.ToDbValue(fSource.Region);
            }
            if (fSource.City == string.Empty)
            {
                stm = stm.Replace(StringTable.Get(-1734329755), StringTable.Get(-1733876475));
            }
            else
            {
                Comm.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886769), System.Data.DbType.String, 100));
                Comm.Parameters[StringTable.Get(-1734329755)].Value =
                DataAccess.ToDbValue(fSource.City);
            }
            if (fSource.Email == string.Empty)
            {
                stm = stm.Replace(StringTable.Get(-1734329780), StringTable.Get(-1733876475));
            }
            else
            {
                Comm.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909403), System.Data.DbType.String, 100));
                Comm.Parameters[StringTable.Get(-1734329780)].Value =
                DataAccess.ToDbValue(fSource.Email);
            }
            // string.Replace returns new strings, so without this assignment the command would
            // still hold the tokens of empty fields that have no parameter.
            Comm.CommandText = stm;

            // Example: one affected row returns fSource.Id; zero or two affected rows return -1.
            if (Comm.ExecuteNonQuery() == 1)
            {
                ret = fSource.Id;
            }
            else
            {
                ret = -1;
            }
        }
        finally
        {
            // Runs even when ExecuteNonQuery throws.
            if (Trans == null) ConnectionPool.ReturnConnection(conn);
        }
        return ret;
    }
    /// <summary>
    /// Builds a command once for repeated use with BindParameters: 26 typed parameters are added,
    /// the connection is opened here, and Prepare is called only after that open. The caller passes
    /// a closed connection and keeps ownership of it and of the returned command.
    /// </summary>
    public static System.Data.Common.DbCommand CreateInsertCommand(System.Data.Common.DbConnection conn)
    {
        string c51 = StringTable.Get(-1734330120)
        + Environment.NewLine
        + StringTable.Get(-1734329773);
        System.Data.Common.DbCommand result = DataAccess.CreateCommand(c51, conn);
        // Text parameter sizes match TrimRecord's limits; the numeric parameters are all given
        // size 15.
        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733891265), System.Data.DbType.Int32, 15));
        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), System.Data.DbType.Int32, 15));
        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733892119), System.Data.DbType.Int64, 15));
        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733892309), System.Data.DbType.Int64, 15));
        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733892653), System.Data.DbType.String, 200));
        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886678), System.Data.DbType.String, 50));
        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733892990), System.Data.DbType.Int32, 15));
        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733907714), System.Data.DbType.String, 20));
        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733892923), System.Data.DbType.Int32, 15));
        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733893101), System.Data.DbType.Int32, 15));
        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734330048), System.Data.DbType.Int32, 15));
        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734330030), System.Data.DbType.Int32, 15));
        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734330206), System.Data.DbType.Int32, 15));
        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733908573), System.Data.DbType.String, 30));
        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909473), System.Data.DbType.String, 100));
        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886769), System.Data.DbType.String, 100));
        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886967), System.Data.DbType.String, 50));
        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909412), System.Data.DbType.String, 50));
        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909403), System.Data.DbType.String, 100));
        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733909429), System.Data.DbType.String, 100));
        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733971328), System.Data.DbType.Int32, 15));
        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280595), System.Data.DbType.String, 15));
        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), System.Data.DbType.Int32, 15));
        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734330192), System.Data.DbType.Int32, 15));
        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734330233), System.Data.DbType.Int32, 15));
        result.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734330220), System.Data.DbType.Int32, 15));
        conn.Open();
        result.Prepare();
        return result;
    }
    /// <summary>
    /// Sets every value on a command from CreateInsertCommand before each execution; it does not
    /// execute anything. A new id is drawn when Id is -1, but fSource is a copy, so that id lives
    /// only in the bound parameter and the caller's record still reads -1. Each string-table key
    /// looked up here must name a parameter the command already has.
    /// </summary>
    public static void BindParameters(RecordData fSource, System.Data.Common.DbCommand Comm)
    {
        if (fSource.Id == -1)
        {
            fSource.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733910260));
        }
        Comm.Parameters[StringTable.Get(-1734331144)].Value = DataAccess.ToDbValue2(new int?(fSource.Id));
        // Row limit, current time and sort column come from DataAccess and Clock, not from the
        // record, matching arguments 1, 15 and 16 in SaveRecord.
        Comm.Parameters[StringTable.Get(-1734290698)].Value =
            DataAccess.ToDbValue2(new int?(DataAccess.GetRowLimit()));
        Comm.Parameters[StringTable.Get(-1734331199)].Value = DataAccess.ToDbValue(new long?(fSource.StartTime));
        Comm.Parameters[StringTable.Get(-1734331178)].Value = DataAccess.ToDbValue(new long?(fSource.EndTime));
        Comm.Parameters[StringTable.Get(-1734329798)].Value = DataAccess.ToDbValue(fSource.Title);
        Comm.Parameters[StringTable.Get(-1734329841)].Value = DataAccess.ToDbValue(fSource.Code);
        Comm.Parameters[StringTable.Get(-1734331359)].Value = DataAccess.ToDbValue2(new int?(fSource.Kind));
        Comm.Parameters[StringTable.Get(-1734331339)].Value = DataAccess.ToDbValue(fSource.Owner);
        Comm.Parameters[StringTable.Get(-1734331387)].Value = DataAccess.ToDbValue2(new int?(fSource.Width));
        Comm.Parameters[StringTable.Get(-1734331282)].Value = DataAccess.ToDbValue2(new int?(fSource.Height));
        Comm.Parameters[StringTable.Get(-1734331279)].Value = DataAccess.ToDbValue2(new int?(fSource.Depth));
        Comm.Parameters[StringTable.Get(-1734331328)].Value = DataAccess.ToDbValue2(new int?(fSource.Rows));
        Comm.Parameters[StringTable.Get(-1734331311)].Value = DataAccess.ToDbValue2(new int?(fSource.Columns));
        Comm.Parameters[StringTable.Get(-1734330460)].Value = DataAccess.ToDbValue(fSource.FileName);
        Comm.Parameters[StringTable.Get(-1734291989)].Value = DataAccess.ToDbValue(new long?(Clock.CurrentTime()));
        Comm.Parameters[StringTable.Get(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        Comm.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue(new long?(fSource.Extras.ThirdCount));
        Comm.Parameters[StringTable.Get(-1734329834)].Value = DataAccess.ToDbValue(fSource.Region);
        Comm.Parameters[StringTable.Get(-1734329755)].Value = DataAccess.ToDbValue(fSource.City);
        Comm.Parameters[StringTable.Get(-1734330485)].Value = DataAccess.ToDbValue(fSource.Street);
        Comm.Parameters[StringTable.Get(-1734330466)].Value = DataAccess.ToDbValue(fSource.House);
        Comm.Parameters[StringTable.Get(-1734329780)].Value = DataAccess.ToDbValue(fSource.Email);
        Comm.Parameters[StringTable.Get(-1734330398)].Value = DataAccess.ToDbValue(fSource.Notes);
        Comm.Parameters[StringTable.Get(-1734330380)].Value = DataAccess.ToDbValue2(new int?(fSource.Revision));
        Comm.Parameters[StringTable.Get(-1734330408)].Value = DataAccess.ToDbValue2(new int?(fSource.Handle));
        Comm.Parameters[StringTable.Get(-1734330578)].Value = DataAccess.ToDbValue2(new int?(fSource.Version));
    }

    /// <summary>
    /// Both accept every record without inspecting it.
    /// </summary>
    public static bool CanSave(RecordData fSource) { return true; }
    public static bool CanSaveWithTransaction(RecordData fSource, System.Data.Common.DbConnection conn, System.Data.Common.DbTransaction Trans)
    { return true;
    }
    /// <summary>
    /// Parses one delimited line into a new record and saves it, returning the new id or -1. The
    /// blank and delimiter-count checks run before the try, so a null fId throws instead of
    /// returning -1; after that, any exception from parsing, the folder lookup or Save becomes -1.
    /// </summary>
    public static int ImportFile(string fId, string host, string fName, int fActionNo, int fEndTime)
    {
        if (fId.Trim() == string.Empty) return -1;
        // The line must hold exactly 19 of the delimiter character, the first character of the
        // string-table entry; 18 or 20 are rejected with -1 before any field is read.
        if (TextFormatter.CountChars(fId, StringTable.Get(-1733909395)[0]) != 19) return -1;
        fId = TextFormatter.exceptName(fId);
        RecordData r;
        // Starting from the sentinel record leaves Id at -1, so Save draws a new id, and leaves
        // Rows and ParentId at -1 since no field is read for them.
        ResetRecord(out r);
        int result;
        try
        {
            string str;
            str = TextFormatter.extractId(fId, StringTable.Get(-1733909395), 3);
            // The host text is prefixed to fields 3 and 4 before Clock.Conv parses them with a
            // format from the string table.
            r.StartTime = Clock.Conv(host + str, StringTable.Get(-1734330573));
            str = TextFormatter.extractId(fId, StringTable.Get(-1733909395), 4);
            r.EndTime = Clock.Conv(host + str, StringTable.Get(-1734330573));
            r.Title = TextFormatter.extractId(fId, StringTable.Get(-1733909395), 5);
            r.Revision = fActionNo;
            r.Handle = -1;
            r.Version = -1;
            r.Code = TextFormatter.extractId(fId, StringTable.Get(-1733909395), 6);
            // Field 7 is a path: only its file name is stored here, and its directory part is used
            // below for the folder lookup.
            r.FileName = Path.GetFileName(TextFormatter.extractId(fId, StringTable.Get(-1733909395), 7));
            r.Region = TextFormatter.extractId(fId, StringTable.Get(-1733909395), 8);
            r.City = TextFormatter.extractId(fId, StringTable.Get(-1733909395), 9);
            r.Street = TextFormatter.extractId(fId, StringTable.Get(-1733909395), 10);
            r.House = TextFormatter.extractId(fId, StringTable.Get(-1733909395), 11);
            r.Email = TextFormatter.extractId(fId, StringTable.Get(-1733909395), 12);
            r.Notes = TextFormatter.extractId(fId, StringTable.Get(-1733909395), 13);
            // Numeric fields go through the extractId overload that takes the field text and -1.
            r.Kind = TextFormatter.extractId(TextFormatter.extractId(fId, StringTable.Get(-1733909395), 14), -1);
            r.Owner = TextFormatter.extractId(fId, StringTable.Get(-1733909395), 15);
            r.Width = TextFormatter.extractId(TextFormatter.extractId(fId, StringTable.Get(-1733909395), 16), -1);
            r.Height = TextFormatter.extractId(TextFormatter.extractId(fId, StringTable.Get(-1733909395), 17), -1);
            r.Depth = TextFormatter.extractId(TextFormatter.extractId(fId, StringTable.Get(-1733909395), 18), -1);
            r.Columns = TextFormatter.extractId(TextFormatter.extractId(fId, StringTable.Get(-1733909395), 19), -1);
            // Version was set to -1 above and is replaced here by fEndTime.
            r.Version = fEndTime;

            // A record with a blank Owner is not saved.
            if (r.Owner.Trim() == string.Empty) return -1;

            ArchiveHelper.PackageInfo tm;
            ArchiveHelper.setDefault(out tm);
            tm.fId = -1;
            string p = Path.GetDirectoryName(TextFormatter.extractId(fId, StringTable.Get(-1733909395), 7));
            char sep = Path.DirectorySeparatorChar;
            tm.fPath = TextFormatter.extractId(p, sep.ToString());
            // The folder lookup runs only when fPath is longer than one character; otherwise
            // Handle stays -1. When the first lookup gives -1, the PackageInfo overload is tried.
            if (tm.fPath.Length > 1)
            {
                long fShareId = ArchiveHelper.dlmInsertRec(tm.fPath);
                r.Handle = ArchiveHelper.getINetId(DataAccess.EditMode.Insert, -1, fShareId);
                if (r.Handle == -1)
                    r.Handle = ArchiveHelper.getINetId(tm);
            }
            result = Save(r);
        }
        catch
        {
            result = -1;
        }
        return result;
    }
    /// <summary>
    /// Builds clause text from optional filters: the head depends on whether fLinkSortColumnId is
    /// -1, each argument that is not -1 or string.Empty appends its fragment in the order below,
    /// and a fixed tail ends the text. Example: sort column -1, current record 5 and every other
    /// filter unset gives the -1 head, the current-record fragment formatted with 5, then the tail.
    /// A null string is not string.Empty, so its fragment is still appended, formatted with an
    /// empty value.
    /// </summary>
    public static string BuildFilterText(int fLinkCurRecordId, int fLinkSortColumnId, long fLinkTimeBeg, long fLinkTimeEnd, string fLinkList, string fLinkPatternVal, string fLinkFlags, string fLinkFlagsS, int fLinkOldRecordId, int fLinkLastRecordId)
    {
        string fOrderBy = string.Empty;
        if (fLinkSortColumnId == -1)
        {
            fOrderBy = StringTable.Get(-1734330618);
        }
        else
        {
            fOrderBy = string.Format(StringTable.Get(-1734332053), fLinkSortColumnId);
        }
        if (fLinkCurRecordId != -1)
        {
            fOrderBy += string.Format(StringTable.Get(-1734331744), fLinkCurRecordId);
        }
        // Times are formatted by Clock.FormatStartTime and FormatEndTime before insertion; these
        // fragment entries are shared by the Build methods here, so editing one entry changes all
        // of them.
        if (fLinkTimeBeg != -1)
        {
            fOrderBy += string.Format(StringTable.Get(-1734331745), Clock.FormatStartTime(fLinkTimeBeg));
        }
        if (fLinkTimeEnd != -1)
        {
            fOrderBy += string.Format(StringTable.Get(-1734331703), Clock.FormatEndTime(fLinkTimeEnd));
        }
        if (fLinkList != string.Empty)
        {
            fOrderBy += string.Format(StringTable.Get(-1734331867), fLinkList);
        }
        if (fLinkPatternVal != string.Empty)
        {
            fOrderBy += string.Format(StringTable.Get(-1734331798), fLinkPatternVal);
        }
        if (fLinkFlags != string.Empty)
        {
            fOrderBy += string.Format(StringTable.Get(-1734331833), fLinkFlags);
        }
        if (fLinkFlagsS != string.Empty)
        {
            fOrderBy += string.Format(StringTable.Get(-1734333007), fLinkFlagsS);
        }
        // The old and last record ids are accepted only by this builder.
        if (fLinkOldRecordId != -1)
        {
            fOrderBy += string.Format(StringTable.Get(-1733823508), fLinkOldRecordId);
        }
        if (fLinkLastRecordId != -1)
        {
            fOrderBy += string.Format(StringTable.Get(-1733823701), fLinkLastRecordId);
        }
        fOrderBy += StringTable.Get(-1734332955);
        return fOrderBy;
    }

    /// <summary>
    /// Unlike BuildFilterText, the head is fixed, a set sort column becomes a filter fragment with
    /// its own entry, and the tail differs.
    /// </summary>
    public static string BuildSearchText(int fLinkCurRecordId, int fLinkSortColumnId, long fLinkTimeBeg, long fLinkTimeEnd, string fLinkList, string fLinkPatternVal, string fLinkFlags, string fLinkFlagsS)
    {
        string fOrderBy = StringTable.Get(-1734333057);
        if (fLinkCurRecordId != -1)
        {
            fOrderBy += string.Format(StringTable.Get(-1734331744), fLinkCurRecordId);
        }
        if (fLinkSortColumnId != -1)
        {
            fOrderBy += string.Format(StringTable.Get(-1734332719), fLinkSortColumnId);
        }
        if (fLinkTimeBeg != -1)
        {
            fOrderBy += string.Format(StringTable.Get(-1734331745), Clock.FormatStartTime(fLinkTimeBeg));
        }
        if (fLinkTimeEnd != -1)
        {
            fOrderBy += string.Format(StringTable.Get(-1734331703), Clock.FormatEndTime(fLinkTimeEnd));
        }
        if (fLinkList != string.Empty)
        {
            fOrderBy += string.Format(StringTable.Get(-1734331867), fLinkList);
        }
        if (fLinkPatternVal != string.Empty)
        {
            fOrderBy += string.Format(StringTable.Get(-1734331798), fLinkPatternVal);
        }
        if (fLinkFlags != string.Empty)
        {
            fOrderBy += string.Format(StringTable.Get(-1734331833), fLinkFlags);
        }
        if (fLinkFlagsS != string.Empty)
        {
            fOrderBy += string.Format(StringTable.Get(-1734333007), fLinkFlagsS);
        }
        fOrderBy += StringTable.Get(-1734332927);
        return fOrderBy;
    }

    /// <summary>
    /// Same filters as BuildSearchText, but the head is chosen by whether the sort column is -1, as
    /// in BuildFilterText, and no tail is appended.
    /// </summary>
    public static string BuildSortText(int fLinkCurRecordId, int fLinkSortColumnId, long fLinkTimeBeg, long fLinkTimeEnd, string fLinkList, string fLinkPatternVal, string fLinkFlags, string fLinkFlagsS)
    {
        string fOrderBy = string.Empty;
        if (fLinkSortColumnId == -1)
        {
            fOrderBy = StringTable.Get(-1734334208);
        }
        else
        {
            fOrderBy = string.Format(StringTable.Get(-1734333451), fLinkSortColumnId);
        }
        if (fLinkCurRecordId != -1)
        {
            fOrderBy += string.Format(StringTable.Get(-1734331744), fLinkCurRecordId);
        }
        if (fLinkTimeBeg != -1)
        {
            fOrderBy += string.Format(StringTable.Get(-1734331745), Clock.FormatStartTime(fLinkTimeBeg));
        }
        if (fLinkTimeEnd != -1)
        {
            fOrderBy += string.Format(StringTable.Get(-1734331703), Clock.FormatEndTime(fLinkTimeEnd));
        }
        if (fLinkList != string.Empty)
        {
            fOrderBy += string.Format(StringTable.Get(-1734331867), fLinkList);
        }
        if (fLinkPatternVal != string.Empty)
        {
            fOrderBy += string.Format(StringTable.Get(-1734331798), fLinkPatternVal);
        }
        if (fLinkFlags != string.Empty)
        {
            fOrderBy += string.Format(StringTable.Get(-1734331833), fLinkFlags);
        }
        if (fLinkFlagsS != string.Empty)
        {
            fOrderBy += string.Format(StringTable.Get(-1734333007), fLinkFlagsS);
        }
        return fOrderBy;
    }

    /// <summary>
    /// Takes no list filter; otherwise follows BuildSearchText with its own head and tail.
    /// </summary>
    public static string BuildGroupText(int fLinkCurRecordId, int fLinkSortColumnId, long fLinkTimeBeg, long fLinkTimeEnd, string fLinkPatternVal, string fLinkFlags, string fLinkFlagsS)
    {
        string fOrderBy = StringTable.Get(-1734334999);
        if (fLinkCurRecordId != -1)
        {
            fOrderBy += string.Format(StringTable.Get(-1734331744), fLinkCurRecordId);
        }
        if (fLinkSortColumnId != -1)
        {
            fOrderBy += string.Format(StringTable.Get(-1734332719), fLinkSortColumnId);
        }
        if (fLinkTimeBeg != -1)
        {
            fOrderBy += string.Format(StringTable.Get(-1734331745), Clock.FormatStartTime(fLinkTimeBeg));
        }
        if (fLinkTimeEnd != -1)
        {
            fOrderBy += string.Format(StringTable.Get(-1734331703), Clock.FormatEndTime(fLinkTimeEnd));
        }
        if (fLinkPatternVal != string.Empty)
        {
            fOrderBy += string.Format(StringTable.Get(-1734331798), fLinkPatternVal);
        }
        if (fLinkFlags != string.Empty)
        {
            fOrderBy += string.Format(StringTable.Get(-1734331833), fLinkFlags);
        }
        if (fLinkFlagsS != string.Empty)
        {
            fOrderBy += string.Format(StringTable.Get(-1734333007), fLinkFlagsS);
        }
        fOrderBy += StringTable.Get(-1734334659);
        return fOrderBy;
    }

    /// <summary>
    /// The object name passes through DataAccess.JoinCharacters before insertion; times are
    /// compared against -1L, and action and event numbers against -1.
    /// </summary>
    public static string BuildLikeText(string fSubSysName, string fObjName,
                                       bool fObjNamePreciseCondition,
                                       long fBegTime, long fEndTime,
                                       int fActionNo, int fEventNo
                                       )
    {
        string fOrderBy = StringTable.Get(-1734334936);
        if (fSubSysName != string.Empty)
        {
            fOrderBy += string.Format(StringTable.Get(-1734336180), fSubSysName);
        }
        if (fObjName != string.Empty)
        {
            fOrderBy += string.Format(StringTable.Get(-1734336321), DataAccess.JoinCharacters(fObjName));
            if (fObjNamePreciseCondition)
            {
                // This Replace runs over all text built so far, the head and subsystem fragment
                // included, not only the object-name fragment.
                fOrderBy = fOrderBy.Replace(StringTable.Get(-1734336287), StringTable.Get(-1734336260));
            }
        }
        if (fBegTime != -1L)
        {
            fOrderBy += string.Format(StringTable.Get(-1734331745), Clock.FormatStartTime(fBegTime));
        }
        if (fEndTime != -1L)
        {
            fOrderBy += string.Format(StringTable.Get(-1734331703), Clock.FormatEndTime(fEndTime));
        }
        if (fActionNo != -1)
        {
            fOrderBy += string.Format(StringTable.Get(-1734336305), fActionNo);
        }
        if (fEventNo != -1)
        {
            fOrderBy += string.Format(StringTable.Get(-1734336452), fEventNo);
        }
        fOrderBy += StringTable.Get(-1734336491);
        return fOrderBy;
    }

    /// <summary>
    /// Like BuildLikeText without the subsystem filter or the precise option; two tail entries are
    /// appended in order.
    /// </summary>
    public static string BuildRangeText(string fObjName, long fBegTime, long fEndTime, int fActionNo, int fEventNo)
    {
        string fOrderBy = StringTable.Get(-1734336443);
        if (fObjName != string.Empty)
        {
            fOrderBy += string.Format(StringTable.Get(-1734336321), DataAccess.JoinCharacters(fObjName));
        }
        if (fBegTime != -1L)
        {
            fOrderBy += string.Format(StringTable.Get(-1734331745), Clock.FormatStartTime(fBegTime));
        }
        if (fEndTime != -1L)
        {
            fOrderBy += string.Format(StringTable.Get(-1734331703), Clock.FormatEndTime(fEndTime));
        }
        if (fActionNo != -1)
        {
            fOrderBy += string.Format(StringTable.Get(-1734336305), fActionNo);
        }
        if (fEventNo != -1)
        {
            fOrderBy += string.Format(StringTable.Get(-1734336452), fEventNo);
        }
        fOrderBy += StringTable.Get(-1734335963);
        fOrderBy += StringTable.Get(-1734337107);
        return fOrderBy;
    }

    /// <summary>
    /// Returns a fixed entry for -1 and otherwise the id formatted into another entry;
    /// FormatOptionalCode works the same way with its own pair.
    /// </summary>
    public static string FormatOptionalId(int fId)
    {
        string fOrderBy = string.Empty;
        if (fId == -1)
        {
            fOrderBy = StringTable.Get(-1734337148);
        }
        else
        {
            fOrderBy = string.Format(StringTable.Get(-1734337178), fId);
        }
        return fOrderBy;
    }

    public static string FormatOptionalCode(int fId)
    {
        string fOrderBy = string.Empty;
        if (fId == -1)
        {
            fOrderBy = StringTable.Get(-1734337418);
        }
        else
        {
            fOrderBy = string.Format(StringTable.Get(-1734336667), fId);
        }
        return fOrderBy;
    }

    /// <summary>
    /// A mutable value type: assignment and argument passing copy it, which is why TrimRecord
    /// returns its result and why ids drawn inside SaveRecord and BindParameters do not reach the
    /// caller's variable. ResetRecord must assign each field listed here.
    /// </summary>
    public struct RecordData
    {
        /// <summary>
        /// Key and Extras are DataAccess structures reset through ResetFlags and ResetCounters; of
        /// Extras, only FirstCount, FirstText and ThirdCount are read or written in this class.
        /// </summary>
        public DataAccess.ConnectionFlags Key;
        public int Id;
        public int ParentId;
        public long StartTime;
        public long EndTime;
        public string Title;
        public string Code;
        public int Kind;
        public string Owner;
        public int Width;
        public int Height;
        public int Depth;
        public int Rows;
        public int Columns;
        public string FileName;
        public string Region;
        public string City;
        public string Street;
        public string House;
        public string Email;
        public string Notes;
        public int Revision;
        public int Handle;
        public int Version;
        public DataAccess.QueryCounters Extras;
    }
}

/// <summary>
/// The shared-folder records ImportFile links an imported file to. The class is declared nowhere
/// in the program and none of its statements survives, so it runs no SQL: a folder gets no record
/// (-1) and a file no link id (-1), which ImportFile stores as "no link".
/// </summary>
public static class ArchiveHelper
{
    public struct PackageInfo
    {
        public long fId;
        public string fPath;
    }

    /// <summary>
    /// Gives -1 and an empty path as the unset values, matching the record sentinels.
    /// </summary>
    public static void setDefault(out PackageInfo info)
    {
        info.fId = -1;
        info.fPath = string.Empty;
    }

    public static long dlmInsertRec(string path)
    {
        return -1;
    }

    public static int getINetId(DataAccess.EditMode mode, int id, long folderId)
    {
        return -1;
    }

    public static int getINetId(PackageInfo info)
    {
        return -1;
    }
}
