// Stand-in for SQL Server, written for IxraVio (not Microsoft code): a TDS endpoint on 127.0.0.1 that speaks
// as much of the MS-TDS protocol as IxraVio.Common.SqlHelper uses through System.Data.SqlClient, and hands every
// statement on to PostgreSQL through Npgsql, one PostgreSQL connection for each client connection.
// Usage: dotnet SqlServerStub.dll <port> [<Npgsql connection string>]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Npgsql;
using NpgsqlTypes;

static class Program
{
    static void Main(string[] args)
    {
        int port = int.Parse(args[0]);
        string pg = args.Length > 1 ? args[1] : "Host=127.0.0.1;Username=ixravio;Password=ixravio;Database=ixravio";
        using (var conn = new NpgsqlConnection(pg))
        {
            conn.Open();
            // SQL Server's built-in GetDate(), which SqlHelper.GetSysDate calls.
            new NpgsqlCommand("CREATE OR REPLACE FUNCTION getdate() RETURNS timestamp LANGUAGE sql AS 'SELECT statement_timestamp()::timestamp'", conn).ExecuteNonQuery();
        }
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => new Session(client, pg).Run()) { IsBackground = true }.Start();
        }
    }
}

/// <summary>A response under construction: the token stream of one server message.</summary>
class Tokens
{
    public readonly BinaryWriter W = new BinaryWriter(new MemoryStream());

    public byte[] ToArray() => ((MemoryStream)W.BaseStream).ToArray();

    public static void BVarchar(BinaryWriter w, string s)
    {
        w.Write((byte)s.Length);
        w.Write(Encoding.Unicode.GetBytes(s));
    }

    /// <summary>A token whose USHORT length precedes its body.</summary>
    public void Token(byte type, Action<BinaryWriter> body)
    {
        var part = new BinaryWriter(new MemoryStream());
        body(part);
        byte[] bytes = ((MemoryStream)part.BaseStream).ToArray();
        W.Write(type);
        W.Write((ushort)bytes.Length);
        W.Write(bytes);
    }

    public void EnvChange(byte type, string newValue, string oldValue) =>
        Token(0xE3, w => { w.Write(type); BVarchar(w, newValue); BVarchar(w, oldValue); });

    public void EnvChange(byte type, byte[] newValue, byte[] oldValue) =>
        Token(0xE3, w => { w.Write(type); w.Write((byte)newValue.Length); w.Write(newValue); w.Write((byte)oldValue.Length); w.Write(oldValue); });

    public void Error(Exception e) => Token(0xAA, w =>
    {
        string message = e is PostgresException pe ? pe.MessageText : e.Message;
        // Every failure is reported as user error 50000 with class 16, unlike SQL Server, which
        // sends the actual error's number and severity.
        w.Write(50000);        // number
        w.Write((byte)1);      // state
        w.Write((byte)16);     // class: an error the client raises as SqlException
        w.Write((ushort)message.Length);
        w.Write(Encoding.Unicode.GetBytes(message));
        BVarchar(w, "IxraVio");
        BVarchar(w, "");
        w.Write(1);            // line number
    });

    public void Done(byte token, ushort status, ushort curCmd, long rows)
    {
        W.Write(token);
        W.Write(status);
        W.Write(curCmd);
        W.Write(rows);
    }
}

/// <summary>Reads the fields of a client message.</summary>
class Reader
{
    readonly byte[] data;
    public int Pos;

    public Reader(byte[] data, int pos) { this.data = data; Pos = pos; }

    public bool AtEnd => Pos >= data.Length;
    public byte Byte() => data[Pos++];
    public byte[] Bytes(int n) { var b = new byte[n]; Buffer.BlockCopy(data, Pos, b, 0, n); Pos += n; return b; }
    public ushort UShort() => BitConverter.ToUInt16(Bytes(2), 0);
    public int Int() => BitConverter.ToInt32(Bytes(4), 0);
    public string Chars(int count) => Encoding.Unicode.GetString(Bytes(count * 2));
}

