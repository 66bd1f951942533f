/*
 * Reads and writes one content record shape against a database through the DataAccess helpers. The
 * shape is a struct of scalar fields, ten paired key/value slots and a block of layout counters.
 * LoadRecord fills a struct prepared by Initialize from the first row a reader returns.
 * SaveRecordCore and TryUpdateRecordCore build statement text with string.Format from looked-up
 * format strings, passing each text field through QuoteOrNull. UpsertRecord walks rows on one
 * pooled connection while writing on a second, finding or creating an item row through ItemRecords
 * for each row before it writes.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;

public sealed class ContentRecords : DataAccess {
    public static bool IsEnabled = true;
    /// <summary>
    /// Keys and Values are parallel arrays: slot i of each maps to a column whose name ends in i.
    /// Save and update loop a fixed ten times, so both arrays need at least ten entries.
    /// </summary>
    public struct ContentRecord {
        public DataAccess.ConnectionFlags Audit;
        public int Id;
        public int Timestamp;
        public string Title;
        public string Summary;
        public string[] Keys;
        public string[] Values;
        public string Category;
        public string Path;
        public string Locale;
        public int Status;
        public DataAccess.QueryCounters Layout;
    }
    /// <summary>
    /// Id and Status start at -1, and an Id of -1 makes SaveRecordCore draw a new id from
    /// IdSequence. The key and value arrays start as ten null entries.
    /// </summary>
    public static void Initialize(out ContentRecords.ContentRecord record) {
        DataAccess.ResetFlags(out record.Audit);
        record.Id = -1;
        record.Timestamp = DataAccess.GetRowLimit();
        record.Title = string.Empty;
        record.Summary = string.Empty;
        record.Keys = new string[10];
        record.Values = new string[10];
        record.Category = StringTable.Get(-1733902992);
        record.Path = string.Empty;
        record.Locale = string.Empty;
        record.Status = -1;
        DataAccess.ResetCounters(out record.Layout);
    }
    /// <summary>
    /// Only the first row is read. If the reader yields no row, the record keeps Initialize's
    /// defaults, so an Id of -1 in the result means nothing was loaded.
    /// </summary>
    public static ContentRecords.ContentRecord LoadRecord(int id) {
        System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
        System.Data.Common.DbDataReader reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.Get(-1734050129), id), connection);
        ContentRecords.ContentRecord record;
        Initialize(out record);
        try {
            // The reader and its connection are closed in the finally block whether or not a row
            // was read or a column lookup threw.
            if (reader.Read()) {
                record.Id = DataAccess.GetInt(reader, StringTable.Get(-1733529049));
                record.Timestamp = DataAccess.GetInt(reader, StringTable.Get(-1734017030));
                record.Title = reader[StringTable.Get(-1733907714)].ToString();
                record.Summary = reader[StringTable.Get(-1734206867)].ToString();
                // Column names are a base string with the index appended, for example index 3
                // gives base plus "3". Values is indexed with the same i, so it must be at least
                // as long as Keys.
                for (int i = 0; i < record.Keys.Length; i++) {
                    record.Keys[i] = reader[string.Concat((object)StringTable.Get(-1734072418), (object)i)].ToString();
                    record.Values[i] = reader[string.Concat((object)StringTable.Get(-1734072337), (object)i)].ToString();
                }
                record.Category = reader[StringTable.Get(-1734065183)].ToString();
                record.Path = reader[StringTable.Get(-1733912303)].ToString();
                record.Locale = reader[StringTable.Get(-1733886080)].ToString();
                record.Status = DataAccess.GetInt(reader, StringTable.Get(-1733877278));
                // Only these five layout members are filled from the row; any other members keep
                // what ResetCounters set.
                record.Layout.FirstCount = DataAccess.GetLong(reader, StringTable.Get(-1733971328));
                record.Layout.FirstText = reader[StringTable.Get(-1734280595)].ToString();
                record.Layout.SecondCount = DataAccess.GetLong(reader, StringTable.Get(-1734280579));
                record.Layout.SecondText = reader[StringTable.Get(-1734280638)].ToString();
                record.Layout.ThirdCount = DataAccess.GetLong(reader, StringTable.Get(-1734280622));
            }
        } finally {
            DataAccess.CloseReader(connection, reader);
        }
        return record;
    }
    /// <summary>
    /// Passes a null connection and transaction to the core method.
    /// </summary>
    public static int SaveRecord(ContentRecords.ContentRecord record) {
        return SaveRecordCore(record, (System.Data.Common.DbConnection)null, (System.Data.Common.DbTransaction)null);
    }
    /// <summary>
    /// The record arrives by value, so the Id assigned below never reaches the caller; the new id
    /// comes back as the return value instead. Any result other than exactly one affected row
    /// returns -1.
    /// </summary>
    public static int SaveRecordCore(ContentRecords.ContentRecord record, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction) {
        if (record.Id == -1) {
            record.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1734050129));
        }
        string columns = string.Empty;
        string values = string.Empty;
        int i;
        // For each index, columns gets two formatted name pieces and values gets two quoted
        // values, each followed by a separator string. Both blocks then go into the statement as
        // arguments 0 and 5, so their entries must stay in the same order.
        for (i = 0; i < 10; i++) {
            columns += string.Format(StringTable.Get(-1733529077), (object)i);
            columns += string.Format(StringTable.Get(-1733529059), (object)i);
            columns += System.Environment.NewLine;
            values = values + DataAccess.QuoteOrNull(record.Keys[i]) + StringTable.Get(-1733924323);
            values = values + DataAccess.QuoteOrNull(record.Values[i]) + StringTable.Get(-1733924323);
            values += System.Environment.NewLine;
        }
        // The placeholders {0} to {12} in this combined format must line up with the thirteen args
        // below.
        string format = StringTable.Get(-1733528985) + System.Environment.NewLine + StringTable.Get(-1733530326);
        string sql;
        object[] args = new object[13];
        args[0] = columns;
        args[1] = record.Id;
        args[2] = DataAccess.GetRowLimit();
        args[3] = DataAccess.QuoteOrNull(record.Title);
        args[4] = DataAccess.QuoteOrNull(record.Summary);
        args[5] = values;
        args[6] = DataAccess.QuoteOrNull(record.Category);
        args[7] = DataAccess.QuoteOrNull(record.Path);
        args[8] = DataAccess.QuoteOrNull(record.Locale);
        args[9] = Clock.Now();
        args[10] = DataAccess.GetSortColumn();
        // The insert always writes 0 at this position, whatever the record holds.
        args[11] = 0;
        args[12] = record.Status;
        sql = string.Format(format, args);
        if (DataAccess.ExecuteNonQuery5(sql, connection, transaction) == 1) {
            return record.Id;
        }
        return -1;
    }
    public static bool TryUpdateRecord(ContentRecords.ContentRecord record) {
        return TryUpdateRecordCore(record, (System.Data.Common.DbConnection)null, (System.Data.Common.DbTransaction)null);
    }
    /// <summary>
    /// Unlike the insert, this writes Layout.ThirdCount and uses the record's Id as the last
    /// argument. It returns true for any non-negative count, including zero rows affected.
    /// </summary>
    public static bool TryUpdateRecordCore(ContentRecords.ContentRecord record, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction) {
        string assignments = string.Empty;
        int i;
        // Each pass appends two formatted assignments for slot i, each with its quoted key or
        // value, followed by a newline.
        for (i = 0; i < 10; i++) {
            assignments += string.Format(StringTable.Get(-1733530251), (object)i, (object)DataAccess.QuoteOrNull(record.Keys[i]));
            assignments += string.Format(StringTable.Get(-1733530285), (object)i, (object)DataAccess.QuoteOrNull(record.Values[i]));
            assignments += System.Environment.NewLine;
        }
        string format = StringTable.Get(-1733530439);
        string sql;
        object[] args = new object[11];
        args[0] = DataAccess.QuoteOrNull(record.Title);
        args[1] = DataAccess.QuoteOrNull(record.Summary);
        args[2] = assignments;
        args[3] = DataAccess.QuoteOrNull(record.Category);
        args[4] = DataAccess.QuoteOrNull(record.Path);
        args[5] = DataAccess.QuoteOrNull(record.Locale);
        args[6] = Clock.Now();
        args[7] = DataAccess.GetSortColumn();
        args[8] = record.Layout.ThirdCount;
        args[9] = record.Status;
        args[10] = record.Id;
        sql = string.Format(format, args);
        return DataAccess.ExecuteNonQuery5(sql, connection, transaction) >= 0;
    }
    public  ContentRecords() {
    }
    /// <summary>
    /// Runs a fixed statement and returns whatever ExecuteNonQuery4 reports.
    /// </summary>
    public static int CountAll() {
        string sql = StringTable.Get(-1733376667);
        return DataAccess.ExecuteNonQuery4(sql);
    }
    /// <summary>
    /// The index is formatted in as a bare integer; only the value is quoted.
    /// </summary>
    public static int CountMatching(int index, string value) {
        string sql = string.Format(StringTable.Get(-1733530541), (object)index, (object)DataAccess.QuoteOrNull(value));
        return DataAccess.ExecuteNonQuery4(sql);
    }
    /// <summary>
    /// Yields -1 when GetIntOrDefault falls back to its default.
    /// </summary>
    public static int FindIdByKey(int key) {
        string sql = string.Format(StringTable.Get(-1733529728), (object)key);
        return DataAccess.GetIntOrDefault(sql, -1);
    }
    /// <summary>
    /// A second connection is borrowed because the reader keeps the first one busy while the
    /// updates run. The item struct is reused for every row; only Title and Category change per
    /// row. The method stops and returns false on a null reader or on the first write that returns
    /// -1. The finally block closes the reader with its connection and returns the write connection
    /// to the pool.
    /// </summary>
    public static bool UpsertRecord(int index, bool replaceExisting) {
        System.Data.Common.DbConnection readConnection = ConnectionPool.BorrowConnection();
        System.Data.Common.DbDataReader reader = null;
        System.Data.Common.DbConnection writeConnection = ConnectionPool.BorrowConnection();
        ItemRecords.ItemRow item;
        string sql;
        int itemId;
        try {
            ItemRecords.InitItemRow(out item);
            item.Id = -1;
            item.Code = StringTable.Get(-1733908781);
            item.TypeCode = StringTable.Get(-1733906728);
            item.Origin = StringTable.Get(-1733902992);
            item.Remarks = string.Concat((object)StringTable.Get(-1733529821), (object)index);
            item.SortOrder = -1;
            item.Depth = -1;
            sql = StringTable.Get(-1733529796);
            reader = DataAccess.ExecuteReader3(sql, readConnection);
            if (reader == null) {
                return false;
            }
            while (reader.Read()) {
                // The title comes from the value column for the given index, the same naming as in
                // LoadRecord.
                item.Title = reader[string.Concat((object)StringTable.Get(-1734072337), (object)index)].ToString();
                item.Category = item.Title;
                itemId = -1;
                // An empty value skips the item lookup, so itemId stays -1 for that row.
                if (item.Title != string.Empty) {
                    itemId = ItemRecords.FindItemId(DataAccess.EditMode.Find, -1, item.Category, item.Category);
                    if (itemId == -1) {
                        itemId = ItemRecords.SaveItemRow(item);
                    }
                }
                string format = StringTable.Get(-1734220990);
                object[] args = new object[4];
                // Wraps itemId, which is -1 when the value column was empty, for use in the
                // statement.
                args[0] = DataAccess.ToDbValue(new System.Nullable<int>(itemId));
                args[1] = Clock.Now();
                args[2] = DataAccess.GetSortColumn();
                // The current row's Id is read here, so it must happen before the next reader.Read
                // call.
                args[3] = DataAccess.GetInt(reader, StringTable.Get(-1733529049));
                sql = string.Format(format, args);
                // When replaceExisting is false, an extra clause is appended to the update
                // statement.
                if (!replaceExisting) {
                    sql += StringTable.Get(-1733529969);
                }
                if (DataAccess.ExecuteNonQuery6(sql, writeConnection) == -1) {
                    return false;
                }
            }
            return true;
        } finally {
            DataAccess.CloseReader(readConnection, reader);
            ConnectionPool.ReturnConnection(writeConnection);
        }
    }
}
