/*
 * Moves monthly statistic records between the database and the MonthRecord struct, each record
 * holding up to 31 nullable daily values plus grouping keys (month, year, category, subcategory,
 * kind, label, code). Reset gives every record its starting state, which Load then fills from one
 * row, and Insert (through Save) writes one record as SQL text. CreateInsertCommand and
 * BindParameters form a separate path that prepares one command and fills its parameters.
 * ImportMonth reads source rows for a month, adds up day by day three values per group, and
 * inserts or updates one record per kind through BuildStatement and Save. The Build*Filter methods
 * only compose filter text and read no data.
 */
using System;
using System.Data.Common;
using System.Data;

/// <summary>
/// Strutture dati per manipolare i dati statistici mensili
/// </summary>
public sealed class MonthlyStats : DataAccess
{
	#region public variables
	/// <summary>
	/// Flag di abilitazione
	/// </summary>
	public static bool Enabled = true ;
	#endregion

	#region types

	/// <summary>
	/// Record mensile con i valori giornalieri
	/// </summary>
	public struct MonthRecord
	{
		/// <summary>
		/// Flag di connessione
		/// </summary>
		public DataAccess.ConnectionFlags Info;
		/// <summary>
		/// Codice del record
		/// </summary>
		public int Id;
		/// <summary>
		/// Numero
		/// </summary>
		public int Number;
		/// <summary>
		/// Mese di riferimento
		/// </summary>
		public int Month;
		/// <summary>
		/// Anno di riferimento
		/// </summary>
		public int Year;
		/// <summary>
		/// Categoria
		/// </summary>
		public int Category;
		/// <summary>
		/// Sottocategoria
		/// </summary>
		public int Subcategory;
		/// <summary>
		/// Tipo
		/// </summary>
		public int Kind;
		/// <summary>
		/// Valori riferiti ad ogni singolo giorno del mese
		/// </summary>
		public decimal?[]	DailyValues;
		/// <summary>
		/// Etichetta
		/// </summary>
		public string		Label;
		/// <summary>
		/// Codice
		/// </summary>
		public int Code;
		/// <summary>
		/// Contatori
		/// </summary>
		public DataAccess.QueryCounters Totals;
	}
	#endregion

	#region public methods

	/// <summary>
	/// Inizializza il record con i valori di default
	/// </summary>
	/// <param name="record"></param>
	public static void Reset (out MonthRecord record)
	{
		// Every field of an out struct must be assigned before the method returns, so Info and
		// Totals are filled through their own out helpers and the rest take -1 or empty values.
		DataAccess.ResetFlags (out record.Info) ;
		record.Id = -1 ;
		record.Number = -1 ;
		record.Month = -1 ;
		record.Year = -1 ;
		record.Category = -1 ;
		record.Subcategory = -1 ;
		record.Kind = -1 ;
		// 31 slots are enough for the longest month; all start null, meaning no value for that
		// day.
		record.DailyValues = new decimal? [31] ;
		record.Label = string.Empty ;
		record.Code = -1 ;
		DataAccess.ResetCounters (out record.Totals) ;
	}

