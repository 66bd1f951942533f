/// <summary>
/// Reads, writes and rebuilds report-definition rows, one per report name and language sequence,
/// plus the per-field rows linked to each. A single row travels as a ReportRecord value: Reset
/// fills sentinels, LoadRecord fills it from a reader, ApplyDefaults truncates its strings, and the
/// insert and update paths either format a statement string or bind a prepared command.
/// LoadReportDefinition turns a report name into a caption, script, grade, page query key and field
/// slots, taking its text from LocalizedResources under whatever culture is current.
/// RebuildAllReports calls it for each name and enabled language, applying each culture first and
/// restoring the caller's culture afterwards.
/// </summary>
public sealed class ReportDataAccess : DataAccess
{
	public static bool isInitialized = true;
	/// <summary>
	/// Column keys that open every report layout: LoadReportDefinition writes them into slots 0 to
	/// 3 in this order before any report-specific list. The slot numbering of every other list
	/// therefore starts at this array's length.
	/// </summary>
	public static readonly string[] CommonFieldNames = new[] { StringTable.nmb(-1733936282), StringTable.nmb(-1733936476), StringTable.nmb(-1734302400), StringTable.nmb(-1733936390) };
	/// <summary>
	/// Report-specific field lists. The matching branch of LoadReportDefinition copies one of them,
	/// in array order, into the slots after the common ones. An entry that its branch does not test
	/// still gets its Title, but no Tag, Quantity or Level.
	/// </summary>
	public static readonly string[] SalesFieldNames = new[] { StringTable.nmb(-1733912294), StringTable.nmb(-1733382658), StringTable.nmb(-1734302369) };
	public static readonly string[] ProfitFieldNames = new[] { StringTable.nmb(-1733382707), StringTable.nmb(-1733382689), StringTable.nmb(-1733879965), StringTable.nmb(-1733382866), StringTable.nmb(-1733912303) };
	public static readonly string[] TaxFieldNames = new[] { StringTable.nmb(-1734037833), StringTable.nmb(-1733382849), StringTable.nmb(-1733382903), StringTable.nmb(-1733382907), StringTable.nmb(-1733382806) };
	public static readonly string[] InventoryFieldNames = new[] { StringTable.nmb(-1733879965), StringTable.nmb(-1734152489), StringTable.nmb(-1733382811), StringTable.nmb(-1733382835), StringTable.nmb(-1733382998), StringTable.nmb(-1733912303), StringTable.nmb(-1733382989) };
	public static readonly string[] CustomerFieldNames = new[] { StringTable.nmb(-1734037513), StringTable.nmb(-1734037673), StringTable.nmb(-1734037881), StringTable.nmb(-1733382849), StringTable.nmb(-1733383039), StringTable.nmb(-1734037855), StringTable.nmb(-1733383021), StringTable.nmb(-1733382941), StringTable.nmb(-1733382928), StringTable.nmb(-1733382972) };
	public static readonly string[] SupplierFieldNames = new[] { StringTable.nmb(-1733382955), StringTable.nmb(-1734037672), StringTable.nmb(-1734037868), StringTable.nmb(-1733382849), StringTable.nmb(-1733383021), StringTable.nmb(-1733383136), StringTable.nmb(-1733382866) };
	public static readonly string[] PrimaryKeyFieldNames = new[] { StringTable.nmb(-1734037672) };
	public static readonly string[] ReturnFieldNames = new[] { StringTable.nmb(-1733383105), StringTable.nmb(-1734037868), StringTable.nmb(-1733383154), StringTable.nmb(-1733382849) };
	public static readonly string[] OrderFieldNames = new[] { StringTable.nmb(-1734037672), StringTable.nmb(-1733383149), StringTable.nmb(-1733383065), StringTable.nmb(-1733383049), StringTable.nmb(-1733383100), StringTable.nmb(-1733382231), StringTable.nmb(-1733382221), StringTable.nmb(-1733382268), StringTable.nmb(-1733382251), StringTable.nmb(-1733382152), StringTable.nmb(-1733382194) };
	public static readonly string[] ShipmentFieldNames = new[] { StringTable.nmb(-1733383065), StringTable.nmb(-1733382186), StringTable.nmb(-1733382363), StringTable.nmb(-1733382392), StringTable.nmb(-1733382369), StringTable.nmb(-1733382291), StringTable.nmb(-1733382285), StringTable.nmb(-1733382330), StringTable.nmb(-1733382313), StringTable.nmb(-1733912303) };
	public static readonly string[] InvoiceFieldNames = new[] { StringTable.nmb(-1733382186), StringTable.nmb(-1733382363), StringTable.nmb(-1733382392), StringTable.nmb(-1733382369), StringTable.nmb(-1733382313), StringTable.nmb(-1733912303) };
	public static readonly string[] ReceiptFieldNames = new[] { StringTable.nmb(-1734037868), StringTable.nmb(-1733906605), StringTable.nmb(-1733909610), StringTable.nmb(-1733382469), StringTable.nmb(-1733909403), StringTable.nmb(-1734035102) };
	public static readonly string[] AccountFieldNames = new[] { StringTable.nmb(-1733912294), StringTable.nmb(-1733962599), StringTable.nmb(-1733382475), StringTable.nmb(-1733382502), StringTable.nmb(-1733383149), StringTable.nmb(-1733382417), StringTable.nmb(-1733382454), StringTable.nmb(-1733382433), StringTable.nmb(-1733382619), StringTable.nmb(-1733382656), StringTable.nmb(-1733382552), StringTable.nmb(-1733382536), StringTable.nmb(-1733382562), StringTable.nmb(-1733383746), StringTable.nmb(-1733383782), StringTable.nmb(-1733383709), StringTable.nmb(-1733383691), StringTable.nmb(-1733868854), StringTable.nmb(-1733383718), StringTable.nmb(-1734037792), StringTable.nmb(-1733383900), StringTable.nmb(-1733383927), StringTable.nmb(-1733383906), StringTable.nmb(-1733383836), StringTable.nmb(-1733383859), StringTable.nmb(-1733912303), StringTable.nmb(-1733383853), StringTable.nmb(-1733384027), StringTable.nmb(-1733384052) };
	public static readonly string[] PaymentFieldNames = new[] { StringTable.nmb(-1733384048), StringTable.nmb(-1733383963), StringTable.nmb(-1733383998), StringTable.nmb(-1733383980), StringTable.nmb(-1733384132), StringTable.nmb(-1733384192) };
	public static readonly string[] AdjustmentFieldNames = new[] { StringTable.nmb(-1733912303), StringTable.nmb(-1733384176), StringTable.nmb(-1733384093), StringTable.nmb(-1734065183) };
	public static readonly string[] TransferFieldNames = new[] { StringTable.nmb(-1733384067), StringTable.nmb(-1733827277), StringTable.nmb(-1733384115), StringTable.nmb(-1733384100), StringTable.nmb(-1733383252), StringTable.nmb(-1734016468), StringTable.nmb(-1733383235), StringTable.nmb(-1733383295), StringTable.nmb(-1733383267), StringTable.nmb(-1733383189), StringTable.nmb(-1733383172), StringTable.nmb(-1734037792) };
	public static readonly string[] CreditFieldNames = new[] { StringTable.nmb(-1733383231), StringTable.nmb(-1733383381), StringTable.nmb(-1733912303) };
	public static readonly string[] DebitFieldNames = new[] { StringTable.nmb(-1733383363), StringTable.nmb(-1733383424), StringTable.nmb(-1733383381), StringTable.nmb(-1733912303) };
	public static readonly string[] JournalFieldNames = new[] { StringTable.nmb(-1733383313), StringTable.nmb(-1734305203), StringTable.nmb(-1733383381) };
	public static readonly string[] CheckFieldNames = new[] { StringTable.nmb(-1733383300) };
	public static readonly string[] ContraFieldNames = new[] { StringTable.nmb(-1734305203), StringTable.nmb(-1733383360), StringTable.nmb(-1733383344), StringTable.nmb(-1733383381) };
	public static readonly string[] ReportFieldNames = new[] { StringTable.nmb(-1733383520), StringTable.nmb(-1733383492) };
	/// <summary>
	/// Report keys in a fixed order. LoadReportDefinition derives a default grade from an entry's
	/// index (index plus 8), and RebuildAllReports walks the names in this order. The first entry
	/// and the last two are also the keys used by RunFirstReportQuery, RunSecondReportQuery and
	/// RunThirdReportQuery.
	/// </summary>
	public static readonly string[] ReportNames = new[] { StringTable.nmb(-1733908800), StringTable.nmb(-1734118445), StringTable.nmb(-1734073136), StringTable.nmb(-1734118623), StringTable.nmb(-1733905495), StringTable.nmb(-1733383545), StringTable.nmb(-1733383446), StringTable.nmb(-1733383429), StringTable.nmb(-1734118596), StringTable.nmb(-1734118632), StringTable.nmb(-1733383436), StringTable.nmb(-1734118642), StringTable.nmb(-1734118540), StringTable.nmb(-1734118550), StringTable.nmb(-1734118556), StringTable.nmb(-1733383464), StringTable.nmb(-1733383467), StringTable.nmb(-1733383643), StringTable.nmb(-1733383625), StringTable.nmb(-1733383675), StringTable.nmb(-1733383659), StringTable.nmb(-1733383584), StringTable.nmb(-1733383568), StringTable.nmb(-1733383610), StringTable.nmb(-1734118586), StringTable.nmb(-1733384790), StringTable.nmb(-1734118749), StringTable.nmb(-1734118576), StringTable.nmb(-1733384773), StringTable.nmb(-1733384822), StringTable.nmb(-1733384828), StringTable.nmb(-1734118770), StringTable.nmb(-1733384816), StringTable.nmb(-1733384723), StringTable.nmb(-1733905478), StringTable.nmb(-1733384711), StringTable.nmb(-1733384715), StringTable.nmb(-1733384768), StringTable.nmb(-1733384738), StringTable.nmb(-1733384917), StringTable.nmb(-1733384924), StringTable.nmb(-1733384907), StringTable.nmb(-1733384934), StringTable.nmb(-1734118721), StringTable.nmb(-1733384940), StringTable.nmb(-1733384860), StringTable.nmb(-1733384847), StringTable.nmb(-1734275932), StringTable.nmb(-1733384889), StringTable.nmb(-1733384875), StringTable.nmb(-1733385051) };
	/// <summary>
	/// Four rows of two keys each, indexed [row, column]; the first column of every row is a key
	/// that also appears in ReportNames.
	/// </summary>
	public static readonly string[,] DefaultFieldPairs = { { StringTable.nmb(-1733383545), StringTable.nmb(-1734168312) }, { StringTable.nmb(-1734118642), StringTable.nmb(-1734168272) }, { StringTable.nmb(-1734118596), StringTable.nmb(-1734168312) }, { StringTable.nmb(-1734118632), StringTable.nmb(-1734168272) } };
	/// <summary>
	/// Codes 1 to 4 in display order. BuildFieldSetLabels makes one label per entry, and
	/// GetFieldSetLabel only knows these four values, so an added code would produce a label whose
	/// text part is empty.
	/// </summary>
	public static readonly int[] SortOrderCodes = new[] { 1, 2, 3, 4 };

