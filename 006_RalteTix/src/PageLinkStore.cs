/*
 * Reads, inserts and updates single page-link rows, and builds filter and search SQL for them,
 * through static DataAccess helpers, with table, column and SQL text taken from StringTable. A
 * PageLinkRecord is passed by value: InitLinkRecord fills it with -1 markers, LoadLinkRecord or
 * ImportLinkLine populates it, and the save and update paths run it through TrimLinkRecord before
 * formatting it into SQL. Inserts and updates each come in two forms. One is a one-shot formatted
 * statement. The other is a prepared command from a Create method that must exist before its Fill
 * method sets the values for each row.
 */
using System;
using System.Data;
using System.Data.Common;

public sealed class PageLinkStore : DataAccess
{
    public static bool IsEnabled = true;

    /// <summary>
    /// Initializes the record with empty values
    /// </summary>
    public static void InitLinkRecord(out PageLinkRecord record)
    {
        // Every field must be assigned because of the out parameter; -1 marks a value as not set,
        // and SaveLinkRecordInTransaction tests Id for it.
        DataAccess.ResetFlags(out record.Audit);
        record.Id = -1;
        record.PageId = -1;
        record.FromTick = -1L;
        record.ToTick = -1L;
        record.Weight = -1;
        DataAccess.ResetCounters(out record.Extra);
    }

    /// <summary>
    /// Reads the record with the given id from the database
    /// </summary>
    public static PageLinkRecord LoadLinkRecord(int id)
    {
        // The connection is borrowed before the try, and the finally passes it and the reader to
        // CloseReader whether reading succeeds or throws.
        DbConnection conn = ConnectionPool.BorrowConnection();
        DbDataReader reader = null;
        PageLinkRecord record;
        // Starting from the marker record means an unknown id returns a record with Id -1 rather
        // than throwing.
        InitLinkRecord(out record);

        try
        {
            reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.nmb(-1733910157), id), conn);
            if (reader.Read())
            {
                record.Id = DataAccess.GetInt(reader, StringTable.nmb(-1734230441));
                record.PageId = DataAccess.GetInt(reader, StringTable.nmb(-1734017030));
                record.FromTick = DataAccess.GetLong(reader, StringTable.nmb(-1733892119));
                record.ToTick = DataAccess.GetLong(reader, StringTable.nmb(-1733892309));
                record.Extra.FirstCount = DataAccess.GetLong(reader, StringTable.nmb(-1733971328));
                // ToString turns a database null into an empty string instead of failing.
                record.Extra.FirstText = reader[StringTable.nmb(-1734280595)].ToString();
                record.Extra.ThirdCount = DataAccess.GetLong(reader, StringTable.nmb(-1734280622));
                record.Weight = DataAccess.GetInt(reader, StringTable.nmb(-1734330192));
            }

