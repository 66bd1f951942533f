/*
 * Reads, inserts and updates rows of one table through a row struct. It also builds SQL text
 * fragments and field-message lists. InitializeRecord fills sentinel defaults, LoadRecord overlays
 * them with the row read for a key, and NormalizeRecord cuts string fields to their column sizes
 * before each SQL-text insert or update. The prepared-command path is used in a fixed order:
 * CreateInsertCommand or CreateUpdateCommand opens the connection and prepares once, then
 * BindInsertParameters or BindUpdateParameters sets values for each row, and the caller runs the
 * command. The only shared static state is FieldNames and IsEnabled. FieldNames and GetMessage
 * must list the same keys in step.
 */
#pragma warning disable 1591

using System;
using System.Data;

/// <summary>
/// Entity class for table doctor.
/// </summary>
public sealed class RecordRepository7 : DataAccess {
	/// <summary>
	/// A value type that every method takes and returns by value, so a change made inside a method,
	/// such as a generated Id or a truncated string, reaches the caller only through a returned
	/// value.
	/// </summary>
	public struct RecordRow
	{
		public DataAccess.ConnectionFlags Audit;
		/// <summary>
		/// -1 marks a row with no key yet. InsertRecord and BindInsertParameters draw a fresh key
		/// from IdSequence when they see it, and LoadRecord leaves it at -1 when no row matches.
		/// </summary>
		public int Id;
		public int ParentId;
		public string Code;
		public string ShortName;
		/// <summary>
		/// FromTicks and ToTicks are nullable so that an absent value can be held; the SQL-text
		/// paths cast them to double? to choose the ToDbValue overload.
		/// </summary>
		public long? FromTicks;
		public long? ToTicks;
		public string Line1;
		public string Line2;
		public string City;
		public string StateCode;
		public string ZipCode;
		/// <summary>
		/// Gender can also be reached under the names Active, Country and Category; NormalizeRecord
		/// keeps at most 1 character of it.
		/// </summary>
		public string Gender;
		public string Remarks;
		public string Notes;
		/// <summary>
		/// Status and Level1 to Level12 start at -1 and are written unchanged by the insert and
		/// update paths.
		/// </summary>
		public int Status;
		public int Level1;
		public int Level2;
		public int Level3;
		public int Level4;
		public int Level5;
		public int Level6;
		public int Level7;
		public int Level8;
		public int Level9;
		public int Level10;
		public int Level11;
		public int Level12;
		/// <summary>
		/// Filled by LoadRecord from five columns; the insert and update paths take only ThirdCount
		/// from it, and NormalizeRecord cuts CreatedBy and SecondText to 15.
		/// </summary>
		public DataAccess.QueryCounters Location;

		// The names the editors use for the flag kept in Gender.
		[System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string Active { get { return ref Gender; } }
		/// <summary>
		/// Each property returns a ref to the Gender field itself, so row.Country = x writes
		/// row.Gender. UnscopedRef is what lets a struct member return a ref to its own field.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string Country { get { return ref Gender; } }
		[System.Diagnostics.CodeAnalysis.UnscopedRef] public ref string Category { get { return ref Gender; } }
	}

	public static bool IsEnabled = true;

	/// <summary>
	/// The keys here and the branches in GetMessage use the same eleven string-table entries in the
	/// same order. A key added here without a branch there comes back from GetFieldsWithMessages
	/// with an empty message.
	/// </summary>
	public static readonly string[] FieldNames = new string[] {
        StringTable.Get(-1733824317),
		StringTable.Get(-1733824296),
		StringTable.Get(-1733824018),
		StringTable.Get(-1733824025),
		StringTable.Get(-1733824303),
		StringTable.Get(-1733824466),
		StringTable.Get(-1733824473),
		StringTable.Get(-1733824451),
		StringTable.Get(-1733824501),
        StringTable.Get(-1733824511),
		StringTable.Get(-1733824004)
	};

