using System.Collections.Generic;

/// <summary>
/// Lookup tables built once on first use: the position of a text among the cases of a switch
/// (DataAccess, ContentRepository, PageRepository3 fill them).
/// </summary>
internal static class Cache
{
    public static Dictionary<string, int> LabelIndex;
    public static Dictionary<string, int> ModeIndex;
    public static Dictionary<string, int> PageLabelIndex;
}
