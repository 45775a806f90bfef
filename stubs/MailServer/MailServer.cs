// Stand-in for the users' POP3 mail server (ReceiveMail.FetchForUser fetches from it).
// MailServerStandIn.exe --port P --dir DIR listens on 127.0.0.1:P. Each mailbox is a folder DIR/<login>
// holding one .eml file per message and, optionally, a file "password" that the login must match.
// It answers USER, PASS, STAT, RETR, DELE and QUIT; messages marked by DELE are removed at QUIT.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MailServer
{
    public class Pop3StandIn
    {
        readonly TcpListener listener;
        readonly string root;

        public Pop3StandIn(int port, string root)
        {
            this.root = root;
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        new Thread(() => Serve(client)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException)
                {
                    // Stop closed the listener.
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
                writer.WriteLine("+OK POP3 stand-in ready");
                string login = null, box = null;
                List<string> messages = new List<string>();
                HashSet<int> deleted = new HashSet<int>();
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] parts = line.Split(new[] { ' ' }, 2);
                    string command = parts[0].ToUpperInvariant();
                    string argument = parts.Length > 1 ? parts[1] : "";
                    int number;
                    if (command == "QUIT")
                    {
                        foreach (int i in deleted)
                        {
                            File.Delete(messages[i - 1]);
                        }
                        writer.WriteLine("+OK bye");
                        return;
                    }
                    else if (command == "USER")
                    {
                        login = argument;
                        writer.WriteLine("+OK");
                    }
                    else if (command == "PASS" && login != null && box == null)
                    {
                        string folder = Path.Combine(root, login);
                        string passwordFile = Path.Combine(folder, "password");
                        // A mailbox without a password file accepts any password, where a POP3
                        // server would check it.
                        if (Directory.Exists(folder) && (!File.Exists(passwordFile) || File.ReadAllText(passwordFile).Trim() == argument))
                        {
                            box = folder;
                            messages = Directory.GetFiles(box, "*.eml").OrderBy(f => f, StringComparer.Ordinal).ToList();
                            writer.WriteLine("+OK " + messages.Count + " messages");
                        }
                        else
                        {
                            writer.WriteLine("-ERR invalid login");
                        }
                    }
                    else if (box == null)
                    {
                        writer.WriteLine("-ERR log in first");
                    }
                    else if (command == "STAT")
                    {
                        var kept = Enumerable.Range(1, messages.Count).Where(i => !deleted.Contains(i)).ToList();
                        // The size is each file's length on disk. POP3 counts octets as sent, and
                        // RETR sends every line with CRLF, so a file with bare LF line ends
                        // reports fewer octets than RETR sends.
                        writer.WriteLine("+OK " + kept.Count + " " + kept.Sum(i => new FileInfo(messages[i - 1]).Length));
                    }
                    else if ((command == "RETR" || command == "DELE") && int.TryParse(argument, out number)
                        && number >= 1 && number <= messages.Count && !deleted.Contains(number))
                    {
                        if (command == "DELE")
                        {
                            deleted.Add(number);
                            writer.WriteLine("+OK marked");
                            continue;
                        }
                        writer.WriteLine("+OK");
                        foreach (string text in File.ReadAllLines(messages[number - 1]))
                        {
                            writer.WriteLine(text.StartsWith(".") ? "." + text : text);
                        }
                        writer.WriteLine(".");
                    }
                    else
                    {
                        // Of the commands RFC 1939 requires of every POP3 server, LIST, NOOP and
                        // RSET are missing here and get this -ERR reply. A second PASS after login
                        // also ends up here.
                        writer.WriteLine("-ERR " + command);
                    }
                }
            }
        }

        static void Main(string[] args)
        {
            int port = 110;
            string dir = "mail";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                if (args[i] == "--dir") dir = args[i + 1];
            }
            Directory.CreateDirectory(dir);
            new Pop3StandIn(port, dir).Start();
            Console.WriteLine("POP3 stand-in on 127.0.0.1:" + port + ", mailboxes in " + Path.GetFullPath(dir));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
