// A stand-in for SQL Server that hands every statement to SQLite, for this project's jobs and
// tests: listens on a loopback port and speaks the part of TDS 7.4 (MS-TDS) that
// Microsoft.Data.SqlClient uses for them, one Engine (SQLite connection) per client connection.
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SqlServer;

public sealed class TdsServer(string databaseFile, int port = 0) : IDisposable
{
    private readonly TcpListener _listener = new(IPAddress.Loopback, port);
    private readonly List<TcpClient> _clients = [];

    public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

    public void Start()
    {
        new Engine(databaseFile).Dispose();
        _listener.Start();
        _ = Task.Run(async () =>
        {
            while (true)
            {
                TcpClient client;
                try { client = await _listener.AcceptTcpClientAsync(); }
                catch (Exception) { return; }
                lock (_clients) _clients.Add(client);
                _ = Task.Run(() =>
                {
                    try { new TdsSession(client.GetStream(), databaseFile).Run(); }
                    catch (Exception e) { Console.Error.WriteLine(e); }
                    finally { client.Dispose(); }
                });
            }
        });
    }

    public void Dispose()
    {
        _listener.Stop();
        lock (_clients) _clients.ForEach(c => c.Dispose());
    }
}

internal sealed class TdsSession(Stream stream, string databaseFile)
{
    private const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
    private const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;

    private int _packetSize = 4096;
    private long _transactions;

    public void Run()
    {
        using var engine = new Engine(databaseFile);
        while (ReadMessage() is var (type, status, payload))
        {
            // Status 0x08 asks for a connection reset. Here it only rolls back, while SQL Server
            // also clears session state such as temporary tables and SET options.
            if ((status & 0x08) != 0) engine.Rollback();
            var r = new BinaryReader(new MemoryStream(payload, 0, payload.Length, false, true));
            var w = new BinaryWriter(new MemoryStream());
            try
            {
                switch (type)
                {
                    case 0x12: Prelogin(w); break;
                    case 0x10: Login(r, w); break;
                    case 0x01: Batch(r, w, engine); break;
                    case 0x03: Rpc(r, w, engine); break;
                    case 0x0E: Transaction(r, w, engine); break;
                    // An attention is answered at once but stops nothing, since each request has
                    // already run to its reply before the next message is read.
                    case 0x06: WriteDone(w, Done, DoneAttention, -1); break;
                    default: return;
                }
            }
            catch (Exception e) when (type is 0x01 or 0x03 or 0x0E)
            {
                // A request the stand-in cannot read or a value it cannot send: the reply is only the error.
                w = new BinaryWriter(new MemoryStream());
                WriteResults(w, [], Done, e.Message);
            }
            Send(((MemoryStream)w.BaseStream).ToArray());
        }
    }

    /// <summary>A message: packets joined until the one marked end-of-message.</summary>
    private (byte Type, byte Status, byte[] Payload)? ReadMessage()
    {
        var payload = new MemoryStream();
        var header = new byte[8];
        while (true)
        {
            if (!Fill(header)) return null;
            var body = new byte[(header[2] << 8 | header[3]) - 8];
            if (!Fill(body)) return null;
            payload.Write(body);
            if ((header[1] & 0x01) != 0) return (header[0], header[1], payload.ToArray());
        }
    }

    private bool Fill(byte[] buffer)
    {
        try
        {
            stream.ReadExactly(buffer);
            return true;
        }
        catch (Exception e) when (e is EndOfStreamException or IOException)
        {
            return false;
        }
    }

    /// <summary>Sends a reply as tabular-result packets of at most the negotiated size.</summary>
    private void Send(byte[] message)
    {
        var chunk = _packetSize - 8;
        byte id = 1;
        for (var offset = 0; offset == 0 || offset < message.Length; offset += chunk, id++)
        {
            var length = Math.Min(chunk, message.Length - offset);
            var last = offset + length >= message.Length;
            stream.Write([0x04, (byte)(last ? 0x01 : 0x00), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, id, 0]);
            stream.Write(message, offset, length);
        }
        stream.Flush();
    }

    /// <summary>PRELOGIN reply: VERSION, ENCRYPTION not supported, INSTOPT, empty THREADID, no MARS.</summary>
    private static void Prelogin(BinaryWriter w)
    {
        // Encryption is refused, so a client whose connection string requires it (Encrypt=true or
        // Mandatory) fails to connect.
        byte[][] options = [[0x10, 0x00, 0x03, 0xE8, 0x00, 0x00], [0x02], [0x00], [], [0x00]];
        var offset = options.Length * 5 + 1;
        for (var i = 0; i < options.Length; i++)
        {
            w.Write([(byte)i, (byte)(offset >> 8), (byte)offset, 0, (byte)options[i].Length]);
            offset += options[i].Length;
        }
        w.Write((byte)0xFF);
        foreach (var option in options) w.Write(option);
    }

