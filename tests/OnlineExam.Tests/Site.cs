/*
 * Runs one local copy of the web site for the xunit "site" test collection, and gives tests
 * helpers to read its database and sign in. Start finds the solution folder, picks three loopback
 * ports, copies src into a temporary folder and points its web.config at the database port. It
 * then launches the database server and waits for its port, launches the FastCGI server and nginx
 * from a generated config, and polls /portal.ashx until it answers 200. Every launched process is
 * recorded so that Dispose can kill it, and the constructor also calls Dispose if startup throws.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Microsoft.Data.Sqlite;
using Xunit;

namespace OnlineExam.Tests;

/// <summary>
/// One running site for all tests: the SQL Server stand-in on a database made from db/schema.sql
/// and seed.sql, fastcgi-mono-server4 on a copy of src/ whose web.config points at the stand-in,
/// and nginx in front, each on a free port of 127.0.0.1.
/// </summary>
public sealed class Site : IDisposable
{
    /// <summary>
    /// Processes in launch order; Dispose kills each one's whole tree.
    /// </summary>
    readonly List<Process> processes = new List<Process>();
    string run;
    public string BaseUrl;
    public string SiteRoot;
    string dbFile;

    public Site()
    {
        try
        {
            Start();
        }
        catch
        {
            // Stops whatever servers already started, so a failed startup does not leave them
            // running and holding ports.
            Dispose();
            throw;
        }
    }

    void Start()
    {
        string root = AppContext.BaseDirectory;
        // Walks up from the test output folder until the folder holding OnlineExam.sln is found.
        while (!File.Exists(Path.Combine(root, "OnlineExam.sln")))
            root = Path.GetDirectoryName(root);
        run = Directory.CreateTempSubdirectory("onlineexam-tests").FullName;
        int sqlPort = FreePort(), fastcgiPort = FreePort(), httpPort = FreePort();
        BaseUrl = "http://127.0.0.1:" + httpPort;

        SiteRoot = Path.Combine(run, "site");
        CopyFolder(Path.Combine(root, "src"), SiteRoot);
        string config = Path.Combine(SiteRoot, "web.config");
        // Rewrites the literal server address, so the copied site reaches the database on the port
        // chosen for this run.
        File.WriteAllText(config, File.ReadAllText(config).Replace("127.0.0.1,14330", "127.0.0.1," + sqlPort));

        dbFile = Path.Combine(run, "test.db");
        Process db = Start("dotnet", root, Path.Combine(root, "stubs/SqlServer/bin/Debug/net10.0/SqlServerStandIn.dll"),
            sqlPort.ToString(), dbFile, Path.Combine(root, "db/schema.sql"), Path.Combine(AppContext.BaseDirectory, "seed.sql"));
        // Checks every 250 ms and gives up after 240 tries (about 60 s), or at once if the
        // database process has exited.
        for (int i = 0; !Listening(sqlPort); i++)
        {
            Assert.True(i < 240 && !db.HasExited, "the SQL Server stand-in did not start");
            Thread.Sleep(250);
        }
        Start("fastcgi-mono-server4", run, "/applications=/:" + SiteRoot, "/socket=tcp:127.0.0.1:" + fastcgiPort);
        File.WriteAllText(Path.Combine(run, "nginx.conf"), File.ReadAllText(Path.Combine(root, "nginx.conf.in"))
            .Replace("@RUN@", run).Replace("@SITE@", SiteRoot).Replace("@PORT@", httpPort.ToString()).Replace("@FASTCGI@", fastcgiPort.ToString()));
        Start("nginx", run, "-c", Path.Combine(run, "nginx.conf"));

        using (HttpClient client = new HttpClient())
        {
            // A failed connection surfaces from .Result as AggregateException; it is retried every
            // 500 ms until i reaches 120, after which the exception escapes.
            for (int i = 0; ; i++)
            {
                try
                {
                    if (client.GetAsync(BaseUrl + "/portal.ashx").Result.StatusCode == HttpStatusCode.OK)
                        break;
                }
                catch (AggregateException) when (i < 120) { }
                Thread.Sleep(500);
            }
        }
    }

    Process Start(string program, string folder, params string[] args)
    {
        ProcessStartInfo info = new ProcessStartInfo(program) { WorkingDirectory = folder, RedirectStandardOutput = true, RedirectStandardError = true };
        foreach (string a in args)
            info.ArgumentList.Add(a);
        info.Environment["MONO_IOMAP"] = "all";
        Process p = Process.Start(info);
        // Empty handlers plus the asynchronous reads keep draining the redirected pipes, so a
        // chatty child cannot block on a full buffer.
        p.OutputDataReceived += (s, e) => { };
        p.ErrorDataReceived += (s, e) => { };
        p.BeginOutputReadLine();
        p.BeginErrorReadLine();
        processes.Add(p);
        return p;
    }

    static bool Listening(int port)
    {
        try
        {
            using TcpClient c = new TcpClient("127.0.0.1", port);
            return true;
        }
        catch (SocketException)
        {
            return false;
        }
    }

    static int FreePort()
    {
        // Port 0 makes the system assign a free loopback port, which is read back and released for
        // a server to bind.
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    static void CopyFolder(string from, string to)
    {
        Directory.CreateDirectory(to);
        foreach (string f in Directory.GetFiles(from))
            File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
        foreach (string d in Directory.GetDirectories(from))
            CopyFolder(d, Path.Combine(to, Path.GetFileName(d)));
    }

    /// <summary>The first column of the first row of a query on the database, as text.</summary>
    public string Scalar(string sql, params object[] values)
    {
        using SqliteConnection c = new SqliteConnection("Data Source=" + dbFile + ";Mode=ReadOnly");
        // Opened read-only, so test queries cannot write to the database the site is using.
        c.Open();
        SqliteCommand cmd = c.CreateCommand();
        cmd.CommandText = sql;
        // Values bind to $1, $2 and so on in order; for example, Scalar("select name from t where
        // id = $1", 7) binds 7 to $1.
        for (int i = 0; i < values.Length; i++)
            cmd.Parameters.AddWithValue("$" + (i + 1), values[i]);
        // With no rows or a NULL value, Convert.ToString gives an empty string rather than null.
        return Convert.ToString(cmd.ExecuteScalar());
    }

    /// <summary>A browser signed in as company C1 on the given job, exam and exam date.</summary>
    public Browser Company(string job, string exam, string date = "12/20/2026")
    {
        Browser b = new Browser(BaseUrl);
        // The job, exam and date go into the URL unescaped, so callers must pass URL-safe text.
        b.Get("/portal.ashx?company=C1&job=" + job + "&exam=" + exam + "&date=" + date + "&name=Acme%20Ltd");
        return b;
    }

    public void Dispose()
    {
        foreach (Process p in processes)
        {
            // Kill(true) ends child processes too; an InvalidOperationException is ignored so the
            // rest of the processes still get killed.
            try { p.Kill(true); p.WaitForExit(5000); } catch (InvalidOperationException) { }
        }
    }
}

/// <summary>
/// Test classes marked [Collection("site")] share this single Site instance and do not run in
/// parallel with each other.
/// </summary>
[CollectionDefinition("site")]
public class SiteCollection : ICollectionFixture<Site> { }