class Session
{
    const byte DONE = 0xFD, DONEPROC = 0xFE, DONEINPROC = 0xFF;
    const ushort MORE = 0x01, ERROR = 0x02, COUNT = 0x10, ATTN = 0x20;
    const ushort SELECT = 0xC1, UPDATE = 0xC5;
    // SQL_Latin1_General_CP1_CI_AS
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly DateTime Epoch = new DateTime(1900, 1, 1);
    static long transactionIds;

    readonly TcpClient client;
    readonly Stream net;
    readonly string pgConnString;
    NpgsqlConnection pg;
    NpgsqlTransaction tx;
    byte[] txId;
    int packetSize = 4096;

    public Session(TcpClient client, string pgConnString)
    {
        this.client = client;
        net = client.GetStream();
        this.pgConnString = pgConnString;
    }

    public void Run()
    {
        try
        {
            byte type;
            bool reset;
            byte[] data;
            while ((data = Read(out type, out reset)) != null)
            {
                // Only an open transaction is dropped on reset, unlike SQL Server, which also
                // resets the session's other state, such as SET options and temporary tables.
                if (reset && tx != null)
                {
                    // A pooled connection handed out again: its session is reset, an open transaction rolled back.
                    tx.Rollback();
                    tx = null;
                }
                if (type != 0x12 && type != 0x10 && type != 0x01 && type != 0x03 && type != 0x0E && type != 0x06)
                    throw new InvalidDataException("TDS packet type " + type + " is not supported");
                var t = new Tokens();
                try
                {
                    switch (type)
                    {
                        case 0x12: PreLogin(t); break;
                        case 0x10: Login(data, t); break;
                        case 0x01: Batch(data, t); break;
                        case 0x03: Rpc(data, t); break;
                        case 0x0E: Transaction(data, t); break;
                        // An attention gets its acknowledging DONE at once and cancels nothing,
                        // unlike SQL Server. Requests here are answered whole, one at a time, so
                        // nothing is still running.
                        case 0x06: t.Done(DONE, ATTN, 0, 0); break;
                    }
                }
                catch (Exception e)
                {
                    // The request failed: an ERROR token, and the DONE that closes the request marked as an error.
                    t.Error(e);
                    t.Done(type == 0x03 ? DONEPROC : DONE, ERROR, 0, 0);
                }
                Send(t.ToArray());
            }
        }
        catch (Exception e)
        {
            Console.Error.WriteLine(e);
        }
        finally
        {
            client.Close();
            pg?.Dispose();
        }
    }

    /// <summary>One client message, put together from its packets; null when the client has gone.</summary>
    byte[] Read(out byte type, out bool reset)
    {
        var body = new MemoryStream();
        var header = new byte[8];
        type = 0;
        reset = false;
        bool first = true;
        do
        {
            if (!Fill(header)) return null;
            type = header[0];
            if (first) reset = (header[1] & 0x08) != 0;
            first = false;
            var chunk = new byte[((header[2] << 8) | header[3]) - 8];
            if (!Fill(chunk)) return null;
            body.Write(chunk, 0, chunk.Length);
        } while ((header[1] & 0x01) == 0);
        return body.ToArray();
    }

    bool Fill(byte[] buffer)
    {
        for (int got = 0, n; got < buffer.Length; got += n)
            if ((n = net.Read(buffer, got, buffer.Length - got)) == 0) return false;
        return true;
    }