    /// <summary>LOGIN7 reply: ENVCHANGE database and collation, LOGINACK, ENVCHANGE packet size, DONE.</summary>
    private void Login(BinaryReader r, BinaryWriter w)
    {
        // No user name or password is checked, and whatever database name is asked for is echoed
        // back while every session uses the one SQLite file. SQL Server checks both the login and
        // the database.
        var login = ((MemoryStream)r.BaseStream).ToArray();
        var requested = BitConverter.ToInt32(login, 8);
        var database = Encoding.Unicode.GetString(login, BitConverter.ToUInt16(login, 68), BitConverter.ToUInt16(login, 70) * 2);
        Sized(w, 0xE3, b => { b.Write((byte)1); BVarChar(b, database); BVarChar(b, "master"); });
        Sized(w, 0xE3, b => { b.Write((byte)7); b.Write((byte)5); b.Write(SqlType.Collation); b.Write((byte)0); });
        Sized(w, 0xAD, b =>
        {
            b.Write([1, 0x74, 0x00, 0x00, 0x04]);
            BVarChar(b, "SQL Server stand-in (SQLite)");
            b.Write([16, 0, 3, 0xE8]);
        });
        // A requested size of 512 or more is taken with no upper bound; SQL Server allows at most
        // 32767.
        if (requested >= 512) _packetSize = requested;
        Sized(w, 0xE3, b => { b.Write((byte)4); BVarChar(b, $"{_packetSize}"); BVarChar(b, "4096"); });
        WriteDone(w, Done, 0, -1);
    }

    private static void SkipAllHeaders(BinaryReader r) => r.BaseStream.Position = r.ReadInt32();

    private static void Batch(BinaryReader r, BinaryWriter w, Engine engine)
    {
        SkipAllHeaders(r);
        var sql = Encoding.Unicode.GetString(r.ReadBytes((int)(r.BaseStream.Length - r.BaseStream.Position)));
        var results = new List<Result>();
        var error = Try(() => engine.Run(sql, new(StringComparer.OrdinalIgnoreCase), results));
        WriteResults(w, results, Done, error);
        if (error is null) WriteDone(w, Done, 0, results.Count > 0 ? results[^1].Count : -1);
    }

    /// <summary>sp_executesql (ProcID 10: statement, declarations, values) or a procedure by name.</summary>
    private static void Rpc(BinaryReader r, BinaryWriter w, Engine engine)
    {
        SkipAllHeaders(r);
        var nameLength = r.ReadUInt16();
        var procId = nameLength == 0xFFFF ? r.ReadUInt16() : 0;
        var name = nameLength == 0xFFFF ? "" : Encoding.Unicode.GetString(r.ReadBytes(nameLength * 2));
        r.ReadUInt16();
        var parameters = new List<(string Name, Variable Variable)>();
        var payload = ((MemoryStream)r.BaseStream).GetBuffer();
        while (r.BaseStream.Position < r.BaseStream.Length && payload[r.BaseStream.Position] is not (0x80 or 0xFF))
        {
            var parameterName = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
            var output = (r.ReadByte() & 0x01) != 0;
            var type = SqlType.ReadInfo(r);
            parameters.Add((parameterName, new Variable(type, type.ReadValue(r), output)));
        }

        var results = new List<Result>();
        Dictionary<int, object?> outputs = [];
        var error = Try(() =>
        {
            if (procId == 10)
            {
                var variables = parameters.Skip(2).ToDictionary(p => p.Name, p => p.Variable, StringComparer.OrdinalIgnoreCase);
                engine.Run((string)parameters[0].Variable.Value!, variables, results);
                outputs = parameters.Select((p, i) => (p, i)).Where(x => x.p.Variable.Output).ToDictionary(x => x.i, x => x.p.Variable.Value);
            }
            else if (procId != 0)
            {
                throw new NotSupportedException($"RPC procedure id {procId} is not supported by the stand-in.");
            }
            else
            {
                outputs = engine.Call(name, parameters.Select(p => new Argument(p.Name, p.Variable.Value, p.Variable.Output)).ToList(), results);
            }
        });
        WriteResults(w, results, DoneInProc, error);
        if (error is not null) return;
        // The return status is always 0, whatever a procedure does, while SQL Server sends the
        // value of its RETURN statement.
        w.Write((byte)0x79);
        w.Write(0);
        foreach (var (index, value) in outputs.OrderBy(o => o.Key))
        {
            var (parameterName, variable) = parameters[index];
            w.Write((byte)0xAC);
            w.Write((ushort)index);
            BVarChar(w, parameterName);
            w.Write((byte)0x01);
            w.Write(0);
            w.Write((ushort)0x01);
            variable.Type.WriteInfo(w);
            variable.Type.WriteValue(w, value);
        }
        WriteDone(w, DoneProc, 0, -1);
    }

