/*
 * Static string helpers grouped by task: emptiness checks, forgiving number parsing, slicing text
 * around separators or delimiters, filtering and counting characters, repetition, code-page byte
 * conversion, StringCollection and ArrayList joins and splits, and simple case changes. The
 * parsing helpers share one pattern: null or empty input, and any exception thrown by Convert,
 * yields the caller's default, and the short forms only fix that default as -1, 0 or null. The
 * First, Trimmed and short numeric variants forward to a general form, and RunDemo prints sample
 * results of several helpers to the console.
 */
using System;
using System.Collections.Specialized;
using System.Text;
using System.Collections;
using System.Globalization;
using System.Threading;


/// <summary>
/// Holds only static members. Every method works on its arguments alone and keeps no state between
/// calls.
/// </summary>
public sealed class StringUtil
{
	//****************************************************************************************************
	#region -   StringTest  -
	public static bool IsBlank( string value)
	{
		// Does not trim, so "  " is not blank here; IsBlankAfterTrim with trim set to true treats
		// it as blank.
		return IsBlankAfterTrim( value, false);
	}

	public static bool IsBlankAfterTrim( string value, bool trim )
	{
		// Null counts as blank and is checked before Trim could be called on it.
		if (value == null) { return true;}
		if (trim) {value=value.Trim();}
		return (value.Length == 0);
	}

	#endregion
	#region -   ConvertTo integer/uint  -

	public static int ToIntOrMinusOne( string value )
	{
		return ToIntOr( value, -1);
	}

	public static int ToIntOr( string value, int defaultValue )
	{
		// Null and empty go straight to the default. Convert.ToInt32 parses with the current
		// culture and allows surrounding whitespace, so " 42 " gives 42. "4.2", "abc" and the
		// overflowing "2147483648" reach the catch and return defaultValue.
		if (value==string.Empty || value == null) { return defaultValue;}

		try
		{
			return Convert.ToInt32( value);
		}
		catch
		{
			return defaultValue;
		}
	}

	public static int? ToNullableInt( string value)
	{
		return ToNullableIntOr( value, null);
	}

	/// <summary>
	/// Same rules as ToIntOr, but the default may be null, so a caller can tell "no number" apart
	/// from a real value such as -1.
	/// </summary>
	public static int? ToNullableIntOr( string value, int? defaultValue)
	{
		if (value==string.Empty || value == null) { return defaultValue;}

		try
		{
			return Convert.ToInt32( value);
		}
		catch
		{
			return defaultValue;
		}
	}

	#endregion
	#region -   ConvertTo long  -

	/// <summary>
	/// Ha nem Int, akkor -1 
	/// </summary>
	public static long ObjectToLong( object obj )
	{
		// Null and unparseable input give different results. Null gives 0, while DBNull.Value
		// (whose ToString is empty) and the double 3.5 (text "3.5") both give -1.
		if ( obj == null ){ return 0;}
		return ToLongOr( obj.ToString(), -1);
	}

	public static long ToLongOrMinusOne( string value)
	{
		return ToLongOr( value, -1);
	}

	public static long ToLongOr( string value, long defaultValue)
	{
		// Same pattern as ToIntOr with the Int64 range, so "2147483648" parses here but
		// "9223372036854775808" returns the default.
		if (value==string.Empty || value == null) { return defaultValue;}

		try
		{
			return Convert.ToInt64( value);
		}
		catch
		{
			return defaultValue;
		}
	}

	public static long? ToNullableLong( string value)
	{
		return ToNullableLongOr( value, null);
	}

	public static long? ToNullableLongOr( string value, long? defaultValue)
	{
		if (value==string.Empty || value == null) { return defaultValue;}

		try
		{
			return Convert.ToInt64( value);
		}
		catch
		{
			return defaultValue;
		}
	}

	#endregion
	#region -   ConvertTo uint  -

	/// <summary>
	/// Negative text such as "-1" overflows UInt32 and returns 0, just like non-numeric text.
	/// </summary>
	public static uint ToUIntOrZero( string value )
	{
		return ToUIntOr( value, 0);
	}

	public static uint ToUIntOr( string value, uint defaultValue )
	{
		if (value==string.Empty || value == null) { return defaultValue;}

		try
		{
			return Convert.ToUInt32( value);
		}
		catch
		{
			return defaultValue;
		}
	}

