using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.DirectoryServices;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text;
using System.Threading;
namespace Lanlavia
{
    /// <summary>
    /// The program's shared toolbox: the directory searches, the computer lists that discovery
    /// fills, and the choices the wizard pages make.
    /// </summary>
    public class Utility
    {
        public ConcurrentBag<string> NoOSList = new ConcurrentBag<string>();
        public bool ServerListUpdated;
        public List<string> ComputerList = new List<string>();
        public ConcurrentDictionary<string, bool> RecentList = new ConcurrentDictionary<string, bool>();
        public int Under31DaysCount;
        public bool CombineOSQL = Properties.Settings.Default.bCombineOSQL;
        public bool CombineDNS = Properties.Settings.Default.bCombineDNS;
        public int ScanScope;
        public bool Targeted;
        public bool CSVDEOnly;
        // The credentials the Login page takes for the checks.
        public string strDomain;
        public string strUser;
        public string strPassword;
        // The domains QueryDomainsAndTrustsFromSingleDomain finds, each name once.
        public List<string> DomainList = new List<string>();
        // The computers the directory searches find; several searches may fill it at once.
        private ConcurrentBag<string> DirectoryList = new ConcurrentBag<string>();

        public string ShortenMachineName(string In)
        {
            return new Apartment().ShortenMachineName(In);
        }

        /// <summary>
        /// This machine's DNS name: its host name, followed by its DNS domain where it has one.
        /// </summary>
        public string GetFQDN()
        {
            IPGlobalProperties Global = IPGlobalProperties.GetIPGlobalProperties();
            if (string.IsNullOrEmpty(Global.DomainName))
            {
                return Global.HostName;
            }
            return Global.HostName + "." + Global.DomainName;
        }

        /// <summary>
        /// "corp.local" gives "LDAP://corp.local/DC=corp,DC=local": the domain object, with the
        /// domain name as the server.
        /// </summary>
        public string DomainToLdap(string Domain)
        {
            return "LDAP://" + Domain + "/DC=" + string.Join(",DC=", Domain.Split(".".ToCharArray()));
        }

        /// <summary>
        /// Adds the computers under Entry to the directory list, the ones that logged on within 31
        /// days to RecentList, and a row for each to "&lt;domain&gt;&lt;prefix&gt;ADComputers.csv"
        /// in the output folder. With bOnlyIncludeServersFromAD only servers are taken.
        /// </summary>
        public void SearchForComputers(DirectoryEntry Entry)
        {
            StringBuilder Rows = new StringBuilder();
            // Disposing the search closes its connection, whose reader thread would otherwise keep
            // the process alive under Mono.
            using (DirectorySearcher Searcher = new DirectorySearcher(Entry, "(objectClass=computer)", new string[] { "cn", "dNSHostName", "operatingSystem", "lastLogonTimestamp" }))
            using (SearchResultCollection Results = Searcher.FindAll())
            {
                foreach (SearchResult Result in Results)
                {
                    string strName = FirstValue(Result, "cn");
                    string strDNSHostName = FirstValue(Result, "dNSHostName");
                    string strOS = FirstValue(Result, "operatingSystem");
                    if (Properties.Settings.Default.bOnlyIncludeServersFromAD && !strOS.Contains("Server"))
                    {
                        continue;
                    }
                    // lastLogonTimestamp is a FILETIME count: a long on Windows, a string under Mono.
                    long LogonTicks;
                    long.TryParse(FirstValue(Result, "lastLogonTimestamp"), out LogonTicks);
                    DateTime LastLogon = DateTime.FromFileTime(LogonTicks);
                    string strComputer = string.IsNullOrEmpty(strDNSHostName) ? strName : strDNSHostName;
                    DirectoryList.Add(strComputer);
                    if ((DateTime.Now - LastLogon).TotalDays < 31)
                    {
                        RecentList.TryAdd(ShortenMachineName(strComputer), true);
                    }
                    Rows.Append("\"" + strName + "\",\"" + strDNSHostName + "\",\"" + strOS + "\",\"" + LastLogon + "\"" + Environment.NewLine);
                }
            }
            Under31DaysCount = RecentList.Count;
            for (short t = 0; t < 4; t++)
            {
                try
                {
                    Thread.Sleep(TimeSpan.FromSeconds(0.1));
                    File.AppendAllText(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\" + Properties.Settings.Default.OutputFolder + @"\" + IPGlobalProperties.GetIPGlobalProperties().DomainName + Properties.Settings.Default.prefix + "ADComputers.csv", Rows.ToString());
                    t = 4;
                }
                catch (Exception except)
                {
                    except.ToString();
                }
            }
        }

        /// <summary>
        /// Adds the domain and the trust partner of each trustedDomain object under it to
        /// DomainList.
        /// </summary>
        public void QueryDomainsAndTrustsFromSingleDomain(string Domain)
        {
            AddDomain(Domain);
            using (DirectorySearcher Searcher = new DirectorySearcher(new DirectoryEntry(DomainToLdap(Domain)), "(objectClass=trustedDomain)", new string[] { "trustPartner" }))
            using (SearchResultCollection Results = Searcher.FindAll())
            {
                foreach (SearchResult Result in Results)
                {
                    AddDomain(FirstValue(Result, "trustPartner"));
                }
            }
        }

        /// <summary>
        /// ComputerList becomes the directory list, together with NoOSList when ServerListUpdated.
        /// </summary>
        public void SetComputerList()
        {
            SetComputerList(ServerListUpdated ? DirectoryList.Concat(NoOSList) : DirectoryList);
        }

        /// <summary>
        /// ComputerList becomes the names in Computers, trimmed, without blank entries or repeats.
        /// </summary>
        public void SetComputerList(IEnumerable<string> Computers)
        {
            ComputerList = Computers.Select(c => c.Trim()).Where(c => c.Length > 0).Distinct(StringComparer.InvariantCultureIgnoreCase).ToList();
        }

        private void AddDomain(string Domain)
        {
            lock (DomainList)
            {
                if (!string.IsNullOrEmpty(Domain) && !DomainList.Contains(Domain, StringComparer.InvariantCultureIgnoreCase))
                {
                    DomainList.Add(Domain);
                }
            }
        }

        private static string FirstValue(SearchResult Result, string Name)
        {
            return Result.Properties[Name].Count > 0 ? Result.Properties[Name][0].ToString() : "";
        }
    }
}
