#pragma warning disable 1591

/// <summary>
/// Every member is static. Although the class derives from DataAccess, it calls the helpers through
/// the DataAccess name.
/// </summary>
public sealed class RecordRepository3 : DataAccess
{
    /// <summary>
    /// No method in this class reads this flag.
    /// </summary>
    public static bool IsEnabled = true;

    /// <summary>
    /// Because row is an out parameter of struct type, C# needs every field assigned before return.
    /// A new field added to RecordData therefore needs a line here, or the method will not compile.
    /// LoadRecord calls this first, so these values are what a caller gets for an id that matches
    /// no row.
    /// </summary>
    public static void ResetRecord(out RecordData row)
    {
        // The nested Header struct is filled by its own DataAccess reset helper. This counts as
        // assigning that field for the out rule.
        DataAccess.ResetFlagRecord(out row.Header);
        // -1 is the "no id yet" mark. ExecuteInsert and SetInsertParameters test for exactly this
        // value and replace it with a new sequence number.
        row.Id = -1;
        row.SourceId = -1;
        row.OwnerId = -1;
        // Type starts from a pooled default string, not empty. Grade below does the same.
        row.Type = StringPool.GetString(-1549471968);
        row.Category = string.Empty;
        row.Title = string.Empty;
        // Nullable numbers start as null, not -1. ToSqlLiteral and ToDbIntValue get these nulls
        // when an untouched record is written.
        row.Sequence = null;
        row.Description = string.Empty;
        row.Notes = string.Empty;
        row.Remarks = string.Empty;
        row.Priority = null;
        row.Label = string.Empty;
        row.StatusCode = string.Empty;
        row.Flag = string.Empty;
        row.Rank = null;
        row.Reference = string.Empty;
        row.Level = null;
        row.Marker = string.Empty;
        row.Mode = string.Empty;
        row.Name = string.Empty;
        row.ShortName = string.Empty;
        row.Region = string.Empty;
        row.City = string.Empty;
        row.State = string.Empty;
        row.Country = string.Empty;
        row.Quantity = null;
        row.Phone = string.Empty;
        row.Email = string.Empty;
        row.Comment = string.Empty;
        row.Signature = string.Empty;
        row.Amount = null;
        row.Total = null;
        row.Balance = null;
        row.Weight = null;
        row.Width = null;
        row.Height = null;
        row.Depth = null;
        // Grade is TruncateString-ed to 1 character before any write. A longer pooled default is
        // trimmed at that point.
        row.Grade = StringPool.GetString(-1549487713);
        row.Path = string.Empty;
        row.Url = string.Empty;
        row.StartCode = null;
        row.EndCode = null;
        // Kind, SortOrder and DisplayOrder are plain int. They use -1 as their empty value because
        // they cannot hold null.
        row.Kind = -1;
        row.Score = null;
        row.Rating = null;
        row.Weighting = null;
        row.SortOrder = -1;
        row.DisplayOrder = -1;
        row.Extra1 = null;
        row.Extra2 = null;
        row.Extra3 = null;
        row.Extra4 = null;
        row.Extra5 = null;
        // Audit is reset by its own helper. LoadRecord fills its three ids and two texts from the
        // reader.
        DataAccess.ResetNumericTextRecord(out row.Audit);
    }