	#endregion
	#region -   ConvertTo double  -

	public static double ToDoubleOrMinusOne( string value)
	{
		return ToDoubleOr( value, -1);
	}

	/// <summary>
	/// defaultValue is an int and is widened to double on return. Every '.' becomes ',', so "1.5"
	/// and "1,5" reach Convert as the same text. That text is then parsed with nfi, whose decimal
	/// separator comes from the pool and whose group separator is empty.
	/// </summary>
	public static double ToDoubleOr( string value, int defaultValue )
	{
		if (value==string.Empty || value == null) { return defaultValue;}

		NumberFormatInfo nfi = new NumberFormatInfo();
		nfi.NumberDecimalSeparator = StringPool.GetString( - 1549485751);
		nfi.NumberGroupSeparator   = string.Empty;

		value = value.Replace( '.', ',');			// Hiába küldjünk a Convertnek InvariantCulture-t, ha a da gépen mégis a , a decimális elválasztó.

		try
		{
			return Convert.ToDouble( value, nfi);
		}
		catch
		{
			return defaultValue;
		}
	}

	#endregion
	#region -   Get first and last letter from string  -

	/// <summary>
	/// 0 hosszúságnál '' string-et ad vissza.
	/// </summary>
	public static string FirstChar( string value )
	{
		// value must not be null, because Length is read without a check, unlike in
		// RemoveFirstChar.
		if ( value.Length > 0 ) { return value[0].ToString();}
		return string.Empty;
	}

	public static string LastChar( string value )
	{
		// Returns the final character as a one-character string, so "abc" gives "c"; the same
		// non-null rule as FirstChar applies.
		if ( value.Length > 0 ) { return value[value.Length - 1].ToString();}
		return string.Empty;
	}

	#endregion
	#region -   Title  -

	public static string RemoveFirstChar( string value)
	{
		// Null and empty input both give string.Empty.
		if ( value != null && value.Length > 0 ) { return value.Remove( 0,1);}
		return string.Empty;
	}

	public static string RemoveFirstChars( string value, int count )
	{
		// Length must be strictly greater than count. "abc" with 2 gives "c", while "ab" with 2
		// falls through to string.Empty, the same text Remove would leave.
		if ( value != null && value.Length > count ) { return value.Remove( 0,count);}	// Ha a hossza kevesebb, mint a levágandó count, akkor return.
		return string.Empty;
	}

	public static string RemoveLastChar( string value)
	{
		if ( value != null && value.Length > 0 ) { return value.Substring( 0, value.Length-1);}
		return string.Empty;
	}

	public static string RemoveLastChars( string value, int count )
	{
		// "hello" with 2 keeps "hel". Once count reaches the length, the result is string.Empty.
		if ( value != null && value.Length > count ) { return value.Substring( 0, value.Length-count);}	// Ha a hossza kevesebb, mint a levágandó count, akkor return.
		return string.Empty;
	}

	#endregion
	#region -   Add letter to the end of string  -

	public static string EnsureSuffixChar( string value, char suffix)
	{
		return EnsureSuffix( value, Convert.ToString( suffix));
	}

	public static string EnsureSuffix( string value, string suffix)
	{
		// EndsWith with a string argument compares using the current culture. An empty suffix
		// always matches, so value comes back unchanged.
		if ( value.EndsWith( suffix) ) { return value;}
		return value + suffix;
	}

	#endregion

	#region -   and "-s irema nélkül  -

	public static string Unquote( string value)
	{
		// Uses the same pool marker as Quote. When value both starts and ends with it, exactly one
		// character is removed from each end; otherwise value is returned as is.
		if ( value.StartsWith( StringPool.GetString( - 1549485476)) && value.EndsWith( StringPool.GetString( - 1549485476)))
		{
			return value.Substring( 1, value.Length - 2);
		}
		return value;
	}

	#endregion
	#region -   IsInt  -

	public static bool IsAllDigits( string value)
	{
		// Blank or whitespace-only text is not all digits. char.IsNumber also accepts Unicode
		// numerals such as '²' or '½'. A sign, a space or a decimal point makes "-12", " 12" and
		// "1.2" return false.
		if ( value.Trim().Length == 0 ) { return false;}
		foreach ( char c in value)
		{
			if ( ! char.IsNumber( c) )
			{
				return false;
			}
		}
		return true;
	}

	#endregion

