// Stand-in for Microsoft SQL Server: one client connection; each statement goes to PostgreSQL through Npgsql.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using Npgsql;

class Session
{
    static readonly byte[] Empty = new byte[0];
    readonly Stream net;
    readonly string postgres;
    int packetSize = 4096;
    NpgsqlConnection pg;
    readonly Dictionary<string, string> spellings = new Dictionary<string, string>();
    NpgsqlTransaction tx;
    long transactions;
    readonly Dictionary<int, string> prepared = new Dictionary<int, string>();

    public Session(Stream net, string postgres)
    {
        this.net = net;
        this.postgres = postgres;
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                var body = Tds.Read(net, out byte type, out byte status);
                if (body == null)
                    break;
                if ((status & 0x08) != 0)
                    Reset();
                var t = new TokenWriter();
                if (type == Tds.PreLogin)
                {
                    Tds.Send(net, Tds.Reply, PreLoginReply(), packetSize);
                    continue;
                }
                var r = new RequestReader(body);
                if (type == Tds.Batch || type == Tds.Rpc || type == Tds.TransactionManager)
                    r.SkipAllHeaders();
                if (type == Tds.Login7)
                    Login(body, t);
                else if (type == Tds.Batch)
                    Execute(r.Chars((r.Length - r.Position) / 2), new List<Parameter>(), t, 0xFD, true);
                else if (type == Tds.Rpc)
                {
                    // One message may carry several calls, each after a separator byte.
                    Rpc(r, t);
                    while (!r.AtEnd && r.U8() != 0 && !r.AtEnd)
                        Rpc(r, t);
                }
                else if (type == Tds.TransactionManager)
                    Transaction(r, t);
                else if (type == Tds.Attention)
                    t.Done(0xFD, TokenWriter.Attended, 0, 0);
                else
                    Fail(t, 0xFD, "TDS message type " + type + " is not supported by the stand-in");
                Tds.Send(net, Tds.Reply, t.ToArray(), packetSize);
            }
        }
        catch (IOException)
        {
        }
        catch (Exception e)
        {
            Console.Error.WriteLine(e);
        }
        finally
        {
            pg?.Dispose();
            net.Dispose();
        }
    }

    static byte[] PreLoginReply()
    {
        // VERSION 11.0, ENCRYPTION = 2 (not supported), INSTOPT, MARS off: option headers then their data.
        return new byte[]
        {
            0x00, 0, 21, 0, 6, 0x01, 0, 27, 0, 1, 0x02, 0, 28, 0, 1, 0x04, 0, 29, 0, 1, 0xFF,
            11, 0, 0, 0, 0, 0, 2, 0, 0,
        };
    }

    void Login(byte[] body, TokenWriter t)
    {
        var r = new RequestReader(body);
        packetSize = Math.Max(512, Math.Min(32767, BitConverter.ToInt32(body, 8)));
        string database = r.LoginString(68);
        if (database.Length == 0)
            database = "postgres";
        try
        {
            pg = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(postgres) { Database = database }.ConnectionString);
            pg.Open();
            // SQL Server names result columns as their table defines them; PostgreSQL folds unquoted names to lower
            // case. A schema may keep each column's spelling as its comment (001_DatabaseHelper/schema.sql does).
            using (var c = new NpgsqlCommand("SELECT description FROM pg_description WHERE objsubid > 0 AND description ~ '^\\w+$'", pg))
            using (var d = c.ExecuteReader())
                while (d.Read())
                    spellings[d.GetString(0).ToLowerInvariant()] = d.GetString(0);
        }
        catch (Exception e)
        {
            pg = null;
            t.Error(18456, 14, Message(e));
            t.Done(0xFD, TokenWriter.Failed, 0, 0);
            return;
        }
        t.EnvChange(1, database, "master");
        t.EnvChangeBytes(7, TokenWriter.Collation, Empty);
        t.Sized(0xAD, a =>
        {
            a.U8(1);
            a.Bytes(new byte[] { 0x74, 0, 0, 4 });
            a.BVarChar("Microsoft SQL Server");
            a.Bytes(new byte[] { 11, 0, 0, 0 });
        });
        t.EnvChange(4, packetSize.ToString(CultureInfo.InvariantCulture), "4096");
        t.Done(0xFD, 0, 0, 0);
    }

    void Rpc(RequestReader r, TokenWriter t)
    {
        int nameLength = r.U16();
        int procedure = nameLength == 0xFFFF ? r.U16() : 0;
        string name = procedure == 0 ? r.Chars(nameLength) : null;
        r.U16();
        var ps = new List<Parameter>();
        int handle = 0;
        bool ok = true;
        try
        {
            while (!r.AtEnd && r.Peek() != 0x80 && r.Peek() != 0xFF)
                ps.Add(r.Parameter());
            if (procedure == 10 || string.Equals(name, "sp_executesql", StringComparison.OrdinalIgnoreCase))
                ok = Execute((string)ps[0].Value, ps.Skip(2).ToList(), t, 0xFF, false);
            else if (procedure == 11 || procedure == 13)
            {
                handle = prepared.Count == 0 ? 1 : prepared.Keys.Max() + 1;
                prepared[handle] = (string)ps[2].Value;
                if (procedure == 13)
                    ok = Execute(prepared[handle], ps.Skip(3).ToList(), t, 0xFF, false);
            }
            else if (procedure == 12)
                ok = Execute(prepared[(int)ps[0].Value], ps.Skip(1).ToList(), t, 0xFF, false);
            else if (procedure == 15)
                prepared.Remove((int)ps[0].Value);
            else
                throw new NotSupportedException("procedure " + (name ?? procedure.ToString(CultureInfo.InvariantCulture)) + " is not available in the stand-in");
        }
        catch (Exception e)
        {
            Fail(t, 0xFF, Message(e), TokenWriter.More);
            ok = false;
            r.Position = r.Length;
        }
        t.U8(0x79);
        t.I32(ok ? 0 : -6);
        if (handle != 0)
        {
            t.U8(0xAC);
            t.U16(0);
            t.BVarChar("@handle");
            t.U8(1);
            t.U32(0);
            t.U16(0x0009);
            t.U8(0x26);
            t.U8(4);
            t.U8(4);
            t.I32(handle);
        }
        t.Done(0xFE, ok ? 0 : TokenWriter.Failed, 0, 0);
    }

    // Runs the statements; writes their results and a DONE token each (the last without "more" when final).
    bool Execute(string text, List<Parameter> ps, TokenWriter t, byte done, bool final)
    {
        var statements = Sql.Statements(text);
        if (statements.Count == 0)
            t.Done(done, final ? 0 : TokenWriter.More, 0, 0);
        for (int i = 0; i < statements.Count; i++)
        {
            int more = final && i == statements.Count - 1 ? 0 : TokenWriter.More;
            try
            {
                using (var cmd = new NpgsqlCommand(statements[i], pg, tx))
                {
                    foreach (var p in ps.Where(p => Sql.Mentions(statements[i], p.Name)))
                        cmd.Parameters.Add(new NpgsqlParameter(p.Name, p.Type) { Value = p.Value ?? DBNull.Value });
                    ResultSet set = null;
                    int affected;
                    using (var reader = cmd.ExecuteReader())
                    {
                        if (reader.FieldCount > 0)
                            set = new ResultSet(reader, statements[i], spellings);
                        reader.Close();
                        affected = reader.RecordsAffected;
                    }
                    if (set != null)
                    {
                        set.Write(t);
                        t.Done(done, more | TokenWriter.Counted, 0xC1, set.Rows.Count);
                    }
                    else
                        t.Done(done, more | (affected >= 0 ? TokenWriter.Counted : 0), Sql.Command(statements[i]), Math.Max(affected, 0));
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("error: " + Message(e) + "\n  in: " + statements[i]);
                Fail(t, done, Message(e), final ? 0 : TokenWriter.More);
                return false;
            }
        }
        return true;
    }

    void Transaction(RequestReader r, TokenWriter t)
    {
        int request = r.U16();
        try
        {
            if (request == 5)
            {
                var level = r.U8();
                tx = pg.BeginTransaction(level == 1 ? IsolationLevel.ReadUncommitted : level == 3 ? IsolationLevel.RepeatableRead : level >= 4 ? IsolationLevel.Serializable : IsolationLevel.ReadCommitted);
                transactions++;
                t.EnvChangeBytes(8, BitConverter.GetBytes(transactions), Empty);
            }
            else if (request == 7 || request == 8)
            {
                string name = r.BVarChar();
                if (tx == null)
                    throw new InvalidOperationException("no transaction is open");
                if (request == 8 && name.Length > 0)
                    tx.Rollback(name);
                else
                {
                    if (request == 7)
                        tx.Commit();
                    else
                        tx.Rollback();
                    tx.Dispose();
                    tx = null;
                    t.EnvChangeBytes(request == 7 ? 9 : 10, Empty, BitConverter.GetBytes(transactions));
                }
            }
            else if (request == 9)
                tx.Save(r.BVarChar());
            else
                throw new NotSupportedException("transaction request " + request + " is not supported by the stand-in");
            t.Done(0xFD, 0, 0, 0);
        }
        catch (Exception e)
        {
            Fail(t, 0xFD, Message(e));
        }
    }

    // The client's pool hands the connection to a new user: what the last one left open is rolled back.
    void Reset()
    {
        tx?.Dispose();
        tx = null;
        prepared.Clear();
    }

    static void Fail(TokenWriter t, byte done, string message, int more = 0)
    {
        t.Error(50000, 16, message);
        t.Done(done, TokenWriter.Failed | more, 0, 0);
    }

    static string Message(Exception e)
    {
        return e is PostgresException p ? p.MessageText : e.Message;
    }
}
