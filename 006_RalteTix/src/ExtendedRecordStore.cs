/*
 * Moves an ExtendedRecord between its table and code with the same two write paths as
 * BasicRecordStore. LoadExtendedRecord reads one row by id into a record reset by
 * ResetExtendedRecord. The literal path trims the fields and formats the values into SQL text. The
 * prepared path builds a command with Create...Command and fills it with Bind... for each record.
 * CountExtendedRecords composes up to three optional filters. BuildTemplateText fills a localized
 * text and can log it. An Id of -1 marks a record with no id yet, and Count is the only nullable
 * field.
 */
using System;
using System.Data;
using System.Data.Common;

public sealed class ExtendedRecordStore : DataAccess
{
    /// <summary>
    /// A struct, so changes made inside these methods reach the caller only through a return value.
    /// Count is int? so that a database null can be kept.
    /// </summary>
    public struct ExtendedRecord
    {
        public ConnectionFlags Header;

        public int Id;
        public int ParentId;
        public string Status;
        public string Flag;
        public string Code;
        public string Title;
        public string Summary;
        public string Note;
        public string Comment;
        public string Memo;
        public int? Count;
        public string Category;
        public string Grade;
        public string Reference;
        public string Location;
        public QueryCounters Detail;
    }

    public ExtendedRecordStore()
    {

    }

    public static bool IsActive = true;

    /// <summary>
    /// Flag and Grade both start from the same table string that BasicRecord's Flag uses. Count
    /// starts as null, and the ints start as -1.
    /// </summary>
    public static void ResetExtendedRecord(out ExtendedRecord extTX)
    {
        ResetFlags(out extTX.Header);

        extTX.Id = -1;
        extTX.ParentId = -1;
        extTX.Status = String.Empty;
        extTX.Flag = StringTable.Get(-1733902992);
        extTX.Code = String.Empty;
        extTX.Title = String.Empty;
        extTX.Summary = String.Empty;
        extTX.Note = String.Empty;
        extTX.Comment = String.Empty;
        extTX.Memo = String.Empty;
        extTX.Count = null;
        extTX.Category = String.Empty;
        extTX.Grade = StringTable.Get(-1733902992);
        extTX.Reference = String.Empty;
        extTX.Location = String.Empty;

        ResetCounters(out extTX.Detail);
    }

    /// <summary>
    /// Returns the reset record, with Id -1, when no row matches. Grade, Reference and Location are
    /// read with the same column keys that BasicRecordStore uses for Flag, Summary and Memo.
    /// </summary>
    public static ExtendedRecord LoadExtendedRecord(int id)
    {
        //open connection
        DbConnection connRun = ConnectionPool.BorrowConnection();
        DbDataReader dr = null;

        ExtendedRecord extTX;
        ResetExtendedRecord(out extTX);
        
        try
        {
            // The table key here is also the sequence key for new ids in the insert paths.
            dr = ExecuteReader3(BuildPagingClause(StringTable.Get(-1733927898), id), connRun);

            // read row
            if (dr.Read())
            {
                extTX.Id = GetInt(dr, StringTable.Get(-1733926454));
                extTX.ParentId = GetInt(dr, StringTable.Get(-1734017030));
                extTX.Status = dr[StringTable.Get(-1733833407)].ToString();
                extTX.Flag = dr[StringTable.Get(-1733907962)].ToString();
                extTX.Code = dr[StringTable.Get(-1733926540)].ToString();
                extTX.Title = dr[StringTable.Get(-1733926866)].ToString();
                extTX.Summary = dr[StringTable.Get(-1733926882)].ToString();
                extTX.Note = dr[StringTable.Get(-1733926841)].ToString();
                extTX.Comment = dr[StringTable.Get(-1733926004)].ToString();
                extTX.Memo = dr[StringTable.Get(-1733925895)].ToString();
                // GetNullableInt is used so that Count can stay null instead of being forced to a
                // number.
                extTX.Count = GetNullableInt(dr, StringTable.Get(-1733836155));
                extTX.Category = dr[StringTable.Get(-1733926103)].ToString();
                extTX.Grade = dr[StringTable.Get(-1734065183)].ToString();
                extTX.Reference = dr[StringTable.Get(-1733912303)].ToString();
                extTX.Location = dr[StringTable.Get(-1733886080)].ToString();

                extTX.Detail.FirstCount = GetLong(dr, StringTable.Get(-1733971328));
                extTX.Detail.FirstText = dr[StringTable.Get(-1734280595)].ToString();
                extTX.Detail.SecondCount = GetLong(dr, StringTable.Get(-1734280579));
                extTX.Detail.SecondText = dr[StringTable.Get(-1734280638)].ToString();
                extTX.Detail.ThirdCount = GetLong(dr, StringTable.Get(-1734280622));
            }
            
            return extTX;
        }
        finally
        {
            // Runs also when a column read throws, so the connection and the reader are always
            // handed to CloseReader.
            CloseReader(connRun, dr);
        }
    }

