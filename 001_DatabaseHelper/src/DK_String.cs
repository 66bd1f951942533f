/*
 * Static string helpers: number parsing that returns a fallback value instead of throwing, cutting
 * characters from either end, taking parts of a string by separator position, stripping
 * diacritics, converting between strings and bytes in a code page, and joining a StringCollection.
 * The separator methods share one pattern: order counts occurrences from 1, and a copy-input flag
 * decides whether a missing occurrence yields the whole input or an empty string.
 * GetSeparatedNumber feeds GetSeparatedString into StringToInt32, and UnitTest prints sample
 * results to the console.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Text;

public sealed class DK_String
{
	#region Methods

	#region Conversions

	#region StringToInt32

	/// <summary>
	/// Converts string to Int32 value.
	/// </summary>
    public static int StringToInt32(string inputString)
	{
        // Uses -1 as the fallback, so a parsed "-1" can't be told apart from a failure.
        return StringToInt32(inputString, -1);
	}

	/// <summary>
	/// Converts string to Int32 value.
	/// </summary>
    public static int StringToInt32(string inputString, int defaultValue)
	{
		// Empty input returns the default without going through the exception path; any
		// FormatException or OverflowException below also yields the default, e.g. "12x" or
		// "99999999999".
		if (inputString == "")
			return defaultValue;
		try
		{
			return Convert.ToInt32(inputString);
		}
		catch (Exception ex)
		{
			return defaultValue;
		}
	}

	#endregion

	#region StringToDouble

	/// <summary>
	/// Converts string to Double value.
	/// </summary>
    public static double StringToDouble(string inputString)
	{
        return StringToDouble(inputString, -1);
	}

	/// <summary>
	/// Converts string to Double value.
	/// </summary>
    public static double StringToDouble(string inputString, int defaultValue)
	{
		// There is no empty-string shortcut here, so "" throws inside Convert and falls to the
		// default; parsing follows the current culture's decimal separator.
		try
		{
			return Convert.ToDouble(inputString);
		}
		catch (Exception ex)
		{
			return defaultValue;
		}
	}

	#endregion

	#region GetFirstChar

    public static string GetFirstChar(string inputString)
	{
		// Expects a non-null string; empty input gives "".
		if (inputString.Length > 0)
			return inputString[0].ToString();
		else
			return "";
	}

	#endregion

	#region GetLastChar

    public static string GetLastChar(string inputString)
	{
		if (inputString.Length > 0)
			return inputString[inputString.Length - 1].ToString();
		else
			return "";
	}

	#endregion

	#region DeleteFirstChar

    public static string DeleteFirstChar(string inputString)
	{
		if ((inputString != null) && (inputString.Length > 0))
			return inputString.Remove(0, 1);
		else
			return "";
	}

	#endregion

	#region DeleteFirstChars

    public static string DeleteFirstChars(string inputString, int numberOfChars)
	{
        // Needs strictly more characters than are removed, so "abc" with 2 gives "c" and with 3 or
        // more gives "".
        if ((inputString != null) && (inputString.Length > numberOfChars))
            return inputString.Remove(0, numberOfChars);
        else
            return "";
    }

	#endregion

	#region DeleteLastChar

    public static string DeleteLastChar(string inputString)
	{
		if ((inputString != null) && (inputString.Length > 0))
			return inputString.Substring(0, inputString.Length - 1);
		else
			return "";
	}

	#endregion

	#region DeleteLastChars

    public static string DeleteLastChars(string inputString, int numberOfChars)
	{
        // Same length rule as DeleteFirstChars: "abcd" with 1 gives "abc", and "ab" with 2 gives
        // "".
        if ((inputString != null) && (inputString.Length > numberOfChars))
            return inputString.Substring(0, inputString.Length - numberOfChars);
        else
            return "";
    }

	#endregion

	#region IsNumberString

	/// <summary>
	/// Determines if the string is number (contains only numeric characters).
	/// </summary>
    public static bool IsNumberString(string inputString)
	{
		// Whitespace-only input is rejected here, but a string with inner or edge spaces still
		// fails below, since a space isn't numeric.
		if (inputString.Trim().Length == 0)
			return false;

		foreach (char c in inputString)
		{
			// Char.IsNumber accepts any Unicode numeric character, not only 0-9.
			if (!Char.IsNumber(c))
				return false;
		}
		return true;
	}

	#endregion

	#region GetStringToSeparator

	/// <summary>
	/// Gets a portion of string from beginning to separator.
	/// </summary>
    public static string GetStringToSeparator(string inputString, string separator, bool copyInputIfNoSeparatorFound)
	{
        return GetStringToSeparator(inputString, separator, 1, copyInputIfNoSeparatorFound);
	}

	/// <summary>
	/// Gets a portion of string from beginning to separator.
	/// </summary>
    public static string GetStringToSeparator(string inputString, string separator, int order, bool copyInputIfNoSeparatorFound)
	{
		if (order <= 0)
			return "";

		int index = -1;
		int startSeparatorIndex = 0;
		int i;

		// Appending one separator makes the last field end on a separator too, so asking for one
		// field past the last real separator returns the whole input.
		inputString = inputString + separator;

		// Walks forward to the order-th separator; index ends at its position. With
		// "111|222|333444555666|x" and order 3, the separators are at 3, 7 and 20, so the result
		// is "111|222|333444555666".
		for (i = 0; i < order; i++)
		{
			if (startSeparatorIndex >= inputString.Length)
				break;

			index = inputString.IndexOf(separator, startSeparatorIndex);
			if (index == -1)
				break;

			startSeparatorIndex = index + separator.Length;
		}
		// Fewer separators than order were found; the substring removes the appended separator to
		// recover the original input.
		if (i != order)
		{
			if (copyInputIfNoSeparatorFound)
				return inputString.Substring(0, inputString.Length - separator.Length);
			else
				return "";
		}

		// A separator at position 0 (input starting with it, order 1) gives an empty prefix.
		if (index > 0)
			return inputString.Substring(0, index);
		else
			return "";
	}

	#endregion

	#region GetStringFromSeparator

	/// <summary>
	/// Gets a portion of string from separator to end.
	/// </summary>
    public static string GetStringFromSeparator(string inputString, string separator, bool copyInputIfNoSeparatorFound)
	{
        return GetStringFromSeparator(inputString, separator, 1, copyInputIfNoSeparatorFound);
	}

	/// <summary>
	/// Gets a portion of string from separator to end.
	/// </summary>
    public static string GetStringFromSeparator(string inputString, string separator, int order, bool copyInputIfNoSeparatorFound)
	{
		if (order <= 0)
			return "";

		int index = -1;
		int startSeparatorIndex = 0;
		int i;

		// Unlike GetStringToSeparator no separator is appended, so the order-th separator must
		// really occur. With the test string and order 2 the second "|" is at 7, giving
		// "333444555666|x".
		for (i = 0; i < order; i++)
		{
			if (startSeparatorIndex >= inputString.Length)
				break;

			index = inputString.IndexOf(separator, startSeparatorIndex);
			if (index == -1)
				break;

			startSeparatorIndex = index + separator.Length;
		}
		if (i != order)
		{
			if (copyInputIfNoSeparatorFound)
				return inputString;
			else
				return "";
		}

		if (index < inputString.Length)
			return inputString.Substring(index + separator.Length);
		else
			return "";
	}

	#endregion

	#region GetSeparatedString

    public static string GetSeparatedString(string inputString, string separator, int order)
	{
        return GetSeparatedString(inputString, separator, order, false);
	}

    public static string GetSeparatedString(string inputString, string separator, int order, bool copyInputIfNoSeparator)
	{
		String[] splittedString;

		// StringSplitOptions.None keeps empty fields, so "a||b" has three fields and field 2 is
		// "".
		splittedString = inputString.Split(new string[] {separator}, StringSplitOptions.None);
		// Order is 1-based; the Contains check sends input without a separator to the fallback
		// even though Split returned it as field 1. The test string with order 2 gives "222".
		if ((splittedString.Length >= order) && inputString.Contains(separator))
			return splittedString[order - 1];
		else
		{
			if (copyInputIfNoSeparator)
				return inputString;
			else
				return "";
		}
	}

	#endregion

	#region GetSeparatedNumber

	/// <summary>
	/// Gets number between separators in string.
	/// </summary>
	/// <param name="order">1st number has order 1</param>
	/// <returns>If no number at given order found, -1 is returned.</returns>
    public static int GetSeparatedNumber(string inputString, string separator, int order)
	{
        return GetSeparatedNumber(inputString, separator, order, -1);
	}

	/// <summary>
	/// Gets number between separators in string.
	/// </summary>
	/// <param name="defaultValue">Default value to be returned in case that no number is found</param>
    public static int GetSeparatedNumber(string inputString, string separator, int order, int defaultValue)
	{
        // Passing true lets a string with no separator be parsed whole, so "42" gives 42; an order
        // past the last field also returns the whole input, so "1|2" with order 5 fails to parse
        // and gives the default.
        return StringToInt32(GetSeparatedString(inputString, separator, order, true), defaultValue);
	}

	#endregion

	#region GetStringBetweenSeparators

    public static string GetStringBetweenSeparators(string inputString, string beginSeparator, string endSeparator, bool copyInputIfNoSeparator)
	{
		int beginSeparatorPos = inputString.IndexOf(beginSeparator);
		// When the begin separator is missing, the end separator is not searched for.
		int endSeparatorPos = (beginSeparatorPos < 0) ? -1 : inputString.IndexOf(endSeparator, beginSeparatorPos + beginSeparator.Length);

		if ((beginSeparatorPos < 0) || (endSeparatorPos < 0))
		{
			if (copyInputIfNoSeparator)
				return inputString;
			else
				return "";
		}
		beginSeparatorPos = beginSeparatorPos + beginSeparator.Length;
		return inputString.Substring(beginSeparatorPos, endSeparatorPos - beginSeparatorPos);
	}

	#endregion

	#region IsWhiteChar

    public static bool IsWhiteChar(char inputChar)
	{
		return Char.IsWhiteSpace(inputChar);
	}

	#endregion

	#region IsCharInString

    public static bool IsCharInString(string inputString, char inputChar)
	{
		return inputString.Contains(inputChar.ToString());
	}

	#endregion

	#region GetCharCountInString

    public static int GetCharCountInString(string inputString, char inputChar)
	{
		// Expects a non-null string; the loop alone would also give 0 for "".
		if (inputString == "")
			return 0;

		int charCount = 0;
		for (int i = 0; i < inputString.Length; i++)
			if (inputString[i] == inputChar)
				charCount++;
		return charCount;
	}

	#endregion

	#region GetString

    public static string GetString(string inputString, string defaultString)
	{
		// Both the input and the fallback come back trimmed, and a whitespace-only input counts as
		// empty.
		if (inputString.Trim() == "")
			return defaultString.Trim();
		return inputString.Trim();
	}

	/// <summary>
	/// Gets string with maximum length. If input string is larger than maximum, a part of input becomes result.
	/// </summary>
    public static string SetStringLength(string inputString, long maxStringLength)
	{
		// Cuts to the first maxStringLength characters, e.g. "abcdef" with 3 gives "abc".
		if (inputString.Length <= maxStringLength)
			return inputString;
		else
			return inputString.Substring(0, (int)maxStringLength);
	}

    public static string GetString(string inputString, string defaultString, bool trimString)
	{
		if (trimString)
			return GetString(inputString, defaultString).Trim();
		else
			return GetString(inputString, defaultString);
	}

	#endregion

	#region IfEmptyString

    public static string IfEmptyString(string inputString, string defaultString)
	{
		// Only exactly "" is replaced; whitespace-only input is returned as is.
		if (inputString == "")
			return defaultString;
		else
			return inputString;
	}

	#endregion

	#region RemoveDiacritics

    public static string RemoveDiacritics(string inputString)
	{
		// The two strings are matched by position, so a character at index j maps to
		// asciiChars[j], e.g. 'č' to 'c'; both must keep the same length and order.
		string diacriticsChars = "áäčďéěíĺľňóôőöŕšťúůűüýřžÁÄČĎÉĚÍĹĽŇÓÔŐÖŔŠŤÚŮŰÜÝŘŽ";
		string asciiChars =      "aacdeeillnoooorstuuuuyrzAACDEEILLNOOOORSTUUUUYRZ";
		StringBuilder strRet = new StringBuilder(inputString.Length);

		for (int i = 0; i < inputString.Length; i++)
		{
			char chNext = inputString[i];
			// Linear lookup per character; characters not in the table are copied unchanged.
			for (int j = 0; j < diacriticsChars.Length; j++)
			{
				if (inputString[i] == diacriticsChars[j])
				{
					chNext = asciiChars[j];
					break;
				}
			}
			strRet.Append(chNext);
		}
		return strRet.ToString();
	}

	#endregion

	#region RemoveCrLfChars

    public static string RemoveCrLfChars(string inputString)
	{
		StringBuilder strRet = new StringBuilder(inputString.Length);

		// Drops every CR and LF wherever it occurs, so "a\r\nb" becomes "ab" with no space put in.
		for (int i = 0; i < inputString.Length; i++)
			if ((inputString[i] != '\r') && (inputString[i] != '\n'))
				strRet.Append(inputString[i]);

		return strRet.ToString();
	}
	#endregion

	#region StringToByteArray

	public static byte[] StringToByteArray(string inputString)
	{
		// Defaults to code page 1250; ByteArrayToString uses the same default so the two
		// round-trip.
		return StringToByteArray(inputString, 1250);
	}

	public static byte[] StringToByteArray(string inputString, int codePage)
	{
		// Characters that the code page can't represent are turned into the encoding's replacement
		// character.
		System.Text.Encoding enc = System.Text.Encoding.GetEncoding(codePage);
		return enc.GetBytes(inputString);
    }

	#endregion

	#region ByteArrayToString

	public static string ByteArrayToString(byte[] inputByteArray)
	{
		return ByteArrayToString(inputByteArray, 1250);
	}

	public static string ByteArrayToString(byte[] inputByteArray, int codePage)
	{
		System.Text.Encoding enc = System.Text.Encoding.GetEncoding(codePage);
		return enc.GetString(inputByteArray);
	}

	#endregion

	#region ValidateIpAddressChar

    public static bool ValidateIpAddressChar(char c)
	{
        // Checks one character only: digits, '.' and backspace pass, so a whole address still has
        // to be checked elsewhere.
        return (Char.IsDigit(c) || (c == '.') || (c == '\b'));
	}
	#endregion

	#region StringCollectionToString

    public static string StringCollectionToString(StringCollection stringCollection, string separator)
	{
		// Capacity assumes about 50 characters per item; the builder grows if more are needed.
		StringBuilder strRet = new StringBuilder(stringCollection.Count * 50);

		for (int i = 0; i < stringCollection.Count; i++)
		{
			strRet.Append(stringCollection[i]);
			strRet.Append(separator);
		}
			
		string ret = strRet.ToString();
		// Every item was followed by a separator, so the last one is cut off; the final Trim also
		// strips outer whitespace of the first and last items. ["a","b"] with "," gives "a,b", and
		// an empty collection gives "".
		if (ret.Length > 0)
			ret = ret.Substring(0, ret.Length - separator.Length).Trim();
		return ret;
	}

	#endregion
	#endregion

	#region UnitTest

    /// <summary>
    /// Prints results without checking them and returns true regardless; expected lines are
    /// "111|222|333444555666", "333444555666|x", "a", "d", True, "222" and "".
    /// </summary>
    public static bool UnitTest()
    {
        Console.WriteLine();
        Console.WriteLine("* * *  Class DK_String  * * *");

        string testString;
        string testDiac = "Úplně žluťoučký kůň pěl ďábelské ódy.";
        Console.WriteLine(String.Format("RemoveDiacritics({0}): {1}", testDiac, RemoveDiacritics(testDiac)));

        testString = "111|222|333444555666|x";
        Console.WriteLine(String.Format("GetStringToSeparator({0}): {1}", testString, DK_String.GetStringToSeparator(testString, "|", 3, true)));
        Console.WriteLine(String.Format("GetStringFromSeparator({0}): {1}", testString, DK_String.GetStringFromSeparator(testString, "|", 2, true)));
        Console.WriteLine("GetFirstChar(asd): " + DK_String.GetFirstChar("asd"));
        Console.WriteLine("GetLastChar(asd): " + DK_String.GetLastChar("asd"));
        Console.WriteLine("IsNumberString(123456): " + DK_String.IsNumberString("123456"));
        Console.WriteLine("GetSeparatedString(): " + DK_String.GetSeparatedString(testString, "|", 2, true));
        Console.WriteLine("GetStringBetweenSeparators(): " + DK_String.GetStringBetweenSeparators("", "1", "x", true));

        return true;
    }

	#endregion

	#endregion
}