    /// <summary>
    /// Because record is an out parameter, every field must be assigned before return, so a field
    /// added to RecordRow needs a line here. The defaults are -1 for ints, empty strings, null
    /// ticks and reset audit and counter parts.
    /// </summary>
    public static void InitializeRecord(out RecordRow record) {
        DataAccess.ResetFlags(out record.Audit);
		record.Id = -1;
		record.ParentId = -1;
		record.Code = string.Empty;
		record.ShortName = string.Empty;
		record.FromTicks = null;
		record.ToTicks = null;
		record.Line1 = string.Empty;
		record.Line2 = string.Empty;
		record.City = string.Empty;
		record.StateCode = string.Empty;
		record.ZipCode = string.Empty;
		// Gender is the one string that starts from a string-table value rather than empty.
		record.Gender = StringTable.Get(-1733902992);
		record.Remarks = string.Empty;
		record.Notes = string.Empty;
		record.Status = -1;
		record.Level1 = -1;
		record.Level2 = -1;
		record.Level3 = -1;
		record.Level4 = -1;
		record.Level5 = -1;
		record.Level6 = -1;
		record.Level7 = -1;
		record.Level8 = -1;
		record.Level9 = -1;
		record.Level10 = -1;
		record.Level11 = -1;
		record.Level12 = -1;
		DataAccess.ResetCounters(out record.Location);
    }

    /// <summary>
	/// Initialises an entity using the <paramref name="id"/> as
	/// the lookup
	/// </summary>
	/// <param name="id">Primary key of the record</param>
    public static RecordRow LoadRecord(int id) {
		// The connection is taken before the try, and the reader starts as null, so the finally
		// block can still release the connection when ExecuteReader3 throws before a reader
		// exists.
		System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
		System.Data.Common.DbDataReader reader = null;
        RecordRow record;

		// Defaults are set first, so a key with no row yields a record whose Id is still -1;
		// callers can test that to detect not found.
		InitializeRecord(out record);
		try
		{
			// Get data from the reader.
			reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.Get(-1733823905), id), connection);
			// Only the first row is read; any further rows are ignored.
			if (reader.Read())
			{
				record.Id = DataAccess.GetInt(reader, StringTable.Get(-1733835370));
				record.ParentId = DataAccess.GetInt(reader, StringTable.Get(-1734017030));
				// For string columns, ToString on a DBNull value gives an empty string, so a null
				// column becomes "" rather than null.
				record.Code = reader[StringTable.Get(-1733833407)].ToString();
				// ShortName is the only string that is trimmed on load; the others keep any
				// padding the column returns.
				record.ShortName = reader[StringTable.Get(-1733825147)].ToString().Trim();
				record.FromTicks = DataAccess.GetNullableLong(reader, StringTable.Get(-1733835499));
				record.ToTicks = DataAccess.GetNullableLong(reader, StringTable.Get(-1733835614));
				record.Line1 = reader[StringTable.Get(-1734270950)].ToString();
				record.Line2 = reader[StringTable.Get(-1734270872)].ToString();
				record.City = reader[StringTable.Get(-1733835526)].ToString();
				record.StateCode = reader[StringTable.Get(-1733825510)].ToString();
				record.ZipCode = reader[StringTable.Get(-1733825515)].ToString();
				record.Gender = reader[StringTable.Get(-1734065183)].ToString();
				record.Remarks = reader[StringTable.Get(-1733912303)].ToString();
				record.Notes = reader[StringTable.Get(-1733886080)].ToString();
				// The Location parts are loaded here even though the SQL-text insert and update
				// write back only ThirdCount.
				record.Location.FirstCount = DataAccess.GetLong(reader, StringTable.Get(-1733971328));
				record.Location.CreatedBy = reader[StringTable.Get(-1734280595)].ToString();
				record.Location.SecondCount = DataAccess.GetLong(reader, StringTable.Get(-1734280579));
				record.Location.SecondText = reader[StringTable.Get(-1734280638)].ToString();
				record.Location.ThirdCount = DataAccess.GetLong(reader, StringTable.Get(-1734280622));
				record.Status = DataAccess.GetInt(reader, StringTable.Get(-1733866688));
				record.Level1 = DataAccess.GetInt(reader, StringTable.Get(-1734270850));
				record.Level2 = DataAccess.GetInt(reader, StringTable.Get(-1734270912));
				record.Level3 = DataAccess.GetInt(reader, StringTable.Get(-1734270891));
				record.Level4 = DataAccess.GetInt(reader, StringTable.Get(-1734270028));
				record.Level5 = DataAccess.GetInt(reader, StringTable.Get(-1734270063));
				record.Level6 = DataAccess.GetInt(reader, StringTable.Get(-1734269954));
				record.Level7 = DataAccess.GetInt(reader, StringTable.Get(-1734270015));
				record.Level8 = DataAccess.GetInt(reader, StringTable.Get(-1734270166));
				record.Level9 = DataAccess.GetInt(reader, StringTable.Get(-1734270151));
				record.Level10 = DataAccess.GetInt(reader, StringTable.Get(-1734270203));
				record.Level11 = DataAccess.GetInt(reader, StringTable.Get(-1734270109));
				record.Level12 = DataAccess.GetInt(reader, StringTable.Get(-1734270134));
			}