	/// <summary>
	/// Legge il record corrispondente al codice
	/// </summary>
	/// <param name="id"></param>
	/// <returns></returns>
	public static MonthRecord Load (int id)
	{
		DbConnection cn = ConnectionPool.BorrowConnection ();
		DbDataReader dr = null ;
		MonthRecord record ;
		// Starting from the reset state means a missing row returns a record with Id -1 and no
		// daily values, not an exception.
		Reset (out record) ;

		try
		{
			dr = DataAccess.ExecuteReader3 (
				DataAccess.BuildPagingClause (StringTable.nmb (-1734313969), id), cn) ;

			// Only the first row is read; any further rows are ignored.
			if (dr.Read ())
			{
				record.Id = DataAccess.GetInt (dr, StringTable.nmb (-1734313966)) ;
				record.Number = DataAccess.GetInt (dr, StringTable.nmb (-1734017030)) ;
				record.Month = DataAccess.GetInt (dr, StringTable.nmb (-1733910385)) ;
				record.Year = DataAccess.GetInt (dr, StringTable.nmb (-1734338155)) ;
				record.Category = DataAccess.GetInt (dr, StringTable.nmb (-1734338080)) ;
				record.Subcategory = DataAccess.GetInt (dr, StringTable.nmb (-1734338058)) ;
				record.Kind = DataAccess.GetInt (dr, StringTable.nmb (-1734338105)) ;
				for (int i = 0 ; i < record.DailyValues.Length ; i++)
				{
					// Daily column names are built by appending the day number (1 to 31) to a
					// shared prefix, so slot i reads the column for day i + 1.
					record.DailyValues [i] = DataAccess.GetNullableDecimal (dr, StringTable.nmb (-1733910351) + (i + 1)) ;
				}
				// A database null turns into an empty string here, because DBNull.ToString returns
				// String.Empty.
				record.Label = dr [StringTable.nmb (-1733833407)].ToString () ;
				record.Totals.gtj = DataAccess.GetLong (dr, StringTable.nmb (-1733971328)) ;
				record.Totals.gtk = dr [StringTable.nmb (-1734280595)].ToString () ;
				record.Totals.gtn = DataAccess.GetLong (dr, StringTable.nmb (-1734280622)) ;
				record.Code = DataAccess.GetInt (dr, StringTable.nmb (-1733877278)) ;
			}
			return record ;
		}
		finally
		{
			// Runs on return and on exceptions, so the borrowed connection and the reader are
			// always handed to CloseReader.
			DataAccess.CloseReader (cn, dr) ;
		}
	}

	/// <summary>
	/// Adatta la lunghezza dei campi stringa del record
	/// </summary>
	/// <param name="record"></param>
	/// <returns></returns>
	public static MonthRecord FitFields (MonthRecord record)
	{
		// The limits 1 and 15 match the sizes given to the Label and gtk string parameters in
		// CreateInsertCommand.
		record.Label	= DataAccess.SanitizeTruncate (record.Label, 1) ;

		record.Totals.gtk = DataAccess.SanitizeTruncate (record.Totals.gtk, 15) ;

		return record;
	}

	/// <summary>
	/// Aggiunge il record senza connessione esterna
	/// </summary>
	/// <param name="record"></param>
	/// <returns></returns>
	public static int Save (MonthRecord record)
	{
		// With null connection and transaction, Insert passes nulls to ExecuteNonQuery5, which
		// then decides which connection to use.
		return Insert (record, null, null) ;
	}

	/// <summary>
	/// Aggiunge il record corrispondente
	/// </summary>
	/// <param name="record">Parametri che caratterizzano il record</param>
	public static int Insert (
		MonthRecord record, 
		DbConnection	cnDb,
		DbTransaction	trDb)
	{
		// adatta i campi stringa del record
		record = FitFields (record) ;

		// MonthRecord is a struct passed by value, so the new Id and the FitFields changes stay in
		// this copy; the caller gets the Id only through the return value.
		if (record.Id == -1)
		{
			// Assegna un nuovo codice progressivo
			record.Id = IdSequence.GetInstance ().NextId (StringTable.nmb (-1734313969)) ;
		}

		String	columns = string.Empty ;
		String	values = string.Empty ;
		int		iter=0 ;
		// Builds the column list and the value list side by side, one entry per slot, so positions
		// line up in the INSERT text.
		for (iter=0 ; iter<record.DailyValues.Length ; iter++)
		{
			columns = columns + StringTable.nmb (-1733910351) + (iter+1) + StringTable.nmb (-1733927103) ;
			if (record.DailyValues [iter].HasValue)
			{
				// The comma is swapped for a period so that a value formatted under a
				// comma-decimal culture, e.g. 12,5, becomes 12.5 in the SQL text.
				values = values + StringTable.nmb (-1733998663) + record.DailyValues [iter].ToString().Replace(',','.') + StringTable.nmb (-1734338263) ;
			}
			else
			{
				// A null day writes a fixed token in place of a number, keeping the value list
				// aligned with the column list.
				values += StringTable.nmb (-1734338266) ;
			}
		}

		// The two format fragments are joined by a newline; the fourteen arguments below must stay
		// in the order the placeholders expect.
		string format = StringTable.nmb (-1734313884) + Environment.NewLine + StringTable.nmb (-1734313157) ;
		string sql = string.Format (
			format,
			columns,
			record.Id,
			DataAccess.GetRowLimit (),
			record.Month,
			record.Year,
			record.Category,
			record.Subcategory,
			record.Kind,
			values,
			record.Label,
			Clock.gxc (),
			DataAccess.GetSortColumn (),
			DataAccess.ToDbValue (new double? (record.Totals.gtn)),
			record.Code) ;

		// Success means exactly one row affected; any other count, including 0, returns -1 and the
		// new Id is lost.
		if (DataAccess.ExecuteNonQuery5 (sql, cnDb, trDb) == 1)
		{
			// Ritorna il codice
			return record.Id ;
		}
		else
		{
			// Ritorna un valore non valido
			return -1 ;
		}
	}

