// Part of the SQL Server stand-in (see Program.cs): one client connection, on a thread of its own,
// with a SQLite connection of its own (so each client has its own transaction).
using System.Globalization;
using System.Net.Sockets;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

/// <summary>
/// Serves one TDS client on its own thread. Run reads each message, joining packets until the
/// end-of-message status bit, dispatches on the message type, and sends the reply split into
/// packets of the size agreed at login. The login opens the SQLite connection that later batches,
/// RPC calls and transaction requests all use. Statements pass through Sql.Translate and Sql.Bind,
/// and result columns are typed by Sql.ColumnType. When the socket closes, an open transaction is
/// rolled back.
/// </summary>
sealed class Session
{
    const int SqlBatch = 0x01, Rpc = 0x03, Attention = 0x06, Login7 = 0x10, TransactionManager = 0x0E, PreLogin = 0x12;
    const int Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
    const int CmdSelect = 0xC1, CmdInsert = 0xC3;

    readonly TcpClient client;
    readonly NetworkStream stream;
    readonly string dbFile;
    readonly int spid;
    SqliteConnection db;
    int packetSize = 4096;
    byte packetId;
    bool inTransaction, resetAck;
    long transactionId;

    public Session(TcpClient client, string dbFile, int spid)
    {
        this.client = client;
        this.dbFile = dbFile;
        this.spid = spid;
        stream = client.GetStream();
    }

