/*
 * Maps rows of one table to and from the DetailData struct and runs two filtered queries against
 * it. A record starts from ResetDetail defaults, is filled from a single row by LoadDetailById,
 * and passes through NormalizeDetail before InsertDetailRecord or UpdateDetailRecord format it
 * into SQL text. For repeated writes, CreateInsertDetailCommand or CreateUpdateDetailCommand open
 * the connection and prepare a parameterized command once, and the matching Bind method fills its
 * values for each row. An Id of -1 is replaced from IdSequence on insert. The overloads without a
 * connection pass null connection and transaction to the standard methods.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OracleClient;
using System.Data.SqlClient;

/// <summary>
/// Derives from DataAccess but reaches each helper through the DataAccess name, and all working
/// members are static, so the empty public constructor creates an object that holds no state.
/// </summary>
public sealed class DetailGateway : DataAccess
{
	public DetailGateway()
	{
	}
	/// <summary>
	/// Public, writable from anywhere and starts as true; no member of this class reads or changes
	/// it.
	/// </summary>
	public static bool IsReady = true;

	#region Datatypes

	// Structure used to transfer data
	public struct DetailData
	{
		/// <summary>
		/// Set only by ResetFlags in ResetDetail; none of the load, insert or update methods here
		/// touch it.
		/// </summary>
		public DataAccess.ConnectionFlags Metadata;
		/// <summary>
		/// -1 marks a record with no ID yet, and both insert paths test for exactly that value
		/// before drawing one from IdSequence.
		/// </summary>
		public int Id;
		public int Kind;
		public string Code;
		public string Title;
		public string Tier;
		public string Notes;
		public string Remarks;
		public int Priority;
		public int Group;
		/// <summary>
		/// On load, gtj through gtn are each read from their own column, while the SQL-text insert
		/// and update send only gtn, converted from long to double?.
		/// </summary>
		public DataAccess.QueryCounters Extension;
	}

	#endregion Datatypes

	// Reset data to defaults
	public static void ResetDetail(out DetailGateway.DetailData data)
	{
		// ResetFlags and ResetCounters take out arguments, which counts as assigning those two
		// fields; with the lines below, every field of the out struct is set, as C# requires
		// before returning.
		DataAccess.ResetFlags(out data.Metadata);
		data.Id = -1;
		data.Kind = -1;
		data.Code = string.Empty;
		data.Title = string.Empty;
		// Tier is the only text field whose default is not empty; like all literal text in this
		// class, it comes from StringTable.
		data.Tier = StringTable.nmb(-1733902992);
		data.Notes = string.Empty;
		data.Remarks = string.Empty;
		data.Priority = -1;
		data.Group = -1;
		DataAccess.ResetCounters(out data.Extension);
	}

	// Get by ID
	public static DetailGateway.DetailData LoadDetailById(int id)
	{
		// The connection is borrowed before the try, and CloseReader receives it with the reader
		// in finally, so it runs on success, on a missing row and on an exception; reader is still
		// null there if ExecuteReader3 threw.
		System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
		DbDataReader reader = null;
		DetailGateway.DetailData data;

		// Defaults go in first, so when no row matches the caller gets a struct whose Id is -1
		// rather than an exception.
		DetailGateway.ResetDetail(out data);
		try {
			reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.nmb(-1733322076), id), connection);

			// Only the first row is read, so a query returning several rows still yields one
			// record.
			if(reader.Read()) {
				data.Id = DataAccess.GetInt(reader, StringTable.nmb(-1733322059));
				data.Kind = DataAccess.GetInt(reader, StringTable.nmb(-1734017030));
				// Text columns are read with the indexer and ToString, so a database null arrives
				// as an empty string (DBNull.ToString), while numeric columns go through GetInt
				// and GetLong.
				data.Code = reader[StringTable.nmb(-1733322087)].ToString();
				data.Title = reader[StringTable.nmb(-1733322010)].ToString();
				data.Tier = reader[StringTable.nmb(-1734065183)].ToString();
				data.Notes = reader[StringTable.nmb(-1733912303)].ToString();
				data.Remarks = reader[StringTable.nmb(-1733886080)].ToString();
				data.Extension.gtj = DataAccess.GetLong(reader, StringTable.nmb(-1733971328));
				data.Extension.gtk = reader[StringTable.nmb(-1734280595)].ToString();
				data.Extension.gtl = DataAccess.GetLong(reader, StringTable.nmb(-1734280579));
				data.Extension.gtm = reader[StringTable.nmb(-1734280638)].ToString();
				data.Extension.gtn = DataAccess.GetLong(reader, StringTable.nmb(-1734280622));
				data.Priority = DataAccess.GetInt(reader, StringTable.nmb(-1733322046));
				data.Group = DataAccess.GetInt(reader, StringTable.nmb(-1734339606));
			}

			return data;
		} finally {
			DataAccess.CloseReader(connection, reader);
		}
	}
	
	// Format data before update
	public static DetailGateway.DetailData NormalizeDetail(DetailGateway.DetailData data)
	{
		// Each text field is passed to SanitizeTruncate with the same limit used as that column's
		// parameter size in CreateInsertDetailCommand: Code 20, Title 50, Tier 1, Notes and
		// Remarks 200, gtk and gtm 15. Numeric fields are not touched.
		data.Code = DataAccess.SanitizeTruncate(data.Code, 20);
		data.Title = DataAccess.SanitizeTruncate(data.Title, 50);
		data.Tier = DataAccess.SanitizeTruncate(data.Tier, 1);
		data.Notes = DataAccess.SanitizeTruncate(data.Notes, 200);
		data.Remarks = DataAccess.SanitizeTruncate(data.Remarks, 200);
		data.Extension.gtk = DataAccess.SanitizeTruncate(data.Extension.gtk, 15);
		data.Extension.gtm = DataAccess.SanitizeTruncate(data.Extension.gtm, 15);
		// data arrived by value, so the changes reach the caller only through this returned copy.
		return data;
	}

	// Insert (without a transaction)
	public static int InsertDetail(DetailGateway.DetailData data)
	{
        // Passes null for both connection and transaction, leaving ExecuteNonQuery5 to decide how
        // the statement runs.
        return InsertDetailRecord(data, null, null);
	}
	
	// Insert (standard)
	public static int InsertDetailRecord(DetailGateway.DetailData data, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction) {
		data = NormalizeDetail(data);

		// Generate ID 
		if (data.Id == -1)
		{
			// data is a local copy of the caller's struct, so a generated ID leaves this method
			// only through the return value.
			data.Id = IdSequence.GetInstance().NextId(StringTable.nmb(-1733322076));
		}

		// The format is two StringTable parts joined by a newline, and the twelve values below
		// fill its numbered placeholders in this order, so the text and this array must change
		// together.
		string format = StringTable.nmb(-1733322026) + Environment.NewLine + StringTable.nmb(-1733323296);
		// Code, Notes and Remarks pass through QuoteOrNull while Title, Tier and Group are placed
		// as they are; Priority and gtn go through ToDbValue as nullable numbers.
		object[] args = {
			data.Id,
			DataAccess.GetRowLimit(),
			DataAccess.QuoteOrNull(data.Code),
			data.Title,
			data.Tier,
			DataAccess.QuoteOrNull(data.Notes),
			DataAccess.QuoteOrNull(data.Remarks),
			Clock.gxc(),
			DataAccess.GetSortColumn(),
			DataAccess.ToDbValue(new double?(data.Extension.gtn)),
			DataAccess.ToDbValue(new int?(data.Priority)),
			data.Group
		};
		string sql = string.Format(format, args);

		// Execute the insert
		if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == 1)
		{
			// Only exactly one affected row counts as success; 0 or any other count returns -1,
			// the same value that marks an unset Id.
			return data.Id;
		}

		return -1;
	}

	// Return insert command
	public static DbCommand CreateInsertDetailCommand(DbConnection connection)
	{
		// Uses the same first StringTable part as InsertDetailRecord, with a different second part
		// for the parameterized form.
		string sql = StringTable.nmb(-1733322026) + Environment.NewLine + StringTable.nmb(-1733323517);

		DbCommand command = DataAccess.CreateCommand(sql, connection);
		// Parameters are added with a DbType and a size; the String sizes repeat the
		// NormalizeDetail limits, and each Int32 is given size 15.
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733322059), System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734017030), System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733322087), System.Data.DbType.String, 20));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733322010), System.Data.DbType.String, 50));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734065183), System.Data.DbType.String, 1));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733912303), System.Data.DbType.String, 200));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733886080), System.Data.DbType.String, 200));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733971328), System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280595), System.Data.DbType.String, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280622), System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733322046), System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734339606), System.Data.DbType.Int32, 15));
		// The connection is opened here and not closed, and Prepare runs only after all parameters
		// are declared; the caller keeps the open connection and the command.
		connection.Open();
		command.Prepare();
 
		return command;
	}
	
	// Insert with command (command must be set up via CreateInsertDetailCommand)
	public static void BindInsertDetailParameters(DetailGateway.DetailData data, System.Data.Common.DbCommand command) {
		// Generate ID 
		if (data.Id == -1)
		{
			// The new ID goes only into the Id parameter; data is a copy and nothing is returned,
			// so the caller's struct still holds -1.
			data.Id = IdSequence.GetInstance().NextId(StringTable.nmb(-1733322076));
		}

		// Int32 values go through ToDbValue2 and the others through ToDbValue; NormalizeDetail is
		// not called here, so strings are bound at the lengths the caller supplied.
		command.Parameters[StringTable.nmb(-1733323559)].Value = DataAccess.ToDbValue2(new int?(data.Id));
		command.Parameters[StringTable.nmb(-1734290698)].Value = DataAccess.ToDbValue2(new int?(DataAccess.GetRowLimit()));
		command.Parameters[StringTable.nmb(-1733323742)].Value = DataAccess.ToDbValue(data.Code);
		command.Parameters[StringTable.nmb(-1733323768)].Value = DataAccess.ToDbValue(data.Title);
		command.Parameters[StringTable.nmb(-1734292037)].Value = DataAccess.ToDbValue(data.Tier);
		command.Parameters[StringTable.nmb(-1734292043)].Value = DataAccess.ToDbValue(data.Notes);
		command.Parameters[StringTable.nmb(-1734292072)].Value = DataAccess.ToDbValue(data.Remarks);
		// Clock.gxc and GetSortColumn are read anew for each row bound, not once when the command
		// was created.
		command.Parameters[StringTable.nmb(-1734291989)].Value = DataAccess.ToDbValue(new long?(Clock.gxc()));
		command.Parameters[StringTable.nmb(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
		command.Parameters[StringTable.nmb(-1734292018)].Value = DataAccess.ToDbValue(new long?(data.Extension.gtn));
		command.Parameters[StringTable.nmb(-1733323755)].Value = DataAccess.ToDbValue2(new int?(data.Priority));
		command.Parameters[StringTable.nmb(-1734340868)].Value = DataAccess.ToDbValue2(new int?(data.Group));
	}
	
	// Update (no transaction)
	public static bool UpdateDetail(DetailGateway.DetailData data)
	{
        // Same null connection and transaction pattern as InsertDetail.
        return UpdateDetailRecord(data, null, null);	
	}
	
	// Update (standard)
	public static bool UpdateDetailRecord(DetailGateway.DetailData data, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction) {
		data = NormalizeDetail(data);

		// Here Id and GetRowLimit fill the last two placeholders, whereas the insert puts them
		// first; the StringTable format decides where each value lands.
		string format = StringTable.nmb(-1733323650);
		object[] args = {
			DataAccess.QuoteOrNull(data.Code),
			data.Title,
			data.Tier,
			DataAccess.QuoteOrNull(data.Notes),
			DataAccess.QuoteOrNull(data.Remarks),
			Clock.gxc(),
			DataAccess.QuoteOrNull(DataAccess.GetSortColumn()),
			DataAccess.ToDbValue(new double?(data.Extension.gtn)),
			DataAccess.ToDbValue(new int?(data.Priority)),
			data.Group,
			data.Id,
			DataAccess.GetRowLimit()
		};
		string sql = string.Format(format, args);

		// Any count from 0 up returns true, so an update that matches no row (count 0) still
		// reports success; only a negative count gives false.
		return DataAccess.ExecuteNonQuery5(sql, connection, transaction) >= 0;
	}
	
	// Return update command
	public static DbCommand CreateUpdateDetailCommand(DbConnection connection)
	{
		string sql = StringTable.nmb(-1733322919);

		DbCommand command = DataAccess.CreateCommand(sql, connection);
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733322059), System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734017030), System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733322087), System.Data.DbType.String, 20));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733322010), System.Data.DbType.String, 50));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734065183), System.Data.DbType.String, 1));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733912303), System.Data.DbType.String, 200));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733886080), System.Data.DbType.String, 200));
		// Declares gtl and gtm parameters where the insert command declares gtj and gtk; all other
		// parameters match CreateInsertDetailCommand in order, type and size.
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280579), System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280638), System.Data.DbType.String, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280622), System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733322046), System.Data.DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734339606), System.Data.DbType.Int32, 15));
		// As with the insert command, the connection stays open, and the caller owns it and the
		// prepared command.
		connection.Open();
		command.Prepare();
 
		return command;
	}
	
	// Update with command (command must be set up via CreateUpdateDetailCommand)
	public static void BindUpdateDetailParameters(DetailGateway.DetailData data, System.Data.Common.DbCommand command) {
		// Binds the same values as BindInsertDetailParameters, with two other StringTable names
		// for the Clock.gxc and GetSortColumn parameters, and uses Id as given with no generation.
		command.Parameters[StringTable.nmb(-1733323559)].Value = DataAccess.ToDbValue2(new int?(data.Id));
		command.Parameters[StringTable.nmb(-1734290698)].Value = DataAccess.ToDbValue2(new int?(DataAccess.GetRowLimit()));
		command.Parameters[StringTable.nmb(-1733323742)].Value = DataAccess.ToDbValue(data.Code);
		command.Parameters[StringTable.nmb(-1733323768)].Value = DataAccess.ToDbValue(data.Title);
		command.Parameters[StringTable.nmb(-1734292037)].Value = DataAccess.ToDbValue(data.Tier);
		command.Parameters[StringTable.nmb(-1734292043)].Value = DataAccess.ToDbValue(data.Notes);
		command.Parameters[StringTable.nmb(-1734292072)].Value = DataAccess.ToDbValue(data.Remarks);
		command.Parameters[StringTable.nmb(-1734291723)].Value = DataAccess.ToDbValue(new long?(Clock.gxc()));
		command.Parameters[StringTable.nmb(-1734291749)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
		command.Parameters[StringTable.nmb(-1734292018)].Value = DataAccess.ToDbValue(new long?(data.Extension.gtn));
		command.Parameters[StringTable.nmb(-1733323755)].Value = DataAccess.ToDbValue2(new int?(data.Priority));
		command.Parameters[StringTable.nmb(-1734340868)].Value = DataAccess.ToDbValue2(new int?(data.Group));
	}

	/// <summary>
	/// Starts from a StringTable text with key formatted in, adds a kind clause and a group clause
	/// unless that argument is -1, and closes with BuildOrderClause; for example, kind 3 and group
	/// -1 add only the kind clause.
	/// </summary>
	public static bool CheckDetailCondition(string key, int kind, int group)
	{
		string sql = string.Format(StringTable.nmb(-1733324376), key);

		if (kind != -1)
		{
			sql += string.Format(StringTable.nmb(-1733324394), kind);
		}

		if (group != -1)
		{
			sql += string.Format(StringTable.nmb(-1733324297), group);
		}

		sql += DataAccess.BuildOrderClause(string.Empty);

		// Only a result of exactly -1 gives false; 0, a positive count or any other negative value
		// gives true.
		return DataAccess.ExecuteNonQuery4(sql) != -1;
	}

	/// <summary>
	/// Appends optional filter, kind and group clauses to a fixed StringTable query, then the order
	/// clause and, for PreviousPage only, a position clause after it.
	/// </summary>
	public static int ExecuteDetailScalarQuery(DataAccess.EditMode mode, int position, string filter, int kind, int group)
	{
		string sql = StringTable.nmb(-1733324335);

		// Because the test uses !=, a null filter counts as present and is formatted in as an
		// empty string; only an exact empty string skips the clause.
		if (filter != string.Empty)
		{
			sql += string.Format(StringTable.nmb(-1733324447), filter);
		}

		if (kind != -1)
		{
			sql += string.Format(StringTable.nmb(-1733324456), kind);
		}

		if (group != -1)
		{
			sql += string.Format(StringTable.nmb(-1733324616), group);
		}

		sql += DataAccess.BuildOrderClause(string.Empty);

		if (mode == DataAccess.EditMode.PreviousPage)
		{
			sql += string.Format(StringTable.nmb(-1733324667), position);
		}

		// -1 is passed as the fallback, the same value used throughout this class for not-set
		// numbers.
		return DataAccess.GetIntOrDefault(sql, -1);
	}
}
