/*
 * Reads, writes and labels account rows through the shared DataAccess helpers, with every SQL
 * fragment and column name taken from StringTable by numeric key. LoadAccount fills an
 * AccountRecord that ResetAccount first sets to defaults. SaveAccount trims the fields with
 * TrimAccount, draws a fresh Id from IdSequence when Id is -1 and runs one formatted statement.
 * The small helpers from DeleteChildren to FindByName all go through InsertAccount, so each writes
 * one new record with a fixed Type, a fixed Name key and a formatted Note. BuildFlagList and
 * GetCodeLabel work from the three status-code keys.
 */
using System;
using System.Data.Common;

public sealed class AccountRepository
	: DataAccess
{
	public AccountRepository()
	{
	}

	public static bool IsEnabled = true;

	/// <summary>
	/// The same three keys are also used directly in GetCodeLabel, BuildFlagList and the
	/// InsertAccount helpers rather than through this array, so changing a key means changing it in
	/// each of those places.
	/// </summary>
	public static readonly string[] ActiveStatusCodes = new string[]
	{
		StringTable.Get(-1733907622),
		StringTable.Get(-1733910366),
		StringTable.Get(-1733907630)
	};

	/// <summary>
	/// Some of these keys are reused as record names below: entry 2 in DeleteChildren, 3 in
	/// UpdateFlag, 7 in UpdateCaption, 9 in ClearAll, and 22 in RemoveByCode and FindByCode.
	/// </summary>
	public static readonly string[] ErrorMessages = new string[]
	{
		StringTable.Get(-1734244664),
		StringTable.Get(-1734244817),
		StringTable.Get(-1734244849),
		StringTable.Get(-1734244841),
		StringTable.Get(-1734244738),
		StringTable.Get(-1734244798),
		StringTable.Get(-1734244771),
		StringTable.Get(-1734245960),
		StringTable.Get(-1734246010),
		StringTable.Get(-1734245907),
		StringTable.Get(-1734245899),
		StringTable.Get(-1734246103),
		StringTable.Get(-1734246084),
		StringTable.Get(-1734246143),
		StringTable.Get(-1734246040),
		StringTable.Get(-1734246019),
		StringTable.Get(-1734246073),
		StringTable.Get(-1734246231),
		StringTable.Get(-1734246217),
		StringTable.Get(-1734246243),
		StringTable.Get(-1734246149),
		StringTable.Get(-1734246196),
		StringTable.Get(-1734246358)
	};

	/// <summary>
	/// Sets the defaults that LoadAccount returns when no row is found and that InsertAccount
	/// builds on. Id -1 marks the record as new for SaveAccount, ParentId takes the current
	/// GetRowLimit value, and Code and Flag get fixed StringTable defaults.
	/// </summary>
	public static void ResetAccount(out AccountRepository.AccountRecord account)
	{
		DataAccess.ResetFlags(out account.Audit);
		account.Id = -1;
		account.ParentId = DataAccess.GetRowLimit();
		account.Code = StringTable.Get(-1733847146);
		account.Name = string.Empty;
		account.Type = -1;
		account.Group = string.Empty;
		account.Flag = StringTable.Get(-1733902992);
		account.Note = string.Empty;
		DataAccess.ResetCounters(out account.Totals);
	}

	/// <summary>
	/// Returns the row with the given id, reading only the first row. When the query yields
	/// nothing, it returns the ResetAccount defaults with Id -1. The borrowed connection and the
	/// reader go to CloseReader in finally, even when a column read throws.
	/// </summary>
	public static AccountRepository.AccountRecord LoadAccount(int id)
	{
		System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
		System.Data.Common.DbDataReader dbDataReader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.Get(-1733972976), id), connection);
		AccountRepository.AccountRecord result;
		AccountRepository.ResetAccount(out result);
		try
		{
			if (dbDataReader.Read())
			{
				result.Id = DataAccess.GetInt(dbDataReader, StringTable.Get(-1734246347));
				result.ParentId = DataAccess.GetInt(dbDataReader, StringTable.Get(-1734017030));
				// Text columns are read with ToString on the raw value, so a database null comes
				// back as an empty string, not as null.
				result.Code = dbDataReader[StringTable.Get(-1733833407)].ToString();
				result.Name = dbDataReader[StringTable.Get(-1733971441)].ToString();
				result.Type = DataAccess.GetInt(dbDataReader, StringTable.Get(-1733971262));
				result.Group = dbDataReader[StringTable.Get(-1733971167)].ToString();
				result.Flag = dbDataReader[StringTable.Get(-1734065183)].ToString();
				result.Note = dbDataReader[StringTable.Get(-1733912303)].ToString();
				// Only FirstCount, FirstText and ThirdCount of Totals are loaded; SecondText keeps
				// its ResetCounters value.
				result.Totals.FirstCount = DataAccess.GetLong(dbDataReader, StringTable.Get(-1733971328));
				result.Totals.FirstText = dbDataReader[StringTable.Get(-1734280595)].ToString();
				result.Totals.ThirdCount = DataAccess.GetLong(dbDataReader, StringTable.Get(-1734280622));
			}
		}
		finally
		{
			DataAccess.CloseReader(connection, dbDataReader);
		}
		return result;
	}

	/// <summary>
	/// AccountRecord is a struct passed by value, so callers must use the returned copy; the
	/// argument they hold is left untouched.
	/// </summary>
	public static AccountRepository.AccountRecord TrimAccount(AccountRepository.AccountRecord account)
	{
		account.Code = DataAccess.SanitizeTruncate(account.Code, 20);
		account.Name = DataAccess.SanitizeTruncate(account.Name, 50);
		account.Group = DataAccess.SanitizeTruncate(account.Group, 1);
		account.Flag = DataAccess.SanitizeTruncate(account.Flag, 1);
		account.Note = DataAccess.SanitizeTruncate(account.Note, 1000);
		account.Totals.FirstText = DataAccess.SanitizeTruncate(account.Totals.FirstText, 15);
		account.Totals.SecondText = DataAccess.SanitizeTruncate(account.Totals.SecondText, 15);
		return account;
	}

	/// <summary>
	/// Returns the record's Id when exactly one row is affected, and -1 when zero or several rows
	/// are. A newly drawn Id is not written back to the caller's struct, so the return value is the
	/// only way to learn it.
	/// </summary>
	public static int SaveAccount(AccountRepository.AccountRecord account)
	{
		account = AccountRepository.TrimAccount(account);
		if (account.Id == -1)
		{
			account.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733972976));
		}
		// The eleven arguments fill the two joined format lines in order. The parent slot takes
		// the current GetRowLimit value rather than the record's ParentId, only Note passes
		// through QuoteOrNull, and the last slot is the constant 0.
		string text = string.Format(StringTable.Get(-1734246384) + System.Environment.NewLine + StringTable.Get(-1734245436), new object[]
		{
			account.Id,
			DataAccess.GetRowLimit(),
			account.Code,
			account.Name,
			account.Type,
			account.Group,
			DataAccess.QuoteOrNull(account.Note),
			account.Flag,
			Clock.Now(),
			DataAccess.GetSortColumn(),
			0
		});
		int result;
		if (DataAccess.ExecuteNonQuery4(text) == 1)
		{
			result = account.Id;
		}
		else
		{
			result = -1;
		}
		return result;
	}

	public static bool AccountExists(int id)
	{
		return DataAccess.ColumnExists(StringTable.Get(-1733972976), id);
	}

	/// <summary>
	/// A month of -1 leaves out the month condition, so the statement runs with just its prefix and
	/// order clause. The method returns true only when exactly one row is affected.
	/// </summary>
	public static bool DeleteByMonth(long month)
	{
		string text = StringTable.Get(-1734245533);
		text += DataAccess.BuildOrderClause(string.Empty);
		if (month != -1L)
		{
			text += string.Format(StringTable.Get(-1734245543), month);
		}
		return DataAccess.ExecuteNonQuery4(text) == 1;
	}

	/// <summary>
	/// Maps each of the three status-code keys to its own label; any other input, null included,
	/// gives an empty string.
	/// </summary>
	public static string GetCodeLabel(string code)
	{
		if (code == StringTable.Get(-1733907622))
		{
			return StringTable.Get(-1734245701);
		}
		if (code == StringTable.Get(-1733910366))
		{
			return StringTable.Get(-1734245751);
		}
		if (code == StringTable.Get(-1733907630))
		{
			return StringTable.Get(-1734245733);
		}
		return string.Empty;
	}

	/// <summary>
	/// Starts from the ResetAccount defaults, so Id -1 makes SaveAccount draw a fresh Id. The
	/// result is true whenever SaveAccount does not return -1.
	/// </summary>
	public static bool InsertAccount(int type, string name, string group, string note)
	{
		AccountRepository.AccountRecord account;
		AccountRepository.ResetAccount(out account);
		account.Id = -1;
		account.Code = StringTable.Get(-1733847146);
		account.Name = name;
		account.Type = type;
		account.Group = group;
		account.Flag = StringTable.Get(-1733902992);
		account.Note = note;
		return AccountRepository.SaveAccount(account) != -1;
	}

	/// <summary>
	/// Saves one Type 3 record through InsertAccount, with parent and child formatted into its Note
	/// and the first status-code key as Group.
	/// </summary>
	public static bool DeleteChildren(string parent, string child)
	{
		string value = string.Format(StringTable.Get(-1734245737), parent, child);
		return AccountRepository.InsertAccount(3, StringTable.Get(-1734244849), StringTable.Get(-1733907622), value);
	}

	/// <summary>
	/// Same shape as DeleteChildren, but with Type 4 and a different name key.
	/// </summary>
	public static bool UpdateFlag(string parent, string child)
	{
		string value = string.Format(StringTable.Get(-1734245737), parent, child);
		return AccountRepository.InsertAccount(4, StringTable.Get(-1734244841), StringTable.Get(-1733907622), value);
	}

	/// <summary>
	/// Saves a Type 8 record with an empty Note.
	/// </summary>
	public static bool ClearAll()
	{
		return AccountRepository.InsertAccount(8, StringTable.Get(-1734245907), StringTable.Get(-1733907622), string.Empty);
	}

	/// <summary>
	/// Wraps the normalized caption between two fixed strings and adds the separator and suffix
	/// only when suffix is non-empty. Single quotes become double quotes before the Type 10 record
	/// is saved with the third status-code key as Group. TrimAccount later cuts this Note to 1000
	/// characters.
	/// </summary>
	public static bool UpdateCaption(string caption, string suffix)
	{
		string value = StringTable.Get(-1734245637) + TextFormatter.Normalize(caption) + StringTable.Get(-1734167489);
		if (suffix != string.Empty)
		{
			value = value + StringTable.Get(-1734245644) + suffix;
		}
		value = value.Replace('\'', '"');
		return AccountRepository.InsertAccount(10, StringTable.Get(-1734245960), StringTable.Get(-1733907630), value);
	}

	public static bool RemoveByCode(string code)
	{
		string value = string.Format(StringTable.Get(-1734245692), code);
		return AccountRepository.InsertAccount(22, StringTable.Get(-1734246358), StringTable.Get(-1733907622), value);
	}

	/// <summary>
	/// Shares Type 22 and its name key with RemoveByCode. The extra part is appended only when
	/// extra differs from the empty string, so a null extra is still formatted in.
	/// </summary>
	public static bool FindByCode(string code, string extra)
	{
		string value = string.Format(StringTable.Get(-1734245850), code);
		if (extra != string.Empty)
		{
			value += string.Format(StringTable.Get(-1734245875), extra);
		}
		return AccountRepository.InsertAccount(22, StringTable.Get(-1734246358), StringTable.Get(-1733907622), value);
	}

	/// <summary>
	/// Same Note layout as FindByCode, but saved as Type 23 under a different name key.
	/// </summary>
	public static bool FindByName(string name, string extra)
	{
		string value = string.Format(StringTable.Get(-1734245850), name);
		if (extra != string.Empty)
		{
			value += string.Format(StringTable.Get(-1734245875), extra);
		}
		return AccountRepository.InsertAccount(23, StringTable.Get(-1734245781), StringTable.Get(-1733907622), value);
	}

	public static string BuildSelectPrefix()
	{
		string text = StringTable.Get(-1734245814);
		text += DataAccess.BuildOrderClause(string.Empty);
		return text;
	}

	public static string Quote(string value)
	{
		return StringTable.Get(-1733998663) + value + StringTable.Get(-1733998663);
	}

	/// <summary>
	/// Collects each selected status code, quoted and followed by a separator, then drops the final
	/// character, which is that trailing separator. For example, first and third set give two
	/// quoted codes joined by one separator. With nothing selected, a different fixed clause is
	/// appended instead.
	/// </summary>
	public static string BuildFlagList(bool first, bool second, bool third)
	{
		string text = string.Empty;
		string text2 = AccountRepository.BuildSelectPrefix();
		if (first)
		{
			text = AccountRepository.Quote(StringTable.Get(-1733907622)) + StringTable.Get(-1733927103);
		}
		if (second)
		{
			text = text + AccountRepository.Quote(StringTable.Get(-1733910366)) + StringTable.Get(-1733927103);
		}
		if (third)
		{
			text = text + AccountRepository.Quote(StringTable.Get(-1733907630)) + StringTable.Get(-1733927103);
		}
		if (text.Length > 0)
		{
			text = text.Remove(text.Length - 1);
			text2 += string.Format(StringTable.Get(-1734214253), text);
		}
		else
		{
			text2 += StringTable.Get(-1734214158);
		}
		return text2;
	}

	/// <summary>
	/// Record passed by value through every method here; Audit and Totals are set by the DataAccess
	/// reset helpers in ResetAccount.
	/// </summary>
	public struct AccountRecord
	{
		public DataAccess.ConnectionFlags Audit;

		public int Id;

		public int ParentId;

		public string Code;

		public string Name;

		public int Type;

		public string Group;

		public string Flag;

		public string Note;

		public DataAccess.QueryCounters Totals;
	}
}