    /// <summary>
    /// Opens a fresh default connection, runs a query for one id, and copies the first result row
    /// into a record. The record starts from ResetRecord. If no row comes back, the result has Id
    /// -1 and the other defaults, and no exception is raised.
    /// </summary>
    public static RecordData LoadRecord(int id)
    {
        // The reader starts as null so the finally block can always pass both objects to the close
        // helper, even if opening the reader throws.
        System.Data.Common.DbConnection cn = DbConnectionFactory.CreateDefaultConnection();
        System.Data.Common.DbDataReader dr = null;
        RecordData row;

        // Resetting before the query means the no-row case returns well-defined defaults.
        ResetRecord(out row);
        try
        {
            // The pooled key given to BuildPageQuery is the same one that SequenceCounter.NextId
            // uses when allocating ids.
            dr = DataAccess.OpenReader(DataAccess.BuildPageQuery(StringPool.GetString(-1549495997), id), cn);
            // Only the first row is read. Any further rows the query returns are ignored.
            if (dr.Read() == true)
            {
                // Numeric columns go through DataAccess.GetIntColumn by column name. Its result is
                // stored in both plain int fields and int? fields.
                row.Id = DataAccess.GetIntColumn(dr, StringPool.GetString(-1549495978));
                row.SourceId = DataAccess.GetIntColumn(dr, StringPool.GetString(-1549486956));
                row.OwnerId = DataAccess.GetIntColumn(dr, StringPool.GetString(-1549491866));
                // Text columns are read by indexer and converted with ToString(). A database NULL
                // arrives as DBNull, whose ToString() is an empty string, so NULL text loads as ""
                // and not null.
                row.Type = dr[StringPool.GetString(-1549486937)].ToString();
                row.Category = dr[StringPool.GetString(-1549495938)].ToString();
                row.Title = dr[StringPool.GetString(-1549496064)].ToString();
                row.Sequence = DataAccess.GetIntColumn(dr, StringPool.GetString(-1549496034));
                row.Description = dr[StringPool.GetString(-1549496026)].ToString();
                row.Notes = dr[StringPool.GetString(-1549496120)].ToString();
                row.Remarks = dr[StringPool.GetString(-1549496099)].ToString();
                row.Priority = DataAccess.GetIntColumn(dr, StringPool.GetString(-1549496095));
                row.Label = dr[StringPool.GetString(-1549496078)].ToString();
                row.StatusCode = dr[StringPool.GetString(-1549496167)].ToString();
                row.Flag = dr[StringPool.GetString(-1549496147)].ToString();
                row.Rank = DataAccess.GetIntColumn(dr, StringPool.GetString(-1549496141));
                row.Reference = dr[StringPool.GetString(-1549496256)].ToString();
                row.Level = DataAccess.GetIntColumn(dr, StringPool.GetString(-1549496212));
                row.Marker = dr[StringPool.GetString(-1549496205)].ToString();
                row.Mode = dr[StringPool.GetString(-1549496317)].ToString();
                row.Name = dr[StringPool.GetString(-1549487922)].ToString();
                row.ShortName = dr[StringPool.GetString(-1549496298)].ToString();
                row.Region = dr[StringPool.GetString(-1549496264)].ToString();
                row.City = dr[StringPool.GetString(-1549494326)].ToString();
                row.State = dr[StringPool.GetString(-1549494315)].ToString();
                row.Country = dr[StringPool.GetString(-1549494275)].ToString();
                row.Quantity = DataAccess.GetIntColumn(dr, StringPool.GetString(-1549494386));
                row.Phone = dr[StringPool.GetString(-1549494374)].ToString();
                row.Email = dr[StringPool.GetString(-1549494377)].ToString();
                row.Comment = dr[StringPool.GetString(-1549485825)].ToString();
                row.Signature = dr[StringPool.GetString(-1549494364)].ToString();
                row.Amount = DataAccess.GetIntColumn(dr, StringPool.GetString(-1549494455));
                row.Total = DataAccess.GetIntColumn(dr, StringPool.GetString(-1549494448));
                row.Balance = DataAccess.GetIntColumn(dr, StringPool.GetString(-1549494407));
                row.Weight = DataAccess.GetIntColumn(dr, StringPool.GetString(-1549494524));
                row.Width = DataAccess.GetIntColumn(dr, StringPool.GetString(-1549494493));
                row.Height = DataAccess.GetIntColumn(dr, StringPool.GetString(-1549494577));
                row.Depth = DataAccess.GetIntColumn(dr, StringPool.GetString(-1549494549));
                row.Grade = dr[StringPool.GetString(-1549487006)].ToString();
                row.Path = dr[StringPool.GetString(-1549486991)].ToString();
                row.Url = dr[StringPool.GetString(-1549485938)].ToString();
                // The audit columns fill the nested Audit struct: three ids through GetLongColumn
                // and two texts by ToString().
                row.Audit.FirstId = DataAccess.GetLongColumn(dr, StringPool.GetString(-1549487101));
                row.Audit.FirstText = dr[StringPool.GetString(-1549487086)].ToString();
                row.Audit.SecondId = DataAccess.GetLongColumn(dr, StringPool.GetString(-1549485924));
                row.Audit.SecondText = dr[StringPool.GetString(-1549485905)].ToString();
                row.Audit.ThirdId = DataAccess.GetLongColumn(dr, StringPool.GetString(-1549487070));
                row.StartCode = DataAccess.GetIntColumn(dr, StringPool.GetString(-1549494530));
                row.EndCode = DataAccess.GetIntColumn(dr, StringPool.GetString(-1549494653));
                row.Kind = DataAccess.GetIntColumn(dr, StringPool.GetString(-1549494638));
                row.Score = DataAccess.GetIntColumn(dr, StringPool.GetString(-1549494597));
                row.Rating = DataAccess.GetIntColumn(dr, StringPool.GetString(-1549494717));
                row.Weighting = DataAccess.GetIntColumn(dr, StringPool.GetString(-1549494677));
                row.SortOrder = DataAccess.GetIntColumn(dr, StringPool.GetString(-1549494668));
                row.DisplayOrder = DataAccess.GetIntColumn(dr, StringPool.GetString(-1549494768));
                row.Extra1 = DataAccess.GetIntColumn(dr, StringPool.GetString(-1549494726));
                row.Extra2 = DataAccess.GetIntColumn(dr, StringPool.GetString(-1549494846));
                row.Extra3 = DataAccess.GetIntColumn(dr, StringPool.GetString(-1549494802));
                row.Extra4 = DataAccess.GetIntColumn(dr, StringPool.GetString(-1549494902));
                row.Extra5 = DataAccess.GetIntColumn(dr, StringPool.GetString(-1549494896));
            }

            // The return sits inside try, so the finally block still runs afterward and releases
            // the reader and connection before the caller gets the row.
            return row;
        }
        finally
        {
            // Runs on success, on no row, and on any exception. The connection created above is
            // always handed back here.
            DataAccess.CloseReaderAndConnection(cn, dr);
        }
    }

    /// <summary>
    /// Trims every text field to the width also declared for its parameter in BuildInsertCommand
    /// and BuildUpdateCommand. RecordData is a struct, so this works on a copy; callers must use
    /// the returned value. Example: a 70-character Title comes back cut to 50, and the caller's own
    /// variable still holds 70 characters.
    /// </summary>
    public static RecordData TruncateFields(RecordData row)
    {
        // A width of 1 keeps single-character code fields, such as Type and Category, to one
        // character.
        row.Type = DataAccess.TruncateString(row.Type, 1);
        row.Category = DataAccess.TruncateString(row.Category, 1);
        row.Title = DataAccess.TruncateString(row.Title, 50);
        // Description, Notes and Remarks share the widest fixed limit, 2000, matching their
        // parameter size.
        row.Description = DataAccess.TruncateString(row.Description, 2000);
        row.Notes = DataAccess.TruncateString(row.Notes, 2000);
        row.Remarks = DataAccess.TruncateString(row.Remarks, 2000);
        row.Label = DataAccess.TruncateString(row.Label, 30);
        row.StatusCode = DataAccess.TruncateString(row.StatusCode, 1);
        row.Flag = DataAccess.TruncateString(row.Flag, 1);
        row.Reference = DataAccess.TruncateString(row.Reference, 1);
        row.Marker = DataAccess.TruncateString(row.Marker, 1);
        row.Mode = DataAccess.TruncateString(row.Mode, 1);
        row.Name = DataAccess.TruncateString(row.Name, 20);
        row.ShortName = DataAccess.TruncateString(row.ShortName, 20);
        row.Region = DataAccess.TruncateString(row.Region, 30);
        row.City = DataAccess.TruncateString(row.City, 30);
        row.State = DataAccess.TruncateString(row.State, 30);
        row.Country = DataAccess.TruncateString(row.Country, 50);
        row.Phone = DataAccess.TruncateString(row.Phone, 10);
        row.Email = DataAccess.TruncateString(row.Email, 20);
        // int.MaxValue as the limit leaves Comment at any length; its parameter is declared with
        // the same size.
        row.Comment = DataAccess.TruncateString(row.Comment, int.MaxValue);
        row.Signature = DataAccess.TruncateString(row.Signature, 1);
        row.Grade = DataAccess.TruncateString(row.Grade, 1);
        row.Path = DataAccess.TruncateString(row.Path, 200);
        row.Url = DataAccess.TruncateString(row.Url, 200);
        // The two audit text fields are limited to 15, the same size the audit text parameter gets
        // in both command builders.
        row.Audit.FirstText = DataAccess.TruncateString(row.Audit.FirstText, 15);
        row.Audit.SecondText = DataAccess.TruncateString(row.Audit.SecondText, 15);
        return row;
    }

