using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Text;

/// <summary>
/// String helpers: numbers read from text with a fallback, separated fields (counted from 1),
/// the text before, after or between separators, and line lists. The short names are the
/// callers' other vocabulary for the same members.
/// </summary>
public static class TextFormatter
{
    #region Numbers

    /// <summary>An integer read from the text; -1 when it is none.</summary>
    public static int tnq(string text)
    {
        return ify(text, -1);
    }
    public static int ToInt(string text) { return tnq(text); }
    public static int ParseInt(string text) { return tnq(text); }
    public static int ToInteger(string text) { return tnq(text); }

    /// <summary>An integer read from the text (surrounding blanks allowed); the fallback when it is none.</summary>
    public static int ify(string text, int fallback)
    {
        int value;
        if (text != null && int.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
        {
            return value;
        }
        return fallback;
    }
    public static int ToInt(string text, int fallback) { return ify(text, fallback); }
    public static int ParseInt(string text, int fallback) { return ify(text, fallback); }
    public static int ParseOrDefault(string text, int fallback) { return ify(text, fallback); }
    public static int ToIntOrDefault(string text, int fallback) { return ify(text, fallback); }
    public static int Parse(string text, int fallback) { return ify(text, fallback); }
    public static int StringParaInteiro(string text, int fallback) { return ify(text, fallback); }
    public static int extractId(string text, int fallback) { return ify(text, fallback); }

    /// <summary>A long integer read from the text; the fallback when it is none.</summary>
    public static long ify(string text, long fallback)
    {
        long value;
        if (text != null && long.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
        {
            return value;
        }
        return fallback;
    }
    public static long ToLong(string text, long fallback) { return ify(text, fallback); }
    public static long Parse(string text, long fallback) { return ify(text, fallback); }
    public static long ParseOrDefault(string text, long fallback) { return ify(text, fallback); }

    /// <summary>A long integer read from the text; -1 when it is none.</summary>
    public static long tns(string text)
    {
        return ify(text, -1L);
    }
    public static long ParseLong(string text) { return tns(text); }

    /// <summary>A long integer read from the text; 0 when the text is empty or no number (summed values).</summary>
    public static long lKosongkan(string text)
    {
        return ify(text, 0L);
    }

    /// <summary>A cell value as a long integer; 0 when it is empty (null, DBNull) or no number.</summary>
    public static long ToLong(object value)
    {
        return value == null || value is DBNull ? 0L : lKosongkan(Convert.ToString(value, CultureInfo.InvariantCulture));
    }

    /// <summary>A long integer read from the text; null when it is none.</summary>
    public static long? ToNullable(string text)
    {
        long value;
        if (text != null && long.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
        {
            return value;
        }
        return null;
    }
    public static long? ToNullableLong(string text) { return ToNullable(text); }

    /// <summary>A decimal number read from the text (current or invariant notation); 0 when it is none.</summary>
    public static double ToDouble(string text)
    {
        double value;
        if (text == null)
        {
            return 0;
        }
        if (double.TryParse(text.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out value)
            || double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
        {
            return value;
        }
        return 0;
    }

    /// <summary>Keys a numeric text box accepts: digits and control keys (backspace).</summary>
    public static bool IsNumericKey(char key)
    {
        return char.IsDigit(key) || char.IsControl(key);
    }

    #endregion

    #region Separated fields

    private static StringComparison Comparison(bool caseSensitive)
    {
        return caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
    }

    private static string[] Fields(string text, string separator, bool caseSensitive)
    {
        if (text == null)
        {
            return new string[0];
        }
        if (string.IsNullOrEmpty(separator))
        {
            return new string[] { text };
        }
        if (caseSensitive)
        {
            return text.Split(new string[] { separator }, StringSplitOptions.None);
        }
        System.Collections.Generic.List<string> fields = new System.Collections.Generic.List<string>();
        int start = 0;
        int found;
        while ((found = text.IndexOf(separator, start, StringComparison.OrdinalIgnoreCase)) >= 0)
        {
            fields.Add(text.Substring(start, found - start));
            start = found + separator.Length;
        }
        fields.Add(text.Substring(start));
        return fields.ToArray();
    }

    /// <summary>Field number index (from 1) of the separated text; empty when there is no such field.</summary>
    public static string ify(string text, string separator, int index)
    {
        return iga(text, separator, index, true);
    }
    public static string GetField(string text, string separator, int index) { return ify(text, separator, index); }
    public static string GetPart(string text, string separator, int index) { return ify(text, separator, index); }
    public static string extractId(string text, string separator, int index) { return ify(text, separator, index); }

    /// <summary>Field number index (from 1), the separator matched with or without case.</summary>
    public static string iga(string text, string separator, int index, bool caseSensitive)
    {
        string[] fields = Fields(text, separator, caseSensitive);
        if (index < 1 || index > fields.Length)
        {
            return string.Empty;
        }
        return fields[index - 1];
    }

    /// <summary>
    /// Field number index (from 1); when leading is true, the text up to and including that
    /// field (e.g. the first two parts of a version "1.2.3.4" are "1.2").
    /// </summary>
    public static string ify(string text, string separator, int index, bool leading)
    {
        if (!leading)
        {
            return ify(text, separator, index);
        }
        string[] fields = Fields(text, separator, true);
        int count = Math.Min(Math.Max(index, 0), fields.Length);
        return string.Join(separator, fields, 0, count);
    }

    /// <summary>Field number index (from 1) read as an integer; the fallback when it is none.</summary>
    public static int ify(string text, string separator, int index, int fallback)
    {
        return ify(ify(text, separator, index), fallback);
    }

    /// <summary>How often the character occurs in the text.</summary>
    public static int toe(string text, char c)
    {
        if (text == null)
        {
            return 0;
        }
        int count = 0;
        foreach (char x in text)
        {
            if (x == c)
            {
                count++;
            }
        }
        return count;
    }
    public static int CountChar(string text, char c) { return toe(text, c); }
    public static int CountChars(string text, char c) { return toe(text, c); }
    public static int CountOf(string text, char c) { return toe(text, c); }

    #endregion

    #region Before, after, between

    private static int Find(string text, string separator, bool caseSensitive)
    {
        if (text == null || string.IsNullOrEmpty(separator))
        {
            return -1;
        }
        return text.IndexOf(separator, Comparison(caseSensitive));
    }

    /// <summary>The text before the first separator; the whole text when there is none.</summary>
    public static string ify(string text, string separator, bool caseSensitive)
    {
        if (text == null)
        {
            return string.Empty;
        }
        int found = Find(text, separator, caseSensitive);
        return found < 0 ? text : text.Substring(0, found);
    }
    public static string Before(string text, string separator, bool caseSensitive) { return ify(text, separator, caseSensitive); }
    public static string SubstringBefore(string text, string separator, bool caseSensitive) { return ify(text, separator, caseSensitive); }
    public static string TextBefore(string text, string separator, bool caseSensitive) { return ify(text, separator, caseSensitive); }
    public static string GetTextBefore(string text, string separator, bool caseSensitive) { return ify(text, separator, caseSensitive); }
    public static string FormatKey(string text, string separator, bool caseSensitive) { return ify(text, separator, caseSensitive); }
    public static string Remove(string text, string separator, bool caseSensitive) { return ify(text, separator, caseSensitive); }

    /// <summary>
    /// The text after the first separator; empty when there is none. Used for switches:
    /// GetKernel("/d:fr-FR", "/D:", false) is "fr-FR".
    /// </summary>
    public static string iga(string text, string separator, bool caseSensitive)
    {
        int found = Find(text, separator, caseSensitive);
        return found < 0 ? string.Empty : text.Substring(found + separator.Length);
    }
    public static string GetKernel(string text, string separator, bool caseSensitive) { return iga(text, separator, caseSensitive); }
    public static string After(string text, string separator, bool caseSensitive) { return iga(text, separator, caseSensitive); }
    public static string SubstringAfter(string text, string separator, bool caseSensitive) { return iga(text, separator, caseSensitive); }
    public static string TextAfter(string text, string separator, bool caseSensitive) { return iga(text, separator, caseSensitive); }
    public static string GetTextAfter(string text, string separator, bool caseSensitive) { return iga(text, separator, caseSensitive); }
    public static string ValueAfter(string text, string separator, bool caseSensitive) { return iga(text, separator, caseSensitive); }
    public static string FormatLabel(string text, string separator, bool caseSensitive) { return iga(text, separator, caseSensitive); }

    /// <summary>The text after the first separator; the whole text when there is none.</summary>
    public static string igb(string text, string separator, bool caseSensitive)
    {
        if (text == null)
        {
            return string.Empty;
        }
        int found = Find(text, separator, caseSensitive);
        return found < 0 ? text : text.Substring(found + separator.Length);
    }

    /// <summary>
    /// The text between the first start separator and the next end separator after it; empty
    /// when the start is missing, the rest of the text when the end is missing.
    /// </summary>
    public static string ify(string text, string start, string end, bool caseSensitive)
    {
        int found = Find(text, start, caseSensitive);
        if (found < 0)
        {
            return string.Empty;
        }
        string rest = text.Substring(found + start.Length);
        return ify(rest, end, caseSensitive);
    }
    public static string Between(string text, string start, string end, bool caseSensitive) { return ify(text, start, end, caseSensitive); }
    public static string ExtractBetween(string text, string start, string end, bool caseSensitive) { return ify(text, start, end, caseSensitive); }

    /// <summary>A command line argument without surrounding blanks and quotes.</summary>
    public static string GetKernel(string text)
    {
        return text == null ? string.Empty : text.Trim().Trim('"').Trim();
    }

    #endregion

    #region Trimming and cleaning

    /// <summary>The text, or the fallback when the text is null or blank.</summary>
    public static string iga(string text, string fallback)
    {
        return string.IsNullOrEmpty(text) || text.Trim() == string.Empty ? fallback : text;
    }
    public static string IfEmpty(string text, string fallback) { return iga(text, fallback); }
    public static string DefaultIfEmpty(string text, string fallback) { return iga(text, fallback); }
    public static string Resolve(string text, string fallback) { return iga(text, fallback); }
    public static string Format(string text, string fallback) { return iga(text, fallback); }
    public static string extractId(string text, string fallback) { return iga(text, fallback); }

    /// <summary>The text without its first character.</summary>
    public static string iga(string text)
    {
        return string.IsNullOrEmpty(text) ? string.Empty : text.Substring(1);
    }

    /// <summary>The text without its last character (a trailing separator).</summary>
    public static string igb(string text)
    {
        return RemoveLastChars(text, 1);
    }
    public static string RemoveLastChar(string text) { return igb(text); }
    public static string RemoveLast(string text) { return igb(text); }
    public static string TrimTrailingSeparator(string text) { return igb(text); }
    public static string TrimSuffix(string text) { return igb(text); }

    /// <summary>The text without its last count characters; empty when it is not longer.</summary>
    public static string RemoveLastChars(string text, int count)
    {
        if (text == null || text.Length <= count)
        {
            return string.Empty;
        }
        return count <= 0 ? text : text.Substring(0, text.Length - count);
    }

    /// <summary>The text without a trailing index digit.</summary>
    public static string TrimIndexDigit(string text)
    {
        if (!string.IsNullOrEmpty(text) && char.IsDigit(text[text.Length - 1]))
        {
            return igb(text);
        }
        return text ?? string.Empty;
    }

    /// <summary>The text without one trailing line break.</summary>
    public static string TrimLastNewLine(string text)
    {
        if (text == null)
        {
            return string.Empty;
        }
        if (text.EndsWith("\r\n"))
        {
            return text.Substring(0, text.Length - 2);
        }
        if (text.EndsWith("\n") || text.EndsWith("\r"))
        {
            return text.Substring(0, text.Length - 1);
        }
        return text;
    }

    /// <summary>The text without trailing occurrences of the character.</summary>
    public static string TrimEndChar(string text, char c)
    {
        return text == null ? string.Empty : text.TrimEnd(c);
    }

    /// <summary>The text trimmed and without control characters (codes, serials, titles).</summary>
    public static string igd(string text)
    {
        if (text == null)
        {
            return string.Empty;
        }
        StringBuilder sb = new StringBuilder(text.Length);
        foreach (char c in text)
        {
            if (!char.IsControl(c))
            {
                sb.Append(c);
            }
        }
        return sb.ToString().Trim();
    }
    public static string Clean(string text) { return igd(text); }
    public static string exceptName(string text) { return igd(text); }

    /// <summary>An imported line made plain: tabs become blanks, line breaks go, blanks around it go.</summary>
    public static string igf(string text)
    {
        if (text == null)
        {
            return string.Empty;
        }
        return text.Replace('\t', ' ').Replace("\r", string.Empty).Replace("\n", string.Empty).Trim();
    }
    public static string Normalize(string text) { return igf(text); }

    /// <summary>A caption made plain: no mnemonic ampersands, no surrounding blanks.</summary>
    public static string Format(string text)
    {
        return text == null ? string.Empty : text.Replace("&", string.Empty).Trim();
    }

    /// <summary>The text without diacritics ("é" becomes "e").</summary>
    public static string RemoveAccents(string text)
    {
        if (text == null)
        {
            return string.Empty;
        }
        string decomposed = text.Normalize(NormalizationForm.FormD);
        StringBuilder sb = new StringBuilder(decomposed.Length);
        foreach (char c in decomposed)
        {
            if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
            {
                sb.Append(c);
            }
        }
        return sb.ToString().Normalize(NormalizationForm.FormC);
    }

    /// <summary>A CSV cell: quoted, with inner quotes doubled, when it holds a comma, quote or line break.</summary>
    public static string EscapeCsv(string text)
    {
        if (text == null)
        {
            return string.Empty;
        }
        if (text.IndexOfAny(new char[] { ',', '"', '\r', '\n', ';' }) >= 0)
        {
            return "\"" + text.Replace("\"", "\"\"") + "\"";
        }
        return text;
    }

    /// <summary>
    /// A compact digit text (e.g. a time "123045", or "830" stored as a number) with the
    /// separator put between each pair of digits ("12:30:45", "08:30"); other texts stay as they
    /// are.
    /// </summary>
    public static string ify(string text, char separator)
    {
        if (text == null)
        {
            return string.Empty;
        }
        string value = text.Trim();
        if (value.Length < 3 || value.Length > 6)
        {
            return value;
        }
        foreach (char c in value)
        {
            if (!char.IsDigit(c))
            {
                return value;
            }
        }
        if (value.Length % 2 != 0)
        {
            value = "0" + value;
        }
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < value.Length; i += 2)
        {
            if (i > 0)
            {
                sb.Append(separator);
            }
            sb.Append(value, i, 2);
        }
        return sb.ToString();
    }
    public static string InsertSeparator(string text, char separator) { return ify(text, separator); }

    /// <summary>A field of a fixed length: padded with leading zeros, or cut to its last length characters.</summary>
    public static string FormatField(string text, long length)
    {
        string value = text == null ? string.Empty : text.Trim();
        if (length <= 0)
        {
            return value;
        }
        int size = (int)length;
        return value.Length > size ? value.Substring(value.Length - size) : value.PadLeft(size, '0');
    }

    /// <summary>The character count times over.</summary>
    public static string Repeat(char c, int count)
    {
        return count <= 0 ? string.Empty : new string(c, count);
    }

    /// <summary>Whether a token is a date literal (quoted or #-delimited, or a bare date).</summary>
    public static bool IsDateLiteral(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return false;
        }
        string value = text.Trim().Trim('\'', '#', '"');
        if (value.Length < 6)
        {
            return false;
        }
        DateTime date;
        return DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
            || DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out date);
    }

    #endregion

    #region Line lists

    /// <summary>The lines joined with the separator between them.</summary>
    public static string ify(StringCollection lines, string separator)
    {
        if (lines == null)
        {
            return string.Empty;
        }
        string[] items = new string[lines.Count];
        lines.CopyTo(items, 0);
        return string.Join(separator ?? string.Empty, items);
    }
    public static string Join(StringCollection lines, string separator) { return ify(lines, separator); }

    /// <summary>The size of the lines as text: their characters plus a line break after each.</summary>
    public static long ify(StringCollection lines)
    {
        long size = 0;
        if (lines != null)
        {
            foreach (string line in lines)
            {
                size += (line == null ? 0 : line.Length) + Environment.NewLine.Length;
            }
        }
        return size;
    }

    /// <summary>The text cut at each separator into a list (empty parts kept).</summary>
    public static StringCollection Split(string text, string separator)
    {
        StringCollection lines = new StringCollection();
        if (string.IsNullOrEmpty(text))
        {
            return lines;
        }
        lines.AddRange(Fields(text, separator, true));
        return lines;
    }
    public static StringCollection SplitLines(string text, string separator) { return Split(text, separator); }
    public static StringCollection SplitToCollection(string text, string separator) { return Split(text, separator); }

    /// <summary>The list as an array.</summary>
    public static string[] toh(StringCollection lines)
    {
        if (lines == null)
        {
            return new string[0];
        }
        string[] items = new string[lines.Count];
        lines.CopyTo(items, 0);
        return items;
    }

    /// <summary>The array as a list.</summary>
    public static StringCollection ToCollection(string[] items)
    {
        StringCollection lines = new StringCollection();
        if (items != null)
        {
            lines.AddRange(items);
        }
        return lines;
    }
    public static StringCollection ToStringCollection(string[] items) { return ToCollection(items); }

    #endregion
}
