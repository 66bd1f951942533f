// Stand-in for Microsoft SQL Server: reading the client's LOGIN7, RPC parameters and transaction requests.
using System;
using System.Collections.Generic;
using System.Text;
using NpgsqlTypes;

class Parameter
{
    public string Name;
    public bool Output;
    public object Value;
    public NpgsqlDbType Type;
}

class RequestReader
{
    readonly byte[] data;
    public int Position;

    public RequestReader(byte[] data) { this.data = data; }

    public bool AtEnd { get { return Position >= data.Length; } }
    public int Length { get { return data.Length; } }
    public byte Peek() { return data[Position]; }
    public byte U8() { return data[Position++]; }
    public int U16() { Position += 2; return BitConverter.ToUInt16(data, Position - 2); }
    public int I32() { Position += 4; return BitConverter.ToInt32(data, Position - 4); }
    public long I64() { Position += 8; return BitConverter.ToInt64(data, Position - 8); }
    public byte[] Bytes(int n) { var b = new byte[n]; Buffer.BlockCopy(data, Position, b, 0, n); Position += n; return b; }
    public string Chars(int n) { Position += 2 * n; return Encoding.Unicode.GetString(data, Position - 2 * n, 2 * n); }
    public string BVarChar() { return Chars(U8()); }

    // The LOGIN7 string at the given offset/length pair of the fixed part.
    public string LoginString(int at)
    {
        int offset = BitConverter.ToUInt16(data, at), length = BitConverter.ToUInt16(data, at + 2);
        return Encoding.Unicode.GetString(data, offset, 2 * length);
    }

    public void SkipAllHeaders()
    {
        int length = BitConverter.ToInt32(data, Position);
        Position += length;
    }

    // One RPC parameter: name, status, TYPE_INFO and value.
    public Parameter Parameter()
    {
        var p = new Parameter { Name = BVarChar().TrimStart('@') };
        p.Output = (U8() & 0x01) != 0;
        byte type = U8();
        switch (type)
        {
            case 0x26: // INTN
            {
                int size = U8(), n = U8();
                p.Type = size == 8 ? NpgsqlDbType.Bigint : size == 4 ? NpgsqlDbType.Integer : NpgsqlDbType.Smallint;
                if (n == 8) p.Value = I64();
                else if (n == 4) p.Value = I32();
                else if (n == 2) p.Value = (short)U16();
                else if (n == 1) p.Value = (short)U8();
                break;
            }
            case 0x68: // BITN
                U8();
                p.Type = NpgsqlDbType.Boolean;
                if (U8() == 1) p.Value = U8() != 0;
                break;
            case 0x6D: // FLTN
            {
                U8();
                int n = U8();
                p.Type = NpgsqlDbType.Double;
                if (n == 8) p.Value = BitConverter.Int64BitsToDouble(I64());
                else if (n == 4) p.Value = (double)BitConverter.ToSingle(Bytes(4), 0);
                break;
            }
            case 0x6A: case 0x6C: // DECIMALN, NUMERICN
            {
                U8();
                U8();
                int scale = U8(), n = U8();
                p.Type = NpgsqlDbType.Numeric;
                if (n > 0) p.Value = Decimal(Bytes(n), scale);
                break;
            }
            case 0x6E: // MONEYN
            {
                U8();
                int n = U8();
                p.Type = NpgsqlDbType.Numeric;
                if (n == 8) { long high = (uint)I32(); p.Value = ((high << 32) | (uint)I32()) / 10000m; }
                else if (n == 4) p.Value = I32() / 10000m;
                break;
            }
            case 0x6F: // DATETIMEN
            {
                U8();
                int n = U8();
                p.Type = NpgsqlDbType.Timestamp;
                var start = new DateTime(1900, 1, 1);
                if (n == 8) { int days = I32(); p.Value = start.AddDays(days).AddTicks((long)(uint)I32() * TimeSpan.TicksPerSecond / 300); }
                else if (n == 4) { int days = U16(); p.Value = start.AddDays(days).AddMinutes(U16()); }
                break;
            }
            case 0x28: // DATEN
                p.Type = NpgsqlDbType.Date;
                if (U8() == 3) p.Value = Date();
                break;
            case 0x2A: // DATETIME2N
            {
                int scale = U8(), n = U8();
                p.Type = NpgsqlDbType.Timestamp;
                if (n > 0) { var time = Time(n - 3, scale); p.Value = Date().Add(time); }
                break;
            }
            case 0x29: // TIMEN
            {
                int scale = U8(), n = U8();
                p.Type = NpgsqlDbType.Time;
                if (n > 0) p.Value = Time(n, scale);
                break;
            }
            case 0x24: // GUID
                U8();
                p.Type = NpgsqlDbType.Uuid;
                if (U8() == 16) p.Value = new Guid(Bytes(16));
                break;
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: // NVARCHAR, NCHAR, VARCHAR, CHAR
            {
                int max = U16();
                Position += 5;
                p.Type = NpgsqlDbType.Unknown;
                var bytes = max == 0xFFFF ? Plp() : Short();
                if (bytes != null) p.Value = type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(bytes) : TokenWriter.CodePage.GetString(bytes);
                break;
            }
            case 0xA5: case 0xAD: // VARBINARY, BINARY
            {
                int max = U16();
                p.Type = NpgsqlDbType.Bytea;
                p.Value = max == 0xFFFF ? Plp() : Short();
                break;
            }
            case 0x63: case 0x23: case 0x22: // NTEXT, TEXT, IMAGE
            {
                I32();
                if (type != 0x22) Position += 5;
                int n = I32();
                var bytes = n == -1 ? null : Bytes(n);
                p.Type = type == 0x22 ? NpgsqlDbType.Bytea : NpgsqlDbType.Unknown;
                if (bytes != null) p.Value = type == 0x22 ? (object)bytes : type == 0x63 ? Encoding.Unicode.GetString(bytes) : TokenWriter.CodePage.GetString(bytes);
                break;
            }
            default:
                throw new NotSupportedException("parameter type 0x" + type.ToString("X2") + " of @" + p.Name + " is not supported by the stand-in");
        }
        return p;
    }

    byte[] Short()
    {
        int n = U16();
        return n == 0xFFFF ? null : Bytes(n);
    }

    byte[] Plp()
    {
        long total = I64();
        if (total == -1)
            return null;
        var all = new List<byte>();
        for (int n = I32(); n != 0; n = I32())
            all.AddRange(Bytes(n));
        return all.ToArray();
    }

    DateTime Date()
    {
        var b = Bytes(3);
        return new DateTime(1, 1, 1).AddDays(b[0] | (b[1] << 8) | (b[2] << 16));
    }

    TimeSpan Time(int n, int scale)
    {
        var b = Bytes(n);
        long units = 0;
        for (int i = n - 1; i >= 0; i--)
            units = (units << 8) | b[i];
        return TimeSpan.FromTicks(units * (long)Math.Pow(10, 7 - scale));
    }

    static decimal Decimal(byte[] b, int scale)
    {
        var raw = new byte[16];
        Array.Copy(b, 1, raw, 0, Math.Min(16, b.Length - 1));
        return new decimal(BitConverter.ToInt32(raw, 0), BitConverter.ToInt32(raw, 4), BitConverter.ToInt32(raw, 8), b[0] == 0, (byte)scale);
    }
}
