/*
 * Maps rows of one table to the RecordData struct, which holds three text fields limited to one
 * character, a title, four long values, notes and counters, following the same flow as
 * DetailGateway. ResetData sets defaults, LoadById fills one record from a reader, NormalizeData
 * applies length limits, and InsertRecord and UpdateRecord format SQL text, with the insert
 * drawing an ID from IdSequence when Id is -1. CreateInsertCommand and CreateUpdateCommand prepare
 * a parameterized command once on a connection they open, and the matching Bind methods fill its
 * values for each row. CheckCondition, ExecuteScalarQuery and ExecuteRangeCheck build ad hoc
 * statements from mode or field strings compared with StringTable values, passing caller text
 * through EscapeLiteral.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OracleClient;
using System.Data.SqlClient;

/// <summary>
/// Like DetailGateway, all working members are static, and the empty constructor creates an object
/// with no state.
/// </summary>
public sealed class RecordGateway2 : DataAccess
{
	public RecordGateway2()
	{
	}
	/// <summary>
	/// Public, writable and starts as true; no member of this class reads or changes it.
	/// </summary>
	public static bool IsInitialized = true;

	#region Datatypes

	// Structure used to transfer data
	public struct RecordData
	{
		/// <summary>
		/// Set only by ResetFlags in ResetData; no load, insert or update method here touches it.
		/// </summary>
		public DataAccess.ConnectionFlags Metadata;
		public int Id;
		public int Kind;
		public string Category;
		public string Tier;
		public string Title;
		/// <summary>
		/// The four long values default to -1 and are formatted into the SQL text as plain numbers,
		/// so a default of -1 is written as -1 rather than as a null.
		/// </summary>
		public long FirstValue;
		public long SecondValue;
		public long ThirdValue;
		public long FourthValue;
		/// <summary>
		/// Flag gets the non-empty StringTable default and is read from the same column name that
		/// DetailGateway uses for its Tier; Tier here defaults to empty.
		/// </summary>
		public string Flag;
		public string Notes;
		public string Remarks;
		/// <summary>
		/// On load, gtj through gtn are each read, but the SQL-text insert and update send only
		/// gtn, converted from long to double?.
		/// </summary>
		public DataAccess.QueryCounters Extension;
	}

	#endregion Datatypes

	// Reset data to defaults
	public static void ResetData(out RecordGateway2.RecordData data)
	{
		// The out calls plus the assignments below set every field, which C# requires of an out
		// struct before return.
		DataAccess.ResetFlags(out data.Metadata);
		data.Id = -1;
		data.Kind = -1;
		data.Category = string.Empty;
		data.Tier = string.Empty;
		data.Title = string.Empty;
		data.FirstValue = -1L;
		data.SecondValue = -1L;
		data.ThirdValue = -1L;
		data.FourthValue = -1L;
		data.Flag = StringTable.nmb(-1733902992);
		data.Notes = string.Empty;
		data.Remarks = string.Empty;
		DataAccess.ResetCounters(out data.Extension);
	}

	// Get by ID
	public static RecordGateway2.RecordData LoadById(int id)
	{
		// CloseReader in finally receives the borrowed connection and the reader whether the read
		// succeeds, finds nothing or throws; reader is null there if ExecuteReader3 threw.
		System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
		DbDataReader reader = null;
		RecordGateway2.RecordData data;

		// Defaults are set first, so an id with no matching row returns Id -1 with every other
		// field at its reset value.
		RecordGateway2.ResetData(out data);
		try {
			reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.nmb(-1733875552), id), connection);

			if(reader.Read()) {
				data.Id = DataAccess.GetInt(reader, StringTable.nmb(-1733321287));
				data.Kind = DataAccess.GetInt(reader, StringTable.nmb(-1734017030));
				// Text columns go through the indexer and ToString, so a database null becomes an
				// empty string; numeric columns use GetInt and GetLong.
				data.Category = reader[StringTable.nmb(-1733833407)].ToString();
				data.Tier = reader[StringTable.nmb(-1733875661)].ToString();
				data.Title = reader[StringTable.nmb(-1733906448)].ToString();
				data.FirstValue = DataAccess.GetLong(reader, StringTable.nmb(-1733875705));
				data.SecondValue = DataAccess.GetLong(reader, StringTable.nmb(-1733875691));
				data.ThirdValue = DataAccess.GetLong(reader, StringTable.nmb(-1733875589));
				data.FourthValue = DataAccess.GetLong(reader, StringTable.nmb(-1733875640));
				data.Flag = reader[StringTable.nmb(-1734065183)].ToString();
				data.Notes = reader[StringTable.nmb(-1733912303)].ToString();
				data.Remarks = reader[StringTable.nmb(-1733886080)].ToString();
				data.Extension.gtj = DataAccess.GetLong(reader, StringTable.nmb(-1733971328));
				data.Extension.gtk = reader[StringTable.nmb(-1734280595)].ToString();
				data.Extension.gtl = DataAccess.GetLong(reader, StringTable.nmb(-1734280579));
				data.Extension.gtm = reader[StringTable.nmb(-1734280638)].ToString();
				data.Extension.gtn = DataAccess.GetLong(reader, StringTable.nmb(-1734280622));
			}

			return data;
		} finally {
			DataAccess.CloseReader(connection, reader);
		}
	}
	
	// Format data before update
	public static RecordGateway2.RecordData NormalizeData(RecordGateway2.RecordData data)
	{
		// The limits match the String parameter sizes in CreateInsertCommand: Category, Tier and
		// Flag 1, Title 50, Notes and Remarks 200, gtk and gtm 15; the four long values are left
		// alone.
		data.Category = DataAccess.SanitizeTruncate(data.Category, 1);
		data.Tier = DataAccess.SanitizeTruncate(data.Tier, 1);
		data.Title = DataAccess.SanitizeTruncate(data.Title, 50);
		data.Flag = DataAccess.SanitizeTruncate(data.Flag, 1);
		data.Notes = DataAccess.SanitizeTruncate(data.Notes, 200);
		data.Remarks = DataAccess.SanitizeTruncate(data.Remarks, 200);
		data.Extension.gtk = DataAccess.SanitizeTruncate(data.Extension.gtk, 15);
		data.Extension.gtm = DataAccess.SanitizeTruncate(data.Extension.gtm, 15);
		return data;
	}

	// Insert (without a transaction)
	public static int Insert(RecordGateway2.RecordData data)
	{
        // Null connection and transaction leave it to ExecuteNonQuery5 to decide how the statement
        // runs.
        return InsertRecord(data, null, null);
	}
	
	// Insert (standard)
	public static int InsertRecord(RecordGateway2.RecordData data, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction) {
		data = NormalizeData(data);

		// Generate ID 
		if (data.Id == -1)
		{
			// data is a copy, so the generated ID reaches the caller only through the return value
			// below.
			data.Id = IdSequence.GetInstance().NextId(StringTable.nmb(-1733875552));
		}

		// Two StringTable parts joined by a newline; the fifteen values below fill the numbered
		// placeholders in this order, so the text and the array must change together.
		string format = StringTable.nmb(-1733321342) + Environment.NewLine + StringTable.nmb(-1733321555);
		// Category, Tier, Title and Flag are placed as they are, Notes and Remarks go through
		// QuoteOrNull, and gtn goes through ToDbValue as a nullable double.
		object[] args = {
			data.Id,
			DataAccess.GetRowLimit(),
			data.Category,
			data.Tier,
			data.Title,
			data.FirstValue,
			data.SecondValue,
			data.ThirdValue,
			data.FourthValue,
			data.Flag,
			DataAccess.QuoteOrNull(data.Notes),
			DataAccess.QuoteOrNull(data.Remarks),
			Clock.gxc(),
			DataAccess.GetSortColumn(),
			DataAccess.ToDbValue(new double?(data.Extension.gtn))
		};
		string sql = string.Format(format, args);

		// Execute the insert
		if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == 1)
		{
			// Exactly one affected row returns the ID; any other count returns -1.
			return data.Id;
		}

		return -1;
	}

	// Return insert command
	public static DbCommand CreateInsertCommand(DbConnection connection)
	{
		// Same first part as InsertRecord, with a different second part for the parameterized
		// form.
		string sql = StringTable.nmb(-1733321342) + Environment.NewLine + StringTable.nmb(-1733321516);

		DbCommand command = DataAccess.CreateCommand(sql, connection);
		// Parameters are declared in a fixed order with a DbType and a size; the String sizes
		// repeat the NormalizeData limits.
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733321287), System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734017030), System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733833407), System.Data.DbType.String, 1));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733875661), System.Data.DbType.String, 1));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733906448), System.Data.DbType.String, 50));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733875705), System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733875691), System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733875589), System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733875640), System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734065183), System.Data.DbType.String, 1));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733912303), System.Data.DbType.String, 200));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733886080), System.Data.DbType.String, 200));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733971328), System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280595), System.Data.DbType.String, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280622), System.Data.DbType.Int32, 15));
		// The connection is left open after Prepare; the caller owns both it and the prepared
		// command.
		connection.Open();
		command.Prepare();
 
		return command;
	}
	
	// Insert with command (command must be set up via CreateInsertCommand)
	public static void BindInsertParameters(RecordGateway2.RecordData data, System.Data.Common.DbCommand command) {
		// Generate ID 
		if (data.Id == -1)
		{
			// A generated ID goes only into the Id parameter; data is a copy and the method
			// returns void, so the caller's struct keeps -1.
			data.Id = IdSequence.GetInstance().NextId(StringTable.nmb(-1733875552));
		}

		// Values are bound without NormalizeData, and Clock.gxc and GetSortColumn are read again
		// for every row bound.
		command.Parameters[StringTable.nmb(-1733320719)].Value = DataAccess.ToDbValue2(new int?(data.Id));
		command.Parameters[StringTable.nmb(-1734290698)].Value = DataAccess.ToDbValue2(new int?(DataAccess.GetRowLimit()));
		command.Parameters[StringTable.nmb(-1734290748)].Value = DataAccess.ToDbValue(data.Category);
		command.Parameters[StringTable.nmb(-1733320741)].Value = DataAccess.ToDbValue(data.Tier);
		command.Parameters[StringTable.nmb(-1734340775)].Value = DataAccess.ToDbValue(data.Title);
		// Each long is bound through ToDbValue as a long?, whereas the SQL-text insert writes it
		// as a plain number.
		command.Parameters[StringTable.nmb(-1733320916)].Value = DataAccess.ToDbValue(new long?(data.FirstValue));
		command.Parameters[StringTable.nmb(-1733320909)].Value = DataAccess.ToDbValue(new long?(data.SecondValue));
		command.Parameters[StringTable.nmb(-1733320954)].Value = DataAccess.ToDbValue(new long?(data.ThirdValue));
		command.Parameters[StringTable.nmb(-1733320940)].Value = DataAccess.ToDbValue(new long?(data.FourthValue));
		command.Parameters[StringTable.nmb(-1734292037)].Value = DataAccess.ToDbValue(data.Flag);
		command.Parameters[StringTable.nmb(-1734292043)].Value = DataAccess.ToDbValue(data.Notes);
		command.Parameters[StringTable.nmb(-1734292072)].Value = DataAccess.ToDbValue(data.Remarks);
		command.Parameters[StringTable.nmb(-1734291989)].Value = DataAccess.ToDbValue(new long?(Clock.gxc()));
		command.Parameters[StringTable.nmb(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
		command.Parameters[StringTable.nmb(-1734292018)].Value = DataAccess.ToDbValue(new long?(data.Extension.gtn));
	}
	
	// Update (no transaction)
	public static bool Update(RecordGateway2.RecordData data)
	{
        // Same null connection and transaction pattern as Insert.
        return UpdateRecord(data, null, null);	
	}
	
	// Update (standard)
	public static bool UpdateRecord(RecordGateway2.RecordData data, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction) {
		data = NormalizeData(data);

		// In this format Id and GetRowLimit are the last two values, after the thirteen column
		// values, while the insert puts them first.
		string format = StringTable.nmb(-1733320838);
		// GetSortColumn passes through QuoteOrNull here but goes in unquoted in InsertRecord; the
		// other conversions match the insert.
		object[] args = {
			data.Category,
			data.Tier,
			data.Title,
			data.FirstValue,
			data.SecondValue,
			data.ThirdValue,
			data.FourthValue,
			data.Flag,
			DataAccess.QuoteOrNull(data.Notes),
			DataAccess.QuoteOrNull(data.Remarks),
			Clock.gxc(),
			DataAccess.QuoteOrNull(DataAccess.GetSortColumn()),
			DataAccess.ToDbValue(new double?(data.Extension.gtn)),
			data.Id,
			DataAccess.GetRowLimit()
		};
		string sql = string.Format(format, args);

		// A count of 0 still returns true, so an Id that matches no row is not reported; only a
		// negative count gives false.
		return DataAccess.ExecuteNonQuery5(sql, connection, transaction) >= 0;
	}
	
	// Return update command
	public static DbCommand CreateUpdateCommand(DbConnection connection)
	{
		// Uses its own single StringTable text, not the two-part form of the insert.
		string sql = StringTable.nmb(-1733321147);

		DbCommand command = DataAccess.CreateCommand(sql, connection);
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733321287), System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734017030), System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733833407), System.Data.DbType.String, 1));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733875661), System.Data.DbType.String, 1));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733906448), System.Data.DbType.String, 50));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733875705), System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733875691), System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733875589), System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733875640), System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734065183), System.Data.DbType.String, 1));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733912303), System.Data.DbType.String, 200));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733886080), System.Data.DbType.String, 200));
		// Declares gtl and gtm parameters where the insert command has gtj and gtk; all other
		// parameters match CreateInsertCommand.
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280579), System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280638), System.Data.DbType.String, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280622), System.Data.DbType.Int32, 15));
		connection.Open();
		// Same ownership as CreateInsertCommand: the connection stays open for the caller.
		command.Prepare();
 
		return command;
	}
	
	// Update with command (command must be set up via CreateUpdateCommand)
	public static void BindUpdateParameters(RecordGateway2.RecordData data, System.Data.Common.DbCommand command) {
		// Binds like BindInsertParameters but never generates an Id, and uses two other
		// StringTable names for the Clock.gxc and GetSortColumn parameters.
		command.Parameters[StringTable.nmb(-1733320719)].Value = DataAccess.ToDbValue2(new int?(data.Id));
		command.Parameters[StringTable.nmb(-1734290698)].Value = DataAccess.ToDbValue2(new int?(DataAccess.GetRowLimit()));
		command.Parameters[StringTable.nmb(-1734290748)].Value = DataAccess.ToDbValue(data.Category);
		command.Parameters[StringTable.nmb(-1733320741)].Value = DataAccess.ToDbValue(data.Tier);
		command.Parameters[StringTable.nmb(-1734340775)].Value = DataAccess.ToDbValue(data.Title);
		command.Parameters[StringTable.nmb(-1733320916)].Value = DataAccess.ToDbValue(new long?(data.FirstValue));
		command.Parameters[StringTable.nmb(-1733320909)].Value = DataAccess.ToDbValue(new long?(data.SecondValue));
		command.Parameters[StringTable.nmb(-1733320954)].Value = DataAccess.ToDbValue(new long?(data.ThirdValue));
		command.Parameters[StringTable.nmb(-1733320940)].Value = DataAccess.ToDbValue(new long?(data.FourthValue));
		command.Parameters[StringTable.nmb(-1734292037)].Value = DataAccess.ToDbValue(data.Flag);
		command.Parameters[StringTable.nmb(-1734292043)].Value = DataAccess.ToDbValue(data.Notes);
		command.Parameters[StringTable.nmb(-1734292072)].Value = DataAccess.ToDbValue(data.Remarks);
		command.Parameters[StringTable.nmb(-1734291723)].Value = DataAccess.ToDbValue(new long?(Clock.gxc()));
		command.Parameters[StringTable.nmb(-1734291749)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
		command.Parameters[StringTable.nmb(-1734292018)].Value = DataAccess.ToDbValue(new long?(data.Extension.gtn));
	}

	/// <summary>
	/// Rejects every mode except three StringTable values, null included, before any SQL is built,
	/// so by the time mode is formatted in it can only be one of those three.
	/// </summary>
	public static bool CheckCondition(string mode, string key, long firstValue, long secondValue)
	{
		if (mode != StringTable.nmb(-1733924144) && mode != StringTable.nmb(-1733924312) && mode != StringTable.nmb(-1733907806))
		{
			return false;
		}

		// key goes through EscapeLiteral; the first accepted mode adds nothing more, the second
		// adds a firstValue clause and the third a secondValue clause.
		string sql = string.Format(StringTable.nmb(-1733322591), EscapeLiteral(key), mode);

		if (mode == StringTable.nmb(-1733924312))
		{
			sql += string.Format(StringTable.nmb(-1733322505), firstValue);
		}
		else if (mode == StringTable.nmb(-1733907806))
		{
			sql += string.Format(StringTable.nmb(-1733322543), secondValue);
		}

		// Only a negative result gives false, unlike CheckDetailCondition, which compares with -1:
		// a result of -2 is true there and false here.
		return DataAccess.ExecuteNonQuery4(sql) >= 0;
	}

	public static int ExecuteScalarQuery(DataAccess.EditMode mode, int position, string field, string value, long firstValue, long secondValue)
	{
		// Both field and value are escaped into a StringTable query; field then selects at most
		// one extra clause, using the same firstValue and secondValue clause texts as
		// CheckCondition.
		string sql = string.Format(StringTable.nmb(-1733322702), EscapeLiteral(field), EscapeLiteral(value));

		if (field == StringTable.nmb(-1733909036))
		{
			sql += string.Format(StringTable.nmb(-1733322505), firstValue);
		}
		else if (field == StringTable.nmb(-1733938093))
		{
			sql += string.Format(StringTable.nmb(-1733322543), secondValue);
		}

		sql += DataAccess.BuildOrderClause(string.Empty);

		// Only PreviousPage appends the position clause, and it follows the order clause.
		if (mode == DataAccess.EditMode.PreviousPage)
		{
			sql += string.Format(StringTable.nmb(-1733321793), position);
		}

		// -1 is the fallback passed to GetIntOrDefault.
		return DataAccess.GetIntOrDefault(sql, -1);
	}

	public static bool ExecuteRangeCheck(string mode, string key, long firstValue, long secondValue, long rangeStart, long rangeEnd)
	{
		// Formats rangeStart, rangeEnd, a fixed StringTable value and the escaped key into one
		// statement; mode is not checked against a list, so an unmatched mode adds no clause and
		// the statement still runs.
		string format = StringTable.nmb(-1733321748);
		object[] args = { rangeStart, rangeEnd, StringTable.nmb(-1733938093), EscapeLiteral(key) };
		string sql = string.Format(format, args);

		// The two checks are separate ifs rather than else-if, so each comparison that matches
		// appends its own clause; these clause texts differ from the ones CheckCondition uses.
		if (mode == StringTable.nmb(-1733909036))
		{
			sql += string.Format(StringTable.nmb(-1733394004), firstValue);
		}
		if (mode == StringTable.nmb(-1733938093))
		{
			sql += string.Format(StringTable.nmb(-1733394037), secondValue);
		}

		// Same rule as CheckCondition: only a negative result returns false.
		return DataAccess.ExecuteNonQuery4(sql) >= 0;
	}

	public static string BuildBaseQuery()
	{
		// Returns a fixed StringTable query with the order clause appended and runs nothing.
		string sql = StringTable.nmb(-1733321875);
		sql += DataAccess.BuildOrderClause(string.Empty);
		return sql;
	}

	// Double single quotes so text stays inside its SQL literal
	private static string EscapeLiteral(string text)
	{
		// A null argument stays null, which string.Format renders as an empty string; for example,
		// it's becomes it''s.
		return text == null ? null : text.Replace("'", "''");
	}
}