	/// <summary>
	/// Crea la query
	/// </summary>
	/// <param name="cn"></param>
	/// <returns></returns>
	public static DbCommand CreateInsertCommand (DbConnection cn)
	{
		string columns = string.Empty ;
		string parameters = string.Empty ;
		int n=1 ;
		// Builds the 31 daily column names and their matching parameter placeholders, each
		// followed by the same separator.
		while (n<=31)
		{
			columns = columns + StringTable.nmb (-1733910351) + n + StringTable.nmb (-1733927103) ;
			parameters = parameters + StringTable.nmb (-1734337791) + n + StringTable.nmb (-1733927103) ;
			n++ ;
		}

		// definisco la query per l'aggiunta del record
		string cSql= string.Format (
			StringTable.nmb (-1734313884) + Environment.NewLine + StringTable.nmb (-1734313134),
			columns,
			parameters) ;
		// Parameters are added in this order: seven integer keys, 31 decimal days, then label,
		// gtk, gtn and code, 43 in all.
		DbCommand cmd = DataAccess.CreateCommand (cSql, cn) ;
		cmd.Parameters.Add (DataAccess.CreateParameter (StringTable.nmb (-1734313966), DbType.Int32, 15)) ;
		cmd.Parameters.Add (DataAccess.CreateParameter (StringTable.nmb (-1734017030), DbType.Int32, 15)) ;
		cmd.Parameters.Add (DataAccess.CreateParameter (StringTable.nmb (-1733910385), DbType.Int32, 15)) ;
		cmd.Parameters.Add (DataAccess.CreateParameter (StringTable.nmb (-1734338155), DbType.Int32, 15)) ;
		cmd.Parameters.Add (DataAccess.CreateParameter (StringTable.nmb (-1734338080), DbType.Int32, 15)) ;
		cmd.Parameters.Add (DataAccess.CreateParameter (StringTable.nmb (-1734338058), DbType.Int32, 15)) ;
		cmd.Parameters.Add (DataAccess.CreateParameter (StringTable.nmb (-1734338105), DbType.Int32, 15)) ;
	
		n=1 ;
		while (n<=31)
		{
			cmd.Parameters.Add (DataAccess.CreateParameter (StringTable.nmb (-1733910351) + n, DbType.Decimal, 15)) ;
			n++ ;
		}

		cmd.Parameters.Add (DataAccess.CreateParameter (StringTable.nmb (-1733833407), DbType.String, 1)) ;
		cmd.Parameters.Add (DataAccess.CreateParameter (StringTable.nmb (-1733971328), DbType.Int32, 15)) ;
		cmd.Parameters.Add (DataAccess.CreateParameter (StringTable.nmb (-1734280595), DbType.String, 15)) ;
		cmd.Parameters.Add (DataAccess.CreateParameter (StringTable.nmb (-1734280622), DbType.Int32, 15)) ;
		cmd.Parameters.Add (DataAccess.CreateParameter (StringTable.nmb (-1733877278), DbType.Int32, 15)) ;
		
		// The connection is opened here and left open for the returned prepared command; the
		// caller must close it.
		cn.Open () ;
		cmd.Prepare () ;
		return cmd ;
	}

