using System;

/// <summary>
/// The lines of kind 10 that the import of a section (ImportForm3) stores, and the lists the
/// import's tag, log and outer grids and the report form (ReportForm3) show of them. The class is
/// declared nowhere in the program, under this name or another, and none of its statements
/// survives. So it runs no SQL: its queries are empty, an imported line is not stored and says so
/// (-1), and a key is shown as it is stored. Only the members the callers use are here.
/// </summary>
public sealed class RecordStore2 : DataAccess
{
    public static int ImportLine(string line, string source, int pageId)
    {
        return -1;
    }

    public static string ResolveKey(string key)
    {
        return key;
    }

    public static string BuildSearchCriteria(int limit, int groupId, long symbol, long checksum, string filter)
    {
        return string.Empty;
    }

    public static string BuildCountCriteria(int limit, int groupId, long symbol, long checksum, string filter)
    {
        return string.Empty;
    }

    public static string BuildSummaryCriteria(int limit, int groupId, long symbol, long checksum, string filter)
    {
        return string.Empty;
    }

    public static string BuildFilterCriteria(string field, long startTicks, long endTicks, int itemId, int profileId)
    {
        return string.Empty;
    }
}