	//****************************************************************************************************
	#region -   StringSearch  -
	public static string TextBeforeFirst( string value, string separator, bool keepIfMissing )
	{
		return TextBeforeNth( value, separator, 1, keepIfMissing);
	}

	/// <summary>
	/// Finds the index of the occurrence-th separator and returns the text before it. Appending one
	/// separator makes the last segment countable. For "a;b;c", ";" and occurrence 2, the search
	/// runs on "a;b;c;", finds index 1 then 3, and returns "a;b". Occurrence 3 hits the appended
	/// separator at 5 and returns all of "a;b;c". Occurrence 4 fails and falls to keepIfMissing.
	/// </summary>
	public static string TextBeforeNth( string value, string separator, int occurrence, bool keepIfMissing )
	{
		if ( occurrence <= 0 ) { return string.Empty;}
		int index = -1, start = 0, count = 0;
		value += separator;

		while ( count < occurrence && start < value.Length )
		{
			index = value.IndexOf( separator, start);
			if ( index == -1 ) { break;}
			start = index + separator.Length;
			count++;
		}

		if ( count != occurrence )
		{
			// Subtracting separator.Length removes the separator appended above, giving back the
			// caller's text.
			if ( keepIfMissing == true ) { return value.Substring( 0, value.Length - separator.Length);}
			return string.Empty;
		}

		if ( index > 0 ) { return value.Substring( 0, index);} //  Ha esetleg a 0. s után van az indexxes karakter, akkor Legyen ugy, mint ha -1 lenne.

		return string.Empty;
	}

	public static string TrimmedTextBeforeFirst( string value, string separator, bool keepIfMissing )
	{
		return TextBeforeFirst( value, separator, keepIfMissing).Trim();
	}


	public static string TextAfterFirst( string value, string separator, bool keepIfMissing )
	{
		return TextAfterNth( value, separator, 1, keepIfMissing);
	}

	/// <summary>
	/// Works like TextBeforeNth but without the appended separator. For "a;b;c", occurrence 1 finds
	/// index 1 and gives "b;c", and occurrence 2 finds index 3 and gives "c". Occurrence 3 is not
	/// found and returns value or string.Empty, depending on keepIfMissing.
	/// </summary>
	public static string TextAfterNth( string value, string separator, int occurrence, bool keepIfMissing )
	{
		if ( occurrence <= 0 ) { return string.Empty;}
		int index = -1, start = 0, count = 0;

		while ( count < occurrence && start < value.Length )
		{
			index = value.IndexOf( separator, start);
			if ( index == -1 ) { break;}
			start = index + separator.Length;
			count++;
		}


		if ( count != occurrence )
		{
			if ( keepIfMissing == true ) { return value;}
			return string.Empty;
		}

		// The Substring length covers everything after the found separator, so a separator at the
		// very end yields string.Empty.
		if ( index < value.Length ) { return value.Substring( index + separator.Length, value.Length - separator.Length - index);}	//  Ha esetleg az utolsó karakter után van az indexxes karakter, akkor Legyen ugy, mint ha -1 lenne.

		return string.Empty;
	}

	public static string TrimmedTextAfterFirst( string value, string separator, bool keepIfMissing )
	{
		return TextAfterFirst( value, separator, keepIfMissing).Trim();
	}

	public static string SegmentAt( string value, string separator, int occurrence )
	{
		return SegmentAtOrKeep( value, separator, occurrence, false);
	}

	/// <summary>
	/// Visszatérési értéke value string, amin belül eliterál.
	/// Ha nem található a separator, akkor ha keepIfMissing=true, akkor Default value=value stringgel tér vissza
	/// </summary>
	public static string SegmentAtOrKeep( string value, string separator, int occurrence, bool keepIfMissing )
	{
		string[] parts;
		string[] separators = new string[1];
		separators[0] = separator;

		// Split keeps empty pieces, so "a;;c" has three parts, and occurrence counts from 1:
		// "a;b;c" with 2 returns "b". The Contains check sends a value without the separator to
		// the fallback even for occurrence 1, where Split alone would return the whole value.
		parts = value.Split( separators, StringSplitOptions.None);
		if ( parts.Length >= occurrence && value.Contains( separator) ) { return parts[ occurrence - 1];}

		if ( keepIfMissing == true ) { return value;}
		return string.Empty;
	}

