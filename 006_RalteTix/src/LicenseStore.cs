/*
 * Moves license rows between the database and the LicenseRecord struct. ResetRecord supplies the
 * defaults that LoadRecord returns when no row matches, and TrimRecordFields cuts text to column
 * widths before ExecuteInsert or ExecuteUpdate build SQL through string.Format. A second path
 * reuses one prepared command: CreateInsertCommand or CreateUpdateCommand opens the connection and
 * prepares it once, then FillInsertParameters or FillUpdateParameters loads one record's values
 * before each run. The remaining static methods only assemble query text from string-table
 * fragments.
 */
using System;
using System.Data;
using System.Data.Common;

/// <summary>
/// Trieda so statickými metódami pre prácu so záznamami licencií
/// a priradenie záznamu do štruktúry LicenseRecord.
/// </summary>
public sealed class LicenseStore : DataAccess
{
	public LicenseStore()
	{
	}

	public static bool IsEnabled = true;

	/// <summary>
	/// Vytvorí štruktúru LicenseRecord s defaultnými hodnotami.
	/// </summary>
	/// <param name="prm">Parameter typu LicenseRecord.</param>
	public static void ResetRecord(out LicenseRecord prm)
	{
		// The out parameter makes the compiler require every field to be set here. Both IDs start
		// at -1, which ExecuteInsert and FillInsertParameters read as "no ID yet", and StartDay
		// and EndDay start as null, meaning no value.
		DataAccess.ResetFlags(out prm.Owner);
		prm.LicenseId = -1;
		prm.ProductId = -1;
		prm.CustomerName = String.Empty;
		prm.Country = String.Empty;
		prm.CustomerEmail = String.Empty;
		prm.CustomerPhone = String.Empty;
		prm.StartDay = null;
		prm.EndDay = null;
		prm.LicenseType = StringTable.nmb(-1733902992);
		prm.Comment = String.Empty;
		prm.Notes = String.Empty;
		DataAccess.ResetCounters(out prm.Details);
	}

