/*
 * Shows the wizard's last page. On load it counts the listed computers and those with a Done
 * marker in the output folder, then reports the scope, both counts, the coverage and whether that
 * meets the configured minimum. Load and Finish both set Program.next to Exit, so the wizard ends
 * however this page is closed.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Lanlavia
{
    public partial class WizardVerify : Form
    {
        public WizardVerify()
        {
            this.InitializeComponent();
        }

        private void Finish_Click(object sender, EventArgs e)
        {
            Program.next = "Exit";
            this.Close();
        }

        private void WizardVerify_Load(object sender, EventArgs e)
        {
            // This is set on load, before any click, so closing the window by its frame also ends
            // the wizard.
            Program.next = "Exit";

            // A computer counts as done when its Done marker exists under its name or its short
            // name, as Program looks before a check.
            string strFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\" + Properties.Settings.Default.OutputFolder + @"\";
            int Found = Program.ToolBox.ComputerList.Count;
            int Done = Program.ToolBox.ComputerList.Count(machine => File.Exists(strFolder + machine + Properties.Settings.Default.prefix + "Done") || File.Exists(strFolder + Program.ToolBox.ShortenMachineName(machine) + Properties.Settings.Default.prefix + "Done"));
            // The guard reports an empty list as 0 rather than the NaN that 0/0 gives in float.
            // With 3 found and 2 done, coverage is 0.666…, which P0 prints as 67%.
            float Coverage = Found == 0 ? 0 : (float)Done / Found;
            this.Results.Text = "Scope: " + Program.Scope + Environment.NewLine
                + "Computers found: " + Found + Environment.NewLine
                + "Computers done: " + Done + Environment.NewLine
                + "Coverage: " + Coverage.ToString("P0") + Environment.NewLine
                + (Coverage >= Properties.Settings.Default.MinCoverge ? "This reaches" : "This is below") + " the minimum coverage of " + Properties.Settings.Default.MinCoverge.ToString("P0") + ".";
        }
    }
}
