// A stand-in for SQL Server, for development and tests only: no SQL Server can be had here.
// It listens on 127.0.0.1, speaks enough TDS 7.4 for Mono 6.8's System.Data.SqlClient, and hands
// every statement to SQLite on a database file.
//
// Command line (from the repository root):
//   dotnet run --project stubs/SqlServer -- PORT DBFILE [SCHEMA.sql [SAMPLE.sql]]
// e.g.
//   dotnet run --project stubs/SqlServer -- 14330 /tmp/onlineexam.db db/schema.sql db/sample.sql
// When DBFILE does not exist it is created from SCHEMA.sql (default: db/schema.sql in the current
// folder) and then SAMPLE.sql when given; an existing DBFILE is used as it is. A script is split
// into batches at lines holding only GO; `create procedure NAME @p type, ... as STATEMENT` is kept
// in the table sqlserver_procedures and run when the procedure is called by name.
// Once it accepts connections it prints "listening on 127.0.0.1:PORT" on standard output.
// Connection string: "Data Source=127.0.0.1,PORT;Initial Catalog=OnlineExam;User ID=sa;Password=x"
// (user and password are not checked).
using System.Net;
using System.Net.Sockets;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length < 2 || !int.TryParse(args[0], out int port))
        {
            Console.Error.WriteLine("usage: SqlServerStandIn PORT DBFILE [SCHEMA.sql [SAMPLE.sql]]");
            return 2;
        }
        string dbFile = Path.GetFullPath(args[1]);
        if (!File.Exists(dbFile))
        {
            string schema = args.Length > 2 ? args[2] : Path.Combine("db", "schema.sql");
            try
            {
                CreateDatabase(dbFile, schema, args.Length > 3 ? args[3] : null);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("could not create " + dbFile + ": " + e.Message);
                SqliteConnection.ClearAllPools();
                File.Delete(dbFile);
                return 1;
            }
        }
        using (var db = Session.OpenDatabase(dbFile))
            Sql.EnsureProcedureTable(db);

        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("listening on 127.0.0.1:" + port + " (SQLite file " + dbFile + ")");
        Console.Out.Flush();
        int spid = 51;
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            client.NoDelay = true;
            var session = new Session(client, dbFile, spid++);
            new Thread(session.Run) { IsBackground = true }.Start();
        }
    }

    static void CreateDatabase(string dbFile, string schema, string sample)
    {
        using var db = Session.OpenDatabase(dbFile);
        using (var wal = db.CreateCommand())
        {
            wal.CommandText = "PRAGMA journal_mode=WAL";
            wal.ExecuteNonQuery();
        }
        Sql.EnsureProcedureTable(db);
        foreach (string file in sample == null ? new[] { schema } : new[] { schema, sample })
        {
            string text = File.ReadAllText(file);
            foreach (string batch in Sql.GoLine.Split(text))
            {
                if (batch.Trim().Length == 0)
                    continue;
                string sql = Sql.Translate(batch);
                if (Sql.TryStoreProcedure(db, sql))
                    continue;
                using var cmd = db.CreateCommand();
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }
        Console.WriteLine("created " + dbFile + " from " + schema + (sample == null ? "" : " and " + sample));
    }
}
