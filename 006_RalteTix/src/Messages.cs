/*
 * Supplies fixed message strings from StringTable. ReadMessageOrEmpty asks DataAccess for the
 * string stored at GetDefaultPath and returns empty on any exception.
 */
using System;
using System.Data.Common;

internal sealed class Messages
{
	public static string DefaultMessage = StringTable.Get(-1734290163);

    /// <summary>
    /// The arguments fill {0}, {1} and {2} in the order lhsAttr, rhsVal, sqlOp.
    /// </summary>
    public static string FormatMessage(string lhsAttr, string rhsVal, string sqlOp)
    {
        return String.Format(StringTable.Get(-1734290269), lhsAttr, rhsVal, sqlOp);
    }

	public static string ReadMessageOrEmpty()
	{
        try
        {
            return DataAccess.GetStringOrDefault(GetDefaultPath(), string.Empty);
        }
        catch
        {
            return string.Empty;
        }
	}

	public static string GetBlank()
	{
        return string.Empty;
	}

	public static string GetTitle()
	{
		return StringTable.Get(-1734290183);
	}

	public static string GetDefaultPath()
	{
        return StringTable.Get(-1734290370);
	}

	public static string GetFallbackPath()
	{
        return StringTable.Get(-1734290370);
	}

	public static string GetVersionTag()
	{
		return StringTable.Get(-1734290315);
	}

	public static string GetDescription()
	{
		return StringTable.Get(-1734289437);
	}
}
