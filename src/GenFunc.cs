using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using MelvinixDataLib;

namespace melvinix
{
    public static class GenFunc
    {
        /// <summary>
        /// This PC's processor identifier, from the system registry. Throws where the registry does
        /// not hold one (the login then keys the workstation on user + till).
        /// </summary>
        public static string GetCPUId()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"HARDWARE\DESCRIPTION\System\CentralProcessor\0"))
            {
                object id = key == null ? null : key.GetValue("Identifier");
                if (id == null)
                    throw new InvalidOperationException("No processor identifier on this PC.");
                return id.ToString();
            }
        }

        /// <summary>The names of the modules whose licence row is active.</summary>
        public static List<string> CheckModules()
        {
            return Security.GetModules().Where(m => m.Active).Select(m => m.Name).ToList();
        }
    }

    public static class NETDNS
    {
        /// <summary>True when a network connection other than loopback is up.</summary>
        public static bool CheckInternetConnection()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>The host's first IPv4 address; false when it does not resolve.</summary>
        public static bool GetResolvedConnecionIPAddress(string host, out IPAddress ip)
        {
            ip = null;
            try
            {
                ip = Dns.GetHostAddresses(host).FirstOrDefault(a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork);
            }
            catch (Exception)
            {
            }
            return ip != null;
        }
    }

    public static class clsTempMaintenance
    {
        /// <summary>Deletes files older than a week from the program's Temp folder (not the staged updates).</summary>
        public static void DoTempMaintenance()
        {
            string temp = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Temp");
            if (!Directory.Exists(temp))
                return;
            foreach (string file in Directory.GetFiles(temp))
            {
                if (File.GetLastWriteTime(file) < DateTime.Now.AddDays(-7) && !new FileInfo(file).IsLocked())
                    File.Delete(file);
            }
        }
    }
}
