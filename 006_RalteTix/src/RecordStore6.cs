/*
 * Reads, writes and labels one record type through the shared DataAccess helpers. LoadRecord
 * borrows a pooled connection, starts from ResetRecord's defaults and overwrites them from the
 * first row returned. Before writing, InsertRecord and ExecuteUpdate pass the record through
 * TrimRecord and format SQL text directly. The prepared path instead needs a Create*Command call,
 * which opens the connection and prepares the command, before each matching Set*Parameters call.
 * The remaining static methods build integer or filter queries, run a flag statement and map short
 * codes to localized text.
 */
using System;
using System.Data;
using System.Data.Common;

public sealed class RecordStore6 : DataAccess
{
    /// <summary>
    /// Public, mutable and shared by every caller in the process; it starts as true.
    /// </summary>
    public static bool run = true;
    public static readonly string[] KeyListOne = new string[] { StringTable.nmb(-1733986542), StringTable.nmb(-1733986456) };
    /// <summary>
    /// Holds the same two codes, in the same order, that ResolveCodeGroupA compares against.
    /// </summary>
    public static readonly string[] KeyListTwo = new string[] { StringTable.nmb(-1733906728), StringTable.nmb(-1733938093) };
    /// <summary>
    /// Holds the same three codes, in the same order, that ResolveCodeGroupB compares against.
    /// </summary>
    public static readonly string[] KeyListThree = new string[] { StringTable.nmb(-1733908956), StringTable.nmb(-1733908601), StringTable.nmb(-1733908593) };

    #region "Structure Variable"
    /// <summary>
    /// This is a value type, so methods that take it by value (TrimRecord, InsertRecord,
    /// SetInsertParameters, ExecuteUpdate) change only their own copy. TrimRecord hands its copy
    /// back, so callers must use its return value.
    /// </summary>
    public struct RecordData
    {
        public DataAccess.ConnectionFlags Header;
        public Int32 Id;
        public Int32 Sequence;
        public Int32 Category;
        public String Name;
        public String Status;
        public String Grade;
        public String Level;
        public Int32 Quantity;
        public String Note;
        public String Mode;
        public String Description;
        public String Remarks;
        public DataAccess.QueryCounters Amounts;
    }
    #endregion