	/// <summary>
	/// Puts a record into its "nothing loaded" state: -1 for plain integers, null for the nullable
	/// Grade and Rank, and empty strings except Indicator and Group, which both get the same table
	/// string. Because record is an out struct, C# requires every field, the nested Audit and
	/// Extended included, to be assigned before return. A field added to ReportRecord therefore
	/// needs a line here or the build fails. LoadRecord relies on Id staying -1 as its not-found
	/// signal.
	/// </summary>
	public static void Reset(out ReportRecord record)
	{
		ResetFlags(out record.Audit);
		record.Id = -1;
		record.Number = -1;
		record.Sequence = -1;
		record.TypeCode = string.Empty;
		record.StatusCode = string.Empty;
		record.Reference = string.Empty;
		record.Description = string.Empty;
		record.Remark = string.Empty;
		record.Kind = -1;
		record.Grade = null;
		record.Level = -1;
		record.Indicator = StringTable.nmb(-1733902992);
		record.Category = string.Empty;
		record.Tag = string.Empty;
		record.Rank = null;
		record.Group = StringTable.nmb(-1733902992);
		record.Title = string.Empty;
		record.Note = string.Empty;
		record.Version = -1;
		record.Position = -1;
		ResetCounters(out record.Extended);
	}

	/// <summary>
	/// Fetches the row for one id and sequence pair. The record is reset before the query, so when
	/// the reader has no row the result is the reset record with Id -1 rather than an exception;
	/// callers must test Id. Only the first row is read, even if the clause matches several.
	/// </summary>
	public static ReportRecord LoadRecord(int id, int sequence)
	{
		// The connection is handed to CloseReader in the finally block, together with the reader.
		// This happens whether the query returns a row, returns none or throws, and also when
		// reader is still null because ExecuteReader3 failed.
		System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
		System.Data.Common.DbDataReader reader = null;
		ReportRecord record;
		Reset(out record);
		try {
			// The clause combines the table key that the insert paths also use for id allocation
			// with id and sequence. This call passes three arguments, so it binds to a different
			// overload than the two-argument BuildRangeClause in this class.
			reader = ExecuteReader3(BuildRangeClause(StringTable.nmb(-1733847229), id, sequence), connection);
			if (reader.Read())
			{
				// Integer columns go through GetInt and GetNullableInt. String columns use the
				// indexer plus ToString, so a database null becomes DBNull.ToString(), an empty
				// string, rather than null.
				record.Id = GetInt(reader, StringTable.nmb(-1733823851));
				record.Number = GetInt(reader, StringTable.nmb(-1734017030));
				record.Sequence = GetInt(reader, StringTable.nmb(-1734239941));
				record.TypeCode = reader[StringTable.nmb(-1733833407)].ToString();
				record.StatusCode = reader[StringTable.nmb(-1733833591)].ToString();
				record.Reference = reader[StringTable.nmb(-1733849687)].ToString();
				record.Description = reader[StringTable.nmb(-1733823746)].ToString();
				record.Remark = reader[StringTable.nmb(-1733385033)].ToString();
				record.Kind = GetInt(reader, StringTable.nmb(-1733835949));
				record.Grade = GetNullableInt(reader, StringTable.nmb(-1733836155));
				record.Level = GetInt(reader, StringTable.nmb(-1733385082));
				record.Indicator = reader[StringTable.nmb(-1733835895)].ToString();
				record.Category = reader[StringTable.nmb(-1734275956)].ToString();
				record.Tag = reader[StringTable.nmb(-1733885849)].ToString();
				record.Rank = GetNullableInt(reader, StringTable.nmb(-1733885836));
				record.Group = reader[StringTable.nmb(-1734065183)].ToString();
				record.Title = reader[StringTable.nmb(-1733912303)].ToString();
				record.Note = reader[StringTable.nmb(-1733886080)].ToString();
				// LoadRecord reads all five Extended values from their own columns. The formatted
				// insert and update write only gtn. The insert command also has parameters keyed
				// like the gtj and gtk columns, and the update command like the gtl and gtm
				// columns.
				record.Extended.gtj = GetLong(reader, StringTable.nmb(-1733971328));
				record.Extended.gtk = reader[StringTable.nmb(-1734280595)].ToString();
				record.Extended.gtl = GetLong(reader, StringTable.nmb(-1734280579));
				record.Extended.gtm = reader[StringTable.nmb(-1734280638)].ToString();
				record.Extended.gtn = GetLong(reader, StringTable.nmb(-1734280622));
				record.Version = GetInt(reader, StringTable.nmb(-1734009956));
				record.Position = GetInt(reader, StringTable.nmb(-1733384984));
			}
			return record;
		} finally {
			CloseReader(connection, reader);
		}
	}

	/// <summary>
	/// Makes two round trips. The formatted lookup turns the sanitized key into an id through
	/// GetInt, then LoadRecord fetches the full row for that id and the same sequence. Whatever
	/// GetInt returns is passed on unchanged, and LoadRecord's not-found rule (Id -1 in the result)
	/// still applies when no row matches.
	/// </summary>
	public static ReportRecord LoadRecordByKey(int sequence, string key)
	{
		string query = string.Format(StringTable.nmb(-1733384974), sequence, SanitizeInput(key));
		int id = GetInt(query);
		return LoadRecord(id, sequence);
	}

	/// <summary>
	/// Passes each string through SanitizeTruncate with the size its parameter has in the prepared
	/// commands. For example, Description gets 30, matching its size-30 parameter, and Title and
	/// Note get 200. ReportRecord is a struct passed by value, so the changes exist only in the
	/// returned copy. The insert and update methods assign the result back before formatting.
	/// Integer and nullable fields are not touched.
	/// </summary>
	public static ReportRecord ApplyDefaults(ReportRecord record)
	{
		record.TypeCode = SanitizeTruncate(record.TypeCode, 1);
		record.StatusCode = SanitizeTruncate(record.StatusCode, 1);
		record.Reference = SanitizeTruncate(record.Reference, 20);
		record.Description = SanitizeTruncate(record.Description, 30);
		record.Remark = SanitizeTruncate(record.Remark, 50);
		record.Indicator = SanitizeTruncate(record.Indicator, 1);
		record.Category = SanitizeTruncate(record.Category, 1);
		record.Tag = SanitizeTruncate(record.Tag, 1);
		record.Group = SanitizeTruncate(record.Group, 1);
		record.Title = SanitizeTruncate(record.Title, 200);
		record.Note = SanitizeTruncate(record.Note, 200);
		record.Extended.gtk = SanitizeTruncate(record.Extended.gtk, 15);
		record.Extended.gtm = SanitizeTruncate(record.Extended.gtm, 15);
		return record;
	}

	/// <summary>
	/// Form with no connection or transaction: both nulls go to ExecuteNonQuery5 as they are.
	/// Returns the row id, or -1, as InsertRecordWithTransaction does.
	/// </summary>
	public static int InsertRecord(ReportRecord record)
	{
		return InsertRecordWithTransaction(record, null, null);
	}

	/// <summary>
	/// Builds one insert statement as a formatted string and runs it. Because record is a copy, the
	/// caller's own ReportRecord keeps Id -1 when an id is drawn here, so the returned id is the
	/// only way the caller learns it.
	/// </summary>
	public static int InsertRecordWithTransaction(ReportRecord record, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction)
	{
		record = ApplyDefaults(record);
		// Id -1 means not yet assigned, and a fresh id comes from IdSequence under the same table
		// key LoadRecord queries. A record that already carries an id keeps it, as it does in
		// RebuildAllReports, so several sequences can share one id.
		if (-1 == record.Id)
		{
			record.Id = IdSequence.GetInstance().NextId(StringTable.nmb(-1733847229));
		}
		// The two table strings, joined by the platform newline, form the format for the 23 values
		// below, {0} to {22}.
		string format = StringTable.nmb(-1733385141) + System.Environment.NewLine + StringTable.nmb(-1733384537);
		// Arguments follow the format's column order. They start with Id, the GetRowLimit() value
		// and Sequence, then come the record fields, with Clock.gxc() and GetSortColumn() ahead of
		// gtn, Version and Position. Remark, Tag, Title and Note go through QuoteOrNull, and
		// Grade, Level, Rank and Version through ToDbValue; the rest are formatted as they stand.
		// Changing a field's wrapper therefore means changing the format text too. Number, gtj,
		// gtk, gtl and gtm are not written.
		string query = string.Format(format, record.Id, GetRowLimit(), record.Sequence, record.TypeCode, record.StatusCode, record.Reference, record.Description, QuoteOrNull(record.Remark), record.Kind, ToDbValue(record.Grade), ToDbValue(record.Level), record.Indicator, record.Category, QuoteOrNull(record.Tag), ToDbValue(record.Rank), record.Group, QuoteOrNull(record.Title), QuoteOrNull(record.Note), Clock.gxc(), GetSortColumn(), record.Extended.gtn, ToDbValue(record.Version), record.Position);
		// Only an affected-row count of exactly 1 returns the id. A count of 0, -1 or anything
		// above 1 returns -1.
		if (ExecuteNonQuery5(query, connection, transaction) == 1)
		{
			return record.Id;
		}
		return -1;
	}

