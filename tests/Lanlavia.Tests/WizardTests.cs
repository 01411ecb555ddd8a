/*
 * Drives each wizard page in-process. Open shows a page after clearing Program.next, Choose ticks
 * boxes on the scope page and clicks Next, and Progress runs the progress page in its own message
 * loop until it closes. Program.next carries the page to go to, and Program.ToolBox carries the
 * computer list and credentials. So each test builds a new Utility and resets the output folder,
 * and Dispose reloads any settings a test changed.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Lanlavia.Tests
{
    /// <summary>
    /// The wizard's pages, driven as a user drives them, with the Progress page run as Program
    /// runs it. Under stubs/ad/member and an X display.
    /// </summary>
    public class WizardTests : IDisposable
    {
        private readonly Output Output = Lab.ResetOutput();

        public WizardTests()
        {
            // The pages read and fill the shared Program.ToolBox, so each test starts with an
            // empty one.
            Program.ToolBox = new Utility();
        }

        public void Dispose()
        {
            Properties.Settings.Default.Reload();
        }

        private static T Open<T>() where T : Form, new()
        {
            // It is cleared first so that a check on Program.next sees only what this page's Load
            // or buttons wrote.
            Program.next = "";
            T Page = new T();
            Page.Show();
            return Page;
        }

        private static Control Find(Form Page, string Name)
        {
            // This searches nested containers as well and takes the first match. A name with no
            // control throws.
            return Page.Controls.Find(Name, true)[0];
        }

        private static void Choose(params string[] Boxes)
        {
            // The page is disposed once Next is clicked, so whatever it prepares must already be
            // in Program.
            using (WizardScope Page = Open<WizardScope>())
            {
                foreach (string Box in Boxes)
                {
                    // Scope choices are radio buttons, and flags such as Targeted or CSVDEOnly are
                    // check boxes. A name that is neither fails the CheckBox cast.
                    RadioButton Scope = Find(Page, Box) as RadioButton;
                    if (Scope != null)
                    {
                        Scope.Checked = true;
                    }
                    else
                    {
                        ((CheckBox)Find(Page, Box)).Checked = true;
                    }
                }
                ((Button)Find(Page, "Next")).PerformClick();
            }
        }

        private static void Progress()
        {
            // Application.Run returns only when the page closes, so every check has finished by
            // then. Each run must end with Program.next at Verify.
            Application.Run(new WizardProgress());
            Assert.Equal("Verify", Program.next);
        }

        [Fact]
        public void EachPageLeadsOnAndClosingItEndsTheWizard()
        {
            using (WizardInfo Page = Open<WizardInfo>())
            {
                // Every page sets Exit on load, so closing it any other way ends the wizard. Its
                // buttons then name the next page.
                Assert.Equal("Exit", Program.next);
                ((Button)Find(Page, "Next")).PerformClick();
                Assert.Equal("Scope", Program.next);
            }
            using (WizardScope Page = Open<WizardScope>())
            {
                Assert.Equal("Exit", Program.next);
                ((Button)Find(Page, "Back")).PerformClick();
                Assert.Equal("Info", Program.next);
            }
            using (WizardLogin Page = Open<WizardLogin>())
            {
                Assert.Equal("Exit", Program.next);
                ((Button)Find(Page, "Back")).PerformClick();
                Assert.Equal("Scope", Program.next);
            }
            using (WizardVerify Page = Open<WizardVerify>())
            {
                Assert.Equal("Exit", Program.next);
                ((Button)Find(Page, "Finish")).PerformClick();
                Assert.Equal("Exit", Program.next);
            }
        }

        [Fact]
        public void LoginsCredentialsReachTheChecksAndABlankUserTakesTheSettings()
        {
            Program.ToolBox.SetComputerList(new ConcurrentBag<string> { "srv1.corp.local" });
            using (WizardLogin Page = Open<WizardLogin>())
            {
                // The Domain box starts with the current user's domain.
                Assert.Equal(Environment.UserDomainName, Find(Page, "Domain").Text);
                Find(Page, "Domain").Text = "CORP";
                Find(Page, "User").Text = "auditor";
                Find(Page, "Password").Text = "s3cret";
                ((Button)Find(Page, "Next")).PerformClick();
            }
            Assert.Equal("Progress", Program.next);
            Progress();
            Assert.Contains(",\"CORP\",\"auditor\",", Output.Read("srv1.corp.local", "Result.csv"));

            Program.ToolBox.SetComputerList(new ConcurrentBag<string> { "srv2.corp.local" });
            // With a blank user, the configured credentials are used, and the row then shows
            // notset for domain and user.
            Program.ToolBox.strUser = "";
            Progress();
            Assert.Contains(",\"notset\",\"notset\",", Output.Read("srv2.corp.local", "Result.csv"));
        }

        [Fact]
        public void ForestChecksTheComputersOfEachDomain()
        {
            // Forest leads to Login, and its run covers both corp.local and child.corp.local.
            // ghost, which doesn't resolve, gets WMIError.txt.
            Choose("Forest");
            Assert.Equal("Login", Program.next);
            Progress();
            Assert.True(Output.Has("srv1.corp.local", "Done"));
            Assert.True(Output.Has("csrv1.child.corp.local", "Done"));
            Assert.True(Output.Has("ghost.corp.local", "WMIError.txt"));
        }

        [Fact]
        public void DomainChecksTheComputersOfThisMachinesDomain()
        {
            Choose("Domain");
            Progress();
            // Domain scope lists only the five corp.local computers, so csrv1 of the child domain
            // is not checked.
            Assert.Equal(5, Program.ToolBox.ComputerList.Count);
            Assert.True(Output.Has("old1.corp.local", "Done"));
            Assert.False(Output.Has("csrv1.child.corp.local", "Result.csv"));
        }

        [Fact]
        public void ActiveDirectoryDataOnlyExportsTheDirectoryAndChecksNothing()
        {
            // CSVDEOnly goes straight to Progress, skipping Login. The run exports the directory
            // but writes no Result.csv.
            Choose("Domain", "CSVDEOnly");
            Assert.Equal("Progress", Program.next);
            Progress();
            Assert.Contains("\"srv1.corp.local\"", Output.Read(Lab.Domain, "ADComputers.csv"));
            Assert.Empty(Directory.GetFiles(Output.Folder, "*Result.csv"));
        }

        [Fact]
        public void LocalChecksThisMachineTargeted()
        {
            // Local scope lists only this machine's full name, and Targeted shows as True after
            // WMIMODE.
            Choose("Local", "Targeted");
            Assert.Equal(new[] { Lab.Fqdn }, Program.ToolBox.ComputerList);
            Progress();
            Assert.Contains(",\"WMIMODE\",\"True\",", Output.Read(Lab.Fqdn, "Result.csv"));
        }

        /// <summary>
        /// Cancels the file dialog that Machine List opens, once it shows.
        /// </summary>
        private static void CancelTheFileDialog()
        {
            // This polls every 100 ms, up to 100 times, from its own thread, because the dialog
            // blocks the test thread inside Choose. The first open form that is not WizardScope is
            // taken as the dialog and closed through BeginInvoke on its own thread.
            new Thread(delegate ()
            {
                for (int i = 0; i < 100; i++)
                {
                    Thread.Sleep(100);
                    Form Dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is WizardScope));
                    if (Dialog != null)
                    {
                        Dialog.BeginInvoke(new MethodInvoker(Dialog.Close));
                        return;
                    }
                }
            }).Start();
        }

        [Fact]
        public void MachineListChecksEachListedNameOnce()
        {
            // The file dialog is cancelled: with no Serverlist.txt beside the program the page
            // stays open, and with one that file is read.
            File.Delete(Path.Combine(Lab.Bin, "Serverlist.txt"));
            // It is started before Choose, because the click does not return until the dialog
            // closes.
            CancelTheFileDialog();
            Choose("Open");
            Assert.Equal("Exit", Program.next);

            File.WriteAllText(Path.Combine(Lab.Bin, "Serverlist.txt"), "srv1.corp.local\n\nsrv2.corp.local\nsrv1.corp.local\n");
            CancelTheFileDialog();
            // The file's four lines hold srv1 twice plus a blank, so the list has two names and
            // srv1 gets a single row.
            Choose("Open");
            Assert.Equal(2, Program.ToolBox.ComputerList.Count);
            Progress();
            Assert.Single(File.ReadAllLines(Output.File("srv1.corp.local", "Result.csv")));
            Assert.True(Output.Has("srv2.corp.local", "Done"));
        }

        [Fact]
        public void ChecksRunInApartmentsOrOneComputerAWorkItem()
        {
            Program.ToolBox.SetComputerList(new ConcurrentBag<string> { "srv1.corp.local" });
            Progress();
            Assert.Contains(",\"WMIMODE\",", Output.Read("srv1.corp.local", "Result.csv"));

            // Changing ScriptMode to PSEXECMODE changes the mode written in the row from WMIMODE.
            Properties.Settings.Default["ScriptMode"] = "PSEXECMODE";
            Program.ToolBox.SetComputerList(new ConcurrentBag<string> { "srv2.corp.local" });
            Progress();
            Assert.Contains(",\"PSEXECMODE\",", Output.Read("srv2.corp.local", "Result.csv"));
        }

        [Fact]
        public void ACheckPastItsTimeIsWrittenToSlowAndAborted()
        {
            Properties.Settings.Default["ScriptMode"] = "PSEXECMODE";
            Properties.Settings.Default["WaitToEndThread"] = 1;
            Properties.Settings.Default["WaitingTime"] = 60;
            Program.ToolBox.SetComputerList(new ConcurrentBag<string> { "srv1.corp.local" });
            // The run must end within 30 seconds, so the stuck check has to be cut short rather
            // than waited out.
            Stopwatch Watch = Stopwatch.StartNew();
            Progress();
            Assert.True(Watch.Elapsed < TimeSpan.FromSeconds(30));
            Assert.True(Output.Has("srv1.corp.local", "Slow.txt"));
            Assert.Contains("Took too long", Output.Read("srv1.corp.local", "WMIError.txt"));
            // A check that runs past its time writes Slow.txt and a "Took too long" error but no
            // Done, so the next run tries it again.
            Assert.False(Output.Has("srv1.corp.local", "Done"));
        }

        [Fact]
        public void AnApartmentPastItsTimeIsWrittenToSlowForEachComputer()
        {
            Properties.Settings.Default["WaitToEndThread"] = 1;
            Properties.Settings.Default["WaitingTime"] = 60;
            // In the default mode, with two computers, each computer gets its own Slow.txt.
            Program.ToolBox.SetComputerList(new ConcurrentBag<string> { "srv1.corp.local", "srv2.corp.local" });
            Stopwatch Watch = Stopwatch.StartNew();
            Progress();
            Assert.True(Watch.Elapsed < TimeSpan.FromSeconds(50));
            Assert.True(Output.Has("srv1.corp.local", "Slow.txt"));
            Assert.True(Output.Has("srv2.corp.local", "Slow.txt"));
            Assert.False(Output.Has("srv1.corp.local", "Done"));
        }

        [Fact]
        public void VerifyCountsTheComputersWithTheirDoneMarker()
        {
            Program.Scope = "Machine List";
            // Found is 3. srv1 counts by its full name and srv2.corp.local by the marker written
            // for srv2, while ws1 has none. So 2/3 prints as 67% and the text says below.
            Program.ToolBox.SetComputerList(new ConcurrentBag<string> { "srv1.corp.local", "srv2.corp.local", "ws1" });
            File.WriteAllText(Output.File("srv1.corp.local", "Done"), "");
            File.WriteAllText(Output.File("srv2", "Done"), "");
            using (WizardVerify Page = Open<WizardVerify>())
            {
                string Results = Find(Page, "Results").Text;
                Assert.Contains("Scope: Machine List", Results);
                Assert.Contains("Computers found: 3", Results);
                Assert.Contains("Computers done: 2", Results);
                Assert.Contains("67", Results);
                Assert.Contains("below", Results);
            }
        }

        [Fact]
        public void WorkgroupEndsInTheExceptionLogUnderMono()
        {
            Choose("Workgroup");
            // Workgroup sets ScanScope to 1. The run then fails into Exception.log and leaves
            // ComputerList empty.
            Assert.Equal(1, Program.ToolBox.ScanScope);
            Progress();
            Assert.True(Output.Has(Lab.Domain, "Exception.log"));
            Assert.Empty(Program.ToolBox.ComputerList);
        }
    }
}