	public static int SegmentAsIntOrMinusOne( string value, string separator, int occurrence )
	{
		return SegmentAsIntOr( value, separator, occurrence, -1);
	}

	/// <summary>
	/// keepIfMissing is true, so when the separator is absent the whole value is parsed. "42" with
	/// ";" and occurrence 1 gives 42, and "x;7" with occurrence 2 gives 7.
	/// </summary>
	public static int SegmentAsIntOr( string value, string separator, int occurrence, int defaultValue )
	{
		return ToIntOr( SegmentAtOrKeep( value, separator, occurrence, true), defaultValue);
	}

	/// <summary>
	/// Visszatérési értéke string, amin belül eliterál.
	/// Ha nem találja akkor stringgel tér vissza.
	/// </summary>
	public static string TextBetweenDelimiters( string value, string startDelimiter, string endDelimiter, bool keepIfMissing )
	{
		// The end delimiter is searched only after the start delimiter. In "x[ab]y" with "[" and
		// "]", the indexes 1 and 4 give "ab", and a "]" before the first "[" is ignored.
		int startIndex = value.IndexOf( startDelimiter), endIndex = startIndex < 0 ? -1 : value.IndexOf( endDelimiter, startIndex + startDelimiter.Length);

		if ( startIndex < 0 || endIndex < 0 ) { if ( keepIfMissing == true ) { return value;} return string.Empty;}

		startIndex += startDelimiter.Length;

		return value.Substring( startIndex, endIndex - startIndex );
	}
	#endregion

	//****************************************************************************************************
	#region -   Char is  -

	public static bool IsWhiteSpaceChar( char c )
	{
		return char.IsWhiteSpace( c);
	}

	#endregion
	#region -   String contains some character?  -

	public static bool ContainsChar( string value, char c )
	{
		// String.Contains compares ordinally, so the match is case-sensitive and independent of
		// culture.
		return value.Contains( c.ToString());
	}
	#endregion
	#region -   Generate a character 3 times = '   '  -

	public static string RepeatChar( char c, int count )
	{
		// A zero or negative count skips the loop and returns string.Empty.
		string result = string.Empty;

		for ( int i = 0; i < count; i++ )
		{
			result += c;
		}
		return result;
	}
	#endregion
	#region -   Multiplication  -

	public static string RepeatString( string value, int count )
	{		// php-ben van: str_repeat. Testreszabottam
		// A count of 1 or less returns value itself, so 0 does not give an empty string here,
		// unlike RepeatChar. "ab" with 3 gives "ababab".
		if ( count <= 1) { return value;}

		string result = string.Empty;
		for ( int i = 0; i < count; i++ )
		{
			result = result + value;
		}
		return result;
	}
	#endregion
	#region -   Get letter (instance) count from string  -

	public static int CountChar( string value, char c)
	{
		// Empty text returns 0 before the scan. The comparison is exact, so counting 'a' skips
		// 'A'.
		if ( value == string.Empty ) {return 0;}

		int count = 0;

		for ( int i = 0; i < value.Length; i++ )
		{
			if ( value[i] == c ) { count++;}
		}

		return count;
	}
	#endregion

	#region -   Ennyi mérete lesz az igazából a string  -
	/// <summary>
	/// Adds the platform newline length after every line, including the last. This matches text
	/// that ends each line with a newline. With a two-character newline, "ab" and "c" give 2+2+1+2
	/// = 7.
	/// </summary>
	public static long TotalLengthWithNewlines( StringCollection lines)
	{
		// Ennyi mérete lesz az igazából a string.

		long total = 0;

		foreach (string line in lines)
		{
			total+=line.Length+Environment.NewLine.Length;
		}
		return total;
	}
	#endregion

	//****************************************************************************************************
	#region -   Get not-empty string-or other  -, pl.: template_name is empty, get device_name

	/// <summary>
	/// Pl.: ha template_name is empty, akkor legyen device_name
	/// </summary>
	public static string TrimmedOrDefault( string value, string defaultValue)
	{
		// Whitespace-only value counts as empty, and the default is trimmed too, so "  " with "
		// dev " gives "dev".
		if ( value.Trim() == string.Empty ) { return defaultValue.Trim();}
		return value.Trim();
	}

	#endregion
	#region -   Get not-larger-than-string  -

