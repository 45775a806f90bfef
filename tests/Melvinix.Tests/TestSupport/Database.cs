// Test fixture (IClassFixture<Database>): starts the SQL Server stand-in (stubs/SqlServer) on a free port with a
// fresh database made from src/Database/Melvinix.sql, points the program's connection strings at it and stops it
// at the end. Tests add their own rows with Execute/Scalar ({0}, {1}... become parameters).
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Melvinix.Tests
{
    public class Database : IDisposable
    {
        public const string ConnectionName = "melvinix.Properties.Settings.NewDataSQLConnectionString";
        public static string ConnectionString { get; private set; }
        readonly Process server;
        readonly string folder;

        public Database()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            folder = Path.Combine(Path.GetTempPath(), "melvinix-test-" + port);
            Directory.CreateDirectory(folder);
            server = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" --port {1} --db \"{2}\" --script \"{3}\" --parent {4}",
                Path.Combine(bin, "SqlServerStandIn.exe"), port, Path.Combine(folder, "melvinix.db"), Path.Combine(bin, "Melvinix.sql"),
                Process.GetCurrentProcess().Id))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            string line = server.StandardOutput.ReadLine();
            if (line == null || !line.Contains("listening"))
            {
                Dispose();
                throw new InvalidOperationException("SQL Server stand-in did not start (its error is printed above)");
            }
            ConnectionString = "Data Source=127.0.0.1," + port + ";Initial Catalog=Melvinix;User ID=sa;Password=melvinix";
            PointConfig(port);
        }

        /// <summary>Points the program's connection string (and any other at 127.0.0.1) at the stand-in. Mono reads the
        /// config file once per domain and its RefreshSection keeps that copy, so the loaded settings are changed.</summary>
        static void PointConfig(int port)
        {
            FieldInfo readOnly = typeof(ConfigurationElement).GetField("readOnly", BindingFlags.NonPublic | BindingFlags.Instance)
                ?? typeof(ConfigurationElement).GetField("_bReadOnly", BindingFlags.NonPublic | BindingFlags.Instance);
            ConnectionStringSettingsCollection strings = ConfigurationManager.ConnectionStrings;
            readOnly.SetValue(strings, false);
            if (strings[ConnectionName] == null) strings.Add(new ConnectionStringSettings(ConnectionName, ConnectionString, "System.Data.SqlClient"));
            foreach (ConnectionStringSettings setting in strings)
            {
                readOnly.SetValue(setting, false);
                setting.ConnectionString = Regex.Replace(setting.ConnectionString, @"127\.0\.0\.1,\d+", "127.0.0.1," + port);
            }
        }

        static SqlCommand Command(SqlConnection con, string sql, object[] args)
        {
            var cmd = new SqlCommand(Regex.Replace(sql, @"\{(\d+)\}", "@p$1"), con);
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>Runs SQL with {0}, {1}... as parameters; returns the rows affected.</summary>
        public int Execute(string sql, params object[] args)
        {
            using (var con = new SqlConnection(ConnectionString))
            {
                con.Open();
                return Command(con, sql, args).ExecuteNonQuery();
            }
        }

        /// <summary>The first column of the first row (null when none or NULL).</summary>
        public object Scalar(string sql, params object[] args)
        {
            using (var con = new SqlConnection(ConnectionString))
            {
                con.Open();
                object v = Command(con, sql, args).ExecuteScalar();
                return v == DBNull.Value ? null : v;
            }
        }

        public void Dispose()
        {
            SqlConnection.ClearAllPools();
            if (!server.HasExited) server.Kill();
            server.WaitForExit();
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }
    }
}
