// Stand-in for the accounting package's client API (LimeAPI_MSVS2010.LimeConnection). Each request
// opens a TCP connection to the package's server, sends one tab-separated line (command, bookset,
// user, password, arguments) and reads the answer: "OK", "ERR<tab>code", or rows ending with ".".
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace LimeAPI_MSVS2010
{
    public class LimeConnection
    {
        public string Host = "127.0.0.1";
        public int Port;
        public string Bookset = "";
        public string User = "";
        public string Password = "";
        public int TimeoutMs = 5000;

        public LimeConnection()
        {
        }

        public LimeConnection(string host, int port, string bookset, string user, string password)
        {
            Host = host;
            Port = port;
            Bookset = bookset;
            User = user;
            Password = password;
        }

        /// <summary>
        /// True when the server holds the bookset and accepts the user; throws TimeoutException when it
        /// does not answer.
        /// </summary>
        public bool Open()
        {
            return Send("OPEN")[0] == "OK";
        }

        /// <summary>
        /// The rows of one list of the bookset: ACCOUNT, BANK, MODULE, CONFIG or DATA.
        /// </summary>
        public List<string[]> List(string what)
        {
            List<string[]> rows = new List<string[]>();
            List<string> lines = Send("LIST", what);
            if (lines[0].StartsWith("ERR\t"))
            {
                throw new InvalidOperationException(lines[0].Substring(4));
            }
            foreach (string line in lines)
            {
                if (line != ".")
                {
                    rows.Add(line.Split('\t'));
                }
            }
            return rows;
        }

        /// <summary>
        /// Records one posting; returns null when accepted, otherwise the package's error code.
        /// </summary>
        public string Post(string kind, string reference, string account, string description, decimal amount)
        {
            string answer = Send("POST", kind, reference, account, description, amount.ToString(System.Globalization.CultureInfo.InvariantCulture))[0];
            return answer == "OK" ? null : answer.Substring(answer.IndexOf('\t') + 1);
        }

        private List<string> Send(string command, params string[] args)
        {
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    IAsyncResult connecting = client.BeginConnect(Host, Port, null, null);
                    if (!connecting.AsyncWaitHandle.WaitOne(TimeoutMs))
                    {
                        throw new TimeoutException("The accounting package at " + Host + ":" + Port + " did not answer.");
                    }
                    client.EndConnect(connecting);
                    client.ReceiveTimeout = TimeoutMs;
                    NetworkStream stream = client.GetStream();
                    StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false));
                    StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                    List<string> fields = new List<string> { command, Bookset, User, Password };
                    foreach (string a in args)
                    {
                        fields.Add((a ?? "").Replace('\t', ' ').Replace('\n', ' ').Replace('\r', ' '));
                    }
                    writer.WriteLine(string.Join("\t", fields));
                    writer.Flush();
                    List<string> lines = new List<string>();
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        lines.Add(line);
                        if (line == "." || (command != "LIST" && lines.Count == 1))
                        {
                            break;
                        }
                    }
                    if (lines.Count == 0)
                    {
                        throw new TimeoutException("The accounting package closed the connection without an answer.");
                    }
                    return lines;
                }
            }
            catch (SocketException ex)
            {
                throw new TimeoutException("The accounting package at " + Host + ":" + Port + " did not answer.", ex);
            }
            catch (IOException ex)
            {
                throw new TimeoutException("The accounting package at " + Host + ":" + Port + " did not answer.", ex);
            }
        }
    }
}
