/*
 * Stores budget rows that carry twelve nullable monthly amounts, with all SQL text and column
 * names taken from StringTable keys. ResetRecord supplies the defaults and LoadRecord fills them
 * from one row. SaveRecordWithin trims the fields, draws a new Id when Id is -1 and runs one
 * formatted statement on an optional connection and transaction. PrepareSaveCommand builds a
 * prepared command that BindSaveParameters fills per record. RecalculateYearlyTotals reads source
 * rows for one year, sums them per month into three kinds, then saves a new record through
 * SaveRecord or updates the row that WriteLog finds.
 */
using System;
using System.Data;
using System.Data.Common;

public sealed class BudgetRepository
	: DataAccess
{
	public BudgetRepository()
	{
	}

	public static bool IsEnabled = true;

	/// <summary>
	/// Every numeric field starts at -1. SaveRecordWithin and BindSaveParameters treat Id -1 as the
	/// sign to draw a new Id.
	/// </summary>
	public static void ResetRecord(out BudgetRepository.BudgetRecord record)
	{
		DataAccess.ResetFlags(out record.Audit);
		record.Id = -1;
		record.ParentId = -1;
		record.Year = -1;
		record.Month = -1;
		record.Category = -1;
		record.Kind = -1;
		// Twelve null slots, one per month. Because BudgetRecord is a struct holding an array
		// reference, copies of a record share this same array.
		record.MonthlyAmounts = new decimal?[12];
		record.Note = string.Empty;
		record.Status = -1;
		DataAccess.ResetCounters(out record.Totals);
	}

	/// <summary>
	/// Returns the first matching row, or the ResetRecord defaults with Id -1 when the query yields
	/// none.
	/// </summary>
	public static BudgetRepository.BudgetRecord LoadRecord(int id)
	{
		System.Data.Common.DbConnection dbConnection = ConnectionPool.BorrowConnection();
		System.Data.Common.DbDataReader dbDataReader = null;
		BudgetRepository.BudgetRecord result;
		BudgetRepository.ResetRecord(out result);
		try
		{
			// The query runs inside try, so if it throws, finally still passes the borrowed
			// connection to CloseReader, with the reader still null.
			dbDataReader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.Get(-1734244129), id), dbConnection);
			if (dbDataReader.Read())
			{
				result.Id = DataAccess.GetInt(dbDataReader, StringTable.Get(-1734244307));
				result.ParentId = DataAccess.GetInt(dbDataReader, StringTable.Get(-1734017030));
				result.Year = DataAccess.GetInt(dbDataReader, StringTable.Get(-1734338155));
				result.Month = DataAccess.GetInt(dbDataReader, StringTable.Get(-1734338080));
				result.Category = DataAccess.GetInt(dbDataReader, StringTable.Get(-1734338058));
				result.Kind = DataAccess.GetInt(dbDataReader, StringTable.Get(-1734338105));
				for (int i = 0; i < result.MonthlyAmounts.Length; i++)
				{
					// Amount columns are named by a fixed prefix plus the month number, so index 0
					// reads the column ending in 1 and index 11 the one ending in 12.
					string amountColumn = StringTable.Get(-1733910385) + (i + 1);
					// A database null stays null in the array instead of becoming 0, which lets
					// saves tell an empty month from a zero month.
					result.MonthlyAmounts[i] = DataAccess.IsNull(dbDataReader, amountColumn) ? null : new decimal?(DataAccess.GetDecimal(dbDataReader, amountColumn));
				}
				result.Note = dbDataReader[StringTable.Get(-1733833407)].ToString();
				result.Totals.FirstCount = DataAccess.GetLong(dbDataReader, StringTable.Get(-1733971328));
				result.Totals.FirstText = dbDataReader[StringTable.Get(-1734280595)].ToString();
				result.Totals.ThirdCount = DataAccess.GetLong(dbDataReader, StringTable.Get(-1734280622));
				result.Status = DataAccess.GetInt(dbDataReader, StringTable.Get(-1733877278));
			}
		}
		finally
		{
			DataAccess.CloseReader(dbConnection, dbDataReader);
		}
		return result;
	}

	/// <summary>
	/// Note is cut to 1 character and FirstText to 15. The struct is a copy, so callers must use
	/// the returned value.
	/// </summary>
	public static BudgetRepository.BudgetRecord TrimFields(BudgetRepository.BudgetRecord record)
	{
		record.Note = DataAccess.SanitizeTruncate(record.Note, 1);
		record.Totals.FirstText = DataAccess.SanitizeTruncate(record.Totals.FirstText, 15);
		return record;
	}

	/// <summary>
	/// Runs outside any caller transaction by passing null for both the connection and the
	/// transaction.
	/// </summary>
	public static int SaveRecord(BudgetRepository.BudgetRecord record)
	{
		return BudgetRepository.SaveRecordWithin(record, null, null);
	}

	/// <summary>
	/// Returns the record's Id when exactly one row is affected, otherwise -1. As with
	/// AccountRepository, a freshly drawn Id reaches the caller only through this return value.
	/// </summary>
	public static int SaveRecordWithin(BudgetRepository.BudgetRecord record, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction)
	{
		record = BudgetRepository.TrimFields(record);
		if (record.Id == -1)
		{
			record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1734244129));
		}
		string text = string.Empty;
		string text2 = string.Empty;
		for (int i = 0; i < record.MonthlyAmounts.Length; i++)
		{
			// Builds the column list for months 1 to 12, with each name followed by the separator
			// string.
			text = string.Concat(new object[]
			{
				text,
				StringTable.Get(-1733910385),
				i + 1,
				StringTable.Get(-1733927103)
			});
			if (record.MonthlyAmounts[i] != null)
			{
				// Amounts use the culture's ToString with any comma swapped for a dot, so 12,5
				// under a comma-decimal culture is written as 12.5. Null months get a fixed
				// placeholder instead of a value.
				text2 = text2 + StringTable.Get(-1733998663) + record.MonthlyAmounts[i].ToString().Replace(',', '.') + StringTable.Get(-1734338263);
			}
			else
			{
				text2 += StringTable.Get(-1734338266);
			}
		}
		// Thirteen arguments: the column list goes in slot 0 and the value list in slot 7. The
		// parent slot takes GetRowLimit, and ThirdCount is converted to a double before ToDbValue.
		string text3 = string.Format(StringTable.Get(-1734244298) + System.Environment.NewLine + StringTable.Get(-1734243332), new object[]
		{
			text,
			record.Id,
			DataAccess.GetRowLimit(),
			record.Year,
			record.Month,
			record.Category,
			record.Kind,
			text2,
			record.Note,
			Clock.Now(),
			DataAccess.GetSortColumn(),
			DataAccess.ToDbValue(new double?((double)record.Totals.ThirdCount)),
			record.Status
		});
		int result;
		if (DataAccess.ExecuteNonQuery5(text3, connection, transaction) == 1)
		{
			result = record.Id;
		}
		else
		{
			result = -1;
		}
		return result;
	}

	/// <summary>
	/// Builds a command whose parameters BindSaveParameters fills for each record. The connection
	/// is opened here and stays open, and both the connection and the returned command remain the
	/// caller's to close.
	/// </summary>
	public static System.Data.Common.DbCommand PrepareSaveCommand(System.Data.Common.DbConnection connection)
	{
		string text = string.Empty;
		string text2 = string.Empty;
		// Builds two lists for months 1 to 12, one of column names and one of parameter names,
		// with each entry followed by the same separator string.
		for (int i = 1; i <= 12; i++)
		{
			text = text + StringTable.Get(-1733910385) + i + StringTable.Get(-1733927103);
			text2 = text2 + StringTable.Get(-1734337764) + i + StringTable.Get(-1733927103);
		}
		string value = string.Format(StringTable.Get(-1734244298) + System.Environment.NewLine + StringTable.Get(-1734243555), text, text2);
		System.Data.Common.DbCommand dbCommand = DataAccess.CreateCommand(value, connection);
		// Adds six Int32 keys, then twelve Decimal amounts, then Note, the two Totals values and
		// Status. Note gets size 1, matching the cut in TrimFields.
		dbCommand.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734244307), System.Data.DbType.Int32, 15));
		dbCommand.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734017030), System.Data.DbType.Int32, 15));
		dbCommand.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734338155), System.Data.DbType.Int32, 15));
		dbCommand.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734338080), System.Data.DbType.Int32, 15));
		dbCommand.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734338058), System.Data.DbType.Int32, 15));
		dbCommand.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734338105), System.Data.DbType.Int32, 15));
		for (int j = 1; j <= 12; j++)
		{
			dbCommand.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733910385) + j, System.Data.DbType.Decimal, 15));
		}
		dbCommand.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733833407), System.Data.DbType.String, 1));
		dbCommand.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733971328), System.Data.DbType.Int64, 15));
		dbCommand.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280595), System.Data.DbType.String, 15));
		dbCommand.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1734280622), System.Data.DbType.Int64, 15));
		dbCommand.Parameters.Add(DataAccess.CreateParameter(StringTable.Get(-1733877278), System.Data.DbType.Int32, 15));
		// Prepare needs an open connection, so the connection is opened first.
		connection.Open();
		dbCommand.Prepare();
		return dbCommand;
	}

	/// <summary>
	/// Fills the prepared command for one record. An Id is drawn here when it is -1, but record is
	/// a copy, so that Id reaches only the parameter. Parameters are looked up by name, so each key
	/// must match a name added in PrepareSaveCommand.
	/// </summary>
	public static void BindSaveParameters(BudgetRepository.BudgetRecord record, System.Data.Common.DbCommand command)
	{
		if (record.Id == -1)
		{
			record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1734244129));
		}
		command.Parameters[StringTable.Get(-1734243647)].Value = DataAccess.ToDbValue2(new int?(record.Id));
		command.Parameters[StringTable.Get(-1734290698)].Value = DataAccess.ToDbValue2(new int?(DataAccess.GetRowLimit()));
		command.Parameters[StringTable.Get(-1734337687)].Value = DataAccess.ToDbValue2(new int?(record.Year));
		command.Parameters[StringTable.Get(-1734337691)].Value = DataAccess.ToDbValue2(new int?(record.Month));
		command.Parameters[StringTable.Get(-1734337720)].Value = DataAccess.ToDbValue2(new int?(record.Category));
		command.Parameters[StringTable.Get(-1734337698)].Value = DataAccess.ToDbValue2(new int?(record.Kind));
		for (int i = 0; i < record.MonthlyAmounts.Length; i++)
		{
			// Month parameters are addressed by prefix plus 1 to 12, matching the MonthlyAmounts
			// index plus one; ToDbValue receives the nullable amount as is.
			command.Parameters[StringTable.Get(-1734337764) + (i + 1)].Value = DataAccess.ToDbValue(record.MonthlyAmounts[i]);
		}
		command.Parameters[StringTable.Get(-1734290748)].Value = DataAccess.ToDbValue(record.Note);
		command.Parameters[StringTable.Get(-1734291989)].Value = DataAccess.ToDbValue(new long?(Clock.Now()));
		command.Parameters[StringTable.Get(-1734291975)].Value = DataAccess.ToDbValue(DataAccess.GetSortColumn());
		command.Parameters[StringTable.Get(-1734292018)].Value = DataAccess.ToDbValue(new long?(record.Totals.ThirdCount));
		command.Parameters[StringTable.Get(-1734337887)].Value = DataAccess.ToDbValue2(new int?(record.Status));
	}

	public static bool ValidateRecord(BudgetRepository.BudgetRecord record)
	{
		return true;
	}

	/// <summary>
	/// Looks up the Id of a row matching year, month, category, kind and status, returning -1 when
	/// there is none. In Edit mode, a condition built from excludedId is added.
	/// RecalculateYearlyTotals calls it in Insert mode to choose between saving a new record and
	/// updating the found one.
	/// </summary>
	public static int WriteLog(DataAccess.EditMode mode, int excludedId, int year, int month, int category, int kind, int status)
	{
		string format = StringTable.Get(-1734243797);
		object[] array = new object[5];
		array[0] = year;
		array[1] = month;
		array[2] = category;
		array[3] = kind;
		array[4] = status;
		string text = string.Format(format, array);
		text += DataAccess.BuildOrderClause(string.Empty);
		if (mode == DataAccess.EditMode.Edit)
		{
			text += string.Format(StringTable.Get(-1734244962), excludedId);
		}
		return DataAccess.GetIntOrDefault(text, -1);
	}

	/// <summary>
	/// Returns false when either reader comes back null or an update returns -1, and true after all
	/// source rows are processed. Early returns still pass through finally.
	/// </summary>
	public static bool RecalculateYearlyTotals(long stamp, string accountCode, int kind, int status)
	{
		// Three separate connections: one for the source rows, one for the per-month sums and one
		// for updates, so the outer reader can stay open while the others run.
		System.Data.Common.DbConnection connection = ConnectionPool.BorrowOpenConnection();
		System.Data.Common.DbDataReader dbDataReader = null;
		System.Data.Common.DbConnection connection2 = ConnectionPool.BorrowOpenConnection();
		System.Data.Common.DbDataReader dbDataReader2 = null;
		System.Data.Common.DbConnection connection3 = ConnectionPool.BorrowOpenConnection();
		bool result;
		try
		{
			DateTime stampDate = Clock.ToDateTime(stamp);
			DateTime date = stampDate.Date;
			// Bounds the first query to 1 January through 31 December of the stamp's year,
			// together with the constants 6 and 7, the account code and the status.
			DateTime date2 = new DateTime(date.Year, 1, 1);
			DateTime date3 = new DateTime(date.Year, 12, 31);
			string value = string.Format(StringTable.Get(-1734339300), new object[]
			{
				Clock.ToStamp(date2),
				Clock.ToStamp(date3),
				6,
				7,
				accountCode,
				status
			});
			dbDataReader = DataAccess.ExecuteReader3(value, connection);
			if (dbDataReader == null)
			{
				result = false;
			}
			else
			{
				BudgetRepository.BudgetRecord record;
				BudgetRepository.ResetRecord(out record);
				while (dbDataReader.Read())
				{
					// The same record is reused for every source row. Id is reset to -1 each time
					// so SaveRecord draws a fresh Id, and ThirdCount is cleared.
					record.Id = -1;
					record.Year = date.Year;
					record.Month = DataAccess.GetInt(dbDataReader, StringTable.Get(-1734338080));
					record.Category = DataAccess.GetInt(dbDataReader, StringTable.Get(-1734338058));
					record.Kind = DataAccess.GetInt(dbDataReader, StringTable.Get(-1734338105));
					record.Note = dbDataReader[StringTable.Get(-1733833407)].ToString();
					record.Totals.ThirdCount = 0L;
					record.Status = status;
					// Each month gets a window from its first day to the first day of the next
					// month; both ends advance by one month per pass.
					date2 = new DateTime(date.Year, 1, 1);
					date3 = date2.AddMonths(1);
					decimal?[,] array = new decimal?[record.MonthlyAmounts.Length, 3];
					for (int i = 0; i < record.MonthlyAmounts.Length; i++)
					{
						// Only a month whose window contains the stamp's date is queried. For 15
						// March, index 2 (1 March to 1 April) matches and the other months stay
						// null. The upper end is inclusive, so a date on the first of a month
						// falls in two adjacent windows.
						if (date >= date2 && date <= date3)
						{
							string value2 = string.Format(StringTable.Get(-1734339545), new object[]
							{
								Clock.ToStamp(date2),
								Clock.ToStamp(date3),
								record.Month,
								record.Category,
								record.Kind,
								record.Note,
								status
							});
							dbDataReader2 = DataAccess.ExecuteReader3(value2, connection2);
							if (dbDataReader2 == null)
							{
								result = false;
								return result;
							}
							// The three sum columns fill this month's three kind slots; a null sum
							// leaves its slot null.
							if (dbDataReader2.Read())
							{
								if (!DataAccess.IsNull(dbDataReader2, StringTable.Get(-1734338593)))
								{
									array[i, 0] = new decimal?(DataAccess.GetDecimal(dbDataReader2, StringTable.Get(-1734338593)));
								}
								if (!DataAccess.IsNull(dbDataReader2, StringTable.Get(-1734338781)))
								{
									array[i, 1] = new decimal?(DataAccess.GetDecimal(dbDataReader2, StringTable.Get(-1734338781)));
								}
								if (!DataAccess.IsNull(dbDataReader2, StringTable.Get(-1734338761)))
								{
									array[i, 2] = new decimal?(DataAccess.GetDecimal(dbDataReader2, StringTable.Get(-1734338761)));
								}
							}
						}
						connection2.Close();
						date2 = date2.AddMonths(1);
						date3 = date3.AddMonths(1);
					}
					// Writes one record per kind from 1 to 3, overwriting the Kind read from the
					// source row. MonthlyAmounts is fully replaced with that kind's column on each
					// pass.
					for (int j = 1; j <= 3; j++)
					{
						bool flag = false;
						record.Kind = j;
						string text = string.Empty;
						for (int k = 0; k < record.MonthlyAmounts.Length; k++)
						{
							record.MonthlyAmounts[k] = array[k, j - 1];
							if (record.MonthlyAmounts[k] != null)
							{
								text += string.Format(StringTable.Get(-1734244913), k + 1, record.MonthlyAmounts[k].ToString().Replace(',', '.'));
								flag = true;
							}
						}
						// A kind with no non-null month is skipped. Otherwise, when WriteLog finds
						// no row, the whole record is saved. When it finds one, only the non-null
						// months collected in text are updated on that row by Id through
						// connection3.
						if (flag)
						{
							int existingId = BudgetRepository.WriteLog(DataAccess.EditMode.Insert, -1, record.Year, record.Month, record.Category, record.Kind, status);
							if (existingId == -1)
							{
								BudgetRepository.SaveRecord(record);
							}
							else
							{
								// Drops the separator left after the last month fragment before it
								// is placed in the update statement.
								text = TextFormatter.TrimTrailingSeparator(text.Trim());
								string cmdText = string.Format(StringTable.Get(-1734244908), text, existingId);
								if (DataAccess.ExecuteNonQuery6(cmdText, connection3) == -1)
								{
									result = false;
									return result;
								}
							}
						}
					}
				}
				result = true;
			}
		}
		finally
		{
			// Returns all three connections on every path, including the early returns.
			DataAccess.CloseReader(connection, dbDataReader);
			DataAccess.CloseReader(connection2, dbDataReader2);
			ConnectionPool.ReturnConnection(connection3);
		}
		return result;
	}

	/// <summary>
	/// The base condition always carries month, category, kind and year. Id and parentId conditions
	/// are appended only when they are not -1.
	/// </summary>
	public static string BuildFilter(int id, int parentId, int year, int month, int category, int kind)
	{
		string format = StringTable.Get(-1734245103);
		object[] array = new object[4];
		array[0] = month;
		array[1] = category;
		array[2] = kind;
		array[3] = year;
		string text = string.Format(format, array);
		if (id != -1)
		{
			text += string.Format(StringTable.Get(-1734245298), id);
		}
		if (parentId != -1)
		{
			text += string.Format(StringTable.Get(-1734332719), parentId);
		}
		return text;
	}

	/// <summary>
	/// Year bounds are scaled by 10000, so 2023 becomes 20230000. A missing fromYear gives 0 and a
	/// missing toYear gives int.MaxValue, leaving that side open. Years above 214748 overflow the
	/// int.
	/// </summary>
	public static string BuildRangeFilter(int id, int parentId, int fromYear, int toYear, int month, int category, int kind)
	{
		int num = 0;
		if (fromYear != -1)
		{
			num = fromYear * 10000;
		}
		int num2 = int.MaxValue;
		if (toYear != -1)
		{
			num2 = toYear * 10000;
		}
		string format = StringTable.Get(-1734244421);
		object[] array = new object[5];
		array[0] = month;
		array[1] = category;
		array[2] = kind;
		array[3] = num;
		array[4] = num2;
		string text = string.Format(format, array);
		if (id != -1)
		{
			text += string.Format(StringTable.Get(-1734245298), id);
		}
		if (parentId != -1)
		{
			text += string.Format(StringTable.Get(-1734332719), parentId);
		}
		return text;
	}

	/// <summary>
	/// Only the Year parts of from and to are used, so 15 March 2023 to 2 February 2024 filters
	/// exactly as 2023 to 2024 would.
	/// </summary>
	public static string BuildDateFilter(int id, int parentId, DateTime from, DateTime to, int month, int category, int kind)
	{
		string result = BudgetRepository.BuildRangeFilter(id, parentId, from.Year, to.Year, month, category, kind);
		return result;
	}

	/// <summary>
	/// Record passed by value, except that MonthlyAmounts is an array shared by every copy.
	/// </summary>
	public struct BudgetRecord
	{
		public DataAccess.ConnectionFlags Audit;

		public int Id;

		public int ParentId;

		public int Year;

		public int Month;

		public int Category;

		public int Kind;

		public decimal?[] MonthlyAmounts;

		public string Note;

		public int Status;

		public DataAccess.QueryCounters Totals;
	}
}
