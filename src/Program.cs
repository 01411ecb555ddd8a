/*
 * Runs a server inventory check in one of four modes chosen by the first command-line argument: an
 * LDAP computer search for a domain, a check of one or more named servers, a check of the local
 * machine, or, with no matching argument, a chain of wizard forms. The command-line modes build a
 * ChecksrvLib object, load it with shared settings through SetCommonVariables, add the per-run
 * values parsed from the arguments and call CheckServer. A target is skipped when a "Done" marker
 * file for it already exists in the output folder next to the executable. Any exception from Main
 * ends up in Log, which appends to a per-domain exception log in that same folder. The static
 * fields are shared state between Main, the wizard forms and the exit handler.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.DirectoryServices;
using System.IO;
using System.Management;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Resources;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;

namespace Lanlavia
{
    /// <summary>
    /// Entry point, plus the state and logging helpers that the forms and the check runs share.
    /// </summary>
    internal static class Program
	{
        /// <summary>
        /// Assigned in every branch of Main before anything in that branch uses it.
        /// </summary>
        public static Utility ToolBox;
	    /// <summary>
	    /// Names the wizard page to show next; "Info" makes the information form the first page.
	    /// </summary>
	    public static string next = "Info";
        public static string Scope;
        /// <summary>
        /// Stays true in the three command-line modes and is set false only for the wizard, so the
        /// exit handler writes its report only for interactive runs.
        /// </summary>
        public static bool hidden = true;

        [MTAThread]
		static void Main(string[] args)
		{
			try {
				System.Windows.Forms.Application.EnableVisualStyles();
                System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
                System.Windows.Forms.Application.ApplicationExit += Application_ApplicationExit;
                // The domain name is the text after the first colon, so "/Domain:corp.local"
                // passes "corp.local" to DomainToLdap. A bare "/Domain" has no index 1, and the
                // outer catch logs the resulting exception.
                if (args != null && args.Length > 0 && args[0].StartsWith("/Domain", StringComparison.InvariantCultureIgnoreCase))
                {
                    ToolBox = new Utility();
                    ToolBox.SearchForComputers(new DirectoryEntry(ToolBox.DomainToLdap(args[0].Split(":".ToCharArray())[1])));
                }
                else if (args != null && args.Length > 0 && args[0].StartsWith("/Server", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Empty values mean "not given"; the loop below copies only non-blank ones
                    // onto the check object, so the object keeps its own values otherwise.
                    string strUser = "";
                    string strPassword ="";
                    string strDomain ="";
                    string strPass = "";
                    // Holds one null slot, so "/Server:name" can fill index 0; "/Servers:"
                    // replaces the whole array.
                    string[] arrServers = new string[1];
                    bool bTargetted = false;
                    foreach (var strParam in args) {
                        // "/Servers:" cannot match "/Server:" (the sixth character differs), and
                        // "/Password:" cannot match "/Pass:", so the order of these tests does not
                        // change which branch a switch takes.
                        if (strParam.StartsWith("/Servers:", StringComparison.InvariantCultureIgnoreCase)) {
                            arrServers = strParam.Substring("/Servers:".Length).Split(",".ToCharArray());
                        }
                        else if (strParam.StartsWith("/Server:", StringComparison.InvariantCultureIgnoreCase)) {
                            arrServers[0] = strParam.Substring("/Server:".Length);
                        }
                        else if (strParam.StartsWith("/User:", StringComparison.InvariantCultureIgnoreCase)) {
                            // Splitting into at most two parts keeps later colons in the value, so
                            // "/User:a:b" gives "a:b".
                            strUser = strParam.Split(":".ToCharArray(), 2)[1];
                        }
                        else if (strParam.StartsWith("/Password:", StringComparison.InvariantCultureIgnoreCase)) {
                            strPassword = strParam.Split(":".ToCharArray(), 2)[1];
                        }
                        else if (strParam.StartsWith("/Domain:", StringComparison.InvariantCultureIgnoreCase)) {
                            strDomain = strParam.Split(":".ToCharArray(), 2)[1];
                        }
                        else if (strParam.StartsWith("/Pass:", StringComparison.InvariantCultureIgnoreCase)) {
                            strPass = strParam.Split(":".ToCharArray(), 2)[1];
                        }
                        else if (strParam.StartsWith("/Targetted", StringComparison.InvariantCultureIgnoreCase)) {
                            bTargetted = true;
                        }

                    }
                    
                    ToolBox = new Utility();
                    ChecksrvLib.ChecksrvLib.ChecksrvLib CheckInstance;
                    foreach (string strServer in arrServers)
                    {
                        // Skips blank entries and entries that are themselves switches;
                        // "/Servers:a,,b" yields "a", "", "b", and the empty middle entry is
                        // dropped.
                        if (!strServer.StartsWith("/Server", StringComparison.InvariantCultureIgnoreCase)
                        && !string.IsNullOrWhiteSpace(strServer)) {
                                CheckInstance = new ChecksrvLib.ChecksrvLib.ChecksrvLib();

                                // Settings are applied first, so the explicit values set after
                                // this call override them for this run.
                                CheckInstance = SetCommonVariables(CheckInstance);
                                CheckInstance.DebugLevel = Properties.Settings.Default.DebugLevel;
                                // A random pass number from 1 to 999998 is the default; a "/Pass:"
                                // value replaces it below.
                                CheckInstance.Pass = new Random().Next(1, 999999);
                                CheckInstance.ScriptMode = "WMIMODE";

                                if (!string.IsNullOrWhiteSpace(strServer)) { CheckInstance.strComputer = strServer; }
                                if (!string.IsNullOrWhiteSpace(strUser)) { CheckInstance.strUser = strUser; }
                                if (!string.IsNullOrWhiteSpace(strPassword)) { CheckInstance.strPassword = strPassword; }
                                if (!string.IsNullOrWhiteSpace(strDomain)) { CheckInstance.strDomain = strDomain; }
                                if (!string.IsNullOrWhiteSpace(strPass)) { CheckInstance.Pass = strPass; }
                                CheckInstance.bTargeted = bTargetted;
                                // The marker path is the executable's folder, the output folder,
                                // then computer name, prefix and "Done". With computer
                                // "srv1.corp.local" and prefix "_" the file is
                                // "srv1.corp.local_Done".
                                if (!File.Exists(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\" + Properties.Settings.Default.OutputFolder + @"\" + CheckInstance.strComputer + Properties.Settings.Default.prefix + "Done")) {
                                    // A marker under the name returned by ShortenMachineName also
                                    // counts as done, so either spelling of the name stops a
                                    // repeat check.
                                    if (!File.Exists(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\" + Properties.Settings.Default.OutputFolder + @"\" + ToolBox.ShortenMachineName(CheckInstance.strComputer) + Properties.Settings.Default.prefix + "Done"))
                                    {
                                        CheckInstance.CheckServer();
                                    }
                                }
                            }
                    }
                }
                else if (args != null && args.Length > 0 && args[0].Equals("/Local", StringComparison.InvariantCultureIgnoreCase))
                {
                    ToolBox = new Utility();
                    // Uses the same two marker names as the server mode, built from the local
                    // FQDN, and returns at once if either exists.
                    if (File.Exists(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\" + Properties.Settings.Default.OutputFolder + @"\" + ToolBox.GetFQDN() + Properties.Settings.Default.prefix + "Done")
                    || File.Exists(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\" + Properties.Settings.Default.OutputFolder + @"\" + ToolBox.ShortenMachineName(ToolBox.GetFQDN()) + Properties.Settings.Default.prefix + "Done")) { return; }
                    ChecksrvLib.ChecksrvLib.ChecksrvLib CheckInstance;
                    CheckInstance = new ChecksrvLib.ChecksrvLib.ChecksrvLib();
                    CheckInstance = SetCommonVariables(CheckInstance);
                    CheckInstance.DebugLevel = Properties.Settings.Default.DebugLevel;
                    CheckInstance.Pass = new Random().Next(1, 999999);
                    // The PsExec and apartment script modes are mapped to the plain mode this
                    // in-process run uses; any other setting is passed through unchanged.
                    if (Properties.Settings.Default.ScriptMode.Equals("PSEXECMODE")) { CheckInstance.ScriptMode = "WMIMODE"; }
                    else if (Properties.Settings.Default.ScriptMode.Equals("VBSPSEXECMODE")) { CheckInstance.ScriptMode = "VBSMODE"; }
                    else if (Properties.Settings.Default.ScriptMode.Equals("WMIApartmentMODE")) { CheckInstance.ScriptMode = "WMIMODE"; }
                    else { CheckInstance.ScriptMode = Properties.Settings.Default.ScriptMode; }
                    
                    foreach (var strParam in args) {
                        // Any argument starting with "/Pass" takes the text between its first and
                        // second colon, so "/Pass:7:x" gives "7". A "/Pass" with no colon throws
                        // and is logged by the outer catch.
                        if (strParam.StartsWith("/Pass", StringComparison.InvariantCultureIgnoreCase)) {
                            CheckInstance.Pass = strParam.Split(":".ToCharArray())[1];
                        }
                        else if (strParam.StartsWith("/Targetted", StringComparison.InvariantCultureIgnoreCase)) {
                            CheckInstance.bTargeted = true;
                        }
                    }
                    // The target is set after the argument loop, so it always names the local
                    // machine.
                    CheckInstance.strComputer = ToolBox.GetFQDN();
                    CheckInstance.CheckServer();
                }
                else {
                    hidden = false;
                    ToolBox = new Utility();
                    // The folder is created before any form runs, since the marker and log paths
                    // all point into it.
                    if (!Directory.Exists(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\" + Properties.Settings.Default.OutputFolder + @"\")) {
                        Directory.CreateDirectory(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\" + Properties.Settings.Default.OutputFolder + @"\");
                    }
                
                    // We can set up them pages like a real basic game with "scenes"
                    for (int i = 0; i <= 99; i++)
                    {
                        // Each Application.Run blocks until its form closes, and the switch then
                        // reads Program.next again, so the value it holds at that moment picks the
                        // next page. At most 100 pages are shown before the loop ends and Main
                        // returns.
                        switch (Program.next)
                        {
                            case "Info":
                                System.Windows.Forms.Application.Run(new WizardInfo());
                                break;
                            case "Scope":
                                System.Windows.Forms.Application.Run(new WizardScope());
                                break;
                            case "Login":
                                System.Windows.Forms.Application.Run(new WizardLogin());
                                break;
                            case "Progress":
                                System.Windows.Forms.Application.Run(new WizardProgress());
                                break;
                            case "Verify":
                                System.Windows.Forms.Application.Run(new WizardVerify());
                                break;
                            // "Exit" and any unknown page name end the process with code 0.
                            case "Exit":
                                Environment.Exit(0);
                                break;
                            default:
                                Environment.Exit(0);
                                break;
                        }
                    }
                }
			} catch (Exception ex) {
                // Every failure in any mode is written to the log instead of ending the program
                // with an unhandled exception.
                Program.Log(ex);
            }
       }

        /// <summary>
        /// Writes the message and stack trace of e to the output folder, in a file named by the
        /// machine's DNS domain plus the prefix and "Exception.log".
        /// </summary>
        public static void Log(Exception e) {
            string strExceptionFull = "Stack Overflow";
            try {
                Thread.Sleep(TimeSpan.FromSeconds(0.1));
                // If reading the message or stack trace throws, the method returns without writing
                // anything.
                strExceptionFull = e.Message + Environment.NewLine + e.StackTrace;
            }
            catch {
                return;
            }
            for (short I = 0; I < 4; I++) {
                try {
                    Thread.Sleep(TimeSpan.FromSeconds(0.1));
                    File.AppendAllText(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\" + Properties.Settings.Default.OutputFolder + @"\" + IPGlobalProperties.GetIPGlobalProperties().DomainName + Properties.Settings.Default.prefix + "Exception.log", strExceptionFull + Environment.NewLine);
                    I = 4;
                }
                catch (Exception) {
                }
            }
            
        }
        /// <summary>
        /// Copies the stored settings onto the given instance and returns that same instance, which
        /// callers assign back to their variable.
        /// </summary>
        public static ChecksrvLib.ChecksrvLib.ChecksrvLib SetCommonVariables(ChecksrvLib.ChecksrvLib.ChecksrvLib ChecksrvInstance) {
			ChecksrvInstance.prefix = Properties.Settings.Default.prefix;
			ChecksrvInstance.OutputFolder = Properties.Settings.Default.OutputFolder;
			ChecksrvInstance.AgeLimit = Properties.Settings.Default.AgeLimit;
			ChecksrvInstance.bFilterArpResults = Properties.Settings.Default.bFilterArpResults;
			ChecksrvInstance.bCheckCPU = Properties.Settings.Default.bCheckCPU;
			ChecksrvInstance.bCheckHardware = Properties.Settings.Default.bCheckHardware;
			ChecksrvInstance.bCheckShares = Properties.Settings.Default.bCheckShares;
			ChecksrvInstance.bCheckProcesses = Properties.Settings.Default.bCheckProcesses;
			// IP checks run only when bCheckIP is enabled and bPII is off, so turning on bPII
			// switches them off whatever bCheckIP says.
			ChecksrvInstance.bCheckIP = Properties.Settings.Default.bCheckIP && !Properties.Settings.Default.bPII;
            ChecksrvInstance.bCheckServices = Properties.Settings.Default.bCheckServices;
            ChecksrvInstance.bCheckLoggedonUsers = Properties.Settings.Default.bCheckLoggedonUsers;
            ChecksrvInstance.bCheckMQ = Properties.Settings.Default.bCheckMQ;
            ChecksrvInstance.bListLocalUsersAndGroups = Properties.Settings.Default.bListLocalUsersAndGroups;
            ChecksrvInstance.bByPassGroupChecksOnPDC = Properties.Settings.Default.bByPassGroupChecksOnPDC;
            ChecksrvInstance.bCheckEvtLog = Properties.Settings.Default.bCheckEvtLog;
            ChecksrvInstance.bIgnoreMSIFailed = Properties.Settings.Default.bIgnoreMSIFailed;
            ChecksrvInstance.bSQLCheck = Properties.Settings.Default.bSQLCheck;
            ChecksrvInstance.bClusterCheck = Properties.Settings.Default.bClusterCheck;
            ChecksrvInstance.bCheckCurrentUser = Properties.Settings.Default.bCheckCurrentUser;
            ChecksrvInstance.bCheckUsers = Properties.Settings.Default.bCheckUsers;
            ChecksrvInstance.bCheckUserFolders =Properties.Settings.Default.bCheckUserFolders;
            ChecksrvInstance.bExchangeCheck = Properties.Settings.Default.bExchangeCheck;
            ChecksrvInstance.bVMCheck = Properties.Settings.Default.bVMCheck;
            ChecksrvInstance.bRDLCheck = Properties.Settings.Default.bRDLCheck;
            ChecksrvInstance.bGetProductIds =Properties.Settings.Default.bGetProductIds;
            ChecksrvInstance.bLyncRegCheck = Properties.Settings.Default.bLyncRegCheck;
            ChecksrvInstance.bOCSCheck = Properties.Settings.Default.bOCSCheck;
            ChecksrvInstance.bCheckRunning = Properties.Settings.Default.bCheckRunning;
            ChecksrvInstance.strArpFilterTerms = Properties.Settings.Default.strArpFilterTerms;
            ChecksrvInstance.strArpExcludeTerms = Properties.Settings.Default.strArpExcludeTerms;
            ChecksrvInstance.bBizTalkRegCheck = Properties.Settings.Default.bBizTalkRegCheck;
            ChecksrvInstance.bAppCheck = Properties.Settings.Default.bAppCheck;
            ChecksrvInstance.bOnlyCheckServers = Properties.Settings.Default.bOnlyCheckServers;
            ChecksrvInstance.bSharePointCheck = Properties.Settings.Default.bSharePointCheck;
            ChecksrvInstance.bWMIProductsCheck = Properties.Settings.Default.bWMIProductsCheck;
            ChecksrvInstance.bWMIFeaturesCheck = Properties.Settings.Default.bWMIFeaturesCheck;
            ChecksrvInstance.bOSQLCheck = Properties.Settings.Default.bOSQLCheck;
            ChecksrvInstance.bCheckCPUCount = Properties.Settings.Default.bCheckCPUCount;
            ChecksrvInstance.MaxCPULoad = Properties.Settings.Default.MaxCPULoad;
            ChecksrvInstance.bCPULoadCheck = Properties.Settings.Default.bCPULoadCheck;
            // The wait and timing values are copied as stored, with no range checks here.
            ChecksrvInstance.WaitOnRemoteExecTime = Properties.Settings.Default.WaitOnRemoteExecTime;
            ChecksrvInstance.bARPReg = Properties.Settings.Default.bARPReg;
            ChecksrvInstance.WaitToEndThread = Properties.Settings.Default.WaitToEndThread;
            ChecksrvInstance.bUseRemoteReg = Properties.Settings.Default.bUseRemoteReg;
            ChecksrvInstance.bCheckVMware = Properties.Settings.Default.bCheckVMware;
            ChecksrvInstance.WaitingTime = Properties.Settings.Default.WaitingTime;
            ChecksrvInstance.bDnsCheck = Properties.Settings.Default.bDnsCheck;
			return ChecksrvInstance;
		}
        /// <summary>
        /// On application exit in wizard mode, appends a report of the sender, event arguments and
        /// running process names to the same exception log that Log uses.
        /// </summary>
        public static void Application_ApplicationExit(object sender, EventArgs e) {
            try
            {
                if (!Program.hidden) {
                    string strExceptionFull = "Program Exiting" + Environment.NewLine;

                    // Each part has its own try, so a failure in one part leaves the rest of the
                    // report intact.
                    try
                    {
                        strExceptionFull += "Sender: " + sender.ToString() + Environment.NewLine;
                    }
                    catch { }

                    try
                    {
                        strExceptionFull += "EventArgs: " + e.ToString() + Environment.NewLine;
                    }
                    catch { }

                    try
                    {
                        // Lists every running process by name, one per line, to show what was
                        // active when the program exited.
                        foreach (Process proc in Process.GetProcesses()) {
                            strExceptionFull += proc.ProcessName + Environment.NewLine;
                        }
                    }
                    catch { }
                    try
                    {
                        // The write is tried once; any failure is dropped, and the outer catch
                        // ensures the handler itself never throws.
                        File.AppendAllText(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\" + Properties.Settings.Default.OutputFolder + @"\" + IPGlobalProperties.GetIPGlobalProperties().DomainName + Properties.Settings.Default.prefix + "Exception.log", strExceptionFull + Environment.NewLine);
                    }
                    catch { }
                }
            }
            catch { }
            return;
        }
    }
}