    /// <summary>
    /// Limits are 1 for Status, Flag, Category and Grade; 50 for Code; 200 for Title, Summary,
    /// Memo, Reference and Location; 250 for Note and Comment; and 15 for the Detail texts. They
    /// match the parameter sizes in CreateExtendedInsertCommand. Count and the Detail numbers are
    /// left unchanged.
    /// </summary>
    public static ExtendedRecord TrimExtendedFields(ExtendedRecord extTR)
    {
        extTR.Status = SanitizeTruncate(extTR.Status, 1);
        extTR.Flag = SanitizeTruncate(extTR.Flag, 1);
        extTR.Code = SanitizeTruncate(extTR.Code, 50);
        extTR.Title = SanitizeTruncate(extTR.Title, 200);
        extTR.Summary = SanitizeTruncate(extTR.Summary, 200);
        extTR.Note = SanitizeTruncate(extTR.Note, 250);
        extTR.Comment = SanitizeTruncate(extTR.Comment, 250);
        extTR.Memo = SanitizeTruncate(extTR.Memo, 200);
        extTR.Category = SanitizeTruncate(extTR.Category, 1);
        extTR.Grade = SanitizeTruncate(extTR.Grade, 1);
        extTR.Reference = SanitizeTruncate(extTR.Reference, 200);
        extTR.Location = SanitizeTruncate(extTR.Location, 200);
        extTR.Detail.FirstText = SanitizeTruncate(extTR.Detail.FirstText, 15);
        extTR.Detail.SecondText = SanitizeTruncate(extTR.Detail.SecondText, 15);

        return extTR;
    }

    /// <summary>
    /// Passes a null connection and a null transaction on, as InsertRecord does.
    /// </summary>
    public static int InsertExtendedRecord(ExtendedRecord extTX)
    {
        return InsertExtendedRecordWithin(extTX, null, null);
    }