	public static string Truncate( string value, long maxLength)
	{
		// "hello" with 3 gives "hel". The long limit is cast to int for Substring only after the
		// length check.
		if ( value.Length <= maxLength ) { return value;}
		return value.Substring( 0, (int)maxLength);
	}
	#endregion

	//****************************************************************************************************
	#region -   ToString( trim)  -

	/// <summary>
	/// Ha bTrim, akkor (trim) visszaad
	/// </summary>
	public static string TrimmedOrDefaultOptional( string value, string defaultValue, bool bTrim)
	{
		if ( bTrim ) { return TrimmedOrDefault( value, defaultValue).Trim();}
		return TrimmedOrDefault( value, defaultValue);
	}

	#endregion
	#region -   If null change to empty  -

	public static string OrDefault( string s, string strDefaultValue)
	{
		// Only null and empty count as missing; whitespace-only text is returned as it is.
		if ( s == null || s.ToString() == string.Empty) { return strDefaultValue;}
		return s;
	}
	#endregion

	#region -   Csak az aláhúzást engedi a stringnek  -

	/// <summary>
	/// Maps characters one by one through two pool strings used as parallel tables. A character
	/// found at position i of strOld is replaced by strNew[i], the first match wins, and characters
	/// not in strOld pass through. strNew must be at least as long as every position matched in
	/// strOld.
	/// </summary>
	public static string Transliterate( string s)
	{
		string strOld = StringPool.GetString( -1549497344);;
		string strNew = StringPool.GetString( -1549503561);
		// Csak a ANSI karakterself engedelyezzuk

		StringBuilder sb = new StringBuilder( s.Length);
		for ( int idx = 0; idx < s.Length; idx++)
		{
			char c = s[idx];
			for (int idx2 = 0; idx2 < strOld.Length; idx2++)
			{
				if ( s[idx] == strOld[idx2] )
				{
					c = strNew[idx2];
					break;
				}
			}

			sb.Append( c);
		}

		return sb.ToString();
	}
	#endregion
	#region -   Remove all whitespace characters from string  -

	public static string RemoveWhitespace( string value)
	{
		StringBuilder sb = new StringBuilder( value.Length);
		for ( int i = 0; i < value.Length; i++ )
		{
			// char.IsWhiteSpace also covers tabs, line breaks and the no-break space, so all of
			// them are dropped.
			if ( ! char.IsWhiteSpace( value[i]) ) { sb.Append( value[i]);}
		}

		return sb.ToString();
	}


	#endregion
	#region -   Remove (\r, and \n) chars from string  -

	public static string RemoveLineBreaks( string value)
	{
		StringBuilder sb = new StringBuilder( value.Length);
		for ( int i = 0; i < value.Length; i++ )
		{
			// Only '\r' and '\n' are removed; tabs and spaces stay.
			if ( value[i]!='\n' && value[i]!='\r') { sb.Append( value[i]);}
		}

		return sb.ToString();
	}

	#endregion
	#region -   Enter to string( without '/r', '/n')  -

	public static string NormalizeNewlines( string value)
	{
		// Only the exact platform newline sequence is replaced, so where the newline is "\r\n" a
		// lone '\n' stays in place.
		return value.Replace( Environment.NewLine, StringPool.GetString( -1549470727));
	}
	#endregion
	#region -   ToString( until \0, because it is bigger than the string length)  -

	public static string TruncateAtNull( string value)
	{
		System.Text.StringBuilder sb = new System.Text.StringBuilder( value.Length);
		for ( int i = 0; i < value.Length; i++ )
		{
			// Stops at the first '\0', so "ab\0cd" gives "ab"; text without a NUL comes back
			// whole.
			if ( value[i] == 0 ) { return sb.ToString();}
			sb.Append( value[i]);
		}

		return sb.ToString();
	}
	#endregion

	//****************************************************************************************************
	#region -   byte[] to/from string  -

	/// <summary>
	/// Pl.: byte[] byBuffer = StringUtil.ToWindows1250Bytes( asEnvMessage);
	/// </summary>
	public static byte[] ToWindows1250Bytes( string value)
	{
		return ToBytesWithCodePage( value, 1250);						// 1250 = ANSI Latin 2 = Central Europe
	}

	/// <summary>
	/// Characters the chosen code page cannot represent are replaced by the encoding's fallback
	/// instead of raising an error.
	/// </summary>
	public static byte[] ToBytesWithCodePage( string value, int codePage )
	{
		Encoding encoding = Encoding.GetEncoding( codePage );		// Ha 0, akkor ez lesz a default, amit a gép visszaadna.
		return encoding.GetBytes( value );
	}

