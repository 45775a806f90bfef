// Stand-in for the accounting package's server. It listens on 127.0.0.1 and keeps the books of each
// bookset in <folder>/<bookset>.books, one tab-separated record a line (USER, ACCOUNT, BANK, MODULE,
// CONFIG, DATA, POSTING). It answers only for the booksets it holds and the users each one lists.
// Run: mono LimeAPI_MSVS2010.exe --port 5000 --books DIR [--bookset NAME --user U --password P]
// (--bookset creates that bookset, with a small chart of accounts and its one user, when it is missing).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace LimeAPI_MSVS2010
{
    public class LimeServer
    {
        private readonly string folder;
        private readonly object books = new object();
        private TcpListener listener;

        public LimeServer(string folder)
        {
            this.folder = folder;
            Directory.CreateDirectory(folder);
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        /// <summary>
        /// Starts listening on the port (0 picks a free one) and answers on background threads.
        /// </summary>
        public void Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        public string BooksetFile(string bookset)
        {
            return Path.Combine(folder, bookset + ".books");
        }

        private void Accept()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Serve(client));
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                    StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false));
                    string request = reader.ReadLine();
                    if (request != null)
                    {
                        writer.Write(Answer(request.Split('\t')));
                        writer.Flush();
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        private string Answer(string[] request)
        {
            lock (books)
            {
                string file = request.Length < 4 || !Regex.IsMatch(request[1], "^[A-Za-z0-9_]+$") ? null : BooksetFile(request[1]);
                if (file == null || !File.Exists(file))
                {
                    return "ERR\tBOOKSET\n";
                }
                string[] lines = File.ReadAllLines(file);
                if (!lines.Contains("USER\t" + request[2] + "\t" + request[3]))
                {
                    return "ERR\tUSER\n";
                }
                if (request[0] == "OPEN")
                {
                    return "OK\n";
                }
                if (request[0] == "LIST" && request.Length > 4 && request[4] != "USER")
                {
                    StringBuilder rows = new StringBuilder();
                    foreach (string line in lines.Where(l => l.StartsWith(request[4] + "\t")))
                    {
                        rows.Append(line.Substring(request[4].Length + 1)).Append('\n');
                    }
                    return rows.Append(".\n").ToString();
                }
                if (request[0] == "POST" && request.Length > 8)
                {
                    File.AppendAllText(file, "POSTING\t" + string.Join("\t", request.Skip(4).Take(5)) + "\t" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\n");
                    return "OK\n";
                }
                return "ERR\tREQUEST\n";
            }
        }

        /// <summary>
        /// Creates a bookset with a small chart of accounts and one user, unless it exists.
        /// </summary>
        public void CreateBookset(string bookset, string user, string password)
        {
            lock (books)
            {
                if (!File.Exists(BooksetFile(bookset)))
                {
                    File.WriteAllText(BooksetFile(bookset), "USER\t" + user + "\t" + password + "\n"
                        + "CONFIG\tCompanyName\t" + bookset + "\n"
                        + "MODULE\tGeneral Ledger\nMODULE\tAccounts Receivable\nMODULE\tAccounts Payable\nMODULE\tInventory\n"
                        + "ACCOUNT\t1000/000\tSales\tIncome\tTrue\n"
                        + "ACCOUNT\t2000/000\tCost of Sales\tExpense\tTrue\n"
                        + "ACCOUNT\t3000/000\tGeneral Expenses\tExpense\tTrue\n"
                        + "ACCOUNT\t3050/000\tBank Charges\tExpense\tFalse\n"
                        + "ACCOUNT\t8300/000\tBank\tAsset\tTrue\n"
                        + "ACCOUNT\t9500/000\tVAT Control\tLiability\tTrue\n"
                        + "BANK\t8300/000\tCurrent Account\t0\tNA\tBANK\t\tNA\tTrue\tTrue\n");
                }
            }
        }

        public static void Main(string[] args)
        {
            int port = 5000;
            string dir = "books";
            string bookset = null, user = "", password = "";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--books": dir = args[i + 1]; break;
                    case "--bookset": bookset = args[i + 1]; break;
                    case "--user": user = args[i + 1]; break;
                    case "--password": password = args[i + 1]; break;
                }
            }
            LimeServer server = new LimeServer(dir);
            if (bookset != null)
            {
                server.CreateBookset(bookset, user, password);
            }
            server.Start(port);
            Console.WriteLine("Accounting package stand-in listening on 127.0.0.1:" + server.Port + ", books in " + Path.GetFullPath(dir));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
