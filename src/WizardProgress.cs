using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;

namespace Lanlavia
{
    /// <summary>
    /// Finds the computers of the chosen scope and checks each of them on AbortableThreadPool,
    /// on a background thread so that the window stays live.
    /// </summary>
    public partial class WizardProgress : Form
    {
        // The computers checked so far, for the progress bar.
        private int Checked;

        public WizardProgress()
        {
            this.InitializeComponent();
        }

        private void WizardProgress_Load(object sender, EventArgs e)
        {
            // Closing the form before the work ends leaves next at "Exit", which ends the wizard.
            Program.next = "Exit";
            this.Status.Text = "Scanning: " + Program.Scope;
        }

        private void WizardProgress_Shown(object sender, EventArgs e)
        {
            Thread Worker = new Thread(Work);
            Worker.IsBackground = true;
            Worker.Start();
        }

        private void Work()
        {
            try
            {
                Discover();
                // "Active Directory Data Only" ends with the directory search and its export.
                if (!Program.ToolBox.CSVDEOnly)
                {
                    CheckComputers();
                }
            }
            catch (Exception ex)
            {
                Program.Log(ex);
            }
            Report(delegate
            {
                Program.next = "Verify";
                this.Close();
            });
        }

        /// <summary>
        /// Fills ComputerList for the forest (3), domain (2) and workgroup (1) scopes; WizardScope
        /// has already set it for a machine list or this machine (0).
        /// </summary>
        private void Discover()
        {
            Utility ToolBox = Program.ToolBox;
            string strDomain = IPGlobalProperties.GetIPGlobalProperties().DomainName;
            if (ToolBox.ScanScope == 3)
            {
                // A directory query that never returns would hold the wait, so each wait has a
                // time limit.
                CountdownEvent ListFinished = new CountdownEvent(1);
                ThreadPool.QueueUserWorkItem(new DomainListWrapper(strDomain, ListFinished, ToolBox).ThreadPoolCallback);
                ListFinished.Wait(TimeSpan.FromSeconds(Properties.Settings.Default.WaitToEndThread));
                List<string> Domains;
                lock (ToolBox.DomainList)
                {
                    Domains = ToolBox.DomainList.ToList();
                }
                SearchDomains(Domains);
            }
            else if (ToolBox.ScanScope == 2)
            {
                SearchDomains(new List<string> { strDomain });
            }
            else if (ToolBox.ScanScope == 1)
            {
                // Windows' WinNT provider lists the workgroup's computers; Mono has none.
                foreach (DirectoryEntry Child in new DirectoryEntry("WinNT://" + Environment.UserDomainName).Children)
                {
                    if (Child.SchemaClassName.Equals("Computer"))
                    {
                        ToolBox.NoOSList.Add(Child.Name);
                    }
                }
                ToolBox.ServerListUpdated = true;
            }

            if (ToolBox.ScanScope > 0)
            {
                ToolBox.SetComputerList();
            }
        }

        private void SearchDomains(List<string> Domains)
        {
            CountdownEvent ScanFinished = new CountdownEvent(Domains.Count);
            foreach (string Domain in Domains)
            {
                ThreadPool.QueueUserWorkItem(new DomainScanWrapper(Program.ToolBox.DomainToLdap(Domain), ScanFinished, Program.ToolBox).ThreadPoolCallback);
            }
            ScanFinished.Wait(TimeSpan.FromSeconds(Properties.Settings.Default.WaitToEndThread));
        }