            return record;
        }
        finally
        {
            DataAccess.CloseReader(conn, reader);
        }
    }

    /// <summary>
    /// The 15 limit matches that column's parameter size in CreateLinkInsertCommand; the struct is
    /// a copy, so callers must keep the returned value.
    /// </summary>
    public static PageLinkRecord TrimLinkRecord(PageLinkRecord record)
    {
        record.Extra.FirstText = DataAccess.SanitizeTruncate(record.Extra.FirstText, 15);
        return record;
    }

    /// <summary>
    /// Inserts a new row in the database
    /// </summary>
    public static int SaveLinkRecord(PageLinkRecord record)
    {
        return SaveLinkRecordInTransaction(record, null, null);
    }
    /// <summary>
    /// A record with Id -1 gets a new id from IdSequence under the table name LoadLinkRecord reads.
    /// Returns that id when exactly one row is affected, and -1 for any other count, including 0.
    /// </summary>
    public static int SaveLinkRecordInTransaction(PageLinkRecord record, DbConnection conn, DbTransaction transaction)
    {
        record = TrimLinkRecord(record);
        if (record.Id == -1)
        {
            record.Id = IdSequence.GetInstance().NextId(StringTable.nmb(-1733910157));
        }

        string str = StringTable.nmb(-1734231623) + Environment.NewLine +
            StringTable.nmb(-1734231797);

        // The arguments fill {0} to {7} by position, so adding or reordering one needs the same
        // change in the template text.
        string com = String.Format(str,
            record.Id,
            DataAccess.GetRowLimit(),
            record.FromTick,
            record.ToTick,
            Clock.gxc(),
            DataAccess.GetSortColumn(),
            DataAccess.ToDbValue(new double?(record.Extra.ThirdCount)),
            record.Weight);

        return DataAccess.ExecuteNonQuery5(com, conn, transaction) == 1 ? record.Id : -1; 
    }

    /// <summary>
    /// DbCommand nesnesini hazirlar
    /// </summary>
    public static DbCommand CreateLinkInsertCommand(DbConnection conn)
    {
        // This uses the same first SQL piece as SaveLinkRecordInTransaction with a different
        // second piece, then registers eight typed parameters of size 15.
        string sql = StringTable.nmb(-1734231623) + Environment.NewLine +
                    StringTable.nmb(-1734231730);

        DbCommand cmd = DataAccess.CreateCommand(sql, conn);
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734230441), DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734017030), DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733892119), DbType.Int64, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733892309), DbType.Int64, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733971328), DbType.Int64, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280595), DbType.String, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280622), DbType.Int64, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734330192), DbType.Int32, 15));

        // The connection is opened here and stays open with the returned command, so it must not
        // already be open and the caller must close it; Prepare comes after the parameters are
        // added.
        conn.Open();
        cmd.Prepare();
        return cmd;
    }

    /// <summary>
    /// Ekle islemini hazirlanan nesneye parametere gonderir
    /// </summary>
    public static void FillLinkInsertParameters(PageLinkRecord record, DbCommand cmd)
    {
        // The record is passed by value, so a generated id reaches only the parameter and the
        // caller's copy keeps -1.
        if (record.Id == -1)
        {
            record.Id = IdSequence.GetInstance().NextId(StringTable.nmb(-1733910157));
        }
        // Values are set by parameter name, and the creation time is read from Clock.gxc on every
        // call.
        cmd.Parameters[StringTable.nmb(-1734231870)].Value = DataAccess.ToDbValue2(record.Id);
        cmd.Parameters[StringTable.nmb(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
        cmd.Parameters[StringTable.nmb(-1734331199)].Value = DataAccess.ToDbValue(new long?(record.FromTick));
        cmd.Parameters[StringTable.nmb(-1734331178)].Value = DataAccess.ToDbValue(new long?(record.ToTick));
        cmd.Parameters[StringTable.nmb(-1734291989)].Value = DataAccess.ToDbValue(new long?(Clock.gxc()));
        cmd.Parameters[StringTable.nmb(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        cmd.Parameters[StringTable.nmb(-1734292018)].Value = DataAccess.ToDbValue(new long?(record.Extra.ThirdCount));
        cmd.Parameters[StringTable.nmb(-1734330380)].Value = DataAccess.ToDbValue2(record.Weight);
    }


    /// <summary>
    /// Replaces the values for the given ID
    /// </summary>
    public static bool UpdateLinkRecord(PageLinkRecord record)
    {
        return UpdateLinkRecordInTransaction(record, null, null);
    }
    /// <summary>
    /// Id and the row limit are {4} and {5}. Any non-negative affected count returns true, so an
    /// update that matches no row still succeeds; only a negative count returns false.
    /// </summary>
    public static bool UpdateLinkRecordInTransaction(PageLinkRecord record, DbConnection conn, DbTransaction transaction)
    {
        record = TrimLinkRecord(record);


        string str = StringTable.nmb(-1734231851);

        string com = String.Format(str,
            record.FromTick,
            record.ToTick,
            DataAccess.ToDbValue(new double?(record.Extra.ThirdCount)),
            record.Weight,
            record.Id,
            DataAccess.GetRowLimit());

        return (DataAccess.ExecuteNonQuery5(com, conn, transaction) < 0) ? false : true;
    }


    public static DbCommand CreateLinkUpdateCommand(DbConnection conn)
    {
        // Only six parameters are registered: the two the insert command adds for FirstCount and
        // FirstText are absent, and FillLinkUpdateParameters does not set them.
        string sql = StringTable.nmb(-1734231119);
        
        DbCommand cmd = DataAccess.CreateCommand(sql, conn);
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734230441), DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734017030), DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733892119), DbType.Int64, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733892309), DbType.Int64, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280622), DbType.Int64, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734330192), DbType.Int32, 15));

        conn.Open();
        cmd.Prepare();
        return cmd;
    }

    /// <summary>
    /// No id is generated here, so record.Id must already name an existing row.
    /// </summary>
    public static void FillLinkUpdateParameters(PageLinkRecord record, DbCommand cmd)
    {
        cmd.Parameters[StringTable.nmb(-1734231870)].Value = DataAccess.ToDbValue2(record.Id);
        cmd.Parameters[StringTable.nmb(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
        cmd.Parameters[StringTable.nmb(-1734331199)].Value = DataAccess.ToDbValue(new long?(record.FromTick));
        cmd.Parameters[StringTable.nmb(-1734331178)].Value = DataAccess.ToDbValue(new long?(record.ToTick));
        cmd.Parameters[StringTable.nmb(-1734292018)].Value = DataAccess.ToDbValue(new long?(record.Extra.ThirdCount));
        cmd.Parameters[StringTable.nmb(-1734330380)].Value = DataAccess.ToDbValue2(record.Weight);        
    }

    /// <summary>
    /// A filter is appended for each argument that is not -1, then the order clause. kodu is used
    /// only in WITH_ID delete mode. Example: muafiyetsicilnoid 4, muafiyetdelegasyonid -1 and yil 2
    /// add only the first and third filters. The SQL goes to GetIntOrDefault with -1 as the
    /// default.
    /// </summary>
    public static int BuildLinkSearchQuery(DataAccess.EditMode deleteType, int kodu, int muafiyetsicilnoid, int muafiyetdelegasyonid, int yil)
    {
        string sql = StringTable.nmb(-1734231187);
        if (muafiyetsicilnoid != -1)
        {
            sql += String.Format(StringTable.nmb(-1734231371), muafiyetsicilnoid);
        }
        if (muafiyetdelegasyonid != -1)
        {
            sql += String.Format(StringTable.nmb(-1734231407), muafiyetdelegasyonid);
        }
        if (yil != -1)
        {
            sql += String.Format(StringTable.nmb(-1734231297), yil);
        }
        sql += DataAccess.BuildOrderClause(string.Empty);


        if (deleteType == DataAccess.EditMode.DELETE_ITUC_VERGI_MUAFIYETI_YILLIK_WITH_ID)
        {
            sql += String.Format(StringTable.nmb(-1734231330), kodu);
        }

        return DataAccess.GetIntOrDefault(sql, -1);
    }

    /// <summary>
    /// Blank lines, and lines for which TextFormatter.toe does not report 2 for the separator
    /// character, return -1; ssql must not be null, because Trim runs outside the try. Fields 2 and
    /// 3 are parsed with a fixed format into FromTick and ToTick, and Weight comes from
    /// muafiyetdelegasyonid. Any exception also gives -1, so a bad line and a failed insert look
    /// the same to the caller.
    /// </summary>
    public static int ImportLinkLine(string ssql, string datePiece, int muafiyetdelegasyonid)
    {
        if (ssql.Trim() == String.Empty)
            return -1;

        if (TextFormatter.toe(ssql, StringTable.nmb(-1733909395)[0]) != 2)
            return -1;

        ssql = TextFormatter.igf(ssql);
        PageLinkRecord record;
        InitLinkRecord(out record);

        try
        {
            string tmp = TextFormatter.ify(ssql, StringTable.nmb(-1733909395), 2);
            record.FromTick = Clock.gxc(tmp, StringTable.nmb(-1734330573));

            tmp = TextFormatter.ify(ssql, StringTable.nmb(-1733909395), 3);
            record.ToTick = Clock.gxc(tmp, StringTable.nmb(-1734330573));

            record.Weight = muafiyetdelegasyonid;

            return SaveLinkRecord(record);
        }
        catch (Exception)
        {
            return -1;
        }
    }

    /// <summary>
    /// The base fragment depends on whether delegasyon is -1. Each other filter is appended only
    /// when set, with start ticks going through Clock.tlg and end ticks through Clock.tln. A null
    /// sicilno counts as set and renders as empty text.
    /// </summary>
    public static string BuildLinkFilter(int yil, int delegasyon, long calismabaslangicgunu, long calismabitisgunu, string sicilno)
    {
        string removeSql = string.Empty;
        if (delegasyon == -1)
        {
            removeSql = StringTable.nmb(-1734231539);
        }
        else
        {
            removeSql = String.Format(StringTable.nmb(-1734232721), delegasyon);
        }

        if (yil != -1)
        {
            removeSql += String.Format(StringTable.nmb(-1734331744), yil);
        }

        if (calismabaslangicgunu != -1)
        {
            removeSql += String.Format(StringTable.nmb(-1734232154), Clock.tlg(calismabaslangicgunu));
        }

        if (calismabitisgunu != -1)
        {
            removeSql += String.Format(StringTable.nmb(-1734232174), Clock.tln(calismabitisgunu));
        }

        if (sicilno != string.Empty)
        {
            removeSql += String.Format(StringTable.nmb(-1734232120), EscapeSqlText(sicilno));
        }

        return removeSql;
    }

    /// <summary>
    /// Every single quote is doubled, so a'b becomes a''b; null stays null.
    /// </summary>
    private static string EscapeSqlText(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// This is a value type, so each assignment or argument is a copy, which is why the helpers
    /// above return the changed record.
    /// </summary>
    public struct PageLinkRecord
    {
        public DataAccess.ConnectionFlags Audit;
        public int Id;
        public int PageId;
        public long FromTick;
        public long ToTick;
        public int Weight;
        public DataAccess.QueryCounters Extra;
    }
}