	/// <summary>
	/// Pl.: string asEnvMessage = StringUtil.FromWindows1250Bytes( byBuffer);
	/// </summary>
	public static string FromWindows1250Bytes( byte[] bytes)
	{
		return FromBytesWithCodePage( bytes, 1250);						// 1250 = ANSI Latin 2 = Central Europe
	}


	/// <summary>
	/// Inverse of ToBytesWithCodePage; text round-trips only when both sides use the same code
	/// page.
	/// </summary>
	public static string FromBytesWithCodePage( byte[] bytes, int codePage )
	{
		Encoding encoding = Encoding.GetEncoding( codePage );		// Ha 0, akkor ez lesz a default, amit a gép visszaadna.
		return encoding.GetString( bytes );
	}
	#endregion

	#region -   Is char digit  -

	public static bool IsNumericChar( char c )
	{
		// Accepts decimal digits, '.', and the character with code 8; ',' and '-' are rejected.
		return char.IsDigit( c) || c=='.' || c==8;
	}
	#endregion

	#region -   StringCollection to string (with separating character)  -

	/// <summary>
	/// StringCollection-ból csinál sorvéggel elválasztottat
	/// </summary>
	public static string JoinEachWith( StringCollection lines, string separator)
	{
		// The separator follows every item, the last one too, so ["a", "b"] with "," gives "a,b,".
		// Count*50 is only a capacity hint.
		StringBuilder sb = new StringBuilder( lines.Count*50);
		for ( int i=0; i < lines.Count; i++)
		{
			sb.Append( lines[i]);
			sb.Append( separator);
		}
		return sb.ToString();
	}

	/// <summary>
	/// Opetto: Join
	/// Bármilyen string elvalasztó karakterrel (csak nem regex) eloallit egy stringcollectiont.
	/// </summary>
	public static StringCollection SplitToCollection( string value, string separator)
	{
		// Bármilyen string elvalasztó karakterrel (csak nem regex) eloallit egy stringcollectiont.
		string s = value;
		// Split keeps empty pieces, so "a,,b" gives three items and "a," gives "a" and "". An
		// empty value returns an empty collection instead of one empty item.
		string[] parts = s.Split( new string[]{separator}, StringSplitOptions.None);
		StringCollection result = new StringCollection();

		if ( value.Length > 0 )
		{
			for ( int i = 0; i < parts.Length ; i++ )
			{
				result.Add( parts[i]);
			}
		}
		return result;
	}

	#endregion
	#region -   string[] to StringCollection  -

	public static StringCollection ToStringCollection( string[] values )
	{
		StringCollection result = new StringCollection();
		foreach ( string item in values )
		{
			result.Add( item);
		}

		return result;
	}
	#endregion
	#region -   StringCollection to string[]  -

	public static string[] ToStringArray( StringCollection values )
	{
		string[] result = new string[values.Count];
		for ( int i = 0; i < values.Count; i++) { result[i] = values[i];}

		return result;
	}
	#endregion

	#region -   legyen rendesen lemasolva  -

	/// <summary>
	/// Ha null-al hivjuk meg, akkor, null ad vissza.
	/// </summary>
	public static StringCollection CloneStringCollection( StringCollection values )
	{
		if ( values == null ) { return null;}
		// Strings are immutable, so copying the references gives a collection that is independent
		// of the original.
		StringCollection result = new StringCollection();
		foreach ( string item in values )
		{
			result.Add( item);
		}

		return result;
	}
	#endregion

	#region -   ArrayList to string (with '/r/n')  -

	/// <summary>
	/// Each item is appended through its ToString and followed by the platform newline, the last
	/// one included. A null entry adds only the newline.
	/// </summary>
	public static string JoinLines( ArrayList lines)
	{
		StringBuilder sb = new StringBuilder( 2000);

		for ( int i=0; i < lines.Count; i++)
		{
			sb.Append( lines[i]);
			sb.Append( Environment.NewLine);
		}
		return sb.ToString();
	}

	#endregion

	#region -   Kis betűk és az előttük szőkőzök nagy betűvé alakitása. May be remove.  -