    /// <summary>
    /// The out parameter forces every field to be assigned before return. A value of -1 marks an
    /// integer that was not set, and InsertRecord relies on this for Id: -1 means a new id is
    /// drawn. Mode starts from a table string rather than empty.
    /// </summary>
    public static void ResetRecord(out RecordData sp)
    {
        // The nested flag and counter blocks are reset by their own DataAccess helpers.
        DataAccess.ResetFlags(out sp.Header);
        sp.Id = -1;
        sp.Sequence = -1;
        sp.Category = -1;
        sp.Name = String.Empty;
        sp.Status = String.Empty;
        sp.Grade = String.Empty;
        sp.Level = String.Empty;
        sp.Quantity = -1;
        sp.Note = String.Empty;
        sp.Mode = StringTable.nmb(-1733902992);
        sp.Description = String.Empty;
        sp.Remarks = String.Empty;
        DataAccess.ResetCounters(out sp.Amounts);
    }
    /// <summary>
    /// When the reader yields no row, the ResetRecord defaults come back unchanged, for example an
    /// Id of -1. If more than one row matches, only the first is read.
    /// </summary>
    public static RecordData LoadRecord(Int32 id)
    {
        // The borrowed connection is passed, together with the reader, to CloseReader in the
        // finally block. That block runs even when ExecuteReader3 throws and dr is still null.
        DbConnection con = ConnectionPool.BorrowConnection();

        DbDataReader dr = null;
        RecordData sp;
        // The defaults are set before the try block so that a record exists to return whether or
        // not a row is found.
        RecordStore6.ResetRecord(out sp);
        try
        {
            dr = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.nmb(-1733986406), id), con);
            if (dr.Read())
            {
                sp.Id = DataAccess.GetInt(dr, StringTable.nmb(-1733985919));
                sp.Sequence = DataAccess.GetInt(dr, StringTable.nmb(-1734017030));
                sp.Category = DataAccess.GetInt(dr, StringTable.nmb(-1734016370));
                sp.Name = dr[StringTable.nmb(-1734016353)].ToString();
                sp.Status = dr[StringTable.nmb(-1733986197)].ToString();
                sp.Grade = dr[StringTable.nmb(-1734016269)].ToString();
                sp.Level = dr[StringTable.nmb(-1734016296)].ToString();
                sp.Quantity = DataAccess.GetInt(dr, StringTable.nmb(-1733985373));
                sp.Note = dr[StringTable.nmb(-1733907962)].ToString();
                sp.Mode = dr[StringTable.nmb(-1734065183)].ToString();
                sp.Description = dr[StringTable.nmb(-1733912303)].ToString();
                sp.Remarks = dr[StringTable.nmb(-1733886080)].ToString();
                // The Amounts fields alternate between numeric columns read through GetLong and
                // text columns read through ToString.
                sp.Amounts.gtj = DataAccess.GetLong(dr, StringTable.nmb(-1733971328));
                sp.Amounts.gtk = dr[StringTable.nmb(-1734280595)].ToString();
                sp.Amounts.gtl = DataAccess.GetLong(dr, StringTable.nmb(-1734280579));
                sp.Amounts.gtm = dr[StringTable.nmb(-1734280638)].ToString();
                sp.Amounts.gtn = DataAccess.GetLong(dr, StringTable.nmb(-1734280622));
            }
            return sp;
        }
        finally
        {
            DataAccess.CloseReader(con, dr);
        }
    }
    /// <summary>
    /// The length limits here match the sizes declared on the string parameters in both
    /// Create*Command methods: 20 for Name, 1 for the single-character codes, 200 for Description
    /// and Remarks, and 15 for gtk and gtm. Integer fields pass through untouched.
    /// </summary>
    public static RecordData TrimRecord(RecordData sp)
    {
        sp.Name = DataAccess.SanitizeTruncate(sp.Name, 20);
        sp.Status = DataAccess.SanitizeTruncate(sp.Status, 1);
        sp.Grade = DataAccess.SanitizeTruncate(sp.Grade, 1);
        sp.Level = DataAccess.SanitizeTruncate(sp.Level, 1);
        sp.Note = DataAccess.SanitizeTruncate(sp.Note, 1);
        sp.Mode = DataAccess.SanitizeTruncate(sp.Mode, 1);
        sp.Description = DataAccess.SanitizeTruncate(sp.Description, 200);
        sp.Remarks = DataAccess.SanitizeTruncate(sp.Remarks, 200);
        sp.Amounts.gtk = DataAccess.SanitizeTruncate(sp.Amounts.gtk, 15);
        sp.Amounts.gtm = DataAccess.SanitizeTruncate(sp.Amounts.gtm, 15);
        return sp;
    }
    /// <summary>
    /// Delegates to InsertRecord without a connection or transaction of its own.
    /// </summary>
    public static Int32 SaveRecord(RecordData sp)
    {
        return RecordStore6.InsertRecord(sp, null, null);
    }
    /// <summary>
    /// Trims the copy, draws an id when Id is -1, formats the statement and checks the affected-row
    /// count. For example, with Id -1 and NextId giving 57, one affected row returns 57. Zero or
    /// several affected rows return -1.
    /// </summary>
    public static Int32 InsertRecord(RecordData sp, DbConnection cnn, DbTransaction txn)
    {
        sp = RecordStore6.TrimRecord(sp);

        if (sp.Id == -1)
        {
            sp.Id = IdSequence.GetInstance().NextId(StringTable.nmb(-1733986406));
        }
        // Two table strings joined by a newline form a positional template. The fifteen arguments
        // on the next line fill placeholders 0 to 14 in exactly this order, so the template and
        // the argument list must change together.
        String sqlText = StringTable.nmb(-1733502934) + System.Environment.NewLine + StringTable.nmb(-1733502004);
        // Quantity and gtn go through ToDbValue, and Description and Remarks through QuoteOrNull.
        // The other strings are placed into the text as they are after trimming. The timestamp
        // comes from Clock.gxc at call time.
        String cmdText = String.Format(sqlText, sp.Id, DataAccess.GetRowLimit(), sp.Category, sp.Name, sp.Status, sp.Grade, sp.Level, DataAccess.ToDbValue(new int?(sp.Quantity)), sp.Note, sp.Mode, DataAccess.QuoteOrNull(sp.Description), DataAccess.QuoteOrNull(sp.Remarks), Clock.gxc(), DataAccess.GetSortColumn(), DataAccess.ToDbValue(new double?(sp.Amounts.gtn)));
        // Only an affected-row count of exactly 1 counts as success.
        if (DataAccess.ExecuteNonQuery5(cmdText, cnn, txn) == 1)
        {
            return sp.Id;
        }
        else
        {
            return -1;
        }
    }
    /// <summary>
    /// Declares fifteen typed and sized parameters whose sizes mirror TrimRecord. It then opens con
    /// and prepares the command, so the returned command can be filled by SetInsertParameters and
    /// executed repeatedly.
    /// </summary>
    public static DbCommand CreateInsertCommand(DbConnection con)
    {
        String sqlText = StringTable.nmb(-1733502092) + System.Environment.NewLine + StringTable.nmb(-1733502358);
        DbCommand cmd = DataAccess.CreateCommand(sqlText, con);
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733985919), DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734017030), DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734016370), DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734016353), DbType.String, 20));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733986197), DbType.String, 1));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734016269), DbType.String, 1));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734016296), DbType.String, 1));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733985373), DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733907962), DbType.String, 1));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734065183), DbType.String, 1));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733912303), DbType.String, 200));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733886080), DbType.String, 200));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733971328), DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280595), DbType.String, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280622), DbType.Int32, 15));
        // Prepare works against an open connection with types and sizes already declared, which is
        // why Open comes after the Add calls and before Prepare.
        con.Open();
        cmd.Prepare();
        return cmd;
    }
    /// <summary>
    /// Sets each parameter by name: integers through ToDbValue2, strings and longs through
    /// ToDbValue. Strings are not trimmed here, so values longer than the declared sizes arrive as
    /// given. The clock value and sort column are read on each call, so each execution gets current
    /// values.
    /// </summary>
    public static void SetInsertParameters(RecordData sp, DbCommand cmd)
    {
        // As in InsertRecord, an Id of -1 draws the next id from the shared sequence.
        if (sp.Id == -1)
        {
            sp.Id = IdSequence.GetInstance().NextId(StringTable.nmb(-1733986406));
        }
        cmd.Parameters[StringTable.nmb(-1733503736)].Value = DataAccess.ToDbValue2(new int?(sp.Id));
        cmd.Parameters[StringTable.nmb(-1734290698)].Value = DataAccess.ToDbValue2(new int?(DataAccess.GetRowLimit()));
        cmd.Parameters[StringTable.nmb(-1734325267)].Value = DataAccess.ToDbValue2(new int?(sp.Category));
        cmd.Parameters[StringTable.nmb(-1733503716)].Value = DataAccess.ToDbValue(sp.Name);
        cmd.Parameters[StringTable.nmb(-1733503648)].Value = DataAccess.ToDbValue(sp.Status);
        cmd.Parameters[StringTable.nmb(-1733503669)].Value = DataAccess.ToDbValue(sp.Grade);
        cmd.Parameters[StringTable.nmb(-1733503663)].Value = DataAccess.ToDbValue(sp.Level);
        cmd.Parameters[StringTable.nmb(-1733503814)].Value = DataAccess.ToDbValue2(new int?(sp.Quantity));
        cmd.Parameters[StringTable.nmb(-1734290730)].Value = DataAccess.ToDbValue(sp.Note);
        cmd.Parameters[StringTable.nmb(-1734292037)].Value = DataAccess.ToDbValue(sp.Mode);
        cmd.Parameters[StringTable.nmb(-1734292043)].Value = DataAccess.ToDbValue(sp.Description);
        cmd.Parameters[StringTable.nmb(-1734292072)].Value = DataAccess.ToDbValue(sp.Remarks);
        cmd.Parameters[StringTable.nmb(-1734291989)].Value = DataAccess.ToDbValue(new long?(Clock.gxc()));
        cmd.Parameters[StringTable.nmb(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        cmd.Parameters[StringTable.nmb(-1734292018)].Value = DataAccess.ToDbValue(new long?(sp.Amounts.gtn));
    }
    /// <summary>
    /// Delegates to ExecuteUpdate without a connection or transaction of its own.
    /// </summary>
    public static bool UpdateRecord(RecordData sp)
    {
        return RecordStore6.ExecuteUpdate(sp, null, null);
    }
    /// <summary>
    /// Trims the copy and formats the update text. Id sits at argument 13 and the row limit at
    /// argument 14. Any non-negative affected-row count returns true, so zero matched rows is still
    /// reported as success.
    /// </summary>
    public static bool ExecuteUpdate(RecordData sp, DbConnection cnn, DbTransaction txn)
    {
        sp = RecordStore6.TrimRecord(sp);
        String sqlText = StringTable.nmb(-1733503819);
        // Unlike InsertRecord, the sort column is wrapped in QuoteOrNull here.
        String cmdText = String.Format(sqlText, sp.Category, sp.Name, sp.Status, sp.Grade, sp.Level, DataAccess.ToDbValue(new int?(sp.Quantity)), sp.Note, sp.Mode, DataAccess.QuoteOrNull(sp.Description), DataAccess.QuoteOrNull(sp.Remarks), Clock.gxc(), DataAccess.QuoteOrNull(DataAccess.GetSortColumn()), DataAccess.ToDbValue(new double?(sp.Amounts.gtn)), sp.Id, DataAccess.GetRowLimit());
        return DataAccess.ExecuteNonQuery5(cmdText, cnn, txn) >= 0;
    }
    /// <summary>
    /// Has the same shape as CreateInsertCommand, but uses a different statement and declares the
    /// gtl and gtm columns in place of gtj and gtk.
    /// </summary>
    public static DbCommand CreateUpdateCommand(DbConnection con)
    {
        String sqlText = StringTable.nmb(-1733503015);
        DbCommand cmd = DataAccess.CreateCommand(sqlText, con);
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733985919), DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734017030), DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734016370), DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734016353), DbType.String, 20));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733986197), DbType.String, 1));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734016269), DbType.String, 1));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734016296), DbType.String, 1));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733985373), DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733907962), DbType.String, 1));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734065183), DbType.String, 1));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733912303), DbType.String, 200));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733886080), DbType.String, 200));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280579), DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280638), DbType.String, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280622), DbType.Int32, 15));
        con.Open();
        cmd.Prepare();
        return cmd;
    }
    /// <summary>
    /// Draws no id, so an Id of -1 is sent as it is. The timestamp and sort-column parameters are
    /// looked up under names that differ from those used by SetInsertParameters.
    /// </summary>
    public static void SetUpdateParameters(RecordData sp, DbCommand cmd)
    {
        cmd.Parameters[StringTable.nmb(-1733503736)].Value = DataAccess.ToDbValue2(new int?(sp.Id));
        cmd.Parameters[StringTable.nmb(-1734290698)].Value = DataAccess.ToDbValue2(new int?(DataAccess.GetRowLimit()));
        cmd.Parameters[StringTable.nmb(-1734325267)].Value = DataAccess.ToDbValue2(new int?(sp.Category));
        cmd.Parameters[StringTable.nmb(-1733503716)].Value = DataAccess.ToDbValue(sp.Name);
        cmd.Parameters[StringTable.nmb(-1733503648)].Value = DataAccess.ToDbValue(sp.Status);
        cmd.Parameters[StringTable.nmb(-1733503669)].Value = DataAccess.ToDbValue(sp.Grade);
        cmd.Parameters[StringTable.nmb(-1733503663)].Value = DataAccess.ToDbValue(sp.Level);
        cmd.Parameters[StringTable.nmb(-1733503814)].Value = DataAccess.ToDbValue2(new int?(sp.Quantity));
        cmd.Parameters[StringTable.nmb(-1734290730)].Value = DataAccess.ToDbValue(sp.Note);
        cmd.Parameters[StringTable.nmb(-1734292037)].Value = DataAccess.ToDbValue(sp.Mode);
        cmd.Parameters[StringTable.nmb(-1734292043)].Value = DataAccess.ToDbValue(sp.Description);
        cmd.Parameters[StringTable.nmb(-1734292072)].Value = DataAccess.ToDbValue(sp.Remarks);
        cmd.Parameters[StringTable.nmb(-1734291723)].Value = DataAccess.ToDbValue(new long?(Clock.gxc()));
        cmd.Parameters[StringTable.nmb(-1734291749)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
        cmd.Parameters[StringTable.nmb(-1734292018)].Value = DataAccess.ToDbValue(new long?(sp.Amounts.gtn));
    }
    /// <summary>
    /// Appends clauses in a fixed order: the order clause, then a category clause when category is
    /// not -1, then a filter clause when filter is non-empty, then an id clause only in Edit mode.
    /// For example, category 3, an empty filter and Edit with id 9 add the category clause with 3
    /// and the id clause with 9. The result is a single integer, or -1 through GetIntOrDefault.
    /// </summary>
    public static Int32 WriteLogEntry(DataAccess.EditMode mode, Int32 id, Int32 category, String filter)
    {
        String sqlText = StringTable.nmb(-1733503465);
        sqlText += DataAccess.BuildOrderClause(String.Empty);
        if (category != -1)
        {
            sqlText += String.Format(StringTable.nmb(-1733504605), category);
        }
        // A null filter also passes this test, and String.Format then substitutes an empty string
        // for it.
        if (filter != String.Empty)
        {
            sqlText += String.Format(StringTable.nmb(-1733504628), filter);
        }
        if (mode == DataAccess.EditMode.Edit)
        {
            sqlText += String.Format(StringTable.nmb(-1733504531), id);
        }
        return DataAccess.GetIntOrDefault(sqlText, -1);
    }
    /// <summary>
    /// Formats the flag, converted by BoolConverter.ToFlag, and the id into a statement. The method
    /// returns true for any result from ExecuteNonQuery4 other than -1.
    /// </summary>
    public static bool CheckExists(Int32 id, Boolean flag)
    {
        String sqlText = String.Format(StringTable.nmb(-1733504546), BoolConverter.ToFlag(flag), id);
        return DataAccess.ExecuteNonQuery4(sqlText) != -1;
    }
    /// <summary>
    /// Uses ordinal, case-sensitive string equality. A null or unknown code returns an empty
    /// string.
    /// </summary>
    public static String ResolveCodeGroupA(String code)
    {
        if (code != null)
        {
            if (code == StringTable.nmb(-1733906728))
            {
                return LocalizedResources.StringResource125();
            }
            if (code == StringTable.nmb(-1733938093))
            {
                return LocalizedResources.StringResource124();
            }
        }
        return String.Empty;
    }
    /// <summary>
    /// Works like ResolveCodeGroupA, over the three codes held in KeyListThree.
    /// </summary>
    public static String ResolveCodeGroupB(String code)
    {
        if (code != null)
        {
            if (code == StringTable.nmb(-1733908956))
            {
                return LocalizedResources.StringResource127();
            }
            if (code == StringTable.nmb(-1733908601))
            {
                return LocalizedResources.StringResource128();
            }
            if (code == StringTable.nmb(-1733908593))
            {
                return LocalizedResources.StringResource126();
            }
        }
        return String.Empty;
    }
    /// <summary>
    /// Replaces two placeholder tokens in a localized template with number and text. The message is
    /// logged only when logLevel is 0 or more, and it is returned either way; for example, a
    /// logLevel of -1 returns the message without logging it.
    /// </summary>
    public static String BuildAndLogMessage(Int32 logLevel, Int32 number, String text)
    {
        String message = LocalizedResources.StringResource123();
        message = message.Replace(StringTable.nmb(-1733912217), number.ToString());
        // String.Replace with a null replacement removes the placeholder instead of throwing.
        message = message.Replace(StringTable.nmb(-1733847253), text);
        if (logLevel > -1)
        {
            Logger.nky(message);
        }
        return message;
    }
    /// <summary>
    /// Builds the same kind of text as the opening of WriteLogEntry, with the order clause and an
    /// optional category clause. It returns the text instead of executing it.
    /// </summary>
    public static String BuildSelectFilter(Int32 category)
    {
        String sqlText = StringTable.nmb(-1733504749);
        sqlText += DataAccess.BuildOrderClause(String.Empty);
        if (category != -1)
        {
            sqlText += String.Format(StringTable.nmb(-1733504688), category);
        }
        return sqlText;
    }
}
