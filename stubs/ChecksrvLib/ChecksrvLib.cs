// Stand-in for ChecksrvLib, the outside inventory library that checks a Windows computer over
// WMI, the remote registry, PsExec or VBScript. Neither the library nor Windows hosts can be had
// here, so this plain replacement only resolves the computer's name and writes what it was given
// and found: a Result line and the Done marker, or a WMIError line when the name does not resolve.
// It holds only the members that Lanlavia uses.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;

namespace ChecksrvLib.ChecksrvLib
{
    public class ChecksrvLib
    {
        public string prefix;
        public string OutputFolder;
        public string strComputer;
        public string strUser;
        public string strPassword;
        public string strDomain;
        public string strArpFilterTerms;
        public string strArpExcludeTerms;
        public string ScriptMode;
        public int AgeLimit;
        public int DebugLevel;
        public int MaxCPULoad;
        public int WaitOnRemoteExecTime;
        public int WaitToEndThread;
        public int WaitingTime;
        public object Pass;
        public bool bTargeted;
        public bool bFilterArpResults;
        public bool bCheckCPU;
        public bool bCheckHardware;
        public bool bCheckShares;
        public bool bCheckProcesses;
        public bool bCheckIP;
        public bool bCheckServices;
        public bool bCheckLoggedonUsers;
        public bool bCheckMQ;
        public bool bListLocalUsersAndGroups;
        public bool bByPassGroupChecksOnPDC;
        public bool bCheckEvtLog;
        public bool bIgnoreMSIFailed;
        public bool bSQLCheck;
        public bool bClusterCheck;
        public bool bCheckCurrentUser;
        public bool bCheckUsers;
        public bool bCheckUserFolders;
        public bool bExchangeCheck;
        public bool bVMCheck;
        public bool bRDLCheck;
        public bool bGetProductIds;
        public bool bLyncRegCheck;
        public bool bOCSCheck;
        public bool bCheckRunning;
        public bool bBizTalkRegCheck;
        public bool bAppCheck;
        public bool bOnlyCheckServers;
        public bool bSharePointCheck;
        public bool bWMIProductsCheck;
        public bool bWMIFeaturesCheck;
        public bool bOSQLCheck;
        public bool bCheckCPUCount;
        public bool bCPULoadCheck;
        public bool bARPReg;
        public bool bUseRemoteReg;
        public bool bCheckVMware;
        public bool bDnsCheck;

        /// <summary>
        /// The name this computer's files carry: the computer name as given.
        /// </summary>
        public string strComputerFileName
        {
            get { return strComputer; }
        }

        /// <summary>
        /// Waits WaitingTime seconds, as a computer slow to answer would, then resolves strComputer.
        /// A name that resolves gets its Result line and then its Done marker; one that doesn't gets
        /// a WMIError line and no marker, so a rerun tries it again.
        /// </summary>
        public void CheckServer()
        {
            Thread.Sleep(TimeSpan.FromSeconds(WaitingTime));
            IPAddress[] Addresses;
            try
            {
                Addresses = Dns.GetHostAddresses(strComputer);
            }
            catch (Exception e)
            {
                WMIError(e.Message);
                return;
            }
            LogToFile(strComputerFileName + prefix + "Result.csv", "\"" + strComputer + "\",\"" + string.Join(" ", Addresses.Select(a => a.ToString())) + "\",\"" + Pass + "\",\"" + ScriptMode + "\",\"" + bTargeted + "\",\"" + strDomain + "\",\"" + strUser + "\",\"" + DateTime.Now + "\"");
            LogToFile(strComputer + prefix + "Done", DateTime.Now.ToString());
        }

        public void WMIError(string message)
        {
            LogToFile(strComputerFileName + prefix + "WMIError.txt", strComputer + ";\"" + message + "\";\"" + DateTime.Now + "\"");
        }

        /// <summary>
        /// Appends a line to the named file in the output folder beside the executing assembly.
        /// </summary>
        public void LogToFile(string fileName, string text)
        {
            File.AppendAllText(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\" + OutputFolder + @"\" + fileName, text + Environment.NewLine);
        }
    }
}