			// Returning inside try still runs the finally block, so the reader and connection are
			// released before the caller receives the record.
			return record;
		}
		finally
		{
			DataAccess.CloseReader(connection, reader); // Release the connection
		}
	}

    /// <summary>
    /// The record is a copy, so callers must use the returned value. The lengths passed here match
    /// the sizes given for the same columns in CreateInsertCommand: 1, 3, 80, 80, 20, 5, 5, 1, 200,
    /// 200 and 15.
    /// </summary>
    public static RecordRow NormalizeRecord(RecordRow record) {
		record.Code = DataAccess.SanitizeTruncate(record.Code, 1);
		record.ShortName = DataAccess.SanitizeTruncate(record.ShortName, 3);
		record.Line1 = DataAccess.SanitizeTruncate(record.Line1, 80);
		record.Line2 = DataAccess.SanitizeTruncate(record.Line2, 80);
		record.City = DataAccess.SanitizeTruncate(record.City, 20);
		record.StateCode = DataAccess.SanitizeTruncate(record.StateCode, 5);
		record.ZipCode = DataAccess.SanitizeTruncate(record.ZipCode, 5);
		record.Gender = DataAccess.SanitizeTruncate(record.Gender, 1);
		record.Remarks = DataAccess.SanitizeTruncate(record.Remarks, 200);
		record.Notes = DataAccess.SanitizeTruncate(record.Notes, 200);
		record.Location.CreatedBy = DataAccess.SanitizeTruncate(record.Location.CreatedBy, 15);
		record.Location.SecondText = DataAccess.SanitizeTruncate(record.Location.SecondText, 15);

		return record;
	}

	/// <summary>
	/// Doubles every single quote, so O'Neil becomes O''Neil; null stays null. It is used for Code,
	/// ShortName and Gender, while the other strings go through QuoteOrNull.
	/// </summary>
	private static string EscapeLiteral(string value) {
		return value == null ? null : value.Replace("'", "''");
	}

    /// <summary>
	/// Inserts a new row in the table and populates the instance key. No transaction is used.
	/// </summary>
	/// <returns>The key of the new row, or -1</returns>
    public static int Insert(RecordRow record) {
		// Passes null for both the connection and the transaction, so ExecuteNonQuery5 runs
		// without a caller-supplied connection or transaction.
		return InsertRecord(record, null, null);
	}

    /// <summary>
	/// Inserts a new row in the table and populates the instance key with a transaction
	/// </summary>
    public static int InsertRecord(RecordRow record, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction) {
		// First make a trim...
		record = NormalizeRecord(record);

		// A key set by the caller is kept; only -1 triggers a new key from the sequence named by
		// the same string-table entry as LoadRecord's query.
		if (record.Id == -1)
		{
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733823905));
        }

        // The template is two string-table entries joined by a newline. Its placeholders {0} to
        // {29} are filled by the 30 arguments below in order, so reordering an argument shifts
        // every later column.
        string d1 = StringTable.Get(-1734270113) + Environment.NewLine +
					StringTable.Get(-1734271548);

		// Id and the row limit fill {0} and {1}, the strings and ticks follow, the current clock
		// ticks fill {14}, and Level12 fills {29}.
		string sql = string.Format(d1,
			record.Id,
			DataAccess.GetRowLimit(),
			EscapeLiteral(record.Code),
			EscapeLiteral(record.ShortName),
			DataAccess.ToDbValue((double?)record.FromTicks),
			DataAccess.ToDbValue((double?)record.ToTicks),
			DataAccess.QuoteOrNull(record.Line1),
			DataAccess.QuoteOrNull(record.Line2),
			DataAccess.QuoteOrNull(record.City),
			DataAccess.QuoteOrNull(record.StateCode),
			DataAccess.QuoteOrNull(record.ZipCode),
			EscapeLiteral(record.Gender),
			DataAccess.QuoteOrNull(record.Remarks),
			DataAccess.QuoteOrNull(record.Notes),
			Clock.GetTicks(),
			DataAccess.GetSortColumn(),
			DataAccess.ToDbValue((double?)record.Location.ThirdCount),
			record.Status,
			DataAccess.ToDbValue(record.Level1),
			DataAccess.ToDbValue(record.Level2),
			DataAccess.ToDbValue(record.Level3),
			DataAccess.ToDbValue(record.Level4),
			DataAccess.ToDbValue(record.Level5),
			DataAccess.ToDbValue(record.Level6),
			DataAccess.ToDbValue(record.Level7),
			DataAccess.ToDbValue(record.Level8),
			DataAccess.ToDbValue(record.Level9),
			DataAccess.ToDbValue(record.Level10),
			DataAccess.ToDbValue(record.Level11),
			DataAccess.ToDbValue(record.Level12)
		);

		// Only exactly one affected row counts as success. Zero rows, or more than one, both
		// return -1. Callers should use the returned key, because a generated Id stays in this
		// method's copy of the record.
		if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == 1)
		{
			return record.Id;
		}
		else
		{
			return -1;
		}
	}

    /// <summary>
	/// Creates a prepared insert command and opens the given connection.
	/// </summary>
	/// <param name="connection">The connection to be used</param>
	/// <returns>The prepared command</returns>
    public static System.Data.Common.DbCommand CreateInsertCommand(System.Data.Common.DbConnection connection) {
        // Shares its first template line with InsertRecord but takes a different second line, the
        // one written with parameter markers.
        string sqlText = StringTable.Get(-1734270113) + Environment.NewLine +
				StringTable.Get(-1734271775);

		// The 30 parameters are added in column order with the same sizes that NormalizeRecord
		// applies; the ints are declared with a size of 15.
		System.Data.Common.DbCommand cmd = DataAccess.CreateCommand(sqlText, connection);
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733835370), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733833407), DbType.String, 1));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733825147), DbType.String, 3));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733835499), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733835614), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734270950), DbType.String, 80));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734270872), DbType.String, 80));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733835526), DbType.String, 20));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733825510), DbType.String, 5));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733825515), DbType.String, 5));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303), DbType.String, 200));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080), DbType.String, 200));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733971328), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280595), DbType.String, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733866688), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734270850), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734270912), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734270891), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734270028), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734270063), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734269954), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734270015), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734270166), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734270151), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734270203), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734270109), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734270134), DbType.Int32, 15));

		// The connection is opened here, so it is expected to be closed on entry. Prepare comes
		// after all parameters are added and the connection is open.
		connection.Open();
		cmd.Prepare();

		return cmd;
	}

    /// <summary>
	/// Populates the parameters and values 
	/// based on the current instance.
	/// (Works only with a command having its connection open)
	/// </summary>
	/// <remarks>
	/// This function is used to speed up inserts to the table
	/// </remarks>
	/// <param name="command">
	/// Should have been created using 
	/// <see cref="CreateInsertCommand"/>.
	/// </param>
    public static void BindInsertParameters(RecordRow record, System.Data.Common.DbCommand command) {
		// The generated key lives only in this method's copy of the record; the caller's copy
		// keeps -1.
		if (record.Id == -1)
			record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733823905));

		// Ints go through ToDbValue2 and strings and nullable longs through ToDbValue. Binding
		// only sets values; running the command is left to the caller.
		command.Parameters[StringTable.Get(-1734271121)].Value = DataAccess.ToDbValue2(record.Id);
		command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
		command.Parameters[StringTable.Get(-1734290748)].Value = DataAccess.ToDbValue(record.Code);
		command.Parameters[StringTable.Get(-1734271154)].Value = DataAccess.ToDbValue(record.ShortName);
		command.Parameters[StringTable.Get(-1734271140)].Value = DataAccess.ToDbValue(record.FromTicks);
		command.Parameters[StringTable.Get(-1734271321)].Value = DataAccess.ToDbValue(record.ToTicks);
		command.Parameters[StringTable.Get(-1734271352)].Value = DataAccess.ToDbValue(record.Line1);
		command.Parameters[StringTable.Get(-1734271329)].Value = DataAccess.ToDbValue(record.Line2);
		command.Parameters[StringTable.Get(-1734271262)].Value = DataAccess.ToDbValue(record.City);
		command.Parameters[StringTable.Get(-1734271244)].Value = DataAccess.ToDbValue(record.StateCode);
		command.Parameters[StringTable.Get(-1734271292)].Value = DataAccess.ToDbValue(record.ZipCode);
		command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Gender);
		command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(record.Remarks);
		command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(record.Notes);
		// The clock is read at each bind, so every row in a batch gets the time it was bound, not
		// the time the command was created.
		command.Parameters[StringTable.Get(-1734291989)].Value = DataAccess.ToDbValue(new System.Nullable<long>(Clock.GetTicks()));
		command.Parameters[StringTable.Get(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
		command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue(new System.Nullable<long>(record.Location.ThirdCount));
		command.Parameters[StringTable.Get(-1734271274)].Value = DataAccess.ToDbValue2(record.Status);
		command.Parameters[StringTable.Get(-1734271452)].Value = DataAccess.ToDbValue2(record.Level1);
		command.Parameters[StringTable.Get(-1734271473)].Value = DataAccess.ToDbValue2(record.Level2);
		command.Parameters[StringTable.Get(-1734271471)].Value = DataAccess.ToDbValue2(record.Level3);
		command.Parameters[StringTable.Get(-1734271375)].Value = DataAccess.ToDbValue2(record.Level4);
		command.Parameters[StringTable.Get(-1734271405)].Value = DataAccess.ToDbValue2(record.Level5);
		command.Parameters[StringTable.Get(-1734272583)].Value = DataAccess.ToDbValue2(record.Level6);
		command.Parameters[StringTable.Get(-1734272639)].Value = DataAccess.ToDbValue2(record.Level7);
		command.Parameters[StringTable.Get(-1734272533)].Value = DataAccess.ToDbValue2(record.Level8);
		command.Parameters[StringTable.Get(-1734272513)].Value = DataAccess.ToDbValue2(record.Level9);
		command.Parameters[StringTable.Get(-1734272552)].Value = DataAccess.ToDbValue2(record.Level10);
		command.Parameters[StringTable.Get(-1734272729)].Value = DataAccess.ToDbValue2(record.Level11);
		command.Parameters[StringTable.Get(-1734272753)].Value = DataAccess.ToDbValue2(record.Level12);
    }

	/// <summary>
	/// Does an update based on this entity's primary key
	/// </summary>
	/// <returns>true if successful</returns>
    public static bool Update(RecordRow record) {
		// Same pattern as Insert: null connection and null transaction.
		return UpdateRecord(record, null, null);
	}

	/// <summary>
	/// Does an update based on this entity's primary key
	/// </summary>
	/// <returns>true if successful</returns>
    public static bool UpdateRecord(RecordRow record, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction) {
		// First make a trim...
		record = NormalizeRecord(record);

		// A single-entry template with 30 placeholders. Unlike InsertRecord, the key and row limit
		// come last, as {28} and {29}, and the sort column is wrapped by QuoteOrNull. The Id is
		// used as given, with no sequence lookup, so a record still at -1 is formatted with -1.
		string d1 = StringTable.Get(-1734272751);
		string sql = string.Format(d1,
			EscapeLiteral(record.Code),
			EscapeLiteral(record.ShortName),
			DataAccess.ToDbValue((double?)record.FromTicks),
			DataAccess.ToDbValue((double?)record.ToTicks),
			DataAccess.QuoteOrNull(record.Line1),
			DataAccess.QuoteOrNull(record.Line2),
			DataAccess.QuoteOrNull(record.City),
			DataAccess.QuoteOrNull(record.StateCode),
			DataAccess.QuoteOrNull(record.ZipCode),
			EscapeLiteral(record.Gender),
			DataAccess.QuoteOrNull(record.Remarks),
			DataAccess.QuoteOrNull(record.Notes),
			Clock.GetTicks(),
			DataAccess.QuoteOrNull(DataAccess.GetSortColumn()),
			DataAccess.ToDbValue((double?)record.Location.ThirdCount),
			record.Status,
			DataAccess.ToDbValue(record.Level1),
			DataAccess.ToDbValue(record.Level2),
			DataAccess.ToDbValue(record.Level3),
			DataAccess.ToDbValue(record.Level4),
			DataAccess.ToDbValue(record.Level5),
			DataAccess.ToDbValue(record.Level6),
			DataAccess.ToDbValue(record.Level7),
			DataAccess.ToDbValue(record.Level8),
			DataAccess.ToDbValue(record.Level9),
			DataAccess.ToDbValue(record.Level10),
			DataAccess.ToDbValue(record.Level11),
			DataAccess.ToDbValue(record.Level12),
			record.Id,
			DataAccess.GetRowLimit()
		);

		// Any non-negative affected count, zero included, counts as success; only a negative
		// result from ExecuteNonQuery5 gives false.
		return DataAccess.ExecuteNonQuery5(sql, connection, transaction) >= 0;
	}

	/// <summary>
	/// Creates a prepared update command and opens the given connection.
	/// </summary>
	/// <param name="connection">The connection to be used</param>
	/// <returns>The prepared command</returns>
    public static System.Data.Common.DbCommand CreateUpdateCommand(System.Data.Common.DbConnection connection) {
        // The parameter list matches CreateInsertCommand except the fifteenth and sixteenth
        // entries, which use the SecondCount and SecondText columns instead of FirstCount and
        // CreatedBy.
        string sqlText = StringTable.Get(-1734272203);

		System.Data.Common.DbCommand cmd = DataAccess.CreateCommand(sqlText, connection);
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733835370), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733833407), DbType.String, 1));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733825147), DbType.String, 3));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733835499), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733835614), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734270950), DbType.String, 80));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734270872), DbType.String, 80));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733835526), DbType.String, 20));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733825510), DbType.String, 5));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733825515), DbType.String, 5));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734065183), DbType.String, 1));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733912303), DbType.String, 200));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733886080), DbType.String, 200));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280579), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280638), DbType.String, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733866688), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734270850), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734270912), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734270891), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734270028), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734270063), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734269954), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734270015), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734270166), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734270151), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734270203), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734270109), DbType.Int32, 15));
		cmd.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734270134), DbType.Int32, 15));

		connection.Open();
		cmd.Prepare();
		return cmd;
	}

	/// <summary>
	/// Sets the parameter values of an update command
	/// from the entity
	/// </summary>
	/// <param name="command">
	/// Should have been created using
	/// <see cref="CreateUpdateCommand"/>.
	/// </param>
    public static void BindUpdateParameters(RecordRow record, System.Data.Common.DbCommand command) {
		// Unlike BindInsertParameters, no key is generated here; record.Id is bound as it stands.
		// The clock and sort-column parameters are looked up under names different from those used
		// on insert.
		command.Parameters[StringTable.Get(-1734271121)].Value = DataAccess.ToDbValue2(record.Id);
		command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(DataAccess.GetRowLimit());
		command.Parameters[StringTable.Get(-1734290748)].Value = DataAccess.ToDbValue(record.Code);
		command.Parameters[StringTable.Get(-1734271154)].Value = DataAccess.ToDbValue(record.ShortName);
		command.Parameters[StringTable.Get(-1734271140)].Value = DataAccess.ToDbValue(record.FromTicks);
		command.Parameters[StringTable.Get(-1734271321)].Value = DataAccess.ToDbValue(record.ToTicks);
		command.Parameters[StringTable.Get(-1734271352)].Value = DataAccess.ToDbValue(record.Line1);
		command.Parameters[StringTable.Get(-1734271329)].Value = DataAccess.ToDbValue(record.Line2);
		command.Parameters[StringTable.Get(-1734271262)].Value = DataAccess.ToDbValue(record.City);
		command.Parameters[StringTable.Get(-1734271244)].Value = DataAccess.ToDbValue(record.StateCode);
		command.Parameters[StringTable.Get(-1734271292)].Value = DataAccess.ToDbValue(record.ZipCode);
		command.Parameters[StringTable.Get(-1734292037)].Value = DataAccess.ToDbValue(record.Gender);
		command.Parameters[StringTable.Get(-1734292043)].Value = DataAccess.ToDbValue(record.Remarks);
		command.Parameters[StringTable.Get(-1734292072)].Value = DataAccess.ToDbValue(record.Notes);
		command.Parameters[StringTable.Get(-1734291723)].Value = DataAccess.ToDbValue(new System.Nullable<long>(Clock.GetTicks()));
		command.Parameters[StringTable.Get(-1734291749)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
		command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue(new System.Nullable<long>(record.Location.ThirdCount));
		command.Parameters[StringTable.Get(-1734271274)].Value = DataAccess.ToDbValue2(record.Status);
		command.Parameters[StringTable.Get(-1734271452)].Value = DataAccess.ToDbValue2(record.Level1);
		command.Parameters[StringTable.Get(-1734271473)].Value = DataAccess.ToDbValue2(record.Level2);
		command.Parameters[StringTable.Get(-1734271471)].Value = DataAccess.ToDbValue2(record.Level3);
		command.Parameters[StringTable.Get(-1734271375)].Value = DataAccess.ToDbValue2(record.Level4);
		command.Parameters[StringTable.Get(-1734271405)].Value = DataAccess.ToDbValue2(record.Level5);
		command.Parameters[StringTable.Get(-1734272583)].Value = DataAccess.ToDbValue2(record.Level6);
		command.Parameters[StringTable.Get(-1734272639)].Value = DataAccess.ToDbValue2(record.Level7);
		command.Parameters[StringTable.Get(-1734272533)].Value = DataAccess.ToDbValue2(record.Level8);
		command.Parameters[StringTable.Get(-1734272513)].Value = DataAccess.ToDbValue2(record.Level9);
		command.Parameters[StringTable.Get(-1734272552)].Value = DataAccess.ToDbValue2(record.Level10);
		command.Parameters[StringTable.Get(-1734272729)].Value = DataAccess.ToDbValue2(record.Level11);
		command.Parameters[StringTable.Get(-1734272753)].Value = DataAccess.ToDbValue2(record.Level12);
    }

    /// <summary>
    /// Formats a statement from the log id, the current ticks, the sort column, and programId and
    /// foreignId, each given twice as {3}/{5} and {4}/{6}. The result is true for any return from
    /// ExecuteNonQuery4 except -1.
    /// </summary>
    public static bool RecordExists(string programId, int foreignId, long logId) {
        string d1 = StringTable.Get(-1734273732);
		string sql = string.Format(d1,
			logId,
			Clock.GetTicks(),
			DataAccess.GetSortColumn(),
			EscapeLiteral(programId),
			foreignId,
			EscapeLiteral(programId),
			foreignId
		);

		return (DataAccess.ExecuteNonQuery4(sql) != -1);
	}

    /// <summary>
    /// Builds the query by appending in a fixed order: the base text, the order clause, then each
    /// optional filter. An empty left, or -1 for itype or idepart, skips that filter. The left
    /// argument must not be null, since null passes the check and Trim then throws.
    /// </summary>
    public static int CountRecords(DataAccess.EditMode com, int seleId, String left, int itype, int idepart) {
        string d1 = StringTable.Get(-1734274015);
		d1 = d1 + DataAccess.BuildOrderClause(String.Empty);

		if (left != String.Empty)
		{
			// Example: left " AB " is trimmed to "AB", and any quote is doubled, before it is
			// placed in the fragment.
			d1 = d1 + string.Format(StringTable.Get(-1734273111), left.Trim().Replace("'", "''"));
		}

		if (itype != -1)
		{
			d1 = d1 + string.Format(StringTable.Get(-1734273144), itype);
		}

		if (idepart != -1)
		{
			d1 = d1 + string.Format(StringTable.Get(-1734273042), idepart);
		}

		// seleId is used only in Select mode; in every other mode it is ignored.
		if (com == DataAccess.EditMode.Select)
		{
			d1 = d1 + string.Format(StringTable.Get(-1734273077), seleId);
		}

		// -1 is passed as the fallback value when no integer result is available.
		return DataAccess.GetIntOrDefault(d1, -1);
	}

    /// <summary>
    /// Trims the key, then compares it ordinally and case-sensitively against each FieldNames entry
    /// in turn; " X " matches "X". An unknown key gives an empty string, and a null key throws on
    /// Trim.
    /// </summary>
    public static string GetMessage(string key) {
        string trimmed = key.Trim();
        if (trimmed == StringTable.Get(-1733824317)) return LocalizedResources.LocalizedString66();
        if (trimmed == StringTable.Get(-1733824296)) return LocalizedResources.LocalizedString62();
        if (trimmed == StringTable.Get(-1733824018)) return LocalizedResources.LocalizedString65();
        if (trimmed == StringTable.Get(-1733824025)) return LocalizedResources.LocalizedString71();
        if (trimmed == StringTable.Get(-1733824303)) return LocalizedResources.LocalizedString64();
        if (trimmed == StringTable.Get(-1733824466)) return LocalizedResources.LocalizedString72();
        if (trimmed == StringTable.Get(-1733824473)) return LocalizedResources.LocalizedString67();
        if (trimmed == StringTable.Get(-1733824451)) return LocalizedResources.LocalizedString70();
        if (trimmed == StringTable.Get(-1733824501)) return LocalizedResources.LocalizedString68();
        if (trimmed == StringTable.Get(-1733824511)) return LocalizedResources.LocalizedString69();
        if (trimmed == StringTable.Get(-1733824004)) return LocalizedResources.LocalizedString63();
        return(String.Empty);
    }

    /// <summary>
	/// Gets the department types in an array of strings
	/// </summary>
    public static string[] GetFieldsWithMessages() {
        // Produces one entry per FieldNames entry, eleven in all, each made of the name, a
        // separator from the string table and that name's message.
        string[] returns = new string[FieldNames.Length];
		for (int i = 0; i < returns.Length; i++)
		{
			returns[i] = FieldNames[i] + StringTable.Get(-1733939609) + GetMessage(FieldNames[i]);
		}

		return (returns);
	}

    /// <summary>
    /// Only fills the template with itype; no -1 check is made here, unlike BuildFilter.
    /// </summary>
    public static string FormatCode(int itype) {
        string sql = string.Format(StringTable.Get(-1734273266), itype);
		return sql;
	}

    /// <summary>
    /// -1 means no type filter, as in CountRecords; any other value appends the formatted fragment
    /// to the base text.
    /// </summary>
    public static string BuildFilter(int itype) {
        string d1 = StringTable.Get(-1734273359);
		if (itype != -1)
		{
			d1 += string.Format(StringTable.Get(-1734274109), itype);
		}
		return d1;
	}

    /// <summary>
    /// Like FormatCode, it fills a single template with itype as is, including -1.
    /// </summary>
    public static string FormatSortKey(int itype) {
        string sql = string.Format(StringTable.Get(-1734274249),itype);
        return sql;
    }
}
#pragma warning restore 1591
