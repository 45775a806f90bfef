// Stand-in for Microsoft SQL Server: the program's entry point. Listens on 127.0.0.1 only, speaks TDS
// (TdsSession.cs) and lets SQLite do the SQL work (TSql.cs). A new database file is built from the given scripts.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static string DbFile;

        public static int Main(string[] args)
        {
            int port = 1433;
            var scripts = new System.Collections.Generic.List<string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--db") DbFile = Path.GetFullPath(args[i + 1]);
                else if (args[i] == "--script") scripts.Add(args[i + 1]);
                else if (args[i] == "--parent") WatchParent(int.Parse(args[i + 1]));
            }
            if (DbFile == null)
            {
                Console.Error.WriteLine("usage: SqlServerStandIn.exe --port P --db FILE [--script FILE.sql]... [--parent PID]");
                return 2;
            }
            if (!File.Exists(DbFile))
            {
                try
                {
                    using (var db = new Engine())
                    {
                        db.Exec("PRAGMA journal_mode=WAL");
                        foreach (string script in scripts)
                            foreach (string batch in Regex.Split(File.ReadAllText(script), @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                                db.Run(batch, null, null);
                    }
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("script failed: " + ex.Message.Replace("\r\n", " ").Replace("\n", " ") + "\nin: " + Engine.Current);
                    File.Delete(DbFile);
                    return 1;
                }
            }
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", database " + DbFile);
            // Session ids count up from 51 for each connection and are never reused, unlike SQL
            // Server, which reuses the ids of closed sessions.
            int spid = 51;
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var session = new TdsSession(client, spid++);
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }

        /// <summary>Ends this process when the process that started it (a test run) has gone.</summary>
        static void WatchParent(int pid)
        {
            new Thread(() =>
            {
                try
                {
                    for (System.Diagnostics.Process parent = System.Diagnostics.Process.GetProcessById(pid); !parent.HasExited; ) Thread.Sleep(1000);
                }
                catch (ArgumentException) { }
                Environment.Exit(0);
            }) { IsBackground = true }.Start();
        }
    }
}