	/// <summary>
	/// Valorizza i parametri del comando
	/// </summary>
	/// <param name="record"></param>
	/// <param name="cmd"></param>
	public static void BindParameters (MonthRecord record ,DbCommand cmd)
	{
		// As in Insert, the new Id exists only in this local copy of the struct and in the bound
		// parameter; the caller's record keeps -1.
		if (record.Id == -1)
		{
			// Assegna un nuovo codice progressivo
			record.Id = IdSequence.GetInstance ().NextId (StringTable.nmb (-1734313969)) ;
		}

		cmd.Parameters [StringTable.nmb (-1734313441)].Value = DataAccess.ToDbValue2 (new int? (record.Id)) ;
		cmd.Parameters [StringTable.nmb (-1734290698)].Value = DataAccess.ToDbValue2 (new int? (DataAccess.GetRowLimit ())) ;
		cmd.Parameters [StringTable.nmb (-1734337764)].Value = DataAccess.ToDbValue2 (new int? (record.Month)) ;
		cmd.Parameters [StringTable.nmb (-1734337687)].Value = DataAccess.ToDbValue2 (new int? (record.Year)) ;
		cmd.Parameters [StringTable.nmb (-1734337691)].Value = DataAccess.ToDbValue2 (new int? (record.Category)) ;
		cmd.Parameters [StringTable.nmb (-1734337720)].Value = DataAccess.ToDbValue2 (new int? (record.Subcategory)) ;
		cmd.Parameters [StringTable.nmb (-1734337698)].Value = DataAccess.ToDbValue2 (new int? (record.Kind)) ;
	
		// Parameter names for the days are the shared prefix plus the day number 1 to 31; null
		// days go through ToDbValue.
		for (int i =0 ; i < record.DailyValues.Length ; i++)
		{
			cmd.Parameters [StringTable.nmb (-1734337791) + (i+1)].Value = DataAccess.ToDbValue (record.DailyValues [i]) ;
		}

		cmd.Parameters [StringTable.nmb (-1734290748)].Value = DataAccess.ToDbValue (record.Label) ;
		cmd.Parameters [StringTable.nmb (-1734291989)].Value = DataAccess.ToDbValue (new long? (Clock.gxc ())) ;
		cmd.Parameters [StringTable.nmb (-1734291975)].Value = DataAccess.ToDbValue (DataAccess.GetSortColumn ()) ;
		cmd.Parameters [StringTable.nmb (-1734292018)].Value = DataAccess.ToDbValue (new long? (record.Totals.gtn)) ;
		cmd.Parameters [StringTable.nmb (-1734337887)].Value = DataAccess.ToDbValue2 (new int? (record.Code)) ;
	}

	/// <summary>
	/// Controlla se il record è valido
	/// </summary>
	/// <param name="record"></param>
	/// <returns></returns>
	public static bool IsValid (MonthRecord record)
	{
		return true ;
	}

	/// <summary>
	/// Cerca il codice del record corrispondente ai parametri
	/// </summary>
	/// <returns>il codice trovato o -1</returns>
	public static int BuildStatement 
		(
		DataAccess.EditMode mode,
		int excludedId,
		int month,
		int year,
		int category,
		int subcategory,
		int kind,
		int code
		)
	{
		// The six key values fill the lookup query; the order clause is appended before the
		// optional exclusion.
		string sql = string.Format (
			StringTable.nmb (-1734313370),
			month,
			year,
			category,
			subcategory,
			kind,
			code) ;
		sql += DataAccess.BuildOrderClause (string.Empty) ;
		// In Edit mode the record with excludedId is left out, so a record being edited is not
		// reported as its own duplicate.
		if (mode == DataAccess.EditMode.Edit)
		{
			sql += string.Format (StringTable.nmb (-1734314720), excludedId) ;
		}
		// -1 is the value returned when the query yields no code.
		return DataAccess.GetIntOrDefault (sql, -1) ;
	}