	/// <summary>
	/// Upper case the first letter
	/// </summary>
	/// <param name="value">String to upper first</param>
	/// <returns>Upper first character String</returns>
	public static string ToTitleCaseWords( string value)
	{
		// Splits on single spaces, so repeated spaces produce empty words. Each word goes through
		// the current culture's TextInfo.ToTitleCase, which capitalizes the first letter and
		// lowercases the rest ("hELLO" becomes "Hello") but leaves all-uppercase words such as
		// "ABC" unchanged. The pool separator follows each word, and RemoveLastChar then drops the
		// last character of the result.
		if ( value == null || value.Trim() == string.Empty ) { return string.Empty;}
		System.Globalization.TextInfo textInfo = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo;

		string[] words = value.Split( ' ');
		string result = string.Empty;

		foreach ( string word in words )
		{
			result+=textInfo.ToTitleCase( word) + StringPool.GetString( - 1549470727);
		}

		return RemoveLastChar( result);
	}

	#endregion
	#region -   A nagy betűk elé kis betű konvertálás  -

	/// <summary>
	/// Minden nagybetűs karakter helyere kisbetű kell, kiv. egy nagybetűre kezdődő szóban
	/// </summary>
	/// <param name="value">String to lower first</param>
	/// <returns>Lower first character String</returns>
	public static string ToCamelCase( string value)
	{
		// Only the first word is title-cased; later words are appended unchanged. For "hello World
		// x" the result starts with "Hello" and keeps "World" and "x" as typed.
		if ( value == null || value.Trim() == string.Empty ) { return string.Empty;}
		System.Globalization.TextInfo textInfo = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo;

		string[] words = value.Split( ' ');
		string result = string.Empty;
		bool isFirst = true;

		foreach ( string word in words )
		{
			if ( isFirst )
			{
				result+=textInfo.ToTitleCase( word) + StringPool.GetString( - 1549470727);
			}
			else
			{
				result+=word + StringPool.GetString( - 1549470727);
			}
			isFirst = false;
		}

		return RemoveLastChar( result);
	}
	#endregion

	#region -   Idézőjelbe tétel  -

	/// <summary>
	/// </summary>
	/// <param name="value">String</param>
	/// <returns>With quotes string</returns>
	public static string Quote( string value)
	{
		// Wraps value in the pool marker that Unquote checks for. A null value yields just the two
		// markers, because concatenation treats null as empty.
		return StringPool.GetString( - 1549485476) + value + StringPool.GetString( - 1549485476);
	}
	#endregion

	//****************************************************************************************************
	/// <summary>
	/// Printscreen to console all functions
	/// </summary>
	public static bool RunDemo( )
	{

		// Prints sample inputs beside helper results, and returns true on every path.
		Console.WriteLine();
		Console.WriteLine( StringPool.GetString( - 1549503723));
		String result;
		string text = StringPool.GetString( - 1549503799);
		Console.WriteLine( string.Format( StringPool.GetString( - 1549503848), text, Transliterate( text)));
		text = StringPool.GetString( - 1549503813);
		// TextBeforeNth and TextAfterNth run with keepIfMissing set to true, so the original text
		// is printed when too few separators occur.
		Console.WriteLine( string.Format( StringPool.GetString( - 1549503930), text, TextBeforeNth( text, StringPool.GetString( - 1549503875), 3, true)));
		Console.WriteLine( string.Format( StringPool.GetString( - 1549503883), text, TextAfterNth( text, StringPool.GetString( - 1549503875), 2, true)));
		Console.WriteLine( StringPool.GetString( - 1549503958) + FirstChar( StringPool.GetString( - 1549503948)));
		Console.WriteLine( StringPool.GetString( - 1549504050) + LastChar( StringPool.GetString( - 1549503948)));
		Console.WriteLine( StringPool.GetString( - 1549504023) + IsAllDigits( StringPool.GetString( - 1549504010)));
		result = SegmentAtOrKeep( text, StringPool.GetString( - 1549503875), 2, true);
		Console.WriteLine( StringPool.GetString( - 1549504123) + result);
		// Empty input gives an empty result for any delimiters: either a delimiter is not found
		// and the empty value is kept, or both are found at index 0 and a zero-length substring is
		// taken.
		result = TextBetweenDelimiters( string.Empty, StringPool.GetString( - 1549468290), StringPool.GetString( - 1549504185), true);
		Console.WriteLine( StringPool.GetString( - 1549504096) + result);
		return true;
	}
}