    public static SqliteConnection OpenDatabase(string file)
    {
        var db = new SqliteConnection(new SqliteConnectionStringBuilder
        {
            DataSource = file, Pooling = false, DefaultTimeout = 30,
        }.ToString());
        db.Open();
        // datediff(unit, start, end) for the unit the page uses: n, mi, minute (minutes crossed).
        db.CreateFunction<string, string, string, long?>("datediff", (unit, a, b) =>
        {
            if (a == null || b == null) return null;
            if (!new[] { "n", "mi", "minute" }.Contains(unit.ToLowerInvariant()))
                throw new NotSupportedException("datediff unit " + unit + " is not supported by the stand-in");
            DateTime start = Sql.ParseDate(a) ?? throw new FormatException("not a date: " + a);
            DateTime end = Sql.ParseDate(b) ?? throw new FormatException("not a date: " + b);
            return end.Ticks / TimeSpan.TicksPerMinute - start.Ticks / TimeSpan.TicksPerMinute;
        });
        return db;
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                (int type, int status, byte[] data) = ReadMessage();
                if (data == null)
                    break;
                if ((status & 0x08) != 0 && inTransaction)  // RESETCONNECTION: a pooled connection reused
                    RollbackQuietly();
                if ((status & 0x18) != 0)
                    resetAck = true;
                switch (type)
                {
                    // The reply never offers encryption. SQL Server can encrypt, so a client whose
                    // connection string requires encryption cannot connect here.
                    case PreLogin: Send(PreLoginResponse()); break;
                    case Login7: Send(LoginResponse(data)); break;
                    case SqlBatch: Send(Batch(data)); break;
                    case Rpc: Send(RemoteCall(data)); break;
                    case TransactionManager: Send(Transaction(data)); break;
                    case Attention: { var w = new Writer(); w.Done(Done, Writer.DoneAttn, 0, 0); Send(w); break; }
                    default: throw new InvalidDataException("unexpected packet type 0x" + type.ToString("X2"));
                }
            }
        }
        catch (Exception e) when (e is IOException || e is SocketException || e is InvalidDataException || e is ObjectDisposedException)
        {
            Console.Error.WriteLine("connection " + spid + " closed: " + e.Message);
        }
        finally
        {
            if (inTransaction)
                RollbackQuietly();
            db?.Dispose();
            client.Dispose();
        }
    }

    (int, int, byte[]) ReadMessage()
    {
        var body = new MemoryStream();
        int type = 0, firstStatus = -1;
        var header = new byte[8];
        while (true)
        {
            if (!ReadFully(header))
                return (0, 0, null);
            int length = header[2] << 8 | header[3];
            var part = new byte[length - 8];
            if (!ReadFully(part))
                return (0, 0, null);
            body.Write(part);
            type = header[0];
            if (firstStatus < 0) firstStatus = header[1];
            if ((header[1] & 0x01) != 0)
                return (type, firstStatus, body.ToArray());
        }
    }

    bool ReadFully(byte[] buffer)
    {
        for (int got = 0; got < buffer.Length;)
        {
            int n = stream.Read(buffer, got, buffer.Length - got);
            if (n == 0) return false;
            got += n;
        }
        return true;
    }

    void Send(Writer w)
    {
        byte[] payload = w.ToArray();
        int chunk = packetSize - 8, offset = 0;
        do
        {
            int n = Math.Min(chunk, payload.Length - offset);
            var packet = new byte[n + 8];
            packet[0] = 0x04;
            packet[1] = (byte)(offset + n == payload.Length ? 0x01 : 0x00);
            packet[2] = (byte)((n + 8) >> 8); packet[3] = (byte)(n + 8);
            packet[4] = (byte)(spid >> 8); packet[5] = (byte)spid;
            packet[6] = ++packetId;
            Array.Copy(payload, offset, packet, 8, n);
            stream.Write(packet);
            offset += n;
        } while (offset < payload.Length);
    }

    /// <summary>A response; after a connection reset it starts with the reset acknowledgement.</summary>
    Writer Response()
    {
        var w = new Writer();
        if (resetAck)
        {
            w.EnvBytes(18, Array.Empty<byte>(), Array.Empty<byte>());
            resetAck = false;
        }
        return w;
    }

    static Writer PreLoginResponse()
    {
        // Options VERSION, ENCRYPTION, INSTOPT, THREADID, MARS (5 bytes each, offsets big-endian), then data.
        byte[][] values = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 /* ENCRYPT_NOT_SUP */ },
                            new byte[] { 0 }, new byte[4], new byte[] { 0 } };
        var w = new Writer();
        int offset = values.Length * 5 + 1;
        for (int i = 0; i < values.Length; i++)
        {
            w.U8(i); // option token 0..4
            w.U8(offset >> 8); w.U8(offset); w.U8(0); w.U8(values[i].Length);
            offset += values[i].Length;
        }
        w.U8(0xFF);
        foreach (byte[] v in values) w.Bytes(v);
        return w;
    }

    Writer LoginResponse(byte[] login)
    {
        var r = new Reader(login) { Pos = 8 };
        int requested = r.I32();
        packetSize = requested >= 512 && requested <= 32767 ? requested : 4096;
        r.Pos = 68;
        int dbOffset = r.U16(), dbLength = r.U16();
        r.Pos = dbOffset;
        string database = dbLength > 0 ? r.Ucs2(dbLength) : "master";

        db = OpenDatabase(dbFile);

        var w = new Writer();
        // The database named at login is only echoed back. SQL Server rejects an unknown catalog,
        // but here every session uses the one SQLite file.
        w.EnvString(1, database, "master");
        w.EnvBytes(7, Writer.Collation, Array.Empty<byte>());
        w.Sized(0xAD, () =>
        {
            w.U8(1);                                  // interface: T-SQL
            w.Bytes(new byte[] { 0x74, 0, 0, 0x04 }); // TDS 7.4
            w.BVarchar("Microsoft SQL Server");
            w.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
        });
        w.EnvString(4, packetSize.ToString(CultureInfo.InvariantCulture), "4096");
        w.Done(Done, 0, 0, 0);
        return w;
    }

    Writer Batch(byte[] data)
    {
        var r = new Reader(data);
        r.SkipAllHeaders();
        string sql = r.Ucs2((data.Length - r.Pos) / 2);
        var w = Response();
        Execute(w, sql, new List<KeyValuePair<string, object>>(), false);
        return w;
    }

    /// <summary>sp_executesql (proc id 10) for parameterised text, or a stored procedure by name.</summary>
    Writer RemoteCall(byte[] data)
    {
        var r = new Reader(data);
        r.SkipAllHeaders();
        int nameLength = r.U16();
        int procId = 0;
        string procName = null;
        if (nameLength == 0xFFFF) procId = r.U16();
        else procName = r.Ucs2(nameLength);
        r.U16(); // option flags
        var w = Response();
        var parameters = new List<KeyValuePair<string, object>>();
        bool ok;
        try
        {
            while (!r.End && r.Peek != 0x80 && r.Peek != 0xFF)
            {
                string name = r.BVarchar();
                r.U8(); // status flags (output parameters are not used by the callers)
                parameters.Add(new KeyValuePair<string, object>(name, r.TypedValue()));
            }
            string sql = procName != null ? Sql.ProcedureBody(db, procName)
                       : procId == 10 && parameters.Count > 0 ? parameters[0].Value as string : null;
            if (sql == null)
            {
                string what = procName ?? "proc id " + procId;
                w.Error(2812, 16, "Could not find stored procedure '" + what + "'.");
                w.Done(DoneInProc, Writer.DoneMore | Writer.DoneError, 0, 0);
                ok = false;
            }
            else
                ok = Execute(w, sql, procName != null ? parameters : parameters.Skip(2).ToList(), true);
        }
        catch (NotSupportedException e)
        {
            w.Error(50000, 16, e.Message);
            w.Done(DoneInProc, Writer.DoneMore | Writer.DoneError, 0, 0);
            ok = false;
        }
        w.U8(0x79); w.I32(ok ? 0 : -6); // RETURNSTATUS
        w.Done(DoneProc, ok ? 0 : Writer.DoneError, 0, 0);
        return w;
    }

    /// <summary>Runs one batch (one or more statements) and writes its result sets and row counts.</summary>
    bool Execute(Writer w, string sql, List<KeyValuePair<string, object>> parameters, bool inProc)
    {
        int done = inProc ? DoneInProc : Done, more = inProc ? Writer.DoneMore : 0;
        try
        {
            sql = Sql.Translate(sql);
            if (Sql.TryStoreProcedure(db, sql))
            {
                w.Done(done, more, 0, 0);
                return true;
            }
            using var cmd = db.CreateCommand();
            cmd.CommandText = sql;
            Sql.Bind(cmd, parameters);
            using var reader = cmd.ExecuteReader();
            do
            {
                if (reader.FieldCount > 0)
                {
                    int rows = WriteResultSet(w, reader);
                    w.Done(done, Writer.DoneMore | Writer.DoneCount, CmdSelect, rows);
                }
            } while (reader.NextResult());
            int affected = reader.RecordsAffected;
            // Every statement's row count is reported under the INSERT command token, whereas SQL
            // Server marks updates and deletes with tokens of their own.
            if (affected >= 0) w.Done(done, more | Writer.DoneCount, CmdInsert, affected);
            else w.Done(done, more, 0, 0);
            return true;
        }
        catch (Exception e) when (e is SqliteException || e is InvalidOperationException || e is FormatException || e is NotSupportedException)
        {
            int number = Sql.ErrorNumber(e);
            string message = number == 2627 ? "Violation of PRIMARY KEY constraint. Cannot insert duplicate key. (" + e.Message + ")" : e.Message;
            Console.Error.WriteLine("error " + number + ": " + e.Message + "\n  in: " + sql.Trim());
            w.Error(number, number == 2627 ? 14 : 16, message);
            w.Done(done, more | Writer.DoneError, 0, 0);
            return false;
        }
    }

    static int WriteResultSet(Writer w, SqliteDataReader reader)
    {
        int n = reader.FieldCount;
        var rows = new List<object[]>();
        string[] declared = null;
        while (reader.Read())
        {
            declared ??= DeclaredTypes(reader);
            var row = new object[n];
            reader.GetValues(row);
            rows.Add(row);
        }
        declared ??= DeclaredTypes(reader);
        var cols = new Col[n];
        var names = new string[n];
        for (int i = 0; i < n; i++)
        {
            cols[i] = Sql.ColumnType(declared[i], rows, i);
            names[i] = reader.GetName(i);
        }
        w.ColMetadata(names, cols);
        foreach (object[] row in rows)
            w.Row(row, cols);
        return rows.Count;
    }

    static string[] DeclaredTypes(SqliteDataReader reader)
    {
        var types = new string[reader.FieldCount];
        for (int i = 0; i < types.Length; i++)
        {
            try { types[i] = reader.GetDataTypeName(i); }
            catch (InvalidOperationException) { types[i] = ""; }
        }
        return types;
    }

    /// <summary>Transaction manager request: begin (5), commit (7), rollback (8).</summary>
    Writer Transaction(byte[] data)
    {
        var r = new Reader(data);
        r.SkipAllHeaders();
        int request = r.U16();
        var w = Response();
        byte[] descriptor = BitConverter.GetBytes(transactionId);
        try
        {
            switch (request)
            {
                case 5:
                    if (inTransaction) RollbackQuietly();
                    // BEGIN IMMEDIATE takes SQLite's write lock on the whole file at once. A
                    // second client's begin or write then waits up to the 30-second timeout and
                    // fails, whereas a SQL Server begin locks nothing by itself.
                    Run("BEGIN IMMEDIATE");
                    inTransaction = true;
                    w.EnvBytes(8, BitConverter.GetBytes(++transactionId), Array.Empty<byte>());
                    break;
                case 7:
                    Run("COMMIT");
                    inTransaction = false;
                    w.EnvBytes(9, Array.Empty<byte>(), descriptor);
                    break;
                case 8:
                    // Rolling back with no transaction open succeeds silently here, while SQL
                    // Server answers with error 3903.
                    RollbackQuietly();
                    w.EnvBytes(10, Array.Empty<byte>(), descriptor);
                    break;
                default:
                    throw new NotSupportedException("transaction request " + request + " is not supported by the stand-in");
            }
            w.Done(Done, 0, 0, 0);
        }
        catch (Exception e) when (e is SqliteException || e is NotSupportedException)
        {
            Console.Error.WriteLine("transaction request " + request + ": " + e.Message);
            w.Error(Sql.ErrorNumber(e), 16, e.Message);
            w.Done(Done, Writer.DoneError, 0, 0);
        }
        return w;
    }

    void Run(string sql)
    {
        using var cmd = db.CreateCommand();
        cmd.CommandText = sql;
        cmd.ExecuteNonQuery();
    }

    void RollbackQuietly()
    {
        inTransaction = false;
        try { Run("ROLLBACK"); }
        catch (SqliteException) { } // no transaction was open
    }
}
