/*
 * Downloads mail over POP3 for each mailbox row of a user. FetchForUser reads the accounts and
 * disposes its context before any network work. FetchAccount then logs in, asks STAT for the
 * count, and for each message reads it with RETR, stores it through Store and deletes it with
 * DELE. Command and Reply require each answer to begin "+OK" and throw IOException otherwise,
 * which ends that mailbox and skips any accounts not yet fetched.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using MelvinixDataLib;

namespace MelvinixCore.Classes
{
    /// <summary>
    /// Fetches a user's mail from the POP3 mailboxes in dbo.MailAccounts into dbo.MailInbox,
    /// removing each message from the server once it is stored.
    /// </summary>
    public static class ReceiveMail
    {
        class MailAccount
        {
            public string Server { get; set; }
            public int Port { get; set; }
            public string Login { get; set; }
            public string Password { get; set; }
        }

        public static void FetchForUser(string user)
        {
            List<MailAccount> accounts;
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                accounts = db.ExecuteQuery<MailAccount>("SELECT Server, Port, Login, Password FROM MailAccounts WHERE UserName = {0}", user).ToList();
            }
            foreach (MailAccount account in accounts)
            {
                FetchAccount(user, account);
            }
        }

        static void FetchAccount(string user, MailAccount account)
        {
            using (TcpClient client = new TcpClient(account.Server, account.Port))
            using (NetworkStream stream = client.GetStream())
            {
                StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                // Writes with no byte-order mark and CRLF line ends; AutoFlush sends each command
                // before its reply is read.
                StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
                Reply(reader, "greeting");
                Command(reader, writer, "USER " + account.Login);
                Command(reader, writer, "PASS " + account.Password);
                // The STAT reply has the form "+OK count size", so "+OK 3 4200" gives 3.
                int count = int.Parse(Command(reader, writer, "STAT").Split(' ')[1]);
                for (int i = 1; i <= count; i++)
                {
                    Command(reader, writer, "RETR " + i);
                    List<string> lines = new List<string>();
                    string line;
                    while ((line = reader.ReadLine()) != null && line != ".")
                    {
                        // Undoes dot-stuffing: a line sent as "..x" is stored as ".x", and a lone
                        // "." ends the message.
                        lines.Add(line.StartsWith("..") ? line.Substring(1) : line);
                    }
                    Store(user, lines);
                    // DELE is sent only after Store returns, so a message that fails to store
                    // stays on the server.
                    Command(reader, writer, "DELE " + i);
                }
                Command(reader, writer, "QUIT");
            }
        }

        static string Command(StreamReader reader, StreamWriter writer, string command)
        {
            writer.WriteLine(command);
            return Reply(reader, command.Split(' ')[0]);
        }

        static string Reply(StreamReader reader, string what)
        {
            string reply = reader.ReadLine();
            if (reply == null || !reply.StartsWith("+OK"))
            {
                throw new IOException("Mail server refused " + what + ": " + reply);
            }
            return reply;
        }

        static void Store(string user, List<string> lines)
        {
            // The first empty line splits headers from body; when there is none, every line is a
            // header and the body is empty.
            int blank = lines.IndexOf("");
            List<string> headers = blank < 0 ? lines : lines.Take(blank).ToList();
            string body = blank < 0 ? "" : string.Join("\r\n", lines.Skip(blank + 1));
            // Takes the first header whose name matches case-insensitively; folded continuation
            // lines are not joined, and a missing header gives null.
            Func<string, string> header = name => headers.Where(h => h.StartsWith(name + ":", StringComparison.OrdinalIgnoreCase))
                .Select(h => h.Substring(name.Length + 1).Trim()).FirstOrDefault();
            DateTime received;
            // A missing or unparsable Date header falls back to the local time of fetching.
            if (!DateTime.TryParse(header("Date"), out received))
            {
                received = DateTime.Now;
            }
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                db.ExecuteCommand("INSERT INTO MailInbox (UserName, Sender, Subject, Body, Received, IsRead) VALUES ({0}, {1}, {2}, {3}, {4}, 0)",
                    user, header("From"), header("Subject"), body, received);
            }
        }
    }
}