    /// <summary>
    /// Doubles every single quote so the text can sit inside an SQL string literal, for example
    /// O'Neil becomes O''Neil. A null value stays null, and string.Format then writes nothing in
    /// its place.
    /// </summary>
    private static string EscapeQuotes(string value)
    {
        return (value == null) ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// Passing null for both connection and transaction leaves it to ExecuteNonQueryInTransaction
    /// to decide how the statement is run.
    /// </summary>
    public static int InsertRecord(RecordData row)
    {
        return ExecuteInsert(row, null, null);
    }

    /// <summary>
    /// Writes one record as a single formatted SQL statement. The result is the id used when
    /// exactly one row was affected, and -1 otherwise. The id goes back only through the return
    /// value: row is a by-value struct, so a sequence id drawn here never reaches the caller's
    /// variable.
    /// </summary>
    public static int ExecuteInsert(RecordData row, System.Data.Common.DbConnection cn, System.Data.Common.DbTransaction tr)
    {
        // Trimming first keeps every text value within its column width before it is formatted
        // into the statement.
        row = TruncateFields(row);
        // Only the exact mark -1 triggers allocation. Any other value, including 0 or other
        // negatives, is used as given.
        if (row.Id == -1)
        {
            row.Id = SequenceCounter.GetInstance().NextId(StringPool.GetString(-1549495997));
        }

        // The statement template is two pooled parts joined by the platform newline. The second
        // part is the same key BuildInsertCommand uses, except that there it is a different key
        // for the parameterized form.
        System.String query = StringPool.GetString(-1549494873) + System.Environment.NewLine + StringPool.GetString(-1549493457);
        // Arguments fill the template's numbered placeholders in order, so adding or moving a
        // column means changing this list and the pooled template together. Text goes through
        // EscapeQuotes or QuoteString, and nullable numbers through ToSqlLiteral. The slot after
        // the id takes DataAccess.GetVerbosityLevel(), not a field of row. The current Unix time
        // and the connection text are added near the end. Audit.ThirdId is cast to double? before
        // ToSqlLiteral.
        System.String stmt = string.Format(query, row.Id, DataAccess.GetVerbosityLevel(), row.OwnerId, EscapeQuotes(row.Type), EscapeQuotes(row.Category), EscapeQuotes(row.Title), DataAccess.ToSqlLiteral(row.Sequence), DataAccess.QuoteString(row.Description), DataAccess.QuoteString(row.Notes), DataAccess.QuoteString(row.Remarks), DataAccess.ToSqlLiteral(row.Priority), DataAccess.QuoteString(row.Label), DataAccess.QuoteString(row.StatusCode), EscapeQuotes(row.Flag), DataAccess.ToSqlLiteral(row.Rank), EscapeQuotes(row.Reference), DataAccess.ToSqlLiteral(row.Level), EscapeQuotes(row.Marker), EscapeQuotes(row.Mode), DataAccess.QuoteString(row.Name), EscapeQuotes(row.ShortName), DataAccess.QuoteString(row.Region), DataAccess.QuoteString(row.City), DataAccess.QuoteString(row.State), DataAccess.QuoteString(row.Country), DataAccess.ToSqlLiteral(row.Quantity), DataAccess.QuoteString(row.Phone), DataAccess.QuoteString(row.Email), DataAccess.QuoteString(row.Comment), EscapeQuotes(row.Signature), DataAccess.ToSqlLiteral(row.Amount), DataAccess.ToSqlLiteral(row.Total), DataAccess.ToSqlLiteral(row.Balance), DataAccess.ToSqlLiteral(row.Weight), DataAccess.ToSqlLiteral(row.Width), DataAccess.ToSqlLiteral(row.Height), DataAccess.ToSqlLiteral(row.Depth), EscapeQuotes(row.Grade), DataAccess.QuoteString(row.Path), DataAccess.QuoteString(row.Url), UnixTimeConverter.UnixNow(), DataAccess.GetConnectionText(), DataAccess.ToSqlLiteral((double?)row.Audit.ThirdId), DataAccess.ToSqlLiteral(row.StartCode), DataAccess.ToSqlLiteral(row.EndCode), row.Kind, DataAccess.ToSqlLiteral(row.Score), DataAccess.ToSqlLiteral(row.Rating), DataAccess.ToSqlLiteral(row.Weighting), row.SortOrder, row.DisplayOrder, DataAccess.ToSqlLiteral(row.Extra1), DataAccess.ToSqlLiteral(row.Extra2), DataAccess.ToSqlLiteral(row.Extra3), DataAccess.ToSqlLiteral(row.Extra4), DataAccess.ToSqlLiteral(row.Extra5));
        // Success is exactly one affected row. Zero, or more than one, both fall through to -1.
        if (DataAccess.ExecuteNonQueryInTransaction(stmt, cn, tr) == 1)
        {
            return row.Id;
        }

        // -1 cannot be told apart from the no-id mark, so callers test for it the same way.
        return -1;
    }

    /// <summary>
    /// Builds the parameterized insert: one parameter per column, in a fixed order, with string
    /// sizes equal to the TruncateFields widths. It then opens cn and prepares the command, so cn
    /// must not already be open. The returned command owns no cleanup; the caller closes the
    /// connection. Reuse it by calling SetInsertParameters and executing it once per row.
    /// </summary>
    public static System.Data.Common.DbCommand BuildInsertCommand(System.Data.Common.DbConnection cn)
    {
        System.String sql = StringPool.GetString(-1549494873) + System.Environment.NewLine + StringPool.GetString(-1549493796);
        System.Data.Common.DbCommand cmd = DataAccess.CreateCommand(sql, cn);
        // Integer parameters are all declared with size 15. String parameters use the column
        // width, for example Title gets 50, the same limit TruncateFields applies.
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549495978), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549486956), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549491866), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549486937), System.Data.DbType.String, 1));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549495938), System.Data.DbType.String, 1));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496064), System.Data.DbType.String, 50));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496034), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496026), System.Data.DbType.String, 2000));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496120), System.Data.DbType.String, 2000));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496099), System.Data.DbType.String, 2000));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496095), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496078), System.Data.DbType.String, 30));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496167), System.Data.DbType.String, 1));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496147), System.Data.DbType.String, 1));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496141), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496256), System.Data.DbType.String, 1));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496212), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496205), System.Data.DbType.String, 1));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496317), System.Data.DbType.String, 1));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549487922), System.Data.DbType.String, 20));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496298), System.Data.DbType.String, 20));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496264), System.Data.DbType.String, 30));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494326), System.Data.DbType.String, 30));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494315), System.Data.DbType.String, 30));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494275), System.Data.DbType.String, 50));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494386), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494374), System.Data.DbType.String, 10));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494377), System.Data.DbType.String, 20));
        // The Comment parameter has size int.MaxValue, matching the unbounded trim in
        // TruncateFields.
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549485825), System.Data.DbType.String, int.MaxValue));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494364), System.Data.DbType.String, 1));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494455), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494448), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494407), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494524), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494493), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494577), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494549), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549487006), System.Data.DbType.String, 1));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549486991), System.Data.DbType.String, 200));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549485938), System.Data.DbType.String, 200));
        // The insert command declares the audit id and text columns that LoadRecord maps to
        // Audit.FirstId and Audit.FirstText. BuildUpdateCommand declares the pair mapped to
        // SecondId and SecondText instead.
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549487101), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549487086), System.Data.DbType.String, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549487070), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494530), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494653), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494638), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494597), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494717), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494677), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494668), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494768), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494726), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494846), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494802), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494902), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494896), System.Data.DbType.Int32, 15));
        // Parameters are declared before the connection opens, and the connection opens before
        // Prepare. Preparing needs the full parameter list and a live connection.
        cn.Open();
        // After Prepare the command is ready to run many times. Only parameter values should
        // change between executions.
        cmd.Prepare();
        return cmd;
    }

    /// <summary>
    /// Fills a command from BuildInsertCommand with one record's values. row is passed by ref, so
    /// an id drawn here for an Id of -1 is written back to the caller's record. Values are matched
    /// to parameters by name, so each pooled name must match one registered in BuildInsertCommand.
    /// TruncateFields is not called here, so trimming is up to the caller.
    /// </summary>
    public static void SetInsertParameters(ref RecordData row, System.Data.Common.DbCommand cmd)
    {
        // Same -1 rule as ExecuteInsert, but the new id persists in the caller's variable through
        // ref.
        if (row.Id == -1)
        {
            row.Id = SequenceCounter.GetInstance().NextId(StringPool.GetString(-1549495997));
        }

        // Each value is wrapped by ToDbIntValue, ToDbStringValue or ToDbLongValue according to the
        // column type, then assigned by parameter name, not by position.
        cmd.Parameters[StringPool.GetString(-1549492407)].Value = DataAccess.ToDbIntValue(row.Id);
        // The second parameter gets the verbosity level, mirroring the second slot in
        // ExecuteInsert.
        cmd.Parameters[StringPool.GetString(-1549484605)].Value = DataAccess.ToDbIntValue(DataAccess.GetVerbosityLevel());
        cmd.Parameters[StringPool.GetString(-1549490811)].Value = DataAccess.ToDbIntValue(row.OwnerId);
        cmd.Parameters[StringPool.GetString(-1549484587)].Value = DataAccess.ToDbStringValue(row.Type);
        cmd.Parameters[StringPool.GetString(-1549492400)].Value = DataAccess.ToDbStringValue(row.Category);
        cmd.Parameters[StringPool.GetString(-1549492379)].Value = DataAccess.ToDbStringValue(row.Title);
        cmd.Parameters[StringPool.GetString(-1549492366)].Value = DataAccess.ToDbIntValue(row.Sequence);
        cmd.Parameters[StringPool.GetString(-1549492451)].Value = DataAccess.ToDbStringValue(row.Description);
        cmd.Parameters[StringPool.GetString(-1549492434)].Value = DataAccess.ToDbStringValue(row.Notes);
        cmd.Parameters[StringPool.GetString(-1549492430)].Value = DataAccess.ToDbStringValue(row.Remarks);
        cmd.Parameters[StringPool.GetString(-1549492519)].Value = DataAccess.ToDbIntValue(row.Priority);
        cmd.Parameters[StringPool.GetString(-1549492499)].Value = DataAccess.ToDbStringValue(row.Label);
        cmd.Parameters[StringPool.GetString(-1549492493)].Value = DataAccess.ToDbStringValue(row.StatusCode);
        cmd.Parameters[StringPool.GetString(-1549492602)].Value = DataAccess.ToDbStringValue(row.Flag);
        cmd.Parameters[StringPool.GetString(-1549492561)].Value = DataAccess.ToDbIntValue(row.Rank);
        cmd.Parameters[StringPool.GetString(-1549492545)].Value = DataAccess.ToDbStringValue(row.Reference);
        cmd.Parameters[StringPool.GetString(-1549492646)].Value = DataAccess.ToDbIntValue(row.Level);
        cmd.Parameters[StringPool.GetString(-1549492640)].Value = DataAccess.ToDbStringValue(row.Marker);
        cmd.Parameters[StringPool.GetString(-1549492621)].Value = DataAccess.ToDbStringValue(row.Mode);
        cmd.Parameters[StringPool.GetString(-1549492711)].Value = DataAccess.ToDbStringValue(row.Name);
        cmd.Parameters[StringPool.GetString(-1549492695)].Value = DataAccess.ToDbStringValue(row.ShortName);
        cmd.Parameters[StringPool.GetString(-1549492678)].Value = DataAccess.ToDbStringValue(row.Region);
        cmd.Parameters[StringPool.GetString(-1549492785)].Value = DataAccess.ToDbStringValue(row.City);
        cmd.Parameters[StringPool.GetString(-1549492759)].Value = DataAccess.ToDbStringValue(row.State);
        cmd.Parameters[StringPool.GetString(-1549492752)].Value = DataAccess.ToDbStringValue(row.Country);
        cmd.Parameters[StringPool.GetString(-1549492860)].Value = DataAccess.ToDbIntValue(row.Quantity);
        cmd.Parameters[StringPool.GetString(-1549492845)].Value = DataAccess.ToDbStringValue(row.Phone);
        cmd.Parameters[StringPool.GetString(-1549492817)].Value = DataAccess.ToDbStringValue(row.Email);
        cmd.Parameters[StringPool.GetString(-1549484726)].Value = DataAccess.ToDbStringValue(row.Comment);
        cmd.Parameters[StringPool.GetString(-1549492801)].Value = DataAccess.ToDbStringValue(row.Signature);
        cmd.Parameters[StringPool.GetString(-1549492925)].Value = DataAccess.ToDbIntValue(row.Amount);
        cmd.Parameters[StringPool.GetString(-1549492883)].Value = DataAccess.ToDbIntValue(row.Total);
        cmd.Parameters[StringPool.GetString(-1549492875)].Value = DataAccess.ToDbIntValue(row.Balance);
        cmd.Parameters[StringPool.GetString(-1549492973)].Value = DataAccess.ToDbIntValue(row.Weight);
        cmd.Parameters[StringPool.GetString(-1549492943)].Value = DataAccess.ToDbIntValue(row.Width);
        cmd.Parameters[StringPool.GetString(-1549493028)].Value = DataAccess.ToDbIntValue(row.Height);
        cmd.Parameters[StringPool.GetString(-1549492997)].Value = DataAccess.ToDbIntValue(row.Depth);
        cmd.Parameters[StringPool.GetString(-1549484708)].Value = DataAccess.ToDbStringValue(row.Grade);
        cmd.Parameters[StringPool.GetString(-1549484694)].Value = DataAccess.ToDbStringValue(row.Path);
        cmd.Parameters[StringPool.GetString(-1549484673)].Value = DataAccess.ToDbStringValue(row.Url);
        // The timestamp is read again for each call, so every executed row gets the time it was
        // filled, not the time the command was built.
        cmd.Parameters[StringPool.GetString(-1549484788)].Value = DataAccess.ToDbLongValue(UnixTimeConverter.UnixNow());
        cmd.Parameters[StringPool.GetString(-1549484770)].Value = DataAccess.ToDbStringValue(DataAccess.GetConnectionText());
        // Audit.ThirdId is a long, so it goes through ToDbLongValue; the parameter itself was
        // declared as Int32 with size 15.
        cmd.Parameters[StringPool.GetString(-1549484767)].Value = DataAccess.ToDbLongValue(row.Audit.ThirdId);
        cmd.Parameters[StringPool.GetString(-1549493119)].Value = DataAccess.ToDbIntValue(row.StartCode);
        cmd.Parameters[StringPool.GetString(-1549493099)].Value = DataAccess.ToDbIntValue(row.EndCode);
        cmd.Parameters[StringPool.GetString(-1549493081)].Value = DataAccess.ToDbIntValue(row.Kind);
        cmd.Parameters[StringPool.GetString(-1549493169)].Value = DataAccess.ToDbIntValue(row.Score);
        cmd.Parameters[StringPool.GetString(-1549493162)].Value = DataAccess.ToDbIntValue(row.Rating);
        cmd.Parameters[StringPool.GetString(-1549493135)].Value = DataAccess.ToDbIntValue(row.Weighting);
        cmd.Parameters[StringPool.GetString(-1549493219)].Value = DataAccess.ToDbIntValue(row.SortOrder);
        cmd.Parameters[StringPool.GetString(-1549493192)].Value = DataAccess.ToDbIntValue(row.DisplayOrder);
        cmd.Parameters[StringPool.GetString(-1549499451)].Value = DataAccess.ToDbIntValue(row.Extra1);
        cmd.Parameters[StringPool.GetString(-1549499412)].Value = DataAccess.ToDbIntValue(row.Extra2);
        cmd.Parameters[StringPool.GetString(-1549499509)].Value = DataAccess.ToDbIntValue(row.Extra3);
        cmd.Parameters[StringPool.GetString(-1549499498)].Value = DataAccess.ToDbIntValue(row.Extra4);
        cmd.Parameters[StringPool.GetString(-1549499457)].Value = DataAccess.ToDbIntValue(row.Extra5);
    }

    /// <summary>
    /// Update counterpart of InsertRecord: no connection and no transaction are passed, as there.
    /// </summary>
    public static bool UpdateRecord(RecordData row)
    {
        return ExecuteUpdate(row, null, null);
    }

    /// <summary>
    /// Rewrites the stored row whose id is row.Id with all fields from row, after trimming. The
    /// result is true whenever the affected count is zero or more. Updating an id that matches no
    /// row therefore also returns true.
    /// </summary>
    public static bool ExecuteUpdate(RecordData row, System.Data.Common.DbConnection cn, System.Data.Common.DbTransaction tr)
    {
        // As in ExecuteInsert, trimming works on the local struct copy only.
        row = TruncateFields(row);
        // The template is one pooled string. The column values come first, in the same order as
        // the insert list without the leading id and verbosity level. row.Id and the verbosity
        // level are the last two arguments. Unlike the insert, the connection text here goes
        // through QuoteString.
        System.String stmt = string.Format(StringPool.GetString(-1549499579), row.OwnerId, EscapeQuotes(row.Type), EscapeQuotes(row.Category), EscapeQuotes(row.Title), DataAccess.ToSqlLiteral(row.Sequence), DataAccess.QuoteString(row.Description), DataAccess.QuoteString(row.Notes), DataAccess.QuoteString(row.Remarks), DataAccess.ToSqlLiteral(row.Priority), DataAccess.QuoteString(row.Label), DataAccess.QuoteString(row.StatusCode), EscapeQuotes(row.Flag), DataAccess.ToSqlLiteral(row.Rank), EscapeQuotes(row.Reference), DataAccess.ToSqlLiteral(row.Level), EscapeQuotes(row.Marker), EscapeQuotes(row.Mode), DataAccess.QuoteString(row.Name), EscapeQuotes(row.ShortName), DataAccess.QuoteString(row.Region), DataAccess.QuoteString(row.City), DataAccess.QuoteString(row.State), DataAccess.QuoteString(row.Country), DataAccess.ToSqlLiteral(row.Quantity), DataAccess.QuoteString(row.Phone), DataAccess.QuoteString(row.Email), DataAccess.QuoteString(row.Comment), EscapeQuotes(row.Signature), DataAccess.ToSqlLiteral(row.Amount), DataAccess.ToSqlLiteral(row.Total), DataAccess.ToSqlLiteral(row.Balance), DataAccess.ToSqlLiteral(row.Weight), DataAccess.ToSqlLiteral(row.Width), DataAccess.ToSqlLiteral(row.Height), DataAccess.ToSqlLiteral(row.Depth), EscapeQuotes(row.Grade), DataAccess.QuoteString(row.Path), DataAccess.QuoteString(row.Url), UnixTimeConverter.UnixNow(), DataAccess.QuoteString(DataAccess.GetConnectionText()), DataAccess.ToSqlLiteral((double?)row.Audit.ThirdId), DataAccess.ToSqlLiteral(row.StartCode), DataAccess.ToSqlLiteral(row.EndCode), row.Kind, DataAccess.ToSqlLiteral(row.Score), DataAccess.ToSqlLiteral(row.Rating), DataAccess.ToSqlLiteral(row.Weighting), row.SortOrder, row.DisplayOrder, DataAccess.ToSqlLiteral(row.Extra1), DataAccess.ToSqlLiteral(row.Extra2), DataAccess.ToSqlLiteral(row.Extra3), DataAccess.ToSqlLiteral(row.Extra4), DataAccess.ToSqlLiteral(row.Extra5), row.Id, DataAccess.GetVerbosityLevel());
        // ">= 0" accepts zero affected rows. A failing statement counts as false only if
        // ExecuteNonQueryInTransaction reports a negative count.
        return (DataAccess.ExecuteNonQueryInTransaction(stmt, cn, tr) >= 0);
    }

    /// <summary>
    /// Builds the prepared update with the same parameter list as BuildInsertCommand except for one
    /// audit pair. As there, cn is opened here and must be closed by the caller.
    /// </summary>
    public static System.Data.Common.DbCommand BuildUpdateCommand(System.Data.Common.DbConnection cn)
    {
        // A single pooled statement, with no newline join as in the insert builder.
        System.String sql = StringPool.GetString(-1549500392);
        System.Data.Common.DbCommand cmd = DataAccess.CreateCommand(sql, cn);
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549495978), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549486956), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549491866), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549486937), System.Data.DbType.String, 1));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549495938), System.Data.DbType.String, 1));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496064), System.Data.DbType.String, 50));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496034), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496026), System.Data.DbType.String, 2000));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496120), System.Data.DbType.String, 2000));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496099), System.Data.DbType.String, 2000));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496095), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496078), System.Data.DbType.String, 30));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496167), System.Data.DbType.String, 1));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496147), System.Data.DbType.String, 1));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496141), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496256), System.Data.DbType.String, 1));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496212), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496205), System.Data.DbType.String, 1));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496317), System.Data.DbType.String, 1));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549487922), System.Data.DbType.String, 20));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496298), System.Data.DbType.String, 20));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549496264), System.Data.DbType.String, 30));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494326), System.Data.DbType.String, 30));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494315), System.Data.DbType.String, 30));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494275), System.Data.DbType.String, 50));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494386), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494374), System.Data.DbType.String, 10));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494377), System.Data.DbType.String, 20));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549485825), System.Data.DbType.String, int.MaxValue));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494364), System.Data.DbType.String, 1));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494455), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494448), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494407), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494524), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494493), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494577), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494549), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549487006), System.Data.DbType.String, 1));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549486991), System.Data.DbType.String, 200));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549485938), System.Data.DbType.String, 200));
        // Here the audit pair is the one LoadRecord maps to Audit.SecondId and SecondText, where
        // the insert builder uses the First pair.
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549485924), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549485905), System.Data.DbType.String, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549487070), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494530), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494653), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494638), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494597), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494717), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494677), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494668), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494768), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494726), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494846), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494802), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494902), System.Data.DbType.Int32, 15));
        cmd.Parameters.Add(DataAccess.CreateParameter(StringPool.GetString(-1549494896), System.Data.DbType.Int32, 15));
        // Same order as the insert builder: the connection opens after the parameters exist and
        // before Prepare.
        cn.Open();
        cmd.Prepare();
        return cmd;
    }

    /// <summary>
    /// Fills an update command from BuildUpdateCommand. row is not passed by ref and no id is
    /// drawn, so an Id of -1 is sent as it is. As with the insert, nothing here trims the text
    /// fields.
    /// </summary>
    public static void SetUpdateParameters(RecordData row, System.Data.Common.DbCommand cmd)
    {
        // The id comes straight from the record; it keys which stored row the prepared statement
        // changes.
        cmd.Parameters[StringPool.GetString(-1549492407)].Value = DataAccess.ToDbIntValue(row.Id);
        cmd.Parameters[StringPool.GetString(-1549484605)].Value = DataAccess.ToDbIntValue(DataAccess.GetVerbosityLevel());
        cmd.Parameters[StringPool.GetString(-1549490811)].Value = DataAccess.ToDbIntValue(row.OwnerId);
        cmd.Parameters[StringPool.GetString(-1549484587)].Value = DataAccess.ToDbStringValue(row.Type);
        cmd.Parameters[StringPool.GetString(-1549492400)].Value = DataAccess.ToDbStringValue(row.Category);
        cmd.Parameters[StringPool.GetString(-1549492379)].Value = DataAccess.ToDbStringValue(row.Title);
        cmd.Parameters[StringPool.GetString(-1549492366)].Value = DataAccess.ToDbIntValue(row.Sequence);
        cmd.Parameters[StringPool.GetString(-1549492451)].Value = DataAccess.ToDbStringValue(row.Description);
        cmd.Parameters[StringPool.GetString(-1549492434)].Value = DataAccess.ToDbStringValue(row.Notes);
        cmd.Parameters[StringPool.GetString(-1549492430)].Value = DataAccess.ToDbStringValue(row.Remarks);
        cmd.Parameters[StringPool.GetString(-1549492519)].Value = DataAccess.ToDbIntValue(row.Priority);
        cmd.Parameters[StringPool.GetString(-1549492499)].Value = DataAccess.ToDbStringValue(row.Label);
        cmd.Parameters[StringPool.GetString(-1549492493)].Value = DataAccess.ToDbStringValue(row.StatusCode);
        cmd.Parameters[StringPool.GetString(-1549492602)].Value = DataAccess.ToDbStringValue(row.Flag);
        cmd.Parameters[StringPool.GetString(-1549492561)].Value = DataAccess.ToDbIntValue(row.Rank);
        cmd.Parameters[StringPool.GetString(-1549492545)].Value = DataAccess.ToDbStringValue(row.Reference);
        cmd.Parameters[StringPool.GetString(-1549492646)].Value = DataAccess.ToDbIntValue(row.Level);
        cmd.Parameters[StringPool.GetString(-1549492640)].Value = DataAccess.ToDbStringValue(row.Marker);
        cmd.Parameters[StringPool.GetString(-1549492621)].Value = DataAccess.ToDbStringValue(row.Mode);
        cmd.Parameters[StringPool.GetString(-1549492711)].Value = DataAccess.ToDbStringValue(row.Name);
        cmd.Parameters[StringPool.GetString(-1549492695)].Value = DataAccess.ToDbStringValue(row.ShortName);
        cmd.Parameters[StringPool.GetString(-1549492678)].Value = DataAccess.ToDbStringValue(row.Region);
        cmd.Parameters[StringPool.GetString(-1549492785)].Value = DataAccess.ToDbStringValue(row.City);
        cmd.Parameters[StringPool.GetString(-1549492759)].Value = DataAccess.ToDbStringValue(row.State);
        cmd.Parameters[StringPool.GetString(-1549492752)].Value = DataAccess.ToDbStringValue(row.Country);
        cmd.Parameters[StringPool.GetString(-1549492860)].Value = DataAccess.ToDbIntValue(row.Quantity);
        cmd.Parameters[StringPool.GetString(-1549492845)].Value = DataAccess.ToDbStringValue(row.Phone);
        cmd.Parameters[StringPool.GetString(-1549492817)].Value = DataAccess.ToDbStringValue(row.Email);
        cmd.Parameters[StringPool.GetString(-1549484726)].Value = DataAccess.ToDbStringValue(row.Comment);
        cmd.Parameters[StringPool.GetString(-1549492801)].Value = DataAccess.ToDbStringValue(row.Signature);
        cmd.Parameters[StringPool.GetString(-1549492925)].Value = DataAccess.ToDbIntValue(row.Amount);
        cmd.Parameters[StringPool.GetString(-1549492883)].Value = DataAccess.ToDbIntValue(row.Total);
        cmd.Parameters[StringPool.GetString(-1549492875)].Value = DataAccess.ToDbIntValue(row.Balance);
        cmd.Parameters[StringPool.GetString(-1549492973)].Value = DataAccess.ToDbIntValue(row.Weight);
        cmd.Parameters[StringPool.GetString(-1549492943)].Value = DataAccess.ToDbIntValue(row.Width);
        cmd.Parameters[StringPool.GetString(-1549493028)].Value = DataAccess.ToDbIntValue(row.Height);
        cmd.Parameters[StringPool.GetString(-1549492997)].Value = DataAccess.ToDbIntValue(row.Depth);
        cmd.Parameters[StringPool.GetString(-1549484708)].Value = DataAccess.ToDbStringValue(row.Grade);
        cmd.Parameters[StringPool.GetString(-1549484694)].Value = DataAccess.ToDbStringValue(row.Path);
        cmd.Parameters[StringPool.GetString(-1549484673)].Value = DataAccess.ToDbStringValue(row.Url);
        // The timestamp and connection text go into differently named parameters than in
        // SetInsertParameters. The other names are the same as the insert's.
        cmd.Parameters[StringPool.GetString(-1549491529)].Value = DataAccess.ToDbLongValue(UnixTimeConverter.UnixNow());
        cmd.Parameters[StringPool.GetString(-1549491623)].Value = DataAccess.ToDbStringValue(DataAccess.GetConnectionText());
        cmd.Parameters[StringPool.GetString(-1549484767)].Value = DataAccess.ToDbLongValue(row.Audit.ThirdId);
        cmd.Parameters[StringPool.GetString(-1549493119)].Value = DataAccess.ToDbIntValue(row.StartCode);
        cmd.Parameters[StringPool.GetString(-1549493099)].Value = DataAccess.ToDbIntValue(row.EndCode);
        cmd.Parameters[StringPool.GetString(-1549493081)].Value = DataAccess.ToDbIntValue(row.Kind);
        cmd.Parameters[StringPool.GetString(-1549493169)].Value = DataAccess.ToDbIntValue(row.Score);
        cmd.Parameters[StringPool.GetString(-1549493162)].Value = DataAccess.ToDbIntValue(row.Rating);
        cmd.Parameters[StringPool.GetString(-1549493135)].Value = DataAccess.ToDbIntValue(row.Weighting);
        cmd.Parameters[StringPool.GetString(-1549493219)].Value = DataAccess.ToDbIntValue(row.SortOrder);
        cmd.Parameters[StringPool.GetString(-1549493192)].Value = DataAccess.ToDbIntValue(row.DisplayOrder);
        cmd.Parameters[StringPool.GetString(-1549499451)].Value = DataAccess.ToDbIntValue(row.Extra1);
        cmd.Parameters[StringPool.GetString(-1549499412)].Value = DataAccess.ToDbIntValue(row.Extra2);
        cmd.Parameters[StringPool.GetString(-1549499509)].Value = DataAccess.ToDbIntValue(row.Extra3);
        cmd.Parameters[StringPool.GetString(-1549499498)].Value = DataAccess.ToDbIntValue(row.Extra4);
        cmd.Parameters[StringPool.GetString(-1549499457)].Value = DataAccess.ToDbIntValue(row.Extra5);
    }

    /// <summary>
    /// Builds a counting or lookup query from a pooled base and returns one integer from it, or -1
    /// when QueryIntOrDefault falls back to its default. kind only decides whether a limit clause
    /// is appended.
    /// </summary>
    public static int WriteLogEntry(DataAccess.CommandKind kind, int limit, string filter, string extraFilter)
    {
        string sql = StringPool.GetString(-1549499238);
        // Only the exact empty string skips a clause. A null filter is not equal to string.Empty,
        // so its clause is still appended, with nothing put into the placeholder.
        if (filter != string.Empty)
        {
            // The filter text is placed into the pooled clause as given, with no quoting here.
            sql += string.Format(StringPool.GetString(-1549499270), filter);
        }

        if (extraFilter != string.Empty)
        {
            sql += string.Format(StringPool.GetString(-1549499386), extraFilter);
        }

        // The DataAccess-formatted fragment always follows the optional filters, so the limit, if
        // any, comes last.
        sql += DataAccess.FormatLogEntry(string.Empty);
        // A limit clause is added only for CommandKind.Limited. Other kinds ignore the limit
        // argument.
        if (kind == DataAccess.CommandKind.Limited)
        {
            sql += string.Format(StringPool.GetString(-1549499354), limit);
        }

        // -1 is the default result, the same as the module's "no id" value.
        return DataAccess.QueryIntOrDefault(sql, -1);
    }

    /// <summary>
    /// Looks up an id by name with two pooled queries and returns -1 if neither finds one. Example:
    /// "O'Neil" is put into both queries as O''Neil.
    /// </summary>
    public static int FindIdByName(string name)
    {
        int id = -1;
        // The same quote doubling as EscapeQuotes. A null name stays null and is formatted as
        // nothing.
        string safeName = (name == null) ? null : name.Replace("'", "''");
        string sql = string.Format(StringPool.GetString(-1549497361), safeName);

        // The second query runs only when the first returns exactly -1. A real match that happens
        // to be -1 would also cause a second lookup.
        id = DataAccess.ExecuteScalarInt(sql);
        // This fallback reuses the escaped name. Its answer, -1 included, is returned as it comes.
        if (id == -1)
        {
            sql = string.Format(StringPool.GetString(-1549497524), safeName);

            id = DataAccess.ExecuteScalarInt(sql);
        }

        return id;
    }

    /// <summary>
    /// Returns a pooled base SQL fragment, with an id condition added unless id is the -1 "any"
    /// mark. Example: BuildIdCondition(-1) gives the base text alone, and BuildIdCondition(42) adds
    /// the condition with 42 put in.
    /// </summary>
    public static string BuildIdCondition(int id)
    {
        string sql = StringPool.GetString(-1549497649);
        // Only the exact value -1 skips the condition. Other negatives are put in as given.
        if (id != -1)
        {
            sql += string.Format(StringPool.GetString(-1549497697), id);
        }

        return sql;
    }

    /// <summary>
    /// One table row as a value type. Assigning or passing it copies every field, which is why
    /// TruncateFields and the Execute methods return their result instead of changing the caller's
    /// copy. Plain int fields use -1 for "unset", int? fields use null, and text fields use ""
    /// after ResetRecord or LoadRecord.
    /// </summary>
    public struct RecordData
    {
        /// <summary>
        /// Header is filled only by ResetRecord; no method here reads or writes it otherwise.
        /// </summary>
        public DataAccess.FlagRecord Header;
        /// <summary>
        /// -1 means not yet stored. Both insert paths replace it from SequenceCounter.
        /// </summary>
        public int Id;
        public int SourceId;
        public int OwnerId;
        public string Type;
        public string Category;
        public string Title;
        /// <summary>
        /// Nullable numbers are turned into SQL text by ToSqlLiteral and into parameter values by
        /// ToDbIntValue, so null takes a separate path from 0.
        /// </summary>
        public int? Sequence;
        public string Description;
        public string Notes;
        public string Remarks;
        public int? Priority;
        public string Label;
        public string StatusCode;
        public string Flag;
        public int? Rank;
        public string Reference;
        public int? Level;
        public string Marker;
        public string Mode;
        public string Name;
        public string ShortName;
        public string Region;
        public string City;
        public string State;
        public string Country;
        public int? Quantity;
        public string Phone;
        public string Email;
        public string Comment;
        public string Signature;
        public int? Amount;
        public int? Total;
        public int? Balance;
        public int? Weight;
        public int? Width;
        public int? Height;
        public int? Depth;
        public string Grade;
        public string Path;
        public string Url;
        public int? StartCode;
        public int? EndCode;
        /// <summary>
        /// Unlike most numbers here, Kind is not nullable. ExecuteInsert and ExecuteUpdate format
        /// it directly, with no ToSqlLiteral.
        /// </summary>
        public int Kind;
        public int? Score;
        public int? Rating;
        public int? Weighting;
        public int SortOrder;
        public int DisplayOrder;
        public int? Extra1;
        public int? Extra2;
        public int? Extra3;
        public int? Extra4;
        public int? Extra5;
        /// <summary>
        /// Holds the three audit ids and two audit texts that LoadRecord reads. Of the ids, only
        /// ThirdId is written back by the insert and update methods.
        /// </summary>
        public DataAccess.NumericTextRecord Audit;
    }
}
#pragma warning restore 1591