	/// <summary>
	/// Importa i valori giornalieri del mese di riferimento
	/// </summary>
	/// <returns>true se l'importazione è andata a buon fine</returns>
	public static bool ImportMonth (long time, string source, int option, int code)
	{
		// Three separate connections are needed because the outer reader stays open while the
		// per-day queries and the updates run.
		DbConnection cn = ConnectionPool.BorrowOpenConnection ();
		DbDataReader dr = null ;
		DbConnection cnDetail = ConnectionPool.BorrowOpenConnection ();
		DbDataReader drDetail = null ;
		DbConnection cnUpdate = ConnectionPool.BorrowOpenConnection ();

		try
		{
			// From a time on the 15th of a month, from becomes the 1st of that month and to the
			// 1st of the next, covering the whole month.
			DateTime day = Clock.gxc (time).Date ;
			DateTime from = new DateTime (day.Year, day.Month, 1) ;
			DateTime to = from.AddMonths (1) ;
			// Doubling single quotes lets the text sit inside a quoted SQL literal; a null source
			// stays null.
			string safeSource = source == null ? null : source.Replace ("'", "''") ;
			string sql = string.Format (
				StringTable.nmb (-1734339300),
				Clock.gxc (from),
				Clock.gxc (to),
				6,
				7,
				safeSource,
				code) ;
			dr = DataAccess.ExecuteReader3 (sql, cn) ;
			if (dr == null)
			{
				return false ;
			}

			// One record is reused for every source row, so each field that matters is set again
			// on each pass.
			MonthRecord record ;
			Reset (out record) ;
			while (dr.Read ())
			{
				// Clearing Id makes Save allocate a new code for each row that is inserted.
				record.Id = -1 ;
				record.Month = day.Month ;
				record.Year = day.Year ;
				record.Category = DataAccess.GetInt (dr, StringTable.nmb (-1734338080)) ;
				record.Subcategory = DataAccess.GetInt (dr, StringTable.nmb (-1734338058)) ;
				record.Kind = DataAccess.GetInt (dr, StringTable.nmb (-1734338105)) ;
				record.Label = dr [StringTable.nmb (-1733833407)].ToString () ;
				record.Totals.gtn = 0L ;
				record.Code = code ;

				// from and to are reset to the first day of the month and the day after, then
				// slide forward one day per pass.
				from = new DateTime (day.Year, day.Month, 1) ;
				to = from.AddDays (1) ;
				// Holds, for each day, the three values read from the detail row; column kind - 1
				// feeds the record of that kind.
				decimal?[,] values = new decimal? [record.DailyValues.Length, 3] ;
				// Runs only for the real days of the month (28 to 31), so later slots stay null.
				for (int i = 0 ; i < DateTime.DaysInMonth (day.Year, day.Month) ; i++)
				{
					sql = string.Format (
						StringTable.nmb (-1734339545),
						Clock.gxc (from),
						Clock.gxc (to),
						record.Category,
						record.Subcategory,
						record.Kind,
						record.Label.Replace ("'", "''"),
						code) ;
					drDetail = DataAccess.ExecuteReader3 (sql, cnDetail) ;
					if (drDetail == null)
					{
						return false ;
					}
					// A day with no detail row, or with null columns, keeps null in its slots.
					if (drDetail.Read ())
					{
						if (!DataAccess.IsNull (drDetail, StringTable.nmb (-1734338593)))
						{
							values [i, 0] = DataAccess.GetDecimal (drDetail, StringTable.nmb (-1734338593)) ;
						}
						if (!DataAccess.IsNull (drDetail, StringTable.nmb (-1734338781)))
						{
							values [i, 1] = DataAccess.GetDecimal (drDetail, StringTable.nmb (-1734338781)) ;
						}
						if (!DataAccess.IsNull (drDetail, StringTable.nmb (-1734338761)))
						{
							values [i, 2] = DataAccess.GetDecimal (drDetail, StringTable.nmb (-1734338761)) ;
						}
					}
					// The detail connection is closed after each day's read, before the next day's
					// query reuses it.
					cnDetail.Close () ;
					from = from.AddDays (1) ;
					to = to.AddDays (1) ;
				}

				// The Kind read from the source row is replaced by 1, 2 and 3 in turn, one stored
				// record per column of values.
				for (int kind = 1 ; kind <= 3 ; kind++)
				{
					bool hasValues = false ;
					record.Kind = kind ;
					string assignments = string.Empty ;
					for (int i = 0 ; i < record.DailyValues.Length ; i++)
					{
						record.DailyValues [i] = values [i, kind - 1] ;
						if (record.DailyValues [i].HasValue)
						{
							assignments += string.Format (
								StringTable.nmb (-1734314729),
								i + 1,
								record.DailyValues [i].ToString ().Replace (',', '.')) ;
							hasValues = true ;
						}
					}

					// A kind with no value on any day is neither inserted nor updated.
					if (hasValues)
					{
						int existingId = BuildStatement (
							DataAccess.EditMode.Insert,
							-1,
							record.Month,
							record.Year,
							record.Category,
							record.Subcategory,
							record.Kind,
							code) ;
						// No matching record: the whole record, null days included, is inserted;
						// Save's result is not checked.
						if (existingId == -1)
						{
							Save (record) ;
						}
						else
						{
							// The update changes only the days that have a value, so days already
							// stored without a new value keep what they hold.
							assignments = TextFormatter.igb (assignments.Trim ()) ;
							sql = string.Format (StringTable.nmb (-1734314626), assignments, existingId) ;
							// Only a result of -1 stops the import; a count of 0 rows still
							// continues.
							if (DataAccess.ExecuteNonQuery6 (sql, cnUpdate) == -1)
							{
								return false ;
							}
						}
					}
				}
			}
			// Reached only after every source row and every kind has been handled.
			return true ;
		}
		finally
		{
			// Also runs on each early false return, releasing both readers and handing back the
			// update connection.
			DataAccess.CloseReader (cn, dr) ;
			DataAccess.CloseReader (cnDetail, drDetail) ;
			ConnectionPool.ReturnConnection (cnUpdate) ;
		}
	}

