// Stand-in for Microsoft SQL Server: reading and writing TDS 7.4 messages, the protocol Mono's SqlClient speaks.
using System;
using System.IO;
using System.Text;

static class Tds
{
    public const byte Batch = 0x01, Rpc = 0x03, Reply = 0x04, Attention = 0x06, TransactionManager = 0x0E, Login7 = 0x10, PreLogin = 0x12;

    // Reads one message (its packets joined); null when the client has gone.
    public static byte[] Read(Stream net, out byte type, out byte status)
    {
        var body = new MemoryStream();
        type = 0;
        status = 0;
        var header = new byte[8];
        while (true)
        {
            if (!Fill(net, header, 8))
                return null;
            type = header[0];
            status |= header[1];
            int length = (header[2] << 8) | header[3];
            var data = new byte[length - 8];
            if (!Fill(net, data, data.Length))
                return null;
            body.Write(data, 0, data.Length);
            if ((header[1] & 0x01) != 0)
                return body.ToArray();
        }
    }

    static bool Fill(Stream net, byte[] buffer, int count)
    {
        int done = 0;
        while (done < count)
        {
            int n = net.Read(buffer, done, count - done);
            if (n <= 0)
                return false;
            done += n;
        }
        return true;
    }

    // Sends a message, split into packets of the negotiated size.
    public static void Send(Stream net, byte type, byte[] body, int packetSize)
    {
        int room = packetSize - 8, offset = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(room, body.Length - offset);
            bool last = offset + n == body.Length;
            var packet = new byte[n + 8];
            packet[0] = type;
            packet[1] = (byte)(last ? 1 : 0);
            packet[2] = (byte)((n + 8) >> 8);
            packet[3] = (byte)(n + 8);
            packet[5] = 51;
            packet[6] = id++;
            Buffer.BlockCopy(body, offset, packet, 8, n);
            net.Write(packet, 0, packet.Length);
            offset += n;
        } while (offset < body.Length);
        net.Flush();
    }
}

// Builds the tokens of a reply.
class TokenWriter
{
    // The server's collation (Czech_CI_AS: LCID 0x0405, code page 1250, which holds the programs' Czech and Polish
    // letters). Mono's SqlClient encodes varchar and text parameters by the collation the login announces.
    public static readonly byte[] Collation = { 0x05, 0x04, 0xD0, 0x00, 0x00 };
    public static readonly Encoding CodePage = Encoding.GetEncoding(1250);
    readonly MemoryStream buffer = new MemoryStream();
    readonly BinaryWriter w;

    public TokenWriter() { w = new BinaryWriter(buffer, Encoding.Unicode); }

    public byte[] ToArray() { return buffer.ToArray(); }
    public long Length { get { return buffer.Length; } }
    public void U8(int v) { w.Write((byte)v); }
    public void U16(int v) { w.Write((ushort)v); }
    public void I32(int v) { w.Write(v); }
    public void U32(uint v) { w.Write(v); }
    public void I64(long v) { w.Write(v); }
    public void F64(double v) { w.Write(v); }
    public void F32(float v) { w.Write(v); }
    public void Bytes(byte[] v) { w.Write(v); }
    public void Chars(string v) { w.Write(Encoding.Unicode.GetBytes(v)); }
    public void BVarChar(string v) { U8(v.Length); Chars(v); }
    public void UsVarChar(string v) { U16(v.Length); Chars(v); }

    // Writes a token whose body starts with a two-byte length.
    public void Sized(byte token, Action<TokenWriter> body)
    {
        var inner = new TokenWriter();
        body(inner);
        U8(token);
        U16((int)inner.Length);
        Bytes(inner.ToArray());
    }

    public void EnvChange(int type, string value, string old)
    {
        Sized(0xE3, t => { t.U8(type); t.BVarChar(value); t.BVarChar(old); });
    }

    public void EnvChangeBytes(int type, byte[] value, byte[] old)
    {
        Sized(0xE3, t => { t.U8(type); t.U8(value.Length); t.Bytes(value); t.U8(old.Length); t.Bytes(old); });
    }

    public void Error(int number, byte severity, string message)
    {
        Sized(0xAA, t =>
        {
            t.I32(number);
            t.U8(1);
            t.U8(severity);
            t.UsVarChar(message);
            t.BVarChar("SqlServer");
            t.BVarChar("");
            t.I32(1);
        });
    }

    // DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF).
    public void Done(byte token, int status, int command, long count)
    {
        U8(token);
        U16(status);
        U16(command);
        I64(count);
    }

    public const int More = 0x01, Failed = 0x02, Counted = 0x10, Attended = 0x20;
}
