/*
 * Reads, inserts, deletes and re-verifies rows of one table whose nine text segments are covered
 * by a stored CRC value. LoadRecord starts from Reset's defaults and overwrites them with the
 * first row the reader returns, so an id with no row comes back with Id -1. InsertRecord runs
 * NormalizeFields before ComputeChecksum, so the stored checksum is computed over the truncated
 * text that is written. VerifyAllChecksums recomputes the same value for each row its query
 * returns and rewrites any stored value that differs. Both paths share textEncoding, so changing
 * it changes every computed checksum.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;

/// <summary>
/// أوامر الجدول.
/// </summary>
public sealed class ChecksumRepository : DataAccess {
  /// <summary>
  /// Passed as the logging flag to ExecuteNonQuery8 by both InsertRecord and VerifyAllChecksums; it
  /// is a mutable static, so setting it affects every caller in the process.
  /// </summary>
  public static bool VerboseLogging = true;

  /// <summary>
  /// The encoding is looked up by name from the string table and used only by ComputeChecksum; the
  /// same text under another encoding yields different bytes and therefore a different checksum.
  /// </summary>
  private static Encoding textEncoding = Encoding.GetEncoding(StringTable.Get(-1734314408));

  /// <summary>
  /// تصفير البيانات.
  /// </summary>
  /// <param name="data">البيانات.</param>
  public static void Reset(out ChecksumData data){
    // Because data is an out parameter, every field must be assigned before returning. Id -1 is
    // the marker InsertRecord tests for when deciding to draw a new id from IdSequence.
    DataAccess.ResetFlags(out data.Header);
    data.Id = -1;
    // Revision defaults to the value from GetRowLimit rather than to a constant.
    data.Revision = GetRowLimit();
    data.Key = String.Empty;
    data.StartValue = 0L;
    data.Key = String.Empty;
    data.StartValue = 0L;
    data.EndValue = 0;
    data.SegmentOne = String.Empty;
    data.SegmentTwo = String.Empty;
    data.SegmentThree = String.Empty;
    data.SegmentFour = string.Empty;
    data.SegmentFive = string.Empty;
    data.SegmentSix = String.Empty;
    data.SegmentSeven = String.Empty;
    data.SegmentEight = String.Empty;
    data.SegmentNine = String.Empty;
    data.SegmentTen = String.Empty;
    // Zero here means no checksum yet; InsertRecord always overwrites it with the computed value
    // before writing.
    data.Checksum = 0;
    data.Note = String.Empty;
    data.Memo = String.Empty;
    data.Remark = String.Empty;
    DataAccess.ResetCounters(out data.Audit);
  }

  /// <summary>
  /// تحميل البيانات حسب مفتاح.
  /// </summary>
  /// <param name="id">مفتاح.</param>
  /// <returns>البيانات.</returns>
  public static ChecksumData LoadRecord(int id){
    // The borrowed connection and the reader are released together by CloseReader in the finally
    // block below.
    DbConnection db = ConnectionPool.BorrowConnection();
    DbDataReader reader = DataAccess.ExecuteReader3(DataAccess.BuildPagingClause(StringTable.Get(-1733297920), id), db);
    ChecksumData data;

    // Reset runs first, so when no row matches, the caller receives the defaults and can test Id
    // == -1.
    Reset(out data);
    try{
      // Only the first row is read; any further rows are left unread.
      if (reader.Read()) {
        // Convert.ToInt32 throws on a DBNull column, while the string columns below use ToString,
        // which turns DBNull into an empty string.
        data.Id = Convert.ToInt32(reader[StringTable.Get(-1733297904)]);
        data.Revision = Convert.ToInt32(reader[StringTable.Get(-1734017030)]);
        data.Key = reader[StringTable.Get(-1733906448)].ToString();
        data.StartValue = DataAccess.GetLong(reader, StringTable.Get(-1733937849));
        data.EndValue = DataAccess.GetLong(reader, StringTable.Get(-1733906493));
        data.SegmentOne = reader[StringTable.Get(-1733909473)].ToString();
        data.SegmentTwo = reader[StringTable.Get(-1733886769)].ToString();
        data.SegmentThree = reader[StringTable.Get(-1733886967)].ToString();
        data.SegmentFour = reader[StringTable.Get(-1733909412)].ToString();
        data.SegmentFive = reader[StringTable.Get(-1733973472)].ToString();
        data.SegmentSix = reader[StringTable.Get(-1733973287)].ToString();
        data.SegmentSeven = reader[StringTable.Get(-1733909403)].ToString();
        data.SegmentEight = reader[StringTable.Get(-1733909429)].ToString();
        data.SegmentNine = reader[StringTable.Get(-1734000396)].ToString();
        data.SegmentTen = reader[StringTable.Get(-1734000441)].ToString();
        data.Checksum = DataAccess.GetLong(reader, StringTable.Get(-1733297817));
        data.Note = reader[StringTable.Get(-1734065183)].ToString();
        data.Memo = reader[StringTable.Get(-1733912303)].ToString();
        data.Remark = reader[StringTable.Get(-1733886080)].ToString();
        data.Audit.FirstCount = DataAccess.GetLong(reader, StringTable.Get(-1733971328));
        data.Audit.FirstText = reader[StringTable.Get(-1734280595)].ToString();
        data.Audit.ThirdCount = DataAccess.GetLong(reader, StringTable.Get(-1734280622));
      }
    }finally{
      DataAccess.CloseReader(db, reader);
    }

    return data;
  }

  /// <summary>
  /// إضافة البيانات.
  /// </summary>
  /// <param name="data">البيانات.</param>
  /// <returns>العملية سجلت في قاعدة البيانات.</returns>
  public static int SaveRecord(ChecksumData data){
    return InsertRecord(data, null, null);
  }

  /// <summary>
  /// إضافة البيانات.
  /// </summary>
  /// <param name="data">البيانات.</param>
  /// <param name="com">اتصال.</param>
  /// <param name="tran">معاملة.</param>
  /// <returns>العملية سجلت في قاعدة البيانات.</returns>
  public static int InsertRecord(ChecksumData data, DbConnection com, DbTransaction tran){
    // NormalizeFields must run before the checksum so that the value stored matches the truncated
    // segments that are written with it.
    data = NormalizeFields(data);
    // Only segments one to nine feed the checksum, so a change to SegmentTen alone leaves it
    // unchanged.
    data.Checksum = ComputeChecksum(data.SegmentOne, data.SegmentTwo, data.SegmentThree, data.SegmentFour, data.SegmentFive, data.SegmentSix, data.SegmentSeven, data.SegmentEight, data.SegmentNine);
    // Id -1 means unassigned; the new id comes from a sequence keyed by the same string-table
    // entry that LoadRecord uses for its query.
    if (data.Id == -1) {
      data.Id = IdSequence.GetInstance().NextId(StringTable.Get(-1733297920));
    }

    // The template is two string-table fragments joined by a newline, and the arguments below fill
    // its positions 0 to 19 in order. Reordering them shifts values into the wrong columns. Slot 1
    // takes GetRowLimit rather than data.Revision, only Note goes through SanitizeInput, Memo and
    // Remark are not passed, and the last slot is the literal 0.
    var query = StringTable.Get(-1733297803) + Environment.NewLine + StringTable.Get(-1733298098);
    string sql = string.Format(query,
      data.Id,
      DataAccess.GetRowLimit(),
      data.Key,
      data.StartValue,
      data.EndValue,
      data.SegmentOne,
      data.SegmentTwo,
      data.SegmentThree,
      data.SegmentFour,
      data.SegmentFive,
      data.SegmentSix,
      data.SegmentSeven,
      data.SegmentEight,
      data.SegmentNine,
      data.SegmentTen,
      data.Checksum,
      SanitizeInput(data.Note),
      Clock.Now(),
      DataAccess.GetSortColumn(),
      0
      ); // Format

    // Success means exactly one affected row, in which case the id used is returned; any other
    // count returns -1, with the error left in DataAccess.lastError.
    if (DataAccess.ExecuteNonQuery8(sql, com, tran, VerboseLogging, out DataAccess.lastError) == 1) {
      return data.Id;
    }

    return -1;
  }

  public static long ComputeChecksum(string segmentOne, string segmentTwo, string segmentThree, string segmentFour, string segmentFive, string segmentSix, string segmentSeven, string segmentEight, string segmentNine) {
    // The segments are joined with no separator, so "ab","c" and "a","bc" produce the same bytes
    // and the same checksum. A null segment appends nothing. The capacity of 500 is only a
    // starting size, and the builder grows past it.
    var builder = new StringBuilder(500);
    builder.Append(segmentOne);
    builder.Append(segmentTwo);
    builder.Append(segmentThree);
    builder.Append(segmentFour);
    builder.Append(segmentFive);
    builder.Append(segmentSix);
    builder.Append(segmentSeven);
    builder.Append(segmentEight);
    builder.Append(segmentNine);

    byte[] bytes = textEncoding.GetBytes(builder.ToString());
    return CryptoHelper.Crc32Table.Compute(bytes);
  }

  public static int DeleteByKeys(long prev, long next) {
    return DeleteByKeysWith(prev, next, null, null);
  }

  public static int DeleteByKeysWith(long prev, long next, DbConnection com, DbTransaction tran) {
    // prev and next fill the first two placeholders of the delete template. GetIntOrDefault
    // supplies -1 as its fallback result.
    var q = string.Format(StringTable.Get(-1733297375), prev, next);
    // When a connection is given, the statement runs on it and within tran; otherwise the overload
    // without a connection is used.
    if (null != com) {
      return DataAccess.GetIntOrDefault(q, com, tran, -1);
    }
    return DataAccess.GetIntOrDefault(q, -1);
  }

  /// <summary>
  /// Trim long fields.
  /// </summary>
  /// <param name="data">Row.</param>
  /// <returns>Trimmed row.</returns>
  public static ChecksumData NormalizeFields(ChecksumData data) {
    // Key is truncated to 50 characters and lower-cased with the current culture. The struct
    // arrives as a copy, so callers must use the returned value.
    data.Key = SanitizeTruncate(data.Key, 50)
      .ToLower();
    data.SegmentOne = SanitizeTruncate(data.SegmentOne, 100);
    data.SegmentTwo = SanitizeTruncate(data.SegmentTwo, 100);
    data.SegmentThree = SanitizeTruncate(data.SegmentThree, 50);
    data.SegmentFour = SanitizeTruncate(data.SegmentFour, 50);
    data.SegmentFive = SanitizeTruncate(data.SegmentFive, 100);
    data.SegmentSix = SanitizeTruncate(data.SegmentSix, 50);
    data.SegmentSeven = SanitizeTruncate(data.SegmentSeven, 100);
    data.SegmentEight = SanitizeTruncate(data.SegmentEight, 50);
    data.SegmentNine = SanitizeTruncate(data.SegmentNine, 50);
    data.SegmentTen = SanitizeTruncate(data.SegmentTen, 100);
    return data;
  }

  /// <summary>
  /// Recompute the stored checksums.
  /// </summary>
  /// <returns>false if reading fails, else true.</returns>
  public static bool VerifyAllChecksums() {
    var q = StringTable.Get(-1733297478);
    var db = ConnectionPool.BorrowConnection();
    var dr = DataAccess.ExecuteReader3(q, db);
    var id = -1;
    string l1 = string.Empty, l2 = string.Empty, l3 = string.Empty, l4 = string.Empty, l5 = string.Empty, l6 = string.Empty, l7 = string.Empty, l8 = string.Empty, l9 = string.Empty;
    long h1 = -1L,h2 = -1L;
    try {
      while (dr.Read()) {
        id = Convert.ToInt32(dr[StringTable.Get(-1733297904)]);
        l1 = dr[StringTable.Get(-1733909473)].ToString();
        l2 = dr[StringTable.Get(-1733886769)].ToString();
        l3 = dr[StringTable.Get(-1733886967)].ToString();
        l4 = dr[StringTable.Get(-1733909412)].ToString();
        l5 = dr[StringTable.Get(-1733973472)].ToString();
        l6 = dr[StringTable.Get(-1733973287)].ToString();
        l7 = dr[StringTable.Get(-1733909403)].ToString();
        l8 = dr[StringTable.Get(-1733909429)].ToString();
        l9 = dr[StringTable.Get(-1734000396)].ToString();
        // The stored checksum is read with Convert.ToInt64, which throws on DBNull; the catch
        // below then turns that into a false result.
        h1 = Convert.ToInt64(dr[StringTable.Get(-1733297817)]);
        h2 = ComputeChecksum(l1,l2,l3,l4,l5,l6,l7,l8,l9);
        // On a mismatch, the recomputed value is written back for this id through a separate call
        // with no connection or transaction, while the reader is still open. The result of that
        // update is not checked.
        if (h1!=h2) {
          DataAccess.ExecuteNonQuery8(string.Format(StringTable.Get(-1733297427),h2,id), null, null, VerboseLogging, out DataAccess.lastError);
        }
      }
    }catch{
      // Any exception during the scan returns false. The finally block still closes the reader,
      // and rows already rewritten stay rewritten.
      return false;
    }finally {
      DataAccess.CloseReader(db,dr);
    }

    return true;
  }

  /// <summary>
  /// البيانات.
  /// </summary>
  public struct ChecksumData {
    /// <summary>
    /// ChecksumData is a value type, so InsertRecord and NormalizeFields work on copies. A caller
    /// learns a newly assigned id only from InsertRecord's return value, not from its own variable.
    /// </summary>
    public DataAccess.ConnectionFlags Header;

    public int Id;

    public int Revision;

    public string Key;

    public long StartValue;

    public long EndValue;

    public string SegmentOne;

    public string SegmentTwo;

    public string SegmentThree;

    public string SegmentFour;

    public string SegmentFive;

    public string SegmentSix;

    public string SegmentSeven;

    public string SegmentEight;

    public string SegmentNine;

    public string SegmentTen;

    public long Checksum;

    public string Note;

    public string Memo;

    public string Remark;

    public DataAccess.QueryCounters Audit;
  }//public struct ChecksumData
}//class ChecksumRepository