    /// <summary>Sends a tabular result message in packets of the negotiated size.</summary>
    void Send(byte[] payload)
    {
        int offset = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(packetSize - 8, payload.Length - offset);
            var packet = new byte[n + 8];
            packet[0] = 0x04;
            packet[1] = (byte)(offset + n == payload.Length ? 1 : 0);
            packet[2] = (byte)((n + 8) >> 8);
            packet[3] = (byte)(n + 8);
            packet[6] = id++;
            Buffer.BlockCopy(payload, offset, packet, 8, n);
            net.Write(packet, 0, packet.Length);
            offset += n;
        } while (offset < payload.Length);
    }

    void PreLogin(Tokens t)
    {
        // VERSION, ENCRYPTION (not supported: no TLS at all), INSTOPT (instance matches), MARS (off)
        byte[] ids = { 0, 1, 2, 4 };
        byte[][] values = { new byte[] { 11, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
        int offset = ids.Length * 5 + 1;
        for (int i = 0; i < ids.Length; i++)
        {
            t.W.Write(ids[i]);
            t.W.Write(new[] { (byte)(offset >> 8), (byte)offset, (byte)0, (byte)values[i].Length });
            offset += values[i].Length;
        }
        t.W.Write((byte)0xFF);
        foreach (byte[] v in values) t.W.Write(v);
    }

    void Login(byte[] data, Tokens t)
    {
        packetSize = Math.Max(512, BitConverter.ToInt32(data, 8));
        // Only the packet size and the database are read from the login. User name and password
        // are not checked, unlike SQL Server, which rejects a login that doesn't match.
        string database = Encoding.Unicode.GetString(data, BitConverter.ToUInt16(data, 68), BitConverter.ToUInt16(data, 70) * 2);
        pg = new NpgsqlConnection(pgConnString);
        pg.Open();
        // The database named in the login is only echoed back, and statements run in the database
        // of the Npgsql connection string, unlike SQL Server, which switches to the named
        // database.
        t.EnvChange(1, database == "" ? "master" : database, "master");
        t.EnvChange(7, Collation, new byte[0]);
        t.Token(0xAD, w =>
        {
            w.Write((byte)1);                           // SQL_TSQL
            w.Write(new byte[] { 0x74, 0, 0, 0x04 });   // TDS 7.4
            Tokens.BVarchar(w, "Microsoft SQL Server");
            w.Write(new byte[] { 11, 0, 0, 0 });
        });
        t.EnvChange(4, packetSize.ToString(), packetSize.ToString());
        t.Done(DONE, 0, 0, 0);
    }

    void Batch(byte[] data, Tokens t)
    {
        int start = BitConverter.ToInt32(data, 0);  // past ALL_HEADERS
        string sql = Encoding.Unicode.GetString(data, start, data.Length - start);
        long affected = Execute(t, sql, new List<NpgsqlParameter>(), DONE);
        t.Done(DONE, affected >= 0 ? COUNT : (ushort)0, UPDATE, affected);
    }

    void Rpc(byte[] data, Tokens t)
    {
        var r = new Reader(data, BitConverter.ToInt32(data, 0));
        ushort nameLength = r.UShort();
        string proc = nameLength == 0xFFFF ? (r.UShort() == 10 ? "sp_executesql" : "") : r.Chars(nameLength);
        r.UShort();  // option flags
        var ps = new List<NpgsqlParameter>();
        while (!r.AtEnd)
        {
            string name = r.Chars(r.Byte());
            r.Byte();  // status flags
            ps.Add(Parameter(r, name));
        }
        int status = 0;
        long affected;
        if (proc == "sp_executesql")
            affected = Execute(t, (string)ps[0].Value, ps.Skip(2).ToList(), DONEINPROC);
        else
            affected = Procedure(t, proc, ps, out status);
        t.Done(DONEINPROC, (ushort)(MORE | (affected >= 0 ? COUNT : 0)), UPDATE, affected);
        t.W.Write((byte)0x79);  // RETURNSTATUS
        t.W.Write(status);
        t.Done(DONEPROC, 0, 0, 0);
    }

    void Transaction(byte[] data, Tokens t)
    {
        var r = new Reader(data, BitConverter.ToInt32(data, 0));
        ushort request = r.UShort();
        if (request == 5)  // TM_BEGIN_XACT
        {
            tx = pg.BeginTransaction();
            txId = BitConverter.GetBytes(Interlocked.Increment(ref transactionIds));
            t.EnvChange(8, txId, new byte[0]);
        }
        else if (request == 7 || request == 8)  // TM_COMMIT_XACT, TM_ROLLBACK_XACT
        {
            if (request == 7) tx.Commit(); else tx.Rollback();
            tx = null;
            t.EnvChange((byte)(request == 7 ? 9 : 10), new byte[0], txId);
        }
        else
        {
            // Save points and the other transaction manager requests fail here, although SQL
            // Server accepts them.
            throw new NotSupportedException("transaction request " + request + " is not supported");
        }
        t.Done(DONE, 0, 0, 0);
    }

    /// <summary>Runs statement text, answers each result set with its DONE; returns the rows it changed (-1 for none).</summary>
    long Execute(Tokens t, string sql, List<NpgsqlParameter> ps, byte resultDone)
    {
        using (var cmd = new NpgsqlCommand(sql, pg))
        {
            cmd.Parameters.AddRange(ps.ToArray());
            using (NpgsqlDataReader r = cmd.ExecuteReader())
            {
                do
                {
                    if (r.FieldCount > 0)
                        t.Done(resultDone, MORE | COUNT, SELECT, ResultSet(t, r));
                } while (r.NextResult());
                return r.RecordsAffected;
            }
        }
    }

    /// <summary>
    /// Calls the PostgreSQL function of the procedure's name with the parameters by name. A function that returns
    /// an integer (or nothing) gives the return status, and the rows it changed are counted; any other answers rows.
    /// </summary>
    long Procedure(Tokens t, string name, List<NpgsqlParameter> ps, out int status)
    {
        status = 0;
        string call = name + "(" + string.Join(", ", ps.Select(p => p.ParameterName.TrimStart('@') + " => @" + p.ParameterName.TrimStart('@'))) + ")";
        object scalar = Scalar("SELECT NOT proretset AND prorettype IN ('int4'::regtype, 'void'::regtype) FROM pg_proc WHERE proname = lower(@name) LIMIT 1",
            new NpgsqlParameter("name", name));
        if (scalar == null)
            throw new InvalidOperationException("Could not find stored procedure '" + name + "'.");
        if (!(bool)scalar)
            return Execute(t, "SELECT * FROM " + call, ps, DONEINPROC);

        NpgsqlTransaction own = tx == null ? pg.BeginTransaction() : null;
        try
        {
            const string changes = "SELECT coalesce(sum(n_tup_ins + n_tup_upd + n_tup_del), 0)::bigint FROM pg_stat_xact_user_tables";
            long before = (long)Scalar(changes);
            object value = Scalar("SELECT " + call, ps.ToArray());
            long after = (long)Scalar(changes);
            own?.Commit();
            status = value is int i ? i : 0;
            return after - before;
        }
        catch
        {
            own?.Rollback();
            throw;
        }
    }

    object Scalar(string sql, params NpgsqlParameter[] ps)
    {
        using (var cmd = new NpgsqlCommand(sql, pg))
        {
            cmd.Parameters.AddRange(ps);
            return cmd.ExecuteScalar();
        }
    }

    /// <summary>Writes COLMETADATA and the ROWs of the current result; returns the row count.</summary>
    static long ResultSet(Tokens t, NpgsqlDataReader r)
    {
        int n = r.FieldCount;
        var rows = new List<object[]>();
        while (r.Read())
        {
            var row = new object[n];
            r.GetValues(row);
            rows.Add(row);
        }
        var types = new Type[n];
        var scales = new byte[n];
        t.W.Write((byte)0x81);
        t.W.Write((ushort)n);
        for (int i = 0; i < n; i++)
        {
            types[i] = r.GetFieldType(i);
            if (types[i] == typeof(decimal))
                scales[i] = rows.Select(row => row[i] is decimal d ? (byte)(decimal.GetBits(d)[3] >> 16) : (byte)0).DefaultIfEmpty().Max();
            t.W.Write(0u);           // user type
            // Every column is declared nullable, unlike SQL Server, which reports each column's
            // own nullability.
            t.W.Write((ushort)1);    // nullable
            TypeInfo(t.W, types[i], scales[i]);
            Tokens.BVarchar(t.W, r.GetName(i));
        }
        foreach (object[] row in rows)
        {
            t.W.Write((byte)0xD1);
            for (int i = 0; i < n; i++)
                Value(t.W, types[i], scales[i], row[i]);
        }
        return rows.Count;
    }

    static void TypeInfo(BinaryWriter w, Type type, byte scale)
    {
        // Column types follow the .NET type of the PostgreSQL value. Decimals always go out with
        // precision 38 and the largest scale seen in the rows, and any other type goes out as
        // nvarchar(max). SQL Server instead sends each column's declared type, precision and
        // scale.
        if (type == typeof(short) || type == typeof(int) || type == typeof(long))
            w.Write(new byte[] { 0x26, (byte)Marshal.SizeOf(type) });
        else if (type == typeof(bool))
            w.Write(new byte[] { 0x68, 1 });
        else if (type == typeof(float) || type == typeof(double))
            w.Write(new byte[] { 0x6D, (byte)Marshal.SizeOf(type) });
        else if (type == typeof(decimal))
            w.Write(new byte[] { 0x6C, 17, 38, scale });
        else if (type == typeof(DateTime))
            w.Write(new byte[] { 0x6F, 8 });
        else
        {
            w.Write((byte)0xE7);  // nvarchar(max)
            w.Write((ushort)0xFFFF);
            w.Write(Collation);
        }
    }

    static void Value(BinaryWriter w, Type type, byte scale, object v)
    {
        bool isNull = v == null || v is DBNull;
        byte[] b = null;
        if (type == typeof(short)) b = isNull ? null : BitConverter.GetBytes((short)v);
        else if (type == typeof(int)) b = isNull ? null : BitConverter.GetBytes((int)v);
        else if (type == typeof(long)) b = isNull ? null : BitConverter.GetBytes((long)v);
        else if (type == typeof(bool)) b = isNull ? null : new[] { (byte)((bool)v ? 1 : 0) };
        else if (type == typeof(float)) b = isNull ? null : BitConverter.GetBytes((float)v);
        else if (type == typeof(double)) b = isNull ? null : BitConverter.GetBytes((double)v);
        else if (type == typeof(decimal)) b = isNull ? null : Numeric((decimal)v, scale);
        else if (type == typeof(DateTime)) b = isNull ? null : DateTimeBytes((DateTime)v);
        else
        {
            if (isNull)
            {
                w.Write(ulong.MaxValue);  // PLP NULL
                return;
            }
            byte[] s = Encoding.Unicode.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
            w.Write((ulong)s.Length);
            if (s.Length > 0)
            {
                w.Write(s.Length);
                w.Write(s);
            }
            w.Write(0);  // PLP terminator
            return;
        }
        w.Write((byte)(b == null ? 0 : b.Length));
        if (b != null) w.Write(b);
    }

    static byte[] Numeric(decimal d, byte scale)
    {
        int[] bits = decimal.GetBits(d);
        var magnitude = new BigInteger((uint)bits[0]) | new BigInteger((uint)bits[1]) << 32 | new BigInteger((uint)bits[2]) << 64;
        magnitude *= BigInteger.Pow(10, scale - ((bits[3] >> 16) & 0xFF));
        var b = new byte[17];
        b[0] = (byte)(d < 0 ? 0 : 1);
        byte[] m = magnitude.ToByteArray(true);
        Buffer.BlockCopy(m, 0, b, 1, Math.Min(16, m.Length));
        return b;
    }

    static byte[] DateTimeBytes(DateTime d)
    {
        int days = (d.Date - Epoch).Days;
        // Time of day is counted in 1/300-second steps, as SQL Server's datetime counts it.
        long ticks300 = (long)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
        if (ticks300 >= 300L * 86400)
        {
            days++;
            ticks300 = 0;
        }
        return BitConverter.GetBytes(days).Concat(BitConverter.GetBytes((uint)ticks300)).ToArray();
    }

    /// <summary>One RPC parameter: TYPE_INFO and value, as PostgreSQL gets it.</summary>
    static NpgsqlParameter Parameter(Reader r, string name)
    {
        byte type = r.Byte();
        object v;
        NpgsqlDbType pgType;
        int n;
        switch (type)
        {
            case 0x26:  // INTN
                r.Byte();
                n = r.Byte();
                pgType = n == 8 ? NpgsqlDbType.Bigint : n == 4 ? NpgsqlDbType.Integer : NpgsqlDbType.Smallint;
                v = n == 0 ? null : n == 1 ? (short)r.Byte() : n == 2 ? BitConverter.ToInt16(r.Bytes(2)) : n == 4 ? r.Int() : (object)BitConverter.ToInt64(r.Bytes(8));
                break;
            case 0x68:  // BITN
                r.Byte();
                n = r.Byte();
                pgType = NpgsqlDbType.Boolean;
                v = n == 0 ? null : (object)(r.Byte() != 0);
                break;
            case 0x6D:  // FLTN
                r.Byte();
                n = r.Byte();
                pgType = n == 4 ? NpgsqlDbType.Real : NpgsqlDbType.Double;
                v = n == 0 ? null : n == 4 ? BitConverter.ToSingle(r.Bytes(4)) : (object)BitConverter.ToDouble(r.Bytes(8));
                break;
            case 0x6F:  // DATETIMN
                r.Byte();
                n = r.Byte();
                pgType = NpgsqlDbType.Timestamp;
                v = n == 0 ? null
                    : n == 8 ? Epoch.AddDays(r.Int()).AddTicks((long)Math.Round(BitConverter.ToUInt32(r.Bytes(4)) * (double)TimeSpan.TicksPerSecond / 300))
                    : (object)Epoch.AddDays(r.UShort()).AddMinutes(r.UShort());
                break;
            case 0x6A:  // DECIMALN
            case 0x6C:  // NUMERICN
                r.Byte();
                r.Byte();
                byte scale = r.Byte();
                n = r.Byte();
                pgType = NpgsqlDbType.Numeric;
                if (n == 0)
                {
                    v = null;
                    break;
                }
                bool positive = r.Byte() == 1;
                decimal d = (decimal)new BigInteger(r.Bytes(n - 1), true) * new decimal(1, 0, 0, false, scale);
                v = positive ? d : -d;
                break;
            case 0xE7:  // NVARCHAR
            case 0xEF:  // NCHAR
            case 0xA7:  // BIGVARCHAR
            case 0xAF:  // BIGCHAR
                Encoding e = type == 0xE7 || type == 0xEF ? Encoding.Unicode : Encoding.Latin1;
                ushort max = r.UShort();
                r.Bytes(5);
                pgType = NpgsqlDbType.Text;
                if (max == 0xFFFF)
                {
                    v = Plp(r, e);
                    break;
                }
                n = r.UShort();
                v = n == 0xFFFF ? null : e.GetString(r.Bytes(n));
                break;
            case 0x63:  // NTEXT
            case 0x23:  // TEXT
                r.Int();
                r.Bytes(5);
                n = r.Int();
                pgType = NpgsqlDbType.Text;
                v = n < 0 ? null : (type == 0x63 ? Encoding.Unicode : Encoding.Latin1).GetString(r.Bytes(n));
                break;
            default:
                throw new NotSupportedException("Parameter " + name + ": TDS type 0x" + type.ToString("X2") + " is not supported by the SQL Server stand-in");
        }
        return new NpgsqlParameter(name, pgType) { Value = v ?? DBNull.Value };
    }

    static string Plp(Reader r, Encoding e)
    {
        ulong total = BitConverter.ToUInt64(r.Bytes(8));
        if (total == ulong.MaxValue) return null;
        var bytes = new MemoryStream();
        for (int n; (n = r.Int()) != 0;)
            bytes.Write(r.Bytes(n));
        return e.GetString(bytes.ToArray());
    }
}