	/// <summary>
	/// Prepares a parameterised form of the insert for repeated use. It starts from the same first
	/// table string as the formatted insert, adds a different second part, and then adds 23
	/// parameters in column order. Int32 parameters get size 15, and string sizes match the
	/// ApplyDefaults widths. The connection is opened and the command prepared here, and the caller
	/// owns both afterwards and fills the values with BindInsertParameters.
	/// </summary>
	public static System.Data.Common.DbCommand CreateInsertCommand(System.Data.Common.DbConnection connection)
	{
		string query = StringTable.nmb(-1733385141) + System.Environment.NewLine + StringTable.nmb(-1733384598);
		System.Data.Common.DbCommand command = CreateCommand(query, connection);
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733823851), System.Data.DbType.Int32, 15));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1734017030), System.Data.DbType.Int32, 15));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1734239941), System.Data.DbType.Int32, 15));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733833407), System.Data.DbType.String, 1));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733833591), System.Data.DbType.String, 1));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733849687), System.Data.DbType.String, 20));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733823746), System.Data.DbType.String, 30));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733385033), System.Data.DbType.String, 50));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733835949), System.Data.DbType.Int32, 15));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733836155), System.Data.DbType.Int32, 15));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733385082), System.Data.DbType.Int32, 15));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733835895), System.Data.DbType.String, 1));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1734275956), System.Data.DbType.String, 1));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733885849), System.Data.DbType.String, 1));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733885836), System.Data.DbType.Int32, 15));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1734065183), System.Data.DbType.String, 1));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733912303), System.Data.DbType.String, 200));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733886080), System.Data.DbType.String, 200));
		// This parameter and the next use the keys LoadRecord reads into Extended.gtj and gtk.
		// CreateUpdateCommand uses the gtl and gtm keys in these two places instead.
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733971328), System.Data.DbType.Int32, 15));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1734280595), System.Data.DbType.String, 15));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1734280622), System.Data.DbType.Int32, 15));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1734009956), System.Data.DbType.Int32, 15));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733384984), System.Data.DbType.Int32, 15));
		// Open comes before Prepare because ADO.NET providers need an open connection to prepare a
		// command.
		connection.Open();
		command.Prepare();
		return command;
	}

	/// <summary>
	/// Fills the prepared insert command's parameters for one record, looking each one up by name.
	/// Unlike InsertRecordWithTransaction it does not call ApplyDefaults, so strings longer than
	/// the parameter sizes are handed over as given. An id drawn here for Id -1 stays in this
	/// method's copy of the struct; the caller sees it only in the bound parameter value.
	/// </summary>
	public static void BindInsertParameters(ReportRecord record, System.Data.Common.DbCommand command)
	{
		if (-1 == record.Id)
		{
			record.Id = IdSequence.GetInstance().NextId(StringTable.nmb(-1733847229));
		}
		// Integers and nullable integers go through ToDbValue2 and strings through ToDbValue,
		// except Indicator, which is assigned as it is. Clock.gxc() and GetSortColumn() are read
		// at bind time, so each execution gets fresh values.
		command.Parameters[StringTable.nmb(-1733385916)].Value = ToDbValue2(record.Id);
		command.Parameters[StringTable.nmb(-1734290698)].Value = ToDbValue2(GetRowLimit());
		command.Parameters[StringTable.nmb(-1734239451)].Value = ToDbValue2(record.Sequence);
		command.Parameters[StringTable.nmb(-1734290748)].Value = ToDbValue(record.TypeCode);
		command.Parameters[StringTable.nmb(-1734215987)].Value = ToDbValue(record.StatusCode);
		command.Parameters[StringTable.nmb(-1733386066)].Value = ToDbValue(record.Reference);
		command.Parameters[StringTable.nmb(-1734276660)].Value = ToDbValue(record.Description);
		command.Parameters[StringTable.nmb(-1733386064)].Value = ToDbValue(record.Remark);
		command.Parameters[StringTable.nmb(-1734276656)].Value = ToDbValue2(record.Kind);
		command.Parameters[StringTable.nmb(-1734290873)].Value = ToDbValue2(record.Grade);
		command.Parameters[StringTable.nmb(-1733386112)].Value = ToDbValue2(record.Level);
		command.Parameters[StringTable.nmb(-1734276831)].Value = record.Indicator;
		command.Parameters[StringTable.nmb(-1734276855)].Value = ToDbValue(record.Category);
		command.Parameters[StringTable.nmb(-1734216108)].Value = ToDbValue(record.Tag);
		command.Parameters[StringTable.nmb(-1734217286)].Value = ToDbValue2(record.Rank);
		command.Parameters[StringTable.nmb(-1734292037)].Value = ToDbValue(record.Group);
		command.Parameters[StringTable.nmb(-1734292043)].Value = ToDbValue(record.Title);
		command.Parameters[StringTable.nmb(-1734292072)].Value = ToDbValue(record.Note);
		// These two values are bound under keys that differ from the ones BindUpdateParameters
		// uses for the same values.
		command.Parameters[StringTable.nmb(-1734291989)].Value = ToDbValue(Clock.gxc());
		command.Parameters[StringTable.nmb(-1734291975)].Value = ToDbValue(GetSortColumn());
		command.Parameters[StringTable.nmb(-1734292018)].Value = ToDbValue(record.Extended.gtn);
		command.Parameters[StringTable.nmb(-1734217040)].Value = ToDbValue2(record.Version);
		command.Parameters[StringTable.nmb(-1733386005)].Value = ToDbValue2(record.Position);
	}

	/// <summary>
	/// Same as UpdateRecordWithTransaction with a null connection and transaction.
	/// </summary>
	public static bool UpdateRecord(ReportRecord record)
	{
		return UpdateRecordWithTransaction(record, null, null);
	}

	/// <summary>
	/// Formats one update statement. The record's Id, Sequence and the GetRowLimit() value come
	/// last ({20} to {22}), after all column values. Any non-negative count from ExecuteNonQuery5
	/// counts as success, zero included, so an update that matches no row still returns true; only
	/// a negative count gives false.
	/// </summary>
	public static bool UpdateRecordWithTransaction(ReportRecord record, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction)
	{
		record = ApplyDefaults(record);
		string format = StringTable.nmb(-1733385998);
		// GetSortColumn() is wrapped in QuoteOrNull here but formatted bare in the insert, so each
		// format string expects its own form of that value.
		string query = string.Format(format, record.TypeCode, record.StatusCode, record.Reference, record.Description, QuoteOrNull(record.Remark), record.Kind, ToDbValue(record.Grade), ToDbValue(record.Level), record.Indicator, record.Category, QuoteOrNull(record.Tag), ToDbValue(record.Rank), record.Group, QuoteOrNull(record.Title), QuoteOrNull(record.Note), Clock.gxc(), QuoteOrNull(GetSortColumn()), record.Extended.gtn, ToDbValue(record.Version), record.Position, record.Id, record.Sequence, GetRowLimit());
		return ExecuteNonQuery5(query, connection, transaction) >= 0;
	}

	/// <summary>
	/// Prepares the parameterised update with the same 23 parameters as the insert command. The
	/// only difference is the two after Note, which use the keys LoadRecord reads into Extended.gtl
	/// and gtm. As with the insert command, the connection is opened here, the caller owns it and
	/// the command, and BindUpdateParameters fills the values.
	/// </summary>
	public static System.Data.Common.DbCommand CreateUpdateCommand(System.Data.Common.DbConnection connection)
	{
		string query = StringTable.nmb(-1733385384);
		System.Data.Common.DbCommand command = CreateCommand(query, connection);
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733823851), System.Data.DbType.Int32, 15));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1734017030), System.Data.DbType.Int32, 15));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1734239941), System.Data.DbType.Int32, 15));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733833407), System.Data.DbType.String, 1));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733833591), System.Data.DbType.String, 1));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733849687), System.Data.DbType.String, 20));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733823746), System.Data.DbType.String, 30));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733385033), System.Data.DbType.String, 50));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733835949), System.Data.DbType.Int32, 15));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733836155), System.Data.DbType.Int32, 15));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733385082), System.Data.DbType.Int32, 15));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733835895), System.Data.DbType.String, 1));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1734275956), System.Data.DbType.String, 1));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733885849), System.Data.DbType.String, 1));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733885836), System.Data.DbType.Int32, 15));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1734065183), System.Data.DbType.String, 1));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733912303), System.Data.DbType.String, 200));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733886080), System.Data.DbType.String, 200));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1734280579), System.Data.DbType.Int32, 15));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1734280638), System.Data.DbType.String, 15));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1734280622), System.Data.DbType.Int32, 15));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1734009956), System.Data.DbType.Int32, 15));
		command.Parameters.Add(CreateParameter(StringTable.nmb(-1733384984), System.Data.DbType.Int32, 15));
		connection.Open();
		command.Prepare();
		return command;
	}

	/// <summary>
	/// Same bindings as BindInsertParameters, but no id is drawn. Id must already hold the row's
	/// id, because a -1 is passed to ToDbValue2 like any other value. The Clock.gxc() and
	/// GetSortColumn() values go to the update command's own pair of keys.
	/// </summary>
	public static void BindUpdateParameters(ReportRecord record, System.Data.Common.DbCommand command)
	{
		command.Parameters[StringTable.nmb(-1733385916)].Value = ToDbValue2(record.Id);
		command.Parameters[StringTable.nmb(-1734290698)].Value = ToDbValue2(GetRowLimit());
		command.Parameters[StringTable.nmb(-1734239451)].Value = ToDbValue2(record.Sequence);
		command.Parameters[StringTable.nmb(-1734290748)].Value = ToDbValue(record.TypeCode);
		command.Parameters[StringTable.nmb(-1734215987)].Value = ToDbValue(record.StatusCode);
		command.Parameters[StringTable.nmb(-1733386066)].Value = ToDbValue(record.Reference);
		command.Parameters[StringTable.nmb(-1734276660)].Value = ToDbValue(record.Description);
		command.Parameters[StringTable.nmb(-1733386064)].Value = ToDbValue(record.Remark);
		command.Parameters[StringTable.nmb(-1734276656)].Value = ToDbValue2(record.Kind);
		command.Parameters[StringTable.nmb(-1734290873)].Value = ToDbValue2(record.Grade);
		command.Parameters[StringTable.nmb(-1733386112)].Value = ToDbValue2(record.Level);
		command.Parameters[StringTable.nmb(-1734276831)].Value = record.Indicator;
		command.Parameters[StringTable.nmb(-1734276855)].Value = ToDbValue(record.Category);
		command.Parameters[StringTable.nmb(-1734216108)].Value = ToDbValue(record.Tag);
		command.Parameters[StringTable.nmb(-1734217286)].Value = ToDbValue2(record.Rank);
		command.Parameters[StringTable.nmb(-1734292037)].Value = ToDbValue(record.Group);
		command.Parameters[StringTable.nmb(-1734292043)].Value = ToDbValue(record.Title);
		command.Parameters[StringTable.nmb(-1734292072)].Value = ToDbValue(record.Note);
		command.Parameters[StringTable.nmb(-1734291723)].Value = ToDbValue(Clock.gxc());
		command.Parameters[StringTable.nmb(-1734291749)].Value = ToDbValue(GetSortColumn());
		command.Parameters[StringTable.nmb(-1734292018)].Value = ToDbValue(record.Extended.gtn);
		command.Parameters[StringTable.nmb(-1734217040)].Value = ToDbValue2(record.Version);
		command.Parameters[StringTable.nmb(-1733386005)].Value = ToDbValue2(record.Position);
	}

	/// <summary>
	/// Runs two statements formatted with the same id inside one transaction on a pooled
	/// connection. Each must return something other than -1, though a count of zero still lets the
	/// method go on. Commit happens only once success has been set after the second statement. An
	/// early false or an exception therefore rolls back the first statement's work too.
	/// </summary>
	public static bool DeleteRecordAndDependents(int id)
	{
		bool success = false;
		// BeginTransaction needs an open connection, which is why this borrow differs from
		// LoadRecord's BorrowConnection.
		System.Data.Common.DbConnection connection = ConnectionPool.BorrowOpenConnection();
		System.Data.Common.DbTransaction transaction = null;
		try {
			// BeginTransaction sits inside try, so if it throws, the finally block still returns
			// the connection; transaction then stays null and nothing is committed or rolled back.
			transaction = connection.BeginTransaction();
			string query = string.Format(StringTable.nmb(-1733386994), id);
			// Returning from inside try still runs the finally block, which sees success false and
			// rolls back.
			if (ExecuteNonQuery5(query, connection, transaction) == -1)
			{
				return false;
			}
			query = string.Format(StringTable.nmb(-1733386889), id);
			if (ExecuteNonQuery5(query, connection, transaction) == -1)
			{
				return false;
			}
			success = true;
		} finally {
			// The inner try/finally returns the connection to the pool even when Commit or
			// Rollback throws.
			try {
				if (transaction != null)
				{
					if (success)
					{
						transaction.Commit();
					}
					else
					{
						transaction.Rollback();
					}
				}
			} finally {
				ConnectionPool.ReturnConnection(connection);
			}
		}
		return success;
	}

	/// <summary>
	/// Finds a row id by report name, with optional narrowing: the sequence and position fragments
	/// are added only when their value is not -1. For example, RunFilteredQuery(EditMode.Insert,
	/// -1, 2, name, 7) appends the sequence 2 and position 7 fragments and nothing for excludedId.
	/// Returns -1 when GetIntOrDefault finds no value.
	/// </summary>
	public static int RunFilteredQuery(EditMode mode, int excludedId, int sequence, string reportName, int position)
	{
		string query = string.Format(StringTable.nmb(-1733387080), SanitizeInput(reportName));
		// The string overload of BuildOrderClause is used here with an empty argument. Fragments
		// are then appended in the order sequence, position, exclusion, so the format strings must
		// fit together in that order.
		query += BuildOrderClause(string.Empty);
		if (-1 != sequence)
		{
			query += string.Format(StringTable.nmb(-1734277910), sequence);
		}
		if (-1 != position)
		{
			query += string.Format(StringTable.nmb(-1733387053), position);
		}
		if (EditMode.Edit == mode)
		{
			// Only Edit mode appends the excludedId fragment; Insert mode ignores excludedId
			// entirely.
			query += string.Format(StringTable.nmb(-1733387215), excludedId);
		}
		return GetIntOrDefault(query, -1);
	}

	/// <summary>
	/// Looks up the first ReportNames entry through ExecuteQueryByName; -1 when nothing is found.
	/// </summary>
	public static int RunFirstReportQuery()
	{
		return ExecuteQueryByName(StringTable.nmb(-1733908800));
	}

	/// <summary>
	/// Looks up the second-to-last ReportNames entry, one of the two names LoadReportDefinition
	/// gives a fixed grade.
	/// </summary>
	public static int RunSecondReportQuery()
	{
		return ExecuteQueryByName(StringTable.nmb(-1733384875));
	}

	/// <summary>
	/// Looks up the last ReportNames entry, the other fixed-grade name.
	/// </summary>
	public static int RunThirdReportQuery()
	{
		return ExecuteQueryByName(StringTable.nmb(-1733385051));
	}

	/// <summary>
	/// Formats the sanitized name into a fixed query and returns its single integer, or -1 when
	/// there is none. ExecuteCommandByName below has the same shape with a different format string.
	/// </summary>
	public static int ExecuteQueryByName(string name)
	{
		string query = string.Format(StringTable.nmb(-1733387162), SanitizeInput(name));
		return GetIntOrDefault(query, -1);
	}

	public static int ExecuteCommandByName(string name)
	{
		string query = string.Format(StringTable.nmb(-1733386250), SanitizeInput(name));
		return GetIntOrDefault(query, -1);
	}

	/// <summary>
	/// Returns the integer result of a query formatted with id and extended by
	/// BuildOrderClause(string.Empty), or -1 when there is none. The value is passed back as the
	/// query gives it; no row count is checked here.
	/// </summary>
	public static int DeleteRecordById(int id)
	{
		string query = string.Format(StringTable.nmb(-1733386415), id);
		query += BuildOrderClause(string.Empty);
		return GetIntOrDefault(query, -1);
	}

	/// <summary>
	/// Returns the string result of a query formatted with id, followed by the same trailing
	/// fragment as DeleteRecordById.
	/// </summary>
	public static string GetRecordTextById(int id)
	{
		string query = string.Format(StringTable.nmb(-1733386555), id);
		query += BuildOrderClause(string.Empty);
		return GetString(query);
	}

	/// <summary>
	/// Formats id and key into the query as {0} and {1} and returns its string result.
	/// </summary>
	public static string BuildKeyedText(int id, int key)
	{
		string query = string.Format(StringTable.nmb(-1733386674), id, key);
		return GetString(query);
	}

	/// <summary>
	/// Same as BuildKeyedText but with a sanitized name in place of the integer key.
	/// </summary>
	public static string BuildNamedText(int id, string name)
	{
		string query = string.Format(StringTable.nmb(-1733387990), id, SanitizeInput(name));
		return GetString(query);
	}

	/// <summary>
	/// Runs a non-query formatted with the sanitized name and id. It returns true for any result
	/// other than -1, so a count of zero also gives true.
	/// </summary>
	public static bool RecordExistsByName(int id, string name)
	{
		string query = string.Format(StringTable.nmb(-1733388108), SanitizeInput(name), id);
		return ExecuteNonQuery4(query) != -1;
	}

	/// <summary>
	/// Maps codes 1 to 4 to localized labels: 2 uses LocalizedString227 and 3 uses
	/// LocalizedString226. Any other code, 0 and negatives included, gives an empty string.
	/// </summary>
	public static string GetFieldSetLabel(int code)
	{
		int value = code;
		switch (value)
		{
			case 1:
				return LocalizedResources.LocalizedString225();
			case 2:
				return LocalizedResources.LocalizedString227();
			case 3:
				return LocalizedResources.LocalizedString226();
			case 4:
				return LocalizedResources.LocalizedString228();
		}
		return string.Empty;
	}

	/// <summary>
	/// Builds one entry per SortOrderCodes element: the code, a table separator, then the localized
	/// label. Code 1, for instance, yields "1", the separator and its label. The array length
	/// follows SortOrderCodes, and the label text follows the culture current at call time.
	/// </summary>
	public static string[] BuildFieldSetLabels()
	{
		string[] labels = new string[SortOrderCodes.Length];
		for (int i = 0; i < labels.Length; i++)
		{
			labels[i] = SortOrderCodes[i] + StringTable.nmb(-1733939609) + GetFieldSetLabel(SortOrderCodes[i]);
		}
		return labels;
	}

	/// <summary>
	/// Takes a localized template and replaces every occurrence of a table placeholder with value.
	/// string.Replace is ordinal and replaces all matches, and a null value removes them. The
	/// result is logged when logLevel is 0 or more and returned either way.
	/// </summary>
	public static string BuildReportScript(int logLevel, string value)
	{
		string script = LocalizedResources.LocalizedString187();
		script = script.Replace(StringTable.nmb(-1733912217), value);
		if (logLevel > -1)
		{
			Logger.nky(script);
		}
		return script;
	}

	/// <summary>
	/// Turns a report name into its definition under the current culture: caption, optional script
	/// key, grade, page query key, and field slots written into fields. The array must hold at
	/// least four slots plus the length of the list the name selects; RebuildAllReports passes 40.
	/// A name with no branch keeps empty caption, script and pageQuery, gets grade 1 or its index
	/// value, and fills only the four common slots. extraFields always comes back null.
	/// </summary>
	public static void LoadReportDefinition(string reportName, out string caption, out string script, out int? grade, out string pageQuery, out string[] extraFields, ref RecordStore3.RecordData[] fields)
	{
		caption = string.Empty;
		script = string.Empty;
		// Grade 1 survives only when the name is not in ReportNames. The loop below replaces it
		// with index plus 8, so the first entry gets 8 and the last gets 58, and some branches
		// override it again.
		grade = 1;
		pageQuery = string.Empty;
		extraFields = null;
		int i;
		for (i = 0; i < ReportNames.Length; i++)
		{
			// The loop stops at the first equal entry, so a name listed twice would take the lower
			// index.
			if (ReportNames[i] == reportName)
			{
				grade = i + 8;
				break;
			}
		}
		int k;
		// The common columns fill slots 0 to 3 with Quantity 1 to 4 whatever the report. Only
		// Title, Tag and Quantity are set, so Unit and Level keep whatever the caller put in those
		// slots.
		for (k = 0; k < CommonFieldNames.Length; k++)
		{
			fields[k].Title = CommonFieldNames[k];
			if (fields[k].Title == StringTable.nmb(-1733936282))
			{
				fields[k].Tag = LocalizedResources.GetString1872();
				fields[k].Quantity = 1;
			}
			else if (fields[k].Title == StringTable.nmb(-1733936476))
			{
				fields[k].Tag = LocalizedResources.LocalizedString123();
				fields[k].Quantity = 2;
			}
			else if (fields[k].Title == StringTable.nmb(-1734302400))
			{
				fields[k].Tag = LocalizedResources.GetString1822();
				fields[k].Quantity = 3;
			}
			else if (fields[k].Title == StringTable.nmb(-1733936390))
			{
				fields[k].Tag = LocalizedResources.GetString1542();
				fields[k].Quantity = 4;
			}
		}
		// Report-specific slots start right after the common ones, at index 4. Each branch below
		// advances slot once per list entry, whether or not the entry matched a case.
		int slot = CommonFieldNames.Length;
		// These two names get fixed grades 500 and 501 in place of their index-based ones, a page
		// query key of their own, and no field list.
		if (reportName == StringTable.nmb(-1733384875))
		{
			caption = LocalizedResources.LocalizedString222();
			grade = 500;
			pageQuery = StringTable.nmb(-1733823949);
		}
		else if (reportName == StringTable.nmb(-1733385051))
		{
			caption = LocalizedResources.LocalizedString234();
			grade = 501;
			pageQuery = StringTable.nmb(-1733823949);
		}
		else if (reportName == StringTable.nmb(-1733908800))
		{
			caption = LocalizedResources.LocalizedString193();
			pageQuery = StringTable.nmb(-1733906354);
			for (int j = 0; j < SalesFieldNames.Length; j++)
			{
				fields[slot].Title = SalesFieldNames[j];
				if (fields[slot].Title == StringTable.nmb(-1733382658))
				{
					fields[slot].Title = StringTable.nmb(-1733382658);
					fields[slot].Tag = LocalizedResources.LocalizedString164();
					fields[slot].Quantity = 5;
					fields[slot].Level = 1;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733912294))
				{
					fields[slot].Title = StringTable.nmb(-1733912294);
					fields[slot].Tag = LocalizedResources.LocalizedString126();
					fields[slot].Quantity = 6;
				}
				else if (fields[slot].Title == StringTable.nmb(-1734302369))
				{
					fields[slot].Title = StringTable.nmb(-1734302369);
					fields[slot].Tag = LocalizedResources.LocalizedString152();
					fields[slot].Quantity = 7;
				}
				slot++;
			}
		}
		else if (reportName == StringTable.nmb(-1734118445))
		{
			caption = LocalizedResources.LocalizedString215();
			script = StringTable.nmb(-1733388096);
			pageQuery = StringTable.nmb(-1733906354);
			// Five entries fill slots 4 to 8. Quantities 5, 6, 7, 9 and 10 go by title, so slot 4
			// gets 6 and slot 5 gets 5, and 8 is not used.
			for (int j = 0; j < ProfitFieldNames.Length; j++)
			{
				fields[slot].Title = ProfitFieldNames[j];
				if (fields[slot].Title == StringTable.nmb(-1733382689))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString81();
					fields[slot].Unit = StringTable.nmb(-1733388246);
					fields[slot].Quantity = 5;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382707))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString86();
					fields[slot].Quantity = 6;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733879965))
				{
					fields[slot].Tag = LocalizedResources.GetString1892();
					fields[slot].Quantity = 7;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382866))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString148();
					fields[slot].Quantity = 9;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733912303))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString96();
					fields[slot].Quantity = 10;
					fields[slot].Level = 3;
				}
				slot++;
			}
		}
		else if (reportName == StringTable.nmb(-1734118623))
		{
			caption = LocalizedResources.LocalizedString188();
			script = StringTable.nmb(-1733388256);
			pageQuery = StringTable.nmb(-1733906354);
			// Seven entries fill slots 4 to 10, each with a case, and Quantity rises 5 to 11 by
			// title rather than by array position.
			for (int j = 0; j < InventoryFieldNames.Length; j++)
			{
				fields[slot].Title = InventoryFieldNames[j];
				if (fields[slot].Title == StringTable.nmb(-1733879965))
				{
					fields[slot].Tag = LocalizedResources.GetString1892();
					fields[slot].Quantity = 5;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382811))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString161();
					fields[slot].Quantity = 6;
					fields[slot].Level = 1;
				}
				else if (fields[slot].Title == StringTable.nmb(-1734152489))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString79();
					fields[slot].Quantity = 7;
					fields[slot].Level = 1;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382835))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString159();
					fields[slot].Quantity = 8;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382998))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString160();
					fields[slot].Quantity = 9;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733912303))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString96();
					fields[slot].Quantity = 10;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382989))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString145();
					fields[slot].Quantity = 11;
					fields[slot].Level = 3;
				}
				slot++;
			}
		}
		else if (reportName == StringTable.nmb(-1733905495))
		{
			caption = LocalizedResources.LocalizedString208();
			script = StringTable.nmb(-1733388239);
			pageQuery = StringTable.nmb(-1733906354);
			// CustomerFieldNames has ten entries, filling slots 4 to 13, but only seven cases
			// here. The other three slots get a Title and keep the slot's earlier Tag. With
			// RebuildAllReports' fresh array that Tag is empty, so those slots are not saved.
			for (int j = 0; j < CustomerFieldNames.Length; j++)
			{
				fields[slot].Title = CustomerFieldNames[j];
				if (fields[slot].Title == StringTable.nmb(-1734037513))
				{
					fields[slot].Unit = StringTable.nmb(-1733962429);
					fields[slot].Tag = LocalizedResources.GetString1782();
					fields[slot].Quantity = 5;
				}
				else if (fields[slot].Title == StringTable.nmb(-1734037673))
				{
					fields[slot].Unit = StringTable.nmb(-1733962429);
					fields[slot].Tag = LocalizedResources.GetString0942();
					fields[slot].Quantity = 6;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382928))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString120();
					fields[slot].Quantity = 7;
				}
				else if (fields[slot].Title == StringTable.nmb(-1734037881))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString121();
					fields[slot].Quantity = 8;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382849))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString141();
					fields[slot].Quantity = 9;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383039))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString177();
					fields[slot].Unit = StringTable.nmb(-1733968085);
					fields[slot].Quantity = 10;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1734037855))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString112();
					fields[slot].Unit = StringTable.nmb(-1733388260);
					fields[slot].Quantity = 11;
					fields[slot].Level = 2;
				}
				slot++;
			}
		}
		else if (reportName == StringTable.nmb(-1733383545))
		{
			caption = LocalizedResources.LocalizedString210();
			script = StringTable.nmb(-1733388239);
			pageQuery = StringTable.nmb(-1733906354);
			// Seven entries, each with a case, fill slots 4 to 10 with Quantity 5 to 11 in array
			// order.
			for (int j = 0; j < SupplierFieldNames.Length; j++)
			{
				fields[slot].Title = SupplierFieldNames[j];
				if (fields[slot].Title == StringTable.nmb(-1733382955))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString120();
					fields[slot].Quantity = 5;
				}
				else if (fields[slot].Title == StringTable.nmb(-1734037672))
				{
					fields[slot].Unit = StringTable.nmb(-1733962429);
					fields[slot].Tag = LocalizedResources.GetString1572();
					fields[slot].Quantity = 6;
				}
				else if (fields[slot].Title == StringTable.nmb(-1734037868))
				{
					fields[slot].Unit = StringTable.nmb(-1733388260);
					fields[slot].Tag = LocalizedResources.LocalizedString163();
					fields[slot].Quantity = 7;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382849))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString141();
					fields[slot].Quantity = 8;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383021))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString95();
					fields[slot].Unit = StringTable.nmb(-1733388267);
					fields[slot].Quantity = 9;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383136))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString119();
					fields[slot].Quantity = 10;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382866))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString142();
					fields[slot].Quantity = 11;
					fields[slot].Level = 2;
				}
				slot++;
			}
		}
		else if (reportName == StringTable.nmb(-1733383446))
		{
			caption = LocalizedResources.LocalizedString209();
			pageQuery = StringTable.nmb(-1733906354);
			// This name is the only one given grade 5; it sets only a caption and page query.
			grade = 5;
		}
		else if (reportName == StringTable.nmb(-1734073136))
		{
			caption = LocalizedResources.LocalizedString221();
			script = StringTable.nmb(-1733388179);
			pageQuery = StringTable.nmb(-1733906354);
			// The array order differs from the Quantity order here: slot 4 gets 6, slot 5 gets 8,
			// slot 6 gets 7, slot 7 gets 5 and slot 8 gets 9.
			for (int j = 0; j < TaxFieldNames.Length; j++)
			{
				fields[slot].Title = TaxFieldNames[j];
				if (fields[slot].Title == StringTable.nmb(-1733382907))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString92();
					fields[slot].Quantity = 5;
				}
				else if (fields[slot].Title == StringTable.nmb(-1734037833))
				{
					fields[slot].Unit = StringTable.nmb(-1733388246);
					fields[slot].Tag = LocalizedResources.LocalizedString106();
					fields[slot].Quantity = 6;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382903))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString93();
					fields[slot].Quantity = 7;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382849))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString141();
					fields[slot].Quantity = 8;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382806))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString87();
					fields[slot].Quantity = 9;
					fields[slot].Level = 2;
				}
				slot++;
			}
		}
		else if (reportName == StringTable.nmb(-1733383429))
		{
			caption = LocalizedResources.LocalizedString194();
			script = StringTable.nmb(-1733388169);
			pageQuery = StringTable.nmb(-1733906354);
			for (int j = 0; j < ReturnFieldNames.Length; j++)
			{
				fields[slot].Title = ReturnFieldNames[j];
				if (fields[slot].Title == StringTable.nmb(-1733383105))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString78();
					fields[slot].Quantity = 5;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1734037868))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString163();
					fields[slot].Quantity = 6;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383154))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString166();
					fields[slot].Quantity = 7;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382849))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString141();
					fields[slot].Quantity = 8;
					fields[slot].Level = 2;
				}
				slot++;
			}
		}
		else if (reportName == StringTable.nmb(-1734118596))
		{
			caption = LocalizedResources.LocalizedString200();
			script = StringTable.nmb(-1733388217);
			pageQuery = StringTable.nmb(-1733906354);
			// Eleven entries fill slots 4 to 14. Quantity values are 5, 6 and then 8 to 16, and
			// the last array entry gets 12 because Quantity follows the title.
			for (int j = 0; j < OrderFieldNames.Length; j++)
			{
				fields[slot].Title = OrderFieldNames[j];
				if (fields[slot].Title == StringTable.nmb(-1734037672))
				{
					fields[slot].Tag = LocalizedResources.GetString1572();
					fields[slot].Unit = StringTable.nmb(-1733387351);
					fields[slot].Quantity = 5;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383149))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString111();
					fields[slot].Quantity = 6;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383065))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString118();
					fields[slot].Quantity = 8;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383049))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString137();
					fields[slot].Quantity = 9;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383100))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString83();
					fields[slot].Quantity = 10;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382231))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString157();
					fields[slot].Quantity = 11;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382194))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString167();
					fields[slot].Quantity = 12;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382221))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString133();
					fields[slot].Quantity = 13;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382268))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString135();
					fields[slot].Quantity = 14;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382251))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString138();
					fields[slot].Quantity = 15;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382152))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString139();
					fields[slot].Quantity = 16;
					fields[slot].Level = 3;
				}
				slot++;
			}
		}
		else if (reportName == StringTable.nmb(-1734118632))
		{
			caption = LocalizedResources.LocalizedString192();
			script = StringTable.nmb(-1733387354);
			pageQuery = StringTable.nmb(-1733906354);
			// Ten entries fill slots 4 to 13; each entry in ShipmentFieldNames has a case, and the
			// Quantity values run 6 to 15 for slots 5 to 13.
			for (int j = 0; j < ShipmentFieldNames.Length; j++)
			{
				fields[slot].Title = ShipmentFieldNames[j];
				if (fields[slot].Title == StringTable.nmb(-1733383149))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString111();
					fields[slot].Quantity = 5;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383065))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString118();
					fields[slot].Quantity = 6;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382186))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString114();
					fields[slot].Quantity = 7;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382363))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString77();
					fields[slot].Quantity = 8;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382392))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString84();
					fields[slot].Quantity = 9;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382369))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString101();
					fields[slot].Quantity = 10;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382291))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString117();
					fields[slot].Quantity = 11;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382285))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString168();
					fields[slot].Quantity = 12;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382330))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString153();
					fields[slot].Quantity = 13;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382313))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString127();
					fields[slot].Quantity = 14;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733912303))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString96();
					fields[slot].Quantity = 15;
					fields[slot].Level = 3;
				}
				slot++;
			}
		}
		else if (reportName == StringTable.nmb(-1734118642))
		{
			caption = LocalizedResources.LocalizedString197();
			script = StringTable.nmb(-1733387383);
			pageQuery = StringTable.nmb(-1733906354);
			for (int j = 0; j < InvoiceFieldNames.Length; j++)
			{
				fields[slot].Title = InvoiceFieldNames[j];
				if (fields[slot].Title == StringTable.nmb(-1733382186))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString114();
					fields[slot].Quantity = 5;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382363))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString77();
					fields[slot].Quantity = 6;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382392))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString84();
					fields[slot].Quantity = 7;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382369))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString101();
					fields[slot].Quantity = 8;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382313))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString127();
					fields[slot].Quantity = 9;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733912303))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString96();
					fields[slot].Quantity = 10;
					fields[slot].Level = 3;
				}
				slot++;
			}
		}
		else if (reportName == StringTable.nmb(-1733383436))
		{
			caption = LocalizedResources.LocalizedString196();
			pageQuery = StringTable.nmb(-1733906354);
		}
		else if (reportName == StringTable.nmb(-1734118540))
		{
			caption = LocalizedResources.LocalizedString217();
			script = StringTable.nmb(-1733387375);
			pageQuery = StringTable.nmb(-1733906354);
			for (int j = 0; j < ReceiptFieldNames.Length; j++)
			{
				fields[slot].Title = ReceiptFieldNames[j];
				if (fields[slot].Title == StringTable.nmb(-1734037868))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString163();
					fields[slot].Unit = StringTable.nmb(-1733387268);
					fields[slot].Quantity = 5;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733906605))
				{
					fields[slot].Tag = LocalizedResources.GetString0772();
					fields[slot].Quantity = 6;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733909610))
				{
					fields[slot].Tag = LocalizedResources.GetString0932();
					fields[slot].Quantity = 7;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382469))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString82();
					fields[slot].Quantity = 8;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733909403))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString147();
					fields[slot].Quantity = 9;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1734035102))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString158();
					fields[slot].Quantity = 10;
					fields[slot].Level = 3;
				}
				slot++;
			}
		}
		else if (reportName == StringTable.nmb(-1734118550))
		{
			caption = LocalizedResources.LocalizedString239();
			script = StringTable.nmb(-1733387317);
			pageQuery = StringTable.nmb(-1733906354);
			// The longest list: 29 entries, each with a case and in Quantity order, fill slots 4
			// to 32 with Quantity 5 to 33. The caller's array therefore needs at least 33 slots.
			for (int j = 0; j < AccountFieldNames.Length; j++)
			{
				fields[slot].Title = AccountFieldNames[j];
				if (fields[slot].Title == StringTable.nmb(-1733912294))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString126();
					fields[slot].Quantity = 5;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733962599))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString85();
					fields[slot].Quantity = 6;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382475))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString178();
					fields[slot].Unit = StringTable.nmb(-1733962429);
					fields[slot].Quantity = 7;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382502))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString176();
					fields[slot].Quantity = 8;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383149))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString111();
					fields[slot].Quantity = 9;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382417))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString89();
					fields[slot].Quantity = 10;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382454))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString94();
					fields[slot].Quantity = 11;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382433))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString80();
					fields[slot].Quantity = 12;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382619))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString175();
					fields[slot].Quantity = 13;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382656))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString76();
					fields[slot].Quantity = 14;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382552))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString174();
					fields[slot].Quantity = 15;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382536))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString107();
					fields[slot].Quantity = 16;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733382562))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString170();
					fields[slot].Quantity = 17;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383746))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString132();
					fields[slot].Quantity = 18;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383782))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString149();
					fields[slot].Quantity = 19;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383709))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString155();
					fields[slot].Quantity = 20;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383691))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString102();
					fields[slot].Quantity = 21;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733868854))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString104();
					fields[slot].Quantity = 22;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383718))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString110();
					fields[slot].Quantity = 23;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1734037792))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString115();
					fields[slot].Quantity = 24;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383900))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString122();
					fields[slot].Quantity = 25;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383927))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString125();
					fields[slot].Quantity = 26;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383906))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString131();
					fields[slot].Quantity = 27;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383836))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString140();
					fields[slot].Quantity = 28;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383859))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString109();
					fields[slot].Quantity = 29;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733912303))
				{
					fields[slot].Tag = LocalizedResources.GetString0382();
					fields[slot].Quantity = 30;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383853))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString172();
					fields[slot].Quantity = 31;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733384027))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString173();
					fields[slot].Quantity = 32;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733384052))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString171();
					fields[slot].Quantity = 33;
					fields[slot].Level = 3;
				}
				slot++;
			}
		}
		else if (reportName == StringTable.nmb(-1734118556))
		{
			caption = LocalizedResources.LocalizedString231();
			script = StringTable.nmb(-1733387305);
			pageQuery = StringTable.nmb(-1733906354);
			for (int j = 0; j < PaymentFieldNames.Length; j++)
			{
				fields[slot].Title = PaymentFieldNames[j];
				if (fields[slot].Title == StringTable.nmb(-1733384048))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString162();
					fields[slot].Quantity = 5;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383963))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString128();
					fields[slot].Quantity = 6;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383998))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString75();
					fields[slot].Unit = StringTable.nmb(-1733388267);
					fields[slot].Quantity = 7;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383980))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString154();
					fields[slot].Unit = StringTable.nmb(-1733387457);
					fields[slot].Quantity = 8;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733384132))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString100();
					fields[slot].Unit = StringTable.nmb(-1733962429);
					fields[slot].Quantity = 9;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733384192))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString179();
					fields[slot].Quantity = 10;
					fields[slot].Level = 3;
				}
				slot++;
			}
		}
		else if (reportName == StringTable.nmb(-1733383464))
		{
			caption = LocalizedResources.LocalizedString237();
			pageQuery = StringTable.nmb(-1733906354);
		}
		else if (reportName == StringTable.nmb(-1733383467))
		{
			caption = LocalizedResources.LocalizedString224();
			pageQuery = StringTable.nmb(-1733906354);
		}
		else if (reportName == StringTable.nmb(-1733383643))
		{
			caption = LocalizedResources.LocalizedString238();
			pageQuery = StringTable.nmb(-1733906354);
		}
		else if (reportName == StringTable.nmb(-1733383625))
		{
			caption = LocalizedResources.LocalizedString204();
			pageQuery = StringTable.nmb(-1733906354);
		}
		else if (reportName == StringTable.nmb(-1733383675))
		{
			caption = LocalizedResources.LocalizedString219();
			script = StringTable.nmb(-1733387467);
			pageQuery = StringTable.nmb(-1733906354);
			for (int j = 0; j < AdjustmentFieldNames.Length; j++)
			{
				fields[slot].Title = AdjustmentFieldNames[j];
				if (fields[slot].Title == StringTable.nmb(-1733912303))
				{
					fields[slot].Tag = LocalizedResources.GetString0382();
					fields[slot].Quantity = 5;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733384176))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString97();
					fields[slot].Quantity = 6;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733384093))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString158();
					fields[slot].Quantity = 7;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1734065183))
				{
					fields[slot].Tag = LocalizedResources.GetString1632();
					fields[slot].Quantity = 8;
					fields[slot].Level = 3;
				}
				slot++;
			}
		}
		else if (reportName == StringTable.nmb(-1733383659))
		{
			caption = LocalizedResources.LocalizedString242();
			pageQuery = StringTable.nmb(-1733906354);
		}
		else if (reportName == StringTable.nmb(-1733383584))
		{
			caption = LocalizedResources.LocalizedString189();
			pageQuery = StringTable.nmb(-1733906354);
		}
		else if (reportName == StringTable.nmb(-1733383568))
		{
			caption = LocalizedResources.LocalizedString207();
			pageQuery = StringTable.nmb(-1733906354);
		}
		else if (reportName == StringTable.nmb(-1733383610))
		{
			caption = LocalizedResources.LocalizedString195();
			pageQuery = StringTable.nmb(-1733906354);
		}
		else if (reportName == StringTable.nmb(-1734118586))
		{
			caption = LocalizedResources.LocalizedString214();
			script = StringTable.nmb(-1733387489);
			pageQuery = StringTable.nmb(-1733906354);
			// Twelve entries fill slots 4 to 15. The fourth array entry gets Quantity 11, so slot
			// order and Quantity order differ here too.
			for (int j = 0; j < TransferFieldNames.Length; j++)
			{
				fields[slot].Title = TransferFieldNames[j];
				if (fields[slot].Title == StringTable.nmb(-1733384067))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString124();
					fields[slot].Quantity = 5;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733827277))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString113();
					fields[slot].Quantity = 6;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733384115))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString99();
					fields[slot].Unit = StringTable.nmb(-1733387398);
					fields[slot].Quantity = 7;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383189))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString180();
					fields[slot].Quantity = 8;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383172))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString181();
					fields[slot].Quantity = 9;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1734037792))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString116();
					fields[slot].Unit = StringTable.nmb(-1733387405);
					fields[slot].Quantity = 10;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733384100))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString90();
					fields[slot].Quantity = 11;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383252))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString156();
					fields[slot].Quantity = 12;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1734016468))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString151();
					fields[slot].Quantity = 13;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383235))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString91();
					fields[slot].Quantity = 14;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383295))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString143();
					fields[slot].Unit = StringTable.nmb(-1733387448);
					fields[slot].Quantity = 15;
					fields[slot].Level = 3;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383267))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString165();
					fields[slot].Quantity = 16;
					fields[slot].Level = 3;
				}
				slot++;
			}
		}
		else if (reportName == StringTable.nmb(-1733384790))
		{
			caption = LocalizedResources.LocalizedString236();
			pageQuery = StringTable.nmb(-1733906354);
		}
		else if (reportName == StringTable.nmb(-1734118749))
		{
			caption = LocalizedResources.LocalizedString216();
			script = StringTable.nmb(-1733387455);
			pageQuery = StringTable.nmb(-1733906354);
			for (int j = 0; j < CreditFieldNames.Length; j++)
			{
				fields[slot].Title = CreditFieldNames[j];
				if (fields[slot].Title == StringTable.nmb(-1733383231))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString129();
					fields[slot].Quantity = 5;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383381))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString108();
					fields[slot].Quantity = 6;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733912303))
				{
					fields[slot].Tag = LocalizedResources.GetString0382();
					fields[slot].Quantity = 7;
					fields[slot].Level = 3;
				}
				slot++;
			}
		}
		else if (reportName == StringTable.nmb(-1734118576))
		{
			caption = LocalizedResources.LocalizedString206();
			script = StringTable.nmb(-1733387604);
			pageQuery = StringTable.nmb(-1733906354);
			for (int j = 0; j < DebitFieldNames.Length; j++)
			{
				fields[slot].Title = DebitFieldNames[j];
				if (fields[slot].Title == StringTable.nmb(-1733383363))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString136();
					fields[slot].Quantity = 5;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383424))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString134();
					fields[slot].Quantity = 6;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383381))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString111();
					fields[slot].Quantity = 7;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733912303))
				{
					fields[slot].Tag = LocalizedResources.GetString0382();
					fields[slot].Quantity = 8;
					fields[slot].Level = 2;
				}
				slot++;
			}
		}
		else if (reportName == StringTable.nmb(-1733384773))
		{
			caption = LocalizedResources.LocalizedString205();
			pageQuery = StringTable.nmb(-1733906354);
		}
		else if (reportName == StringTable.nmb(-1733384822))
		{
			caption = LocalizedResources.LocalizedString199();
			pageQuery = StringTable.nmb(-1733906354);
		}
		else if (reportName == StringTable.nmb(-1733384828))
		{
			caption = LocalizedResources.LocalizedString241();
			pageQuery = StringTable.nmb(-1733906354);
		}
		else if (reportName == StringTable.nmb(-1734118770))
		{
			caption = LocalizedResources.LocalizedString230();
			pageQuery = StringTable.nmb(-1733906354);
			// This branch sets fields but no script, so in RebuildAllReports the record's Remark
			// is written empty for this report. The same holds for the other branches without a
			// script line.
			for (int j = 0; j < JournalFieldNames.Length; j++)
			{
				fields[slot].Title = JournalFieldNames[j];
				if (fields[slot].Title == StringTable.nmb(-1733383313))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString150();
					fields[slot].Unit = StringTable.nmb(-1733387599);
					fields[slot].Quantity = 5;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1734305203))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString105();
					fields[slot].Quantity = 6;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383381))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString98();
					fields[slot].Quantity = 7;
					fields[slot].Level = 2;
				}
				slot++;
			}
		}
		else if (reportName == StringTable.nmb(-1733384816))
		{
			caption = LocalizedResources.LocalizedString235();
			pageQuery = StringTable.nmb(-1733906354);
		}
		else if (reportName == StringTable.nmb(-1733384723))
		{
			caption = LocalizedResources.LocalizedString213();
			pageQuery = StringTable.nmb(-1733906354);
			// The single entry fills slot 4 only, with Quantity 5 and Level 2.
			for (int j = 0; j < CheckFieldNames.Length; j++)
			{
				fields[slot].Title = CheckFieldNames[j];
				if (fields[slot].Title == StringTable.nmb(-1733383300))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString169();
					fields[slot].Unit = StringTable.nmb(-1733387633);
					fields[slot].Quantity = 5;
					fields[slot].Level = 2;
				}
				slot++;
			}
		}
		else if (reportName == StringTable.nmb(-1733905478))
		{
			caption = LocalizedResources.LocalizedString220();
			pageQuery = StringTable.nmb(-1733906354);
			for (int j = 0; j < ContraFieldNames.Length; j++)
			{
				fields[slot].Title = ContraFieldNames[j];
				if (fields[slot].Title == StringTable.nmb(-1734305203))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString105();
					fields[slot].Quantity = 5;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383360))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString146();
					fields[slot].Quantity = 6;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383344))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString88();
					fields[slot].Quantity = 7;
					fields[slot].Level = 2;
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383381))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString98();
					fields[slot].Quantity = 8;
					fields[slot].Level = 2;
				}
				slot++;
			}
		}
		else if (reportName == StringTable.nmb(-1733384711))
		{
			caption = LocalizedResources.LocalizedString198();
			pageQuery = StringTable.nmb(-1733906354);
		}
		else if (reportName == StringTable.nmb(-1733384715))
		{
			caption = LocalizedResources.LocalizedString191();
			pageQuery = StringTable.nmb(-1733906354);
		}
		else if (reportName == StringTable.nmb(-1733384768))
		{
			caption = LocalizedResources.LocalizedString203();
			pageQuery = StringTable.nmb(-1733906354);
		}
		else if (reportName == StringTable.nmb(-1733384738))
		{
			caption = LocalizedResources.LocalizedString233();
			pageQuery = StringTable.nmb(-1733906354);
		}
		else if (reportName == StringTable.nmb(-1733384917))
		{
			caption = LocalizedResources.LocalizedString229();
			pageQuery = StringTable.nmb(-1733906354);
		}
		else if (reportName == StringTable.nmb(-1733384924))
		{
			caption = LocalizedResources.LocalizedString211();
			pageQuery = StringTable.nmb(-1733906354);
		}
		else if (reportName == StringTable.nmb(-1733384907))
		{
			caption = LocalizedResources.LocalizedString201();
			pageQuery = StringTable.nmb(-1733906354);
		}
		else if (reportName == StringTable.nmb(-1733384934))
		{
			caption = LocalizedResources.LocalizedString202();
			pageQuery = StringTable.nmb(-1733906354);
		}
		else if (reportName == StringTable.nmb(-1734118721))
		{
			caption = LocalizedResources.LocalizedString232();
			pageQuery = StringTable.nmb(-1733906354);
			for (int j = 0; j < ReportFieldNames.Length; j++)
			{
				fields[slot].Title = ReportFieldNames[j];
				if (fields[slot].Title == StringTable.nmb(-1733383520))
				{
					fields[slot].Tag = LocalizedResources.LocalizedString144();
					fields[slot].Quantity = 5;
					fields[slot].Level = 2;
					fields[slot].Unit = StringTable.nmb(-1733910366);
				}
				else if (fields[slot].Title == StringTable.nmb(-1733383492))
				{
					fields[slot].Tag = LocalizedResources.GetString0322();
					fields[slot].Quantity = 6;
					fields[slot].Level = 2;
				}
				slot++;
			}
		}
		else if (reportName == StringTable.nmb(-1733384940))
		{
			caption = LocalizedResources.LocalizedString223();
			pageQuery = StringTable.nmb(-1733906354);
		}
		else if (reportName == StringTable.nmb(-1733384860))
		{
			caption = LocalizedResources.LocalizedString190();
			// These two names share a third page query key, and the last two branches share a
			// fourth. RebuildAllReports hands whichever key is chosen to
			// PageStore4.ExecuteNamedQuery to find the record's Position.
			pageQuery = StringTable.nmb(-1734275920);
		}
		else if (reportName == StringTable.nmb(-1733384847))
		{
			caption = LocalizedResources.LocalizedString240();
			pageQuery = StringTable.nmb(-1734275920);
		}
		else if (reportName == StringTable.nmb(-1734275932))
		{
			caption = LocalizedResources.LocalizedString218();
			pageQuery = StringTable.nmb(-1734275932);
		}
		else if (reportName == StringTable.nmb(-1733384889))
		{
			caption = LocalizedResources.LocalizedString212();
			pageQuery = StringTable.nmb(-1734275932);
		}
	}

	/// <summary>
	/// Writes each report definition in each enabled language. Every report name gets one id shared
	/// by all its language rows, and field rows are linked through the report row's id. It returns
	/// false at the first failed insert or update, or on any exception, and true after all names
	/// and languages have been processed.
	/// </summary>
	public static bool RebuildAllReports()
	{
		string currentCode = null;
		System.Collections.Specialized.StringCollection languageCodes;
		ReportRecord record;
		string pageQuery;
		string[] extraFields;
		RecordStore3.RecordData[] fields;
		int i;
		bool exists;
		int languageIndex, reportId, fieldIndex;
		RecordStore3.RecordData field;
		try {
			// The caller's culture code is saved first. The finally block reapplies it whenever it
			// was read, so neither an early false nor an exception leaves the last processed
			// language in force.
			currentCode = LanguageInfo.GetCurrentCode();
			languageCodes = LanguageInfo.GetEnabledCodes();
			// One template record is reused for every report and language. Only Reference, Id,
			// Sequence, Description, Remark, Grade and Position change per pass, so the fixed
			// values set below go into every insert and update.
			Reset(out record);
			record.Id = -1;
			record.TypeCode = StringTable.nmb(-1733847146);
			record.StatusCode = StringTable.nmb(-1733903097);
			record.Reference = string.Empty;
			record.Description = string.Empty;
			record.Remark = string.Empty;
			record.Kind = 1;
			record.Grade = 1;
			record.Level = 1;
			record.Indicator = StringTable.nmb(-1733902992);
			record.Category = StringTable.nmb(-1733907806);
			record.Tag = StringTable.nmb(-1733907622);
			record.Rank = -1;
			record.Group = StringTable.nmb(-1733902992);
			record.Title = string.Empty;
			record.Note = string.Empty;
			record.Position = -1;
			record.Version = -1;
			foreach (string reportName in ReportNames)
			{
				pageQuery = string.Empty;
				extraFields = null;
				// A fresh 40-slot array per report keeps field text from one report out of the
				// next. Within a report, the same array is reused across languages, and
				// LoadReportDefinition overwrites the same slots with each language's text. 40
				// covers the longest layout: 4 common plus 29 account slots.
				fields = new RecordStore3.RecordData[40];
				for (i = 0; i < fields.Length; i++)
				{
					// Every slot starts with empty Tag, Unit and Note. Slots that
					// LoadReportDefinition leaves alone keep the empty Tag and are skipped when
					// saving.
					fields[i].Id = -1;
					fields[i].GroupId = 1;
					fields[i].Code = StringTable.nmb(-1733847146);
					fields[i].Label = StringTable.nmb(-1733903097);
					fields[i].Rank = 1;
					fields[i].Unit = string.Empty;
					fields[i].Tag = string.Empty;
					fields[i].Note = string.Empty;
					fields[i].Level = 1;
					fields[i].Quantity = 1;
					fields[i].Mode = StringTable.nmb(-1733907806);
					fields[i].Flag = StringTable.nmb(-1733907622);
					fields[i].Amount = -1;
					fields[i].Version = StringTable.nmb(-1733902992);
					fields[i].Path = string.Empty;
					fields[i].Link = string.Empty;
					fields[i].Stamp.gtn = 0;
					fields[i].Weight = -1;
				}
				record.Reference = reportName;
				// The first lookup is by name alone (sequence and position -1, Insert mode), so
				// all languages of a report share one id. A report seen for the first time gets a
				// new id from IdSequence before any language is written.
				record.Id = RunFilteredQuery(EditMode.Insert, -1, -1, reportName, -1);
				exists = !(-1 == record.Id);
				if (!exists)
				{
					record.Id = IdSequence.GetInstance().NextId(StringTable.nmb(-1733847229));
				}
				for (languageIndex = 0; languageIndex < languageCodes.Count; languageIndex++)
				{
					// Sequence numbers languages from 1 in the order GetEnabledCodes returns them;
					// the third enabled code, for example, gets Sequence 3. Applying the culture
					// before LoadReportDefinition makes the LocalizedResources calls return that
					// language's text.
					record.Sequence = languageIndex + 1;
					LanguageInfo.ApplyCulture(languageCodes[languageIndex]);
					// Caption, script and grade are written straight into Description, Remark and
					// Grade of the template record.
					LoadReportDefinition(reportName, out record.Description, out record.Remark, out record.Grade, out pageQuery, out extraFields, ref fields);
					// A page query result of -1 skips this language: no report row and no field
					// rows are written for it.
					record.Position = PageStore4.ExecuteNamedQuery(pageQuery);
					if (-1 != record.Position)
					{
						// The second lookup narrows by sequence and position. When it gives -1,
						// the row is inserted with the shared record.Id, which
						// InsertRecordWithTransaction keeps because it is not -1. The id from
						// either branch then links the field rows.
						reportId = RunFilteredQuery(EditMode.Insert, -1, record.Sequence, reportName, record.Position);
						if (-1 == reportId)
						{
							reportId = InsertRecord(record);
							if (-1 == reportId)
							{
								// A failed insert or update ends the whole run with false; reports
								// and languages not yet reached are not processed.
								return false;
							}
						}
						else if (!UpdateRecord(record))
						{
							return false;
						}
						for (fieldIndex = 0; fieldIndex < fields.Length; fieldIndex++)
						{
							// RecordData must be a struct, since slots of a new array are written
							// without construction, so field is a copy. GroupId, Order and Id set
							// here leave the array unchanged, and the next language starts from
							// the slot values LoadReportDefinition rewrites.
							field = fields[fieldIndex];
							field.GroupId = record.Sequence;
							field.Order = reportId;
							// Only slots with a non-blank Tag are saved, which excludes defaulted
							// slots and titles that no branch recognised.
							if (!(fields[fieldIndex].Tag.Trim() == string.Empty))
							{
								// The first lookup searches for this title under this report id
								// and language. If it finds nothing, a second lookup without the
								// language filter supplies the id of the same title in another
								// language, or -1, and that id goes into the inserted row. An
								// existing row for this language is updated in place.
								field.Id = RecordStore3.SetStatusFlag(EditMode.Insert, -1, record.Sequence, field.Title, reportId);
								if (-1 == field.Id)
								{
									field.Id = RecordStore3.SetStatusFlag(EditMode.Insert, -1, -1, field.Title, reportId);
									if (-1 == RecordStore3.InsertRecord(field))
									{
										return false;
									}
								}
								else if (!RecordStore3.UpdateRecord(field))
								{
									return false;
								}
							}
						}
					}
				}
			}
			// Culture is restored here and again by the finally block; the second call applies the
			// same code.
			LanguageInfo.ApplyCulture(currentCode);
			return true;
		} catch {
			return false;
		} finally {
			if (currentCode != null)
			{
				LanguageInfo.ApplyCulture(currentCode);
			}
		}
	}

	/// <summary>
	/// Starts from a fixed fragment and appends an id condition and a sequence condition, each only
	/// when its value is not -1. So (-1, -1) returns the base fragment alone, while (5, 2) appends
	/// both.
	/// </summary>
	public static string BuildWhereClause(int id, int sequence)
	{
		string clause = StringTable.nmb(-1733387624);
		if (-1 != id)
		{
			clause += string.Format(StringTable.nmb(-1733823555), id);
		}
		if (-1 != sequence)
		{
			clause += string.Format(StringTable.nmb(-1734267287), sequence);
		}
		return clause;
	}

	/// <summary>
	/// Same pattern with a sanitized text filter in place of the id. The filter fragment is skipped
	/// only for an empty string, so a null filter still goes to SanitizeInput. The sequence
	/// condition uses the same format key as BuildWhereClause.
	/// </summary>
	public static string BuildFilterClause(int sequence, string filter)
	{
		string clause = StringTable.nmb(-1733388883);
		if (string.Empty != filter)
		{
			clause += string.Format(StringTable.nmb(-1734266920), SanitizeInput(filter));
		}
		if (-1 != sequence)
		{
			clause += string.Format(StringTable.nmb(-1734267287), sequence);
		}
		return clause;
	}

	public static string BuildLimitClause(int sequence)
	{
		// Base fragment plus the shared sequence condition when sequence is not -1.
		string clause = StringTable.nmb(-1733388828);
		if (-1 != sequence)
		{
			clause += string.Format(StringTable.nmb(-1734267287), sequence);
		}
		return clause;
	}

	public static string BuildOrderClause(int id)
	{
		// Formats id into a fixed fragment with no -1 check, so -1 is written as it is.
		string clause = string.Format(StringTable.nmb(-1733389175), id);
		return clause;
	}

	public static string BuildRangeClause(int id, int sequence)
	{
		// Formats id and sequence as {0} and {1} with no sentinel handling.
		string clause = string.Format(StringTable.nmb(-1733389196), id, sequence);
		return clause;
	}

	public static string BuildCountClause(int id)
	{
		// The second argument is the same table key LoadReportDefinition gives most reports as
		// their page query key.
		string clause = string.Format(StringTable.nmb(-1733388539), id, StringTable.nmb(-1733906354));
		return clause;
	}

	/// <summary>
	/// Value type holding one report row as this class reads and writes it. Copies are independent,
	/// which is why ApplyDefaults returns the record and why ids drawn in the insert paths reach
	/// callers only through return values or command parameters. LoadRecord selects by Id and
	/// Sequence, and RebuildAllReports gives all languages of a report one Id with Sequence per
	/// language. After Reset, -1 in an integer field and null in Grade or Rank mark unset values.
	/// </summary>
	public struct ReportRecord
	{
		public DataAccess.ConnectionFlags Audit;
		public int Id, Number, Sequence;
		public string TypeCode, StatusCode, Reference, Description, Remark;
		public int Kind;
		public int? Grade;
		public int Level;
		public string Indicator, Category, Tag;
		public int? Rank;
		public string Group, Title, Note;
		public int Version, Position;
		/// <summary>
		/// Holds gtj to gtn. LoadRecord fills all five, ApplyDefaults truncates gtk and gtm to 15
		/// characters, and gtn is the only one the formatted insert and update statements write.
		/// </summary>
		public DataAccess.QueryCounters Extended;
	}
}
