using System;
using System.Windows.Forms;

namespace Lanlavia
{
    public partial class WizardInfo : Form
    {
        public WizardInfo()
        {
            this.InitializeComponent();
        }

        private void Next_Click(object sender, EventArgs e)
        {
            Program.next = "Scope";
            this.Close();
        }

        private void WizardInfo_Load(object sender, EventArgs e)
        {
            // Closing the form any way but Next leaves next at "Exit", which ends the wizard.
            Program.next = "Exit";
        }
    }
}