	/// <summary>
	/// Crea la where clause per mese e anno
	/// </summary>
	/// <returns>la where clause corrispondente</returns>
	public static string 
		BuildFilter 
		(
		int kind,
		int id,
		int month, 
		int year,
		int category,
		int subcategory,
		int code)
	{
		string filter =
			String.Format (
			StringTable.nmb (-1734314823),
			category,
			subcategory,
			code,
			month,
			year) ;
		// -1 means any kind; only other values add a clause.
		if (kind != -1)
		{
			filter += string.Format (StringTable.nmb (-1734313993), kind) ;
		}
		if (id != -1)
		{
			filter += string.Format (StringTable.nmb (-1734332719), id) ;
		}
		return filter;
	}

	/// <summary>
	/// Crea la where clause per un intervallo di mesi
	/// </summary>
	/// <returns>la where clause corrispondente</returns>
	public static string 
		BuildRangeFilter 
		(
		int kind, 
		int id,
		int fromMonth, 
		int fromYear,
		int toMonth, 
		int toYear,
		int category,
		int subcategory,
		int code)
	{
		// A bound is only set when both its month and year are given; otherwise start stays 0 and
		// end stays int.MaxValue, leaving that side open.
		int start = 0 ;
		if (fromMonth != -1 && fromYear != -1)
		{
			// The value reads as year, month, day with the day at 00; month 3 of year 2000 gives
			// 20000300.
			start = fromMonth * 100 + fromYear * 10000 ;
		}
		int end = int.MaxValue ;
		if (toMonth != -1 && toYear != -1)
		{
			end = toMonth * 100 + toYear * 10000 ;
		}
		string filter =
			string.Format (
			StringTable.nmb (-1734314207),
			category,
			subcategory,
			code,
			start,
			end) ;
		if (kind != -1)
		{
			filter += string.Format (StringTable.nmb (-1734313993), kind) ;
		}
		if (id != -1)
		{
			filter += string.Format (StringTable.nmb (-1734332719), id) ;
		}
		return filter;
	}

	/// <summary>
	/// Crea la where clause per un intervallo di date
	/// </summary>
	/// <returns>la where clause corrispondente</returns>
	public static string 
		BuildDateFilter 
		(
		int kind, 
		int id, 
		DateTime from, 
		DateTime to, 
		int category, 
		int subcategory, 
		int code)
	{
		// Only the month and year of each date are used; day and time are dropped before the range
		// is built.
		string filter = BuildRangeFilter (
			kind,
			id,
			from.Month,
			from.Year,
			to.Month,
			to.Year,
			category,
			subcategory,
			code) ;
		return filter;
	}

	#endregion
}
