/*
 * Lets the user pick a scan scope, writes the choice into static state on Program and
 * Program.ToolBox, and sets Program.next to name the following page before closing. Loading sets
 * Program.next to "Exit", so closing the window other than by Back or Next leads there; it then
 * shows or hides options from application settings. Next_Click maps the checked radio button to
 * Program.Scope and ScanScope, and for the machine list and local choices also fills the computer
 * and recent lists. The Active Directory data only box disables the non-directory choices and
 * routes to "Progress" instead of "Login".
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Lanlavia
{
    public partial class WizardScope : Form
    {
        public WizardScope()
        {
            this.InitializeComponent();
        }

        private void Next_Click(object sender, EventArgs e)
        {
            if (Open.Checked)
            {
                Program.Scope = "Machine List";
                var ScopeInvoker = new Invoker();
                if (ScopeInvoker.Invoke() == DialogResult.OK && !ScopeInvoker.InvokeDialog.FileName.Equals(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + @"\Serverlist.txt", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Copying is skipped when the chosen file already is Serverlist.txt next to
                    // the executable, since copying a file onto itself with overwrite would fail.
                    // If the dialog is cancelled, the existing Serverlist.txt is read as it
                    // stands; with none yet, the page stays open.
                    File.Copy(ScopeInvoker.InvokeDialog.FileName, Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + @"\Serverlist.txt", true);
                }
                ScopeInvoker.InvokeDialog.Dispose();
                if (!File.Exists(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + @"\Serverlist.txt"))
                {
                    return;
                }

                // The text is split on each of the newline characters separately, so "a\r\nb"
                // yields "a", "", "b"; empty entries go into NoOSList as they are.
                Program.ToolBox.NoOSList = new ConcurrentBag<string>(File.ReadAllText(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + @"\Serverlist.txt").Split(Environment.NewLine.ToCharArray()));
                Program.ToolBox.ServerListUpdated = true;
                Program.ToolBox.SetComputerList();
                // Any exception in the loop is swallowed, so RecentList may end up only partly
                // filled.
                try
                {
                    foreach (var machine in Program.ToolBox.ComputerList)
                    {
                        // TryAdd keeps only the first entry per shortened name, so two machines
                        // that shorten to the same name count once.
                        Program.ToolBox.RecentList.TryAdd(Program.ToolBox.ShortenMachineName(machine), true);
                        // Updated on each pass, so after the loop it holds the final RecentList
                        // count.
                        Program.ToolBox.Under31DaysCount = Program.ToolBox.RecentList.Count();
                    }
                }
                catch
                {
                }

                // A machine list or a local scan takes its targets from the file or this host, so
                // the combine flags are cleared and ScanScope is 0; the directory scopes use 3, 2
                // and 1.
                Program.ToolBox.CombineOSQL = false;
                Program.ToolBox.CombineDNS = false;
                Program.ToolBox.ScanScope = 0;
            }
            else if (Forest.Checked)
            {
                Program.Scope = "Forest";
                Program.ToolBox.ScanScope = 3;
            }
            else if (Domain.Checked)
            {
                Program.Scope = "Domain";
                Program.ToolBox.ScanScope = 2;
            }
            else if (Workgroup.Checked)
            {
                Program.Scope = "Workgroup";
                Program.ToolBox.ScanScope = 1;
            }
            else if (Local.Checked)
            {
                Program.Scope = "Local Machine";
                // The local host name is split the same way as the file text and passed directly
                // to SetComputerList, while the machine-list path calls it with no argument.
                Program.ToolBox.NoOSList = new ConcurrentBag<string>(Program.ToolBox.GetFQDN().Split(Environment.NewLine.ToCharArray()));
                Program.ToolBox.SetComputerList(Program.ToolBox.NoOSList);
                try
                {
                    foreach (var machine in Program.ToolBox.ComputerList)
                    {
                        Program.ToolBox.RecentList.TryAdd(Program.ToolBox.ShortenMachineName(machine), true);
                        Program.ToolBox.Under31DaysCount = Program.ToolBox.RecentList.Count();
                    }
                }
                catch
                {
                }

                Program.ToolBox.CombineOSQL = false;
                Program.ToolBox.ScanScope = 0;
            }

            // Routing depends only on the box, not on the scope chosen above.
            if (CSVDEOnly.Checked)
            {
                Program.next = "Progress";
            }
            else
            {
                Program.next = "Login";
            }

            // Hidden boxes still report their Checked value: with bQueryLocalDC set, CSVDEOnly is
            // hidden but forced on during load, so Next leads to "Progress".
            Program.ToolBox.Targeted = Targeted.Checked;
            Program.ToolBox.CSVDEOnly = CSVDEOnly.Checked;
            this.Close();
        }

        private void Back_Click(object sender, EventArgs e)
        {
            // Back always returns to the "Info" page.
            Program.next = "Info";
            this.Close();
        }

        private void WizardScope_Load(object sender, EventArgs e)
        {
            Program.next = "Exit";

            // For a local account UserDomainName equals the machine name, so this test is true
            // only for a non-empty domain that differs from it, and then Workgroup is hidden.
            if (!string.IsNullOrEmpty(Environment.UserDomainName) && !Environment.UserDomainName.Equals(Environment.MachineName))
            {
                this.Workgroup.Visible = false;
            }
            else
            {
                this.Workgroup.Visible = Properties.Settings.Default.bShowNonActiveDirectory && !Properties.Settings.Default.bQueryLocalDC;
            }

            this.Targeted.Visible = Properties.Settings.Default.bShowTargetedOption && Properties.Settings.Default.bShowNonActiveDirectory && !Properties.Settings.Default.bQueryLocalDC;
            this.Local.Visible = Properties.Settings.Default.bShowNonActiveDirectory && !Properties.Settings.Default.bQueryLocalDC;
            this.Open.Visible = Properties.Settings.Default.bShowNonActiveDirectory && !Properties.Settings.Default.bQueryLocalDC;
            this.CSVDEOnly.Visible = Properties.Settings.Default.bShowNonActiveDirectory && !Properties.Settings.Default.bQueryLocalDC;
            this.Forest.Visible = !Properties.Settings.Default.bQueryLocalDC;
            // Domain shares the group with Forest, so checking it clears Forest; when false,
            // Forest keeps its designer default of checked.
            this.Domain.Checked = Properties.Settings.Default.bQueryLocalDC;
            // A change from the unchecked default raises CheckedChanged, so the disabling below
            // also takes effect on load.
            this.CSVDEOnly.Checked = Properties.Settings.Default.bCheckActiveDirectoryOnlyBox || !Properties.Settings.Default.bShowNonActiveDirectory || Properties.Settings.Default.bQueryLocalDC;
        }

        private void CSVDEOnly_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling leaves each button's Checked state as it was.
            this.Workgroup.Enabled = !CSVDEOnly.Checked;
            this.Local.Enabled = !CSVDEOnly.Checked;
            this.Open.Enabled = !CSVDEOnly.Checked;
        }
    }
}