	/// <summary>
	/// Načíta a vráti záznam LicenseRecord podľa zadaného ID.
	/// Ak záznam neexistuje, vráti štruktúru LicenseRecord s defaultnými hodnotami.
	/// </summary>
	/// <param name="prm_LicenseId">Hodnota ID.</param>
	/// <returns>Štruktúra LicenseRecord s načítanými hodnotami.</returns>
	public static LicenseRecord LoadRecord(int prm_LicenseId)
	{
		DbConnection conn = ConnectionPool.BorrowConnection();
		DbDataReader rd = null;
		LicenseRecord result;
		// Defaults are set before the query, so when no row matches the caller gets LicenseId -1
		// rather than an exception.
		ResetRecord(out result);
		try
		{
			// The query comes from BuildPagingClause, using the same table string that IdSequence
			// uses in ExecuteInsert, plus the requested ID.
			rd = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.nmb(-1733399188), prm_LicenseId), conn);
			// Only the first row is read; any further matching rows are ignored.
			if (rd.Read())
			{
				result.LicenseId = DataAccess.GetInt(rd, StringTable.nmb(-1733924212));
				result.ProductId = DataAccess.GetInt(rd, StringTable.nmb(-1734017030));
				result.CustomerName = rd[StringTable.nmb(-1733924202)].ToString();
				result.Country = rd[StringTable.nmb(-1733399181)].ToString();
				result.CustomerEmail = rd[StringTable.nmb(-1733399206)].ToString();
				result.CustomerPhone = rd[StringTable.nmb(-1733923358)].ToString();
				// The day columns stay nullable, so a database null becomes a null day rather than
				// 0.
				result.StartDay = DataAccess.GetNullableInt(rd, StringTable.nmb(-1733399378));
				result.EndDay = DataAccess.GetNullableInt(rd, StringTable.nmb(-1733399364));
				result.LicenseType = rd[StringTable.nmb(-1734065183)].ToString();
				result.Comment = rd[StringTable.nmb(-1733912303)].ToString();
				result.Notes = rd[StringTable.nmb(-1733886080)].ToString();
				// LoadRecord fills all five Details members, but the insert and update commands
				// each bind only three of them.
				result.Details.gtj = DataAccess.GetLong(rd, StringTable.nmb(-1733971328));
				result.Details.gtk = rd[StringTable.nmb(-1734280595)].ToString();
				result.Details.gtl = DataAccess.GetLong(rd, StringTable.nmb(-1734280579));
				result.Details.gtm = rd[StringTable.nmb(-1734280638)].ToString();
				result.Details.gtn = DataAccess.GetLong(rd, StringTable.nmb(-1734280622));
			}
			return result;
		} finally
		{
			// The finally block runs even after the return inside try, so the reader and borrowed
			// connection are closed on success, on no match and on an exception.
			DataAccess.CloseReader(conn, rd);
		}
	}

	/// <summary>
	/// Skráti text v "LicenseRecord" na príslušnú dĺžku daného stĺpca.
	/// </summary>
	public static LicenseRecord TrimRecordFields(LicenseRecord prm_License)
	{
		// Each width matches the parameter size declared in CreateInsertCommand, for example 30
		// for CustomerName, 10 for Country and 1 for LicenseType.
		prm_License.CustomerName = DataAccess.SanitizeTruncate(prm_License.CustomerName, 30);
		prm_License.Country = DataAccess.SanitizeTruncate(prm_License.Country, 10);
		prm_License.CustomerEmail = DataAccess.SanitizeTruncate(prm_License.CustomerEmail, 30);
		prm_License.CustomerPhone = DataAccess.SanitizeTruncate(prm_License.CustomerPhone, 30);
		prm_License.LicenseType = DataAccess.SanitizeTruncate(prm_License.LicenseType, 1);
		prm_License.Comment = DataAccess.SanitizeTruncate(prm_License.Comment, 200);
		prm_License.Notes = DataAccess.SanitizeTruncate(prm_License.Notes, 200);
		prm_License.Details.gtk = DataAccess.SanitizeTruncate(prm_License.Details.gtk, 15);
		prm_License.Details.gtm = DataAccess.SanitizeTruncate(prm_License.Details.gtm, 15);
		return prm_License;
	}

	/// <summary>
	/// Vloží nový záznam LicenseRecord do databázy.
	/// Vráti LicenseId, pri neúspechu -1.
	/// </summary>
	/// <param name="prm_License">Vstupná štruktúra.</param>
	/// <returns>LicenseId.</returns>
	public static int InsertRecord(LicenseRecord prm_License)
	{
		// Wrapper that passes no connection and no transaction.
		return ExecuteInsert(prm_License, null, null);
	}

	public static int ExecuteInsert(LicenseRecord prm_License, DbConnection conn, DbTransaction tx)
	{
		// The struct is a copy, so trimming and the ID drawn below never reach the caller's
		// variable; the returned ID is the only way back.
		prm_License = TrimRecordFields(prm_License);

		// A new ID is drawn only for the -1 default. A record with LicenseId 57 is inserted under
		// 57 without consulting IdSequence.
		if (prm_License.LicenseId == -1) prm_License.LicenseId = IdSequence.GetInstance().NextId(StringTable.nmb(-1733399188));
		string format = StringTable.nmb(-1733399421) + Environment.NewLine + StringTable.nmb(-1733398599);
		// Country, CustomerPhone, Comment and Notes go through QuoteOrNull, while CustomerName,
		// CustomerEmail and LicenseType are placed into the format as they are. Details.gtn is
		// widened to a nullable double before conversion.
		string sql = string.Format(format,
			prm_License.LicenseId,
			DataAccess.GetRowLimit(),
			prm_License.CustomerName,
			DataAccess.QuoteOrNull(prm_License.Country),
			prm_License.CustomerEmail,
			DataAccess.QuoteOrNull(prm_License.CustomerPhone),
			DataAccess.ToDbValue(prm_License.StartDay),
			DataAccess.ToDbValue(prm_License.EndDay),
			prm_License.LicenseType,
			DataAccess.QuoteOrNull(prm_License.Comment),
			DataAccess.QuoteOrNull(prm_License.Notes),
			Clock.gxc(),
			DataAccess.GetSortColumn(),
			DataAccess.ToDbValue(new double?((double)prm_License.Details.gtn)));

		// Success means exactly one affected row. Zero rows, or two or more, return -1.
		if (DataAccess.ExecuteNonQuery5(sql, conn, tx) == 1) return prm_License.LicenseId;

		return -1;
	}

	/// <summary>
	/// Vytvorí DbCommand s prepared statement pre vkladanie do danej DbConnection.
	/// </summary>
	/// <param name="conn">DbConnection na použitie pri vytváraní Commandu.</param>
	/// <returns>Objekt DbCommand.</returns>
	public static DbCommand CreateInsertCommand(DbConnection conn)
	{
		// Shares its first SQL fragment with ExecuteInsert but ends with a different second
		// fragment.
		string sql = StringTable.nmb(-1733399421) + Environment.NewLine + StringTable.nmb(-1733398743);

		DbCommand command = DataAccess.CreateCommand(sql, conn);
		// Sizes match the TrimRecordFields widths. Integer columns are declared with size 15.
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733924212), DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734017030), DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733924202), DbType.String, 30));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733399181), DbType.String, 10));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733399206), DbType.String, 30));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733923358), DbType.String, 30));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733399378), DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733399364), DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734065183), DbType.String, 1));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733912303), DbType.String, 200));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733886080), DbType.String, 200));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733971328), DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280595), DbType.String, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280622), DbType.Int32, 15));

		// The connection is opened here, so it must be closed on entry. The caller then owns both
		// the open connection and the returned command.
		conn.Open();
		command.Prepare();
		return command;
	}

	/// <summary>
	/// Do prepared Insert commandu vloží hodnoty z parametra.
	/// </summary>
	public static void FillInsertParameters(LicenseRecord prm_License, DbCommand command)
	{
		// The record is passed by value, so an ID drawn here is written into the command but is
		// never visible to the caller. Values are assigned as given, without the truncation
		// TrimRecordFields applies.
		if (prm_License.LicenseId == -1) prm_License.LicenseId = IdSequence.GetInstance().NextId(StringTable.nmb(-1733399188));
		command.Parameters[StringTable.nmb(-1733398845)].Value = DataAccess.ToDbValue2(new int?(prm_License.LicenseId));
		command.Parameters[StringTable.nmb(-1734290698)].Value = DataAccess.ToDbValue2(new int?(DataAccess.GetRowLimit()));
		command.Parameters[StringTable.nmb(-1733398998)].Value = DataAccess.ToDbValue(prm_License.CustomerName);
		command.Parameters[StringTable.nmb(-1733398977)].Value = DataAccess.ToDbValue(prm_License.Country);
		command.Parameters[StringTable.nmb(-1733399033)].Value = DataAccess.ToDbValue(prm_License.CustomerEmail);
		command.Parameters[StringTable.nmb(-1733398936)].Value = DataAccess.ToDbValue(prm_License.CustomerPhone);
		command.Parameters[StringTable.nmb(-1733398915)].Value = DataAccess.ToDbValue2(prm_License.StartDay);
		command.Parameters[StringTable.nmb(-1733398976)].Value = DataAccess.ToDbValue2(prm_License.EndDay);
		command.Parameters[StringTable.nmb(-1734292037)].Value = DataAccess.ToDbValue(prm_License.LicenseType);
		command.Parameters[StringTable.nmb(-1734292043)].Value = DataAccess.ToDbValue(prm_License.Comment);
		command.Parameters[StringTable.nmb(-1734292072)].Value = DataAccess.ToDbValue(prm_License.Notes);
		command.Parameters[StringTable.nmb(-1734291989)].Value = DataAccess.ToDbValue(new long?(Clock.gxc()));
		command.Parameters[StringTable.nmb(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
		command.Parameters[StringTable.nmb(-1734292018)].Value = DataAccess.ToDbValue(new long?(prm_License.Details.gtn));
	}

	/// <summary>
	/// Aktualizuje záznam LicenseRecord v databáze.
	/// </summary>
	/// <param name="prm_License">Vstupná štruktúra.</param>
	/// <returns>True - ak sa to podarí, inak false.</returns>
	public static bool UpdateRecord(LicenseRecord prm_License)
	{
		// Wrapper that passes no connection and no transaction, like InsertRecord.
		return ExecuteUpdate(prm_License, null, null);
	}

	public static bool ExecuteUpdate(LicenseRecord prm_License, DbConnection conn, DbTransaction tx)
	{
		// The trimmed copy stays local, so the caller's record keeps its untrimmed text.
		prm_License = TrimRecordFields(prm_License);

		string format = StringTable.nmb(-1733398956);
		string sql = string.Format(format,
			prm_License.CustomerName,
			DataAccess.QuoteOrNull(prm_License.Country),
			prm_License.CustomerEmail,
			DataAccess.QuoteOrNull(prm_License.CustomerPhone),
			DataAccess.ToDbValue(prm_License.StartDay),
			DataAccess.ToDbValue(prm_License.EndDay),
			prm_License.LicenseType,
			DataAccess.QuoteOrNull(prm_License.Comment),
			DataAccess.QuoteOrNull(prm_License.Notes),
			Clock.gxc(),
			DataAccess.QuoteOrNull(DataAccess.GetSortColumn()),
			DataAccess.ToDbValue(new double?((double)prm_License.Details.gtn)),
			prm_License.LicenseId,
			DataAccess.GetRowLimit());

		// Any non-negative row count counts as success. An update of an ID with no row affects 0
		// rows and still returns true.
		return DataAccess.ExecuteNonQuery5(sql, conn, tx) >= 0;
	}

	/// <summary>
	/// Vytvorí DbCommand s prepared statement pre aktualizáciu v danej DbConnection.
	/// </summary>
	/// <param name="conn">DbConnection na použitie pri vytváraní Commandu.</param>
	/// <returns>Objekt DbCommand.</returns>
	public static DbCommand CreateUpdateCommand(DbConnection conn)
	{
		// The whole update statement is one string-table entry, whereas the insert statement joins
		// two.
		string sql = StringTable.nmb(-1733400349);

		DbCommand command = DataAccess.CreateCommand(sql, conn);
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733924212), DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734017030), DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733924202), DbType.String, 30));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733399181), DbType.String, 10));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733399206), DbType.String, 30));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733923358), DbType.String, 30));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733399378), DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733399364), DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734065183), DbType.String, 1));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733912303), DbType.String, 200));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1733886080), DbType.String, 200));
		// These two parameters differ from the insert command: they use the columns LoadRecord
		// reads into Details.gtl and gtm, where the insert command uses those read into gtj and
		// gtk.
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280579), DbType.Int32, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280638), DbType.String, 15));
		command.Parameters.Add(DataAccess.CreateParameter(StringTable.nmb(-1734280622), DbType.Int32, 15));

		// Same ownership rule as in CreateInsertCommand: the connection must arrive closed and is
		// left open for the caller.
		conn.Open();
		command.Prepare();
		return command;
	}

	/// <summary>
	/// Do prepared update commandu vloží hodnoty z parametra.
	/// </summary>
	public static void FillUpdateParameters(LicenseRecord prm_License, DbCommand command)
	{
		// No ID is generated here, so a record still holding -1 is bound with -1.
		command.Parameters[StringTable.nmb(-1733398845)].Value = DataAccess.ToDbValue2(new int?(prm_License.LicenseId));
		command.Parameters[StringTable.nmb(-1734290698)].Value = DataAccess.ToDbValue2(new int?(DataAccess.GetRowLimit()));
		command.Parameters[StringTable.nmb(-1733398998)].Value = DataAccess.ToDbValue(prm_License.CustomerName);
		command.Parameters[StringTable.nmb(-1733398977)].Value = DataAccess.ToDbValue(prm_License.Country);
		command.Parameters[StringTable.nmb(-1733399033)].Value = DataAccess.ToDbValue(prm_License.CustomerEmail);
		command.Parameters[StringTable.nmb(-1733398936)].Value = DataAccess.ToDbValue(prm_License.CustomerPhone);
		command.Parameters[StringTable.nmb(-1733398915)].Value = DataAccess.ToDbValue2(prm_License.StartDay);
		command.Parameters[StringTable.nmb(-1733398976)].Value = DataAccess.ToDbValue2(prm_License.EndDay);
		command.Parameters[StringTable.nmb(-1734292037)].Value = DataAccess.ToDbValue(prm_License.LicenseType);
		command.Parameters[StringTable.nmb(-1734292043)].Value = DataAccess.ToDbValue(prm_License.Comment);
		command.Parameters[StringTable.nmb(-1734292072)].Value = DataAccess.ToDbValue(prm_License.Notes);
		// These two parameter names differ from the ones FillInsertParameters uses at the matching
		// positions, so each fill method fits only its own command.
		command.Parameters[StringTable.nmb(-1734291723)].Value = DataAccess.ToDbValue(new long?(Clock.gxc()));
		command.Parameters[StringTable.nmb(-1734291749)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
		command.Parameters[StringTable.nmb(-1734292018)].Value = DataAccess.ToDbValue(new long?(prm_License.Details.gtn));
	}

	public static int WriteLogEntry(DataAccess.EditMode prm_Mode, int prm_LicenseId, string prm_Filter1, string prm_Filter2)
	{
		// Starts from a base query and adds up to two optional filter clauses. An empty filter
		// string adds nothing.
		string sql = StringTable.nmb(-1733399603);
		if (prm_Filter1 != string.Empty)
		{
			// Single quotes are doubled before formatting, so a filter of a'b is embedded as a''b.
			sql += string.Format(StringTable.nmb(-1733399787), prm_Filter1.Replace("'", "''"));
		}
		if (prm_Filter2 != string.Empty)
		{
			sql += string.Format(StringTable.nmb(-1733399733), prm_Filter2.Replace("'", "''"));
		}
		sql += DataAccess.BuildOrderClause(string.Empty);
		// Only Edit mode adds the clause carrying prm_LicenseId, and that clause comes after the
		// order clause.
		if (prm_Mode == DataAccess.EditMode.Edit)
		{
			sql += string.Format(StringTable.nmb(-1733399892), prm_LicenseId);
		}
		// Returns -1 whenever GetIntOrDefault falls back to its default.
		return DataAccess.GetIntOrDefault(sql, -1);
	}

	public static int LogEventMessage(string prm_Text)
	{
		// prm_Text is formatted into the query as it is, then the same order clause as in
		// WriteLogEntry is appended.
		string sql = string.Format(StringTable.nmb(-1733399917), prm_Text);
		sql += DataAccess.BuildOrderClause(string.Empty);
		return DataAccess.GetInt(sql);
	}

	public static string BuildSelectQuery(int prm_LicenseId)
	{
		// The order clause is always present, and the ID clause follows it.
		string sql = StringTable.nmb(-1733400040);
		sql += DataAccess.BuildOrderClause(string.Empty);
		// -1, the same marker ResetRecord uses, means no restriction by ID.
		if (prm_LicenseId != -1)
		{
			sql += string.Format(StringTable.nmb(-1733399978), prm_LicenseId);
		}
		return sql;
	}

	public static string BuildConnectionString()
	{
		// Joins two string-table entries with no separator between them.
		string sql = StringTable.nmb(-1733401209);
		sql += StringTable.nmb(-1733401338);
		return sql;
	}

	/// <summary>
	/// Mutable value type, so every method above works on its own copy and returns changes
	/// explicitly. StartDay and EndDay are nullable days, LicenseType holds a single character once
	/// trimmed, and Owner and Details are reset through DataAccess in ResetRecord.
	/// </summary>
	public struct LicenseRecord
	{
		public DataAccess.ConnectionFlags Owner;
		public int LicenseId;
		public int ProductId;
		public string CustomerName;
		public string Country;
		public string CustomerEmail;
		public string CustomerPhone;
		public int? StartDay;
		public int? EndDay;
		public string LicenseType;
		public string Comment;
		public string Notes;
		public DataAccess.QueryCounters Details;
	}
}
