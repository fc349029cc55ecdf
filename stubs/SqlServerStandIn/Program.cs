// Stand-in for Microsoft SQL Server, for L4NDashSqlServerProvider: listens on 127.0.0.1 for SqlClient's TDS
// protocol (TdsSession.cs) and runs the T-SQL that the provider sends in SQLite (TSqlEngine.cs).
// At start it creates the log table of log4net's ADO.NET appender and fills it from the user's SQL script.
//
//   dotnet run --project stubs/SqlServerStandIn -- --port 14330 --script rows.sql [--table Log]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 14330;
            string script = null;
            string table = "Log";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--script": script = args[i + 1]; break;
                    case "--table": table = args[i + 1]; break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
                }
            }

            string db = Path.Combine(Path.GetTempPath(), "sqlserver-standin-" + port + ".db");
            File.Delete(db);
            TSqlEngine.CreateLogTable(db, table, script == null ? null : File.ReadAllText(script));

            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in on 127.0.0.1," + port + ", table " + table + ", database " + db);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => new TdsSession(client, new TSqlEngine(db)).Run()) { IsBackground = true }.Start();
            }
        }
    }
}
