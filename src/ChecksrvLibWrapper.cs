/*
 * Builds one ChecksrvLib instance for a single computer and fills it from application settings, so
 * each scan job carries its own configured checker. Both constructors set credentials, debug
 * level, pass number and computer name, then call SetCommonVariables for the settings every
 * instance shares. They differ only in where the credentials come from and in the targeted flag.
 * The wrapper is the work-item state that CancelOld reads, when not in apartment mode, to report
 * and log a run that took too long.
 */
using ChecksrvLib.ChecksrvLib;
namespace Lanlavia
{
    public class ChecksrvLibWrapper
    {
        /// <summary>
        /// Created by the constructors before SetCommonVariables writes into it, so it is never
        /// null when that method runs from a constructor.
        /// </summary>
        public ChecksrvLib.ChecksrvLib.ChecksrvLib ChecksrvInstance;
        
        /// <summary>
        /// Copies each shared setting from Properties.Settings.Default onto the instance. The
        /// values are copied at call time, so a later change to the settings does not reach an
        /// existing instance unless this method runs again.
        /// </summary>
        public void SetCommonVariables()
        {
            ChecksrvInstance.prefix = Properties.Settings.Default.prefix;
            ChecksrvInstance.OutputFolder = Properties.Settings.Default.OutputFolder;
            ChecksrvInstance.AgeLimit = Properties.Settings.Default.AgeLimit;
            ChecksrvInstance.bFilterArpResults = Properties.Settings.Default.bFilterArpResults;
            ChecksrvInstance.bCheckCPU = Properties.Settings.Default.bCheckCPU;
            ChecksrvInstance.bCheckHardware = Properties.Settings.Default.bCheckHardware;
            ChecksrvInstance.bCheckShares = Properties.Settings.Default.bCheckShares;
            ChecksrvInstance.bCheckProcesses = Properties.Settings.Default.bCheckProcesses;
            // IP checking is on only when bCheckIP is set and bPII is not; for example, bCheckIP
            // true with bPII true leaves it off.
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
            ChecksrvInstance.bCheckUserFolders = Properties.Settings.Default.bCheckUserFolders;
            ChecksrvInstance.bExchangeCheck = Properties.Settings.Default.bExchangeCheck;
            ChecksrvInstance.bVMCheck = Properties.Settings.Default.bVMCheck;
            ChecksrvInstance.bRDLCheck = Properties.Settings.Default.bRDLCheck;
            ChecksrvInstance.bGetProductIds = Properties.Settings.Default.bGetProductIds;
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
            ChecksrvInstance.WaitOnRemoteExecTime = Properties.Settings.Default.WaitOnRemoteExecTime;
            ChecksrvInstance.bARPReg = Properties.Settings.Default.bARPReg;
            // This is the same setting CancelOld reads to decide when this wrapper's work item has
            // run too long.
            ChecksrvInstance.WaitToEndThread = Properties.Settings.Default.WaitToEndThread;
            ChecksrvInstance.bUseRemoteReg = Properties.Settings.Default.bUseRemoteReg;
            ChecksrvInstance.bCheckVMware = Properties.Settings.Default.bCheckVMware;
            ChecksrvInstance.WaitingTime = Properties.Settings.Default.WaitingTime;
            ChecksrvInstance.bDnsCheck = Properties.Settings.Default.bDnsCheck;
            ChecksrvInstance.ScriptMode = Properties.Settings.Default.ScriptMode;
        }
        /// <summary>
        /// Takes the domain, user and password from the application settings.
        /// </summary>
        public ChecksrvLibWrapper(string Computer, int DebugLevel, int Pass)
        {
            ChecksrvInstance = new ChecksrvLib.ChecksrvLib.ChecksrvLib();
            ChecksrvInstance.strDomain = Properties.Settings.Default.Domain;
            ChecksrvInstance.strUser = Properties.Settings.Default.User;
            ChecksrvInstance.strPassword = Properties.Settings.Default.Password;
            ChecksrvInstance.DebugLevel = DebugLevel;
            ChecksrvInstance.Pass = Pass;
            ChecksrvInstance.strComputer = Computer;
            // Runs after the per-computer fields are set, and none of its assignments overwrite
            // those fields.
            SetCommonVariables();
        }
        /// <summary>
        /// Takes the credentials from the caller instead of from the settings.
        /// </summary>
        public ChecksrvLibWrapper(string Computer, int DebugLevel, int Pass, string Domain, string User, string Password, bool Targeted)
        {
            ChecksrvInstance = new ChecksrvLib.ChecksrvLib.ChecksrvLib();
            ChecksrvInstance.strDomain = Domain;
            ChecksrvInstance.strUser = User;
            ChecksrvInstance.strPassword = Password;
            ChecksrvInstance.DebugLevel = DebugLevel;
            ChecksrvInstance.Pass = Pass;
            ChecksrvInstance.strComputer = Computer;
            SetCommonVariables();
            // Only a true value is written; when Targeted is false, bTargeted keeps whatever value
            // the new instance started with.
            if(Targeted)
            {
                ChecksrvInstance.bTargeted = true;
            }
        }
    }
}
