// Stands in for SQL Server Express (instance SQLEXPRESS): starts the TDS listener on 127.0.0.1 and the SQL Server
// Browser answer on UDP 127.0.0.1:1434 that tells clients the listener's port.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        public static string PgConnection = "Host=127.0.0.1;Port=55432;Username=postgres";
        public static string SqlUser = "SchoolUser", SqlPassword = "School@2024", Instance = "SQLEXPRESS", PgDump = "pg_dump";
        public static bool Trace;

        static int Main(string[] args)
        {
            int port = 14330, browserPort = 1434;
            string Env(string n, string d) => Environment.GetEnvironmentVariable(n) is string v && v != "" ? v : d;
            port = int.Parse(Env("QV_SQL_PORT", "14330"));
            browserPort = int.Parse(Env("QV_SQL_BROWSER_PORT", "1434"));
            PgConnection = Env("QV_PG_CONNECTION", PgConnection);
            SqlUser = Env("QV_SQL_USER", SqlUser); SqlPassword = Env("QV_SQL_PASSWORD", SqlPassword);
            PgDump = Env("QV_PG_DUMP", PgDump); Trace = Env("QV_SQL_TRACE", "") == "1";
            for (int i = 0; i + 1 < args.Length; i += 2)
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--browser-port": browserPort = int.Parse(args[i + 1]); break;
                    case "--pg": PgConnection = args[i + 1]; break;
                    case "--user": SqlUser = args[i + 1]; break;
                    case "--password": SqlPassword = args[i + 1]; break;
                    case "--pg-dump": PgDump = args[i + 1]; break;
                    default: Console.Error.WriteLine("usage: SqlServerStandIn [--port N] [--browser-port N] [--pg CONNSTRING] [--user U] [--password P] [--pg-dump PATH]"); return 2;
                }
            Backend.InstallHelpers();
            var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, browserPort));
            new Thread(() => Browser(udp, port)) { IsBackground = true }.Start();
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine($"SQL Server stand-in: TDS on 127.0.0.1:{port}, browser on udp 127.0.0.1:{browserPort} (instance {Instance}), PostgreSQL {PgConnection}");
            while (true)
            {
                var c = listener.AcceptTcpClient();
                c.NoDelay = true;
                new Thread(() => new Session(c).Run()) { IsBackground = true }.Start();
            }
        }

        /// <summary>SQL Server Browser (SSRP): answers CLNT_UCAST_INST for the instance, and the instance list requests.</summary>
        static void Browser(UdpClient udp, int port)
        {
            while (true)
            {
                try
                {
                    IPEndPoint from = null;
                    var req = udp.Receive(ref from);
                    if (req.Length == 0) continue;
                    bool all = req[0] == 2 || req[0] == 3;
                    // Only requests 2, 3 and 4 are answered; SQL Server Browser also answers a
                    // dedicated admin connection request with that connection's port, which gets
                    // no reply here.
                    if (!all && req[0] != 4) continue;
                    if (req[0] == 4 && !Encoding.ASCII.GetString(req, 1, req.Length - 1).TrimEnd('\0').Equals(Instance, StringComparison.OrdinalIgnoreCase)) continue;
                    // One fixed instance and one fixed version are reported for every kind of
                    // request, whereas SQL Server Browser lists each installed instance with its
                    // own details.
                    var text = Encoding.ASCII.GetBytes($"ServerName;{Environment.MachineName};InstanceName;{Instance};IsClustered;No;Version;10.50.1600.1;tcp;{port};;");
                    var resp = new byte[text.Length + 3];
                    resp[0] = 5; resp[1] = (byte)text.Length; resp[2] = (byte)(text.Length >> 8);
                    Array.Copy(text, 0, resp, 3, text.Length);
                    udp.Send(resp, resp.Length, from);
                }
                catch (Exception e) { Console.Error.WriteLine("browser: " + e.Message); }
            }
        }
    }
}
