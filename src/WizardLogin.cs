/*
 * Stores the Domain, User and Password fields in Program.ToolBox for the checks, then closes with
 * Program.next naming the next page: Progress on Next, Scope on Back.
 */
using System;
using System.Windows.Forms;

namespace Lanlavia
{
    public partial class WizardLogin : Form
    {
        public WizardLogin()
        {
            this.InitializeComponent();
        }

        private void Next_Click(object sender, EventArgs e)
        {
            // A blank User makes the checks run as the settings' credentials.
            Program.ToolBox.strDomain = Domain.Text;
            Program.ToolBox.strUser = User.Text;
            Program.ToolBox.strPassword = Password.Text;
            Program.next = "Progress";
            this.Close();
        }

        private void Back_Click(object sender, EventArgs e)
        {
            Program.next = "Scope";
            this.Close();
        }

        private void WizardLogin_Load(object sender, EventArgs e)
        {
            // Any close other than by Next or Back leaves next at "Exit".
            Program.next = "Exit";
            this.Domain.Text = Environment.UserDomainName;
        }
    }
}
