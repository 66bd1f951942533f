/*
 * Stores key rows whose name is kept in normalized form alongside a hash of that name. SaveKeyRow
 * normalizes the name and recomputes NameHash from the normalized text before writing, so each
 * save writes a hash taken from the very name it writes. SyncNameHashes rewrites rows whose stored
 * hash differs from a fresh one. The overloads that take a connection and a transaction let
 * callers fold saves and deletes into their own transaction.
 */
#region Imports

using System;
using System.Text;

#endregion

public sealed class KeyRecords : DataAccess
{
    #region Constructors

    public KeyRecords() { }

    #endregion

    #region Fields

    public static bool Enabled = true;

    /// <summary>
    /// Resolved once from a table string. ComputeNameHash depends on it, so changing it changes
    /// every hash, and SyncNameHashes would then rewrite the stored ones that differ.
    /// </summary>
    private static Encoding NameEncoding = Encoding.GetEncoding(StringTable.nmb(-1734314408));

    #endregion

    #region Methods


    public static void InitKeyRow(out KeyRow row)
    {
        ResetFlags(out row.Status);

        row.Id = -1;
        row.Version = GetRowLimit();
        row.Name = string.Empty;
        row.NameHash = 0;

        ResetCounters(out row.Extra);
    } /*InitKeyRow*/


    /// <summary>
    /// Id and Version use Convert.ToInt32, which throws on a database null, where the other loaders
    /// use GetInt. CloseReader still runs in the finally.
    /// </summary>
    public static KeyRow LoadKeyRow(int id)
    {
        System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
        System.Data.Common.DbDataReader reader = ExecuteReader3(BuildPagingClause(StringTable.nmb(-1733853667), id), connection);
        KeyRow row;

        InitKeyRow(out row);

        try
        {
            if (reader.Read())
            {
                row.Id = Convert.ToInt32(reader[StringTable.nmb(-1733344469)]);
                row.Version = Convert.ToInt32(reader[StringTable.nmb(-1734017030)]);
                row.Name = reader[StringTable.nmb(-1733892332)].ToString();
                row.NameHash = GetLong(reader, StringTable.nmb(-1734315634));

                row.Extra.gtj = GetLong(reader, StringTable.nmb(-1733971328));
                row.Extra.gtk = reader[StringTable.nmb(-1734280595)].ToString();
                row.Extra.gtn = GetLong(reader, StringTable.nmb(-1734280622));
            } /*if*/
        }
        finally
        {
            CloseReader(connection, reader);
        } /*try-finally*/

        return row;
    } /*LoadKeyRow*/


    public static int SaveKeyRow(KeyRow row)
    {
        return SaveKeyRow(row, (System.Data.Common.DbConnection)null, (System.Data.Common.DbTransaction)null);
    } /*SaveKeyRow*/


    /// <summary>
    /// The hash is taken after NormalizeName, so " abc " and "ABC" store the same hash. The result
    /// is the id when exactly one row is affected, else -1; the error from ExecuteNonQuery8 lands
    /// in lastError.
    /// </summary>
    public static int SaveKeyRow(KeyRow row, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction)
    {
        row = NormalizeKeyRow(row);
        row.NameHash = ComputeNameHash(row.Name);

        if (row.Id == -1)
        {
            row.Id = IdSequence.GetInstance().NextId(StringTable.nmb(-1733853667));
        } /*if*/

        string format = StringTable.nmb(-1733344454) + Environment.NewLine +
                             StringTable.nmb(-1733344427);
        string sql;
        sql = string.Format(format, row.Id, GetRowLimit(), row.Name, row.NameHash, Clock.gxc(), GetSortColumn(), 0);

        if (ExecuteNonQuery8(sql, connection, transaction, Enabled, out lastError) == 1)
        {
            return row.Id;
        } /*if*/

        return -1;
    } /*SaveKeyRow*/


    public static KeyRow NormalizeKeyRow(KeyRow row)
    {
        row.Name = NormalizeName(row.Name);
        return row;
    } /*NormalizeKeyRow*/


    /// <summary>
    /// Trims before the 200 limit, so surrounding spaces never use up length. For example, " key1 "
    /// becomes "KEY1". A null name throws on Trim.
    /// </summary>
    public static string NormalizeName(string name)
    {
        name = name.Trim().ToUpperInvariant();
        name = SanitizeTruncate(name, 200);

        return name;
    } /*NormalizeName*/


    /// <summary>
    /// Hashes the text exactly as given. Anything compared with a stored hash must be normalized
    /// first, as SaveKeyRow does.
    /// </summary>
    public static long ComputeNameHash(string name)
    {
        byte[] bytes = NameEncoding.GetBytes(name);
        return CryptoHelper.Crc32Table.gxv(bytes);
    } /*ComputeNameHash*/


    public static int DeleteKey(long id)
    {
        return DeleteKey(id, (System.Data.Common.DbConnection)null, (System.Data.Common.DbTransaction)null);
    } /*DeleteKey*/


    /// <summary>
    /// With a connection, the statement runs on it inside the given transaction. Without one, a
    /// passed transaction is ignored. -1 is the default given to GetIntOrDefault.
    /// </summary>
    public static int DeleteKey(long id, System.Data.Common.DbConnection connection, System.Data.Common.DbTransaction transaction)
    {
        string sql = string.Format(StringTable.nmb(-1733344623), id);

        if (connection != null)
        {
            return GetIntOrDefault(sql, connection, transaction, -1);
        } /*if*/

        return GetIntOrDefault(sql, -1);
    } /*DeleteKey*/


    /// <summary>
    /// Recomputes the hash of every stored name and writes back only the rows that differ, on the
    /// same connection while the reader is open. Any exception ends the walk with false; no
    /// transaction wraps the loop here.
    /// </summary>
    public static bool SyncNameHashes()
    {
        string sql = StringTable.nmb(-1733344733);

        System.Data.Common.DbConnection connection = ConnectionPool.BorrowConnection();
        System.Data.Common.DbDataReader reader = null;

        int id = -1;
        string name = string.Empty;
        long storedHash = -1;
        long computedHash = -1;

        try
        {
            reader = ExecuteReader3(sql, connection);

            while (reader.Read())
            {
                id = GetInt(reader, StringTable.nmb(-1733344469));
                name = reader[StringTable.nmb(-1733892332)].ToString();
                storedHash = GetLong(reader, StringTable.nmb(-1734315634));

                computedHash = ComputeNameHash(name); 

                if (storedHash != computedHash)
                {
                    // Doubling single quotes lets the name sit inside a quoted SQL literal.
                    sql = string.Format(StringTable.nmb(-1733344738), name.Replace("'", "''"), computedHash, id);
                    ExecuteNonQuery6(sql, connection);
                } /*if*/
            } /*while*/

            return true;
        }
        catch
        {
            return false;
        }
        finally
        {
            CloseReader(connection, reader);
        } /*try-finally*/
    } /*SyncNameHashes*/

    #endregion


    #region Nested types

    public struct KeyRow
    {
        public ConnectionFlags Status;
        public int Id;
        public int Version;
        public string Name;
        public long NameHash;
        public QueryCounters Extra;
    } /*KeyRow*/

    #endregion
} /*KeyRecords*/