    /// <summary>
    /// Trims before formatting, so the SQL text holds only shortened values. Returns the id used on
    /// exactly one affected row and -1 otherwise.
    /// </summary>
    public static int InsertExtendedRecordWithin(ExtendedRecord extTX, DbConnection connPass, DbTransaction trans)
    {
        extTX = TrimExtendedFields(extTX);

        // A record that already has an id keeps it; only -1 draws from the sequence.
        if (extTX.Id == -1) extTX.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733927898));

        // Placeholders run {0} Id and {1} row limit, then the record's fields in struct order, the
        // time, the sort column, and {17} ThirdCount. The five long free-text fields go through
        // QuoteOrNull. Count goes through ToDbValue so a null Count is passed on as its database
        // form.
        string sqlCom = string.Format(
            StringTable.Get(-1734289893) + Environment.NewLine + StringTable.Get(-1734291176),
            extTX.Id,
            GetRowLimit(),
            extTX.Status,
            extTX.Flag,
            extTX.Code,
            extTX.Title,
            QuoteOrNull(extTX.Summary),
            QuoteOrNull(extTX.Note),
            QuoteOrNull(extTX.Comment),
            QuoteOrNull(extTX.Memo),
            ToDbValue(extTX.Count),
            extTX.Category,
            extTX.Grade,
            QuoteOrNull(extTX.Reference),
            QuoteOrNull(extTX.Location),
            Clock.Now(),
            GetSortColumn(),
            ToDbValue((double?)extTX.Detail.ThirdCount));

        // A count of 0 or more than 1 both yield -1.
        if (ExecuteNonQuery5(sqlCom, connPass, trans) == 1)
        {
            return extTX.Id;
        }
        else
        {
            return -1;
        }
    }
        
    /// <summary>
    /// Adds eighteen parameters in struct order. Count is an Int32 of size 5, and every string size
    /// equals its limit in TrimExtendedFields. connPass must be closed on entry, because it is
    /// opened here before Prepare and left open for the caller.
    /// </summary>
    public static DbCommand CreateExtendedInsertCommand(DbConnection connPass)
    {
        //open sql command  
        string sqlCom = StringTable.Get(-1734291223) + Environment.NewLine + StringTable.Get(-1734290450);

        DbCommand comWS = CreateCommand(sqlCom, connPass);

        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733926454), DbType.Int32, 15));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733833407), DbType.String, 1));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733907962), DbType.String, 1));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733926540), DbType.String, 50));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733926866), DbType.String, 200));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733926882), DbType.String, 200));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733926841), DbType.String, 250));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733926004), DbType.String, 250));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733925895), DbType.String, 200));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733836155), DbType.Int32, 5));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733926103), DbType.String, 1));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733912303), DbType.String, 200));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733886080), DbType.String, 200));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733971328), DbType.Int32, 15));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1734280595), DbType.String, 15));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));

        connPass.Open();
        comWS.Prepare();

        return comWS;
    }

    /// <summary>
    /// Fills one record into the prepared insert command without running it. Ids and Count go
    /// through ToDbValue2, and the other values through ToDbValue.
    /// </summary>
    public static void BindExtendedInsertParameters(ExtendedRecord extTX, DbCommand comWS)
    {
        // The drawn id stays in this method's copy of the struct; the caller's record still has
        // -1.
        if (extTX.Id == -1)
        {
            extTX.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733927898));
        }

        comWS.Parameters[StringTable.Get(-1734290709)].Value = ToDbValue2(extTX.Id);
        comWS.Parameters[StringTable.Get(-1734290698)].Value = ToDbValue2(GetRowLimit());
        comWS.Parameters[StringTable.Get(-1734290748)].Value = ToDbValue(extTX.Status);
        comWS.Parameters[StringTable.Get(-1734290730)].Value = ToDbValue(extTX.Flag);
        comWS.Parameters[StringTable.Get(-1734290911)].Value = ToDbValue(extTX.Code);
        comWS.Parameters[StringTable.Get(-1734290894)].Value = ToDbValue(extTX.Title);
        comWS.Parameters[StringTable.Get(-1734290931)].Value = ToDbValue(extTX.Summary);
        comWS.Parameters[StringTable.Get(-1734290926)].Value = ToDbValue(extTX.Note);
        comWS.Parameters[StringTable.Get(-1734290822)].Value = ToDbValue(extTX.Comment);
        comWS.Parameters[StringTable.Get(-1734290869)].Value = ToDbValue(extTX.Memo);
        // Count is nullable, so a null here is handed to ToDbValue2 unchanged.
        comWS.Parameters[StringTable.Get(-1734290873)].Value = ToDbValue2(extTX.Count);
        comWS.Parameters[StringTable.Get(-1734290857)].Value = ToDbValue(extTX.Category);
        comWS.Parameters[StringTable.Get(-1734292037)].Value = ToDbValue(extTX.Grade);
        comWS.Parameters[StringTable.Get(-1734292043)].Value = ToDbValue(extTX.Reference);
        comWS.Parameters[StringTable.Get(-1734292072)].Value = ToDbValue(extTX.Location);
        // The time is taken when binding, so records bound in a loop get increasing or equal
        // times.
        comWS.Parameters[StringTable.Get(-1734291989)].Value = ToDbValue((long?)Clock.Now());
        comWS.Parameters[StringTable.Get(-1734291975)].Value = ToDbValue(GetSortColumn());
        comWS.Parameters[StringTable.Get(-1734292018)].Value = ToDbValue((long?)extTX.Detail.ThirdCount);
    }

    /// <summary>
    /// Update without a caller's connection or transaction.
    /// </summary>
    public static bool UpdateExtendedRecord(ExtendedRecord extTR)
    {
        return UpdateExtendedRecordWithin(extTR, null, null);
    }

    /// <summary>
    /// Returns true for any result of zero or more, so an update of an id with no row still reports
    /// success. Id and the row limit are the last placeholders, {16} and {17}.
    /// </summary>
    public static bool UpdateExtendedRecordWithin(ExtendedRecord extTR, DbConnection connPass, DbTransaction trans)
    {
        extTR = TrimExtendedFields(extTR);
        
        string sqlCom = string.Format(
            StringTable.Get(-1734292003),
            extTR.Status,
            extTR.Flag,
            extTR.Code,
            extTR.Title,
            QuoteOrNull(extTR.Summary),
            QuoteOrNull(extTR.Note),
            QuoteOrNull(extTR.Comment),
            QuoteOrNull(extTR.Memo),
            ToDbValue(extTR.Count),
            extTR.Category,
            extTR.Grade,
            QuoteOrNull(extTR.Reference),
            QuoteOrNull(extTR.Location),
            Clock.Now(),
            QuoteOrNull(GetSortColumn()),
            ToDbValue((double?)extTR.Detail.ThirdCount),
            extTR.Id,
            GetRowLimit());

        return (ExecuteNonQuery5(sqlCom, connPass, trans) >= 0);
    }
        
    /// <summary>
    /// Has the same parameter set as the insert command except for the Detail pair, which uses the
    /// second count and text instead of the first.
    /// </summary>
    public static DbCommand CreateExtendedUpdateCommand(DbConnection connPass)
    {
        //open sql command  
        string sqlCom = StringTable.Get(-1734292399);

        DbCommand comWS = CreateCommand(sqlCom, connPass);

        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733926454), DbType.Int32, 15));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733833407), DbType.String, 1));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733907962), DbType.String, 1));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733926540), DbType.String, 50));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733926866), DbType.String, 200));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733926882), DbType.String, 200));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733926841), DbType.String, 250));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733926004), DbType.String, 250));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733925895), DbType.String, 200));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733836155), DbType.Int32, 5));
        comWS.Parameters.Add(CreateParameter(StringTable.Get(-1733926103), DbType.String, 1));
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
    /// No id is drawn here, so an Id of -1 is bound as it is.
    /// </summary>
    public static void BindExtendedUpdateParameters(ExtendedRecord extTR, DbCommand comWS)
    {
        comWS.Parameters[StringTable.Get(-1734290709)].Value = ToDbValue2(extTR.Id);
        comWS.Parameters[StringTable.Get(-1734290698)].Value = ToDbValue2(GetRowLimit());
        comWS.Parameters[StringTable.Get(-1734290748)].Value = ToDbValue(extTR.Status);
        comWS.Parameters[StringTable.Get(-1734290730)].Value = ToDbValue(extTR.Flag);
        comWS.Parameters[StringTable.Get(-1734290911)].Value = ToDbValue(extTR.Code);
        comWS.Parameters[StringTable.Get(-1734290894)].Value = ToDbValue(extTR.Title);
        comWS.Parameters[StringTable.Get(-1734290931)].Value = ToDbValue(extTR.Summary);
        comWS.Parameters[StringTable.Get(-1734290926)].Value = ToDbValue(extTR.Note);
        comWS.Parameters[StringTable.Get(-1734290822)].Value = ToDbValue(extTR.Comment);
        comWS.Parameters[StringTable.Get(-1734290869)].Value = ToDbValue(extTR.Memo);
        comWS.Parameters[StringTable.Get(-1734290873)].Value = ToDbValue2(extTR.Count);
        comWS.Parameters[StringTable.Get(-1734290857)].Value = ToDbValue(extTR.Category);
        comWS.Parameters[StringTable.Get(-1734292037)].Value = ToDbValue(extTR.Grade);
        comWS.Parameters[StringTable.Get(-1734292043)].Value = ToDbValue(extTR.Reference);
        comWS.Parameters[StringTable.Get(-1734292072)].Value = ToDbValue(extTR.Location);
        comWS.Parameters[StringTable.Get(-1734291723)].Value = ToDbValue((long?)Clock.Now());
        comWS.Parameters[StringTable.Get(-1734291749)].Value = ToDbValue(GetSortColumn());
        comWS.Parameters[StringTable.Get(-1734292018)].Value = ToDbValue((long?)extTR.Detail.ThirdCount);
    }

    /// <summary>
    /// Each filter is added only when its argument differs from string.Empty, in the order text,
    /// mail, category. The order clause follows, then the record clause in Navigate mode. For
    /// example, strTest "a" with the other two empty adds only the first filter. A null argument
    /// also adds its filter, with empty text. The result is the first integer or -1.
    /// </summary>
    public static int CountExtendedRecords(EditMode mode, int record, string strTest, string mailTest, string catTest)
    {
        string sqlCom = StringTable.Get(-1734291928);
            
        if (strTest != string.Empty)
        {
            sqlCom += string.Format(StringTable.Get(-1734291904), EscapeText(strTest));
        }

        if (mailTest != string.Empty)
        {
            sqlCom += string.Format(StringTable.Get(-1734293076), EscapeText(mailTest));
        }

        if (catTest != string.Empty)
        {
            sqlCom += string.Format(StringTable.Get(-1734293106), EscapeText(catTest));
        }

        sqlCom += BuildOrderClause(string.Empty);

        if (mode == EditMode.Navigate)
        {
            sqlCom += string.Format(StringTable.Get(-1734293021), record);
        }

        return GetIntOrDefault(sqlCom, -1);
    }

    /// <summary>
    /// Replaces four placeholder keys in a localized text, one after another. A later key can
    /// therefore also match text put in by an earlier replacement. A null replacement value removes
    /// its placeholder, as String.Replace does with null. The text is written to Logger only when
    /// logLevel is 0 or more, and it is returned either way.
    /// </summary>
    public static string BuildTemplateText(int logLevel, string first, string second, string third, string fourth)
    {
        string text = LocalizedResources.LocalizedString10();

        text = text.Replace(StringTable.Get(-1733912217), first);
        text = text.Replace(StringTable.Get(-1733847253), second);
        text = text.Replace(StringTable.Get(-1733824621), third);
        text = text.Replace(StringTable.Get(-1734293202), fourth);

        if (logLevel > -1)
        {
            Logger.Write(text);
        }

        return text;
    }

    /// <summary>
    /// Unlike BuildCaption, the language index is not added; the flag clause is appended only for
    /// flag values other than -1.
    /// </summary>
    public static string BuildExtendedCaption(int flag)
    {
        string qryStr = StringTable.Get(-1734293212);

        if (flag != -1)
        {
            qryStr += string.Format(StringTable.Get(-1734293170), flag);
        }

        return qryStr;
    }

    /// <summary>
    /// Doubles single quotes so that "a'b" becomes "a''b"; null is returned as null.
    /// </summary>
    private static string EscapeText(string text)
    {
        return text == null ? null : text.Replace("'", "''");
    }
}