    /// <summary>Transaction Manager request: begin (5), commit (7) or rollback (8).</summary>
    private void Transaction(BinaryReader r, BinaryWriter w, Engine engine)
    {
        SkipAllHeaders(r);
        var request = r.ReadUInt16();
        // Only the request type is read; the isolation level and transaction name that a begin
        // request carries are ignored.
        var descriptor = BitConverter.GetBytes(request == 5 ? ++_transactions : _transactions);
        var error = Try(() =>
        {
            if (request == 5) engine.Begin();
            else if (request == 7) engine.Commit();
            else if (request == 8) engine.Rollback();
            else throw new NotSupportedException($"Transaction request {request} is not supported by the stand-in.");
        });
        if (error is not null)
        {
            WriteResults(w, [], Done, error);
            return;
        }
        Sized(w, 0xE3, b =>
        {
            b.Write((byte)(request == 5 ? 8 : request == 7 ? 9 : 10));
            b.Write((byte)(request == 5 ? 8 : 0));
            if (request == 5) b.Write(descriptor);
            b.Write((byte)(request == 5 ? 0 : 8));
            if (request != 5) b.Write(descriptor);
        });
        WriteDone(w, Done, 0, -1);
    }

    private static string? Try(Action action)
    {
        try
        {
            action();
            return null;
        }
        catch (Exception e)
        {
            return e.Message;
        }
    }

    /// <summary>
    /// Each result as COLMETADATA and ROWs, then a DONE-kind token (more to come); an error ends the
    /// reply with an ERROR token and a final DONE marked as an error.
    /// </summary>
    private static void WriteResults(BinaryWriter w, List<Result> results, byte done, string? error)
    {
        for (var i = 0; i < results.Count; i++)
        {
            var result = results[i];
            if (result.Columns is { } columns)
            {
                w.Write((byte)0x81);
                w.Write((ushort)columns.Length);
                foreach (var column in columns)
                {
                    w.Write(0);
                    w.Write((ushort)(column.Nullable ? 0x01 : 0x00));
                    column.Type.WriteInfo(w, column.Nullable);
                    BVarChar(w, column.Name);
                }
                foreach (var row in result.Rows)
                {
                    w.Write((byte)0xD1);
                    for (var c = 0; c < columns.Length; c++) columns[c].Type.WriteValue(w, row[c], columns[c].Nullable);
                }
            }
            // A batch's own last result is followed by its final DONE instead.
            if (done != Done || i < results.Count - 1 || error is not null) WriteDone(w, done, DoneMore, result.Count);
        }
        if (error is null) return;
        Sized(w, 0xAA, b =>
        {
            // Every error goes out as number 50000, state 1, severity 16, so SqlException.Number
            // shows 50000 instead of SQL Server's own codes, such as those for key violations.
            b.Write(50000);
            b.Write((byte)1);
            b.Write((byte)16);
            b.Write((ushort)error.Length);
            b.Write(Encoding.Unicode.GetBytes(error));
            BVarChar(b, "stand-in");
            BVarChar(b, "");
            b.Write(1);
        });
        WriteDone(w, done == DoneInProc ? DoneProc : Done, DoneError, -1);
    }

    private static void WriteDone(BinaryWriter w, byte token, ushort status, long count)
    {
        w.Write(token);
        w.Write((ushort)(status | (count >= 0 ? DoneCount : 0)));
        w.Write((ushort)0);
        w.Write(Math.Max(count, 0));
    }

    private static void Sized(BinaryWriter w, byte token, Action<BinaryWriter> body)
    {
        var buffer = new MemoryStream();
        body(new BinaryWriter(buffer));
        w.Write(token);
        w.Write((ushort)buffer.Length);
        w.Write(buffer.ToArray());
    }

    private static void BVarChar(BinaryWriter w, string text)
    {
        w.Write((byte)text.Length);
        w.Write(Encoding.Unicode.GetBytes(text));
    }
}
