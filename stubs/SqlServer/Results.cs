// Stand-in for Microsoft SQL Server: PostgreSQL result sets written as TDS COLMETADATA and ROW tokens.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Numerics;
using System.Text.RegularExpressions;
using Npgsql;

class ResultSet
{
    readonly string[] names;
    readonly Type[] types;
    readonly byte[] scales;
    public readonly List<object[]> Rows = new List<object[]>();

    public ResultSet(NpgsqlDataReader reader, string statement, Dictionary<string, string> spellings)
    {
        int n = reader.FieldCount;
        names = new string[n];
        types = new Type[n];
        scales = new byte[n];
        var digits = new int[n];
        for (int i = 0; i < n; i++)
        {
            names[i] = Spelling(reader.GetName(i), statement, spellings);
            types[i] = reader.GetFieldType(i);
        }
        while (reader.Read())
        {
            var row = new object[n];
            for (int i = 0; i < n; i++)
            {
                row[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                if (row[i] is decimal d)
                {
                    scales[i] = Math.Max(scales[i], (byte)((decimal.GetBits(d)[3] >> 16) & 0xFF));
                    digits[i] = Math.Max(digits[i], Math.Truncate(Math.Abs(d)).ToString(CultureInfo.InvariantCulture).Length);
                }
            }
            Rows.Add(row);
        }
        // A column's scale is the largest its values have, within the 38 digits of SQL Server's decimal.
        for (int i = 0; i < n; i++)
            scales[i] = (byte)Math.Min(scales[i], 38 - digits[i]);
    }

    // A result column's name as SQL Server gives it: spelled as the statement spells it (an alias, a column named in
    // the select list), else as the database keeps its spelling (a comment), else as PostgreSQL gives it.
    static string Spelling(string name, string statement, Dictionary<string, string> spellings)
    {
        var m = Regex.Match(statement, @"(?<![\w@])" + Regex.Escape(name) + @"(?!\w)", RegexOptions.IgnoreCase);
        if (m.Success)
            return m.Value;
        return spellings.TryGetValue(name, out string spelled) ? spelled : name;
    }

    public void Write(TokenWriter t)
    {
        t.U8(0x81);
        t.U16(names.Length);
        for (int i = 0; i < names.Length; i++)
        {
            t.U32(0);
            t.U16(0x0009);
            WriteType(t, i);
            t.BVarChar(names[i]);
        }
        foreach (var row in Rows)
        {
            t.U8(0xD1);
            for (int i = 0; i < names.Length; i++)
                WriteValue(t, i, row[i]);
        }
    }

    void WriteType(TokenWriter t, int i)
    {
        var type = types[i];
        if (type == typeof(int) || type == typeof(long) || type == typeof(short))
            Fixed(t, 0x26, Size(type));
        else if (type == typeof(bool))
            Fixed(t, 0x68, 1);
        else if (type == typeof(double) || type == typeof(float))
            Fixed(t, 0x6D, Size(type));
        else if (type == typeof(decimal))
        {
            Fixed(t, 0x6A, 17);
            t.U8(38);
            t.U8(scales[i]);
        }
        else if (type == typeof(DateTime))
            Fixed(t, 0x6F, 8);
        else if (type == typeof(Guid))
            Fixed(t, 0x24, 16);
        else if (type == typeof(byte[]))
        {
            t.U8(0xA5);
            t.U16(0xFFFF);
        }
        else
        {
            t.U8(0xE7);
            t.U16(0xFFFF);
            t.Bytes(TokenWriter.Collation);
        }
    }

    static void Fixed(TokenWriter t, byte type, int size)
    {
        t.U8(type);
        t.U8(size);
    }

    static int Size(Type type)
    {
        return type == typeof(long) || type == typeof(double) ? 8 : type == typeof(short) ? 2 : 4;
    }

    void WriteValue(TokenWriter t, int i, object value)
    {
        var type = types[i];
        bool plp = type == typeof(byte[]) || !(type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(bool)
            || type == typeof(double) || type == typeof(float) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(Guid));
        if (value == null)
        {
            if (plp)
                t.I64(-1);
            else
                t.U8(0);
            return;
        }
        if (plp)
        {
            var bytes = value as byte[] ?? System.Text.Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
            t.I64(bytes.Length);
            if (bytes.Length > 0)
            {
                t.I32(bytes.Length);
                t.Bytes(bytes);
            }
            t.I32(0);
            return;
        }
        switch (value)
        {
            case int v: t.U8(4); t.I32(v); break;
            case long v: t.U8(8); t.I64(v); break;
            case short v: t.U8(2); t.U16(v); break;
            case bool v: t.U8(1); t.U8(v ? 1 : 0); break;
            case double v: t.U8(8); t.F64(v); break;
            case float v: t.U8(4); t.F32(v); break;
            case Guid v: t.U8(16); t.Bytes(v.ToByteArray()); break;
            case decimal v: t.U8(17); WriteDecimal(t, v, scales[i]); break;
            case DateTime v: t.U8(8); WriteDateTime(t, v); break;
        }
    }

    static void WriteDecimal(TokenWriter t, decimal value, int scale)
    {
        int[] bits = decimal.GetBits(Math.Round(value, scale));
        int own = (bits[3] >> 16) & 0xFF;
        var mantissa = (new BigInteger((uint)bits[2]) << 64) + (new BigInteger((uint)bits[1]) << 32) + (uint)bits[0];
        mantissa *= BigInteger.Pow(10, scale - own);
        t.U8(value < 0 ? 0 : 1);
        var bytes = new byte[16];
        var raw = mantissa.ToByteArray();
        Array.Copy(raw, bytes, Math.Min(raw.Length, 16));
        t.Bytes(bytes);
    }

    static void WriteDateTime(TokenWriter t, DateTime value)
    {
        var start = new DateTime(1900, 1, 1);
        int days = (int)Math.Floor((value - start).TotalDays);
        long ticks = (long)Math.Round((value - start.AddDays(days)).Ticks * 300.0 / TimeSpan.TicksPerSecond);
        if (ticks >= 300L * 86400)
        {
            days++;
            ticks = 0;
        }
        t.I32(days);
        t.U32((uint)ticks);
    }
}
