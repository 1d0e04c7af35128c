// Stand-in for SQL Server (TDS listener over PostgreSQL), not Microsoft code: listens for TDS 7.4 clients on
// 127.0.0.1 and runs what they send on PostgreSQL through Npgsql, one PostgreSQL connection per client session.
// Usage: SqlServer [--port N] [--pg "<Npgsql connection string>"] [--verbose]
//        (or the environment variables LOYALTY_SQL_PORT, LOYALTY_PG, LOYALTY_SQL_VERBOSE=1)
using System.Net;
using System.Net.Sockets;
using System.Text;
using Npgsql;

namespace SqlServerStub;

static class Program
{
    static int Main(string[] args)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        string port = Environment.GetEnvironmentVariable("LOYALTY_SQL_PORT") ?? "1433";
        string pg = Environment.GetEnvironmentVariable("LOYALTY_PG") ?? "Host=127.0.0.1;Port=54329;Username=postgres;Database=loyalty";
        bool verbose = Environment.GetEnvironmentVariable("LOYALTY_SQL_VERBOSE") == "1";
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--port" && i + 1 < args.Length) port = args[++i];
            else if (args[i] == "--pg" && i + 1 < args.Length) pg = args[++i];
            else if (args[i] == "--verbose") verbose = true;
            else { Console.Error.WriteLine("usage: SqlServer [--port N] [--pg \"<Npgsql connection string>\"] [--verbose]"); return 2; }
        }
        var b = new NpgsqlConnectionStringBuilder(pg) { Pooling = false, IncludeErrorDetail = true };
        if (string.IsNullOrEmpty(b.SearchPath)) b.SearchPath = "dbo,public";
        var listener = new TcpListener(IPAddress.Loopback, int.Parse(port));
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, PostgreSQL database {b.Database}");
        while (true)
        {
            var c = listener.AcceptTcpClient();
            c.NoDelay = true;
            new Thread(() => new Session(c, b.ConnectionString, verbose).Run()) { IsBackground = true }.Start();
        }
    }
}
