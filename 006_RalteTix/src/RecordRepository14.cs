using System;
using System.Data.Common;

/// <summary>
/// The movement records that the record list (RecordListForm), the record editor
/// (RecordEditorForm2), the report tabs and the reports work on, and that page and record deletes
/// clear. The class is declared nowhere in the program, under this name or another, and none of
/// its statements survives. So it runs no SQL: its queries are empty, its changes change nothing
/// and say so (false, -1, SyncStatus.Failed), and a field name is shown as it is stored.
/// Only the members the callers use are here.
/// </summary>
public sealed class RecordRepository14 : DataAccess
{
    /// <summary>
    /// What the record list does with the selected movements.
    /// </summary>
    public enum SaveAction
    {
        Accept,
        Reject
    }

    /// <summary>
    /// The outcome of SyncRecordStatus; callers count a save only on Success.
    /// </summary>
    public enum SyncStatus
    {
        Success,
        Failed
    }

    public struct RecordDetail
    {
        public long Total;
    }

    public struct RecordData
    {
        public int Id;
        public string Code;
        public string Name;
        public string Mode;
        public string Kind;
        public string Group;
        public int Level;
        public string Prefix;
        public string Pattern;
        public int Index;
        public int ItemId;
        public int Revision;
        public int ChildId;
        public int Span;
        public long RangeStart;
        public int Offset;
        public long RangeEnd;
        public int Sort;
        public int Slot;
        public int Bucket;
        public RecordDetail Detail;
    }

    public static void ResetRecord(out RecordData record)
    {
        record.Id = -1;
        record.Code = string.Empty;
        record.Name = string.Empty;
        record.Mode = string.Empty;
        record.Kind = string.Empty;
        record.Group = string.Empty;
        record.Level = -1;
        record.Prefix = string.Empty;
        record.Pattern = string.Empty;
        record.Index = -1;
        record.ItemId = -1;
        record.Revision = -1;
        record.ChildId = -1;
        record.Span = -1;
        record.RangeStart = 0;
        record.Offset = -1;
        record.RangeEnd = 0;
        record.Sort = -1;
        record.Slot = -1;
        record.Bucket = -1;
        record.Detail.Total = 0;
    }

    public static string LocalizeFieldName(string name)
    {
        return name;
    }

    public static string BuildCharacterFilter(string kind, int id)
    {
        return string.Empty;
    }

    public static string BuildSpacedFilter(string kind, int id)
    {
        return string.Empty;
    }

    public static string BuildFilterClause(string kind, int sourceId, int from, int to)
    {
        return string.Empty;
    }

    public static string BuildPagedLookup(string kind, int number, int altNumber)
    {
        return string.Empty;
    }

    public static string BuildIdRangeQuery(int id)
    {
        return string.Empty;
    }

    public static string BuildCodeLookup(string key, int id)
    {
        return string.Empty;
    }

    public static string BuildSortedLookup(string key, int id)
    {
        return string.Empty;
    }

    public static string BuildKeyLookup(string key, int id)
    {
        return string.Empty;
    }

    public static string BuildTypeQuery(int groupId)
    {
        return string.Empty;
    }

    public static string BuildFieldMap()
    {
        return string.Empty;
    }

    public static SyncStatus SyncRecordStatus(RecordData record, bool all, bool single, out int count)
    {
        count = 0;
        return SyncStatus.Failed;
    }

    public static bool ProcessRecord(int id, bool deep)
    {
        return false;
    }

    public static bool ProcessRecordByIdInTransaction(int id, bool deep, DbConnection connection, DbTransaction transaction)
    {
        return false;
    }

    public static bool ProcessRecordsByCode(string kind, int recordId, int itemId, bool all)
    {
        return false;
    }

    public static bool ProcessFilteredRecords(string kind, int revision, int from, int to, bool all)
    {
        return false;
    }
}