        /// <summary>
        /// Queues the checks, in apartments of 20 computers in WMIApartmentMODE and one computer a
        /// work item otherwise, and waits for them while CancelOld ends the ones past their time.
        /// </summary>
        private void CheckComputers()
        {
            Utility ToolBox = Program.ToolBox;
            List<string> Computers = ToolBox.ComputerList;
            int Pass = new Random().Next(1, 999999);
            Report(delegate { this.Bar.Maximum = Computers.Count; });
            if (Properties.Settings.Default.ScriptMode.Equals("WMIApartmentMODE", StringComparison.InvariantCultureIgnoreCase))
            {
                for (int i = 0; i < Computers.Count; i += 20)
                {
                    Queue(CheckApartment, new Apartment(ToolBox.strDomain, Computers.GetRange(i, Math.Min(20, Computers.Count - i)), ToolBox.strUser, ToolBox.strPassword, ToolBox.Targeted, Properties.Settings.Default.DebugLevel > 0, Pass));
                }
            }
            else
            {
                foreach (string strComputer in Computers)
                {
                    Queue(CheckComputer, NewWrapper(strComputer, Properties.Settings.Default.DebugLevel, Pass, ToolBox.strDomain, ToolBox.strUser, ToolBox.strPassword, ToolBox.Targeted));
                }
            }

            while (Remaining() > 0)
            {
                Wait();
            }
        }

        /// <summary>
        /// Queues the item once fewer than MaxThreads items are queued or running.
        /// </summary>
        private void Queue(WaitCallback Callback, object State)
        {
            while (Remaining() >= Properties.Settings.Default.MaxThreads)
            {
                Wait();
            }
            AbortableThreadPool.QueueUserWorkItem(Callback, State);
        }

        private static int Remaining()
        {
            // The queued items are counted first: an item leaves the queue and starts running
            // under one lock, so it is seen in one count or the other.
            return AbortableThreadPool.CallbacksCount + AbortableThreadPool.ThreadCount;
        }

        private void Wait()
        {
            Thread.Sleep(TimeSpan.FromSeconds(1));
            AbortableThreadPool.CancelOld();
            Report(delegate
            {
                this.Bar.Value = Math.Min(Checked, this.Bar.Maximum);
                this.Status.Text = "Scanning: " + Program.Scope + " (" + Checked + " of " + this.Bar.Maximum + " checked)";
            });
        }

        private void CheckComputer(object State)
        {
            try
            {
                ((ChecksrvLibWrapper)State).ChecksrvInstance.CheckServer();
            }
            // An abort is CancelOld's, and it has written the computer to Slow.txt already.
            catch (Exception e) when (!(e is ThreadAbortException))
            {
                Program.Log(e);
            }
            Interlocked.Increment(ref Checked);
        }

        private void CheckApartment(object State)
        {
            Apartment Batch = (Apartment)State;
            foreach (string strComputer in Batch.strComputers)
            {
                try
                {
                    ChecksrvLibWrapper Wrapper = NewWrapper(strComputer, Batch.bDebug ? Properties.Settings.Default.DebugLevel : 0, Batch.Pass, Batch.strDomain, Batch.strUser, Batch.strPassword, Batch.bTargeted);
                    Wrapper.ChecksrvInstance.ScriptMode = "WMIMODE";
                    Wrapper.ChecksrvInstance.CheckServer();
                }
                catch (Exception e) when (!(e is ThreadAbortException))
                {
                    Batch.Log(e);
                }
                Interlocked.Increment(ref Checked);
            }
        }

        /// <summary>
        /// The Login page's credentials; with a blank User, the settings' credentials.
        /// </summary>
        private static ChecksrvLibWrapper NewWrapper(string strComputer, int DebugLevel, int Pass, string strDomain, string strUser, string strPassword, bool bTargeted)
        {
            if (string.IsNullOrWhiteSpace(strUser))
            {
                ChecksrvLibWrapper Wrapper = new ChecksrvLibWrapper(strComputer, DebugLevel, Pass);
                Wrapper.ChecksrvInstance.bTargeted = bTargeted;
                return Wrapper;
            }
            return new ChecksrvLibWrapper(strComputer, DebugLevel, Pass, strDomain, strUser, strPassword, bTargeted);
        }

        private void Report(MethodInvoker Update)
        {
            try
            {
                this.Invoke(Update);
            }
            catch (Exception e)
            {
                Program.Log(e);
            }
        }
    }
}
