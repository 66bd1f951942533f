/*
 * Builds one shared Singleline regular expression from a string-table entry.
 */
using System.Text.RegularExpressions;

public sealed class SearchPattern
{
    public static Regex Pattern = new Regex(StringTable.Get(-1734131245), RegexOptions.Singleline);
}
