/*
 * Runs the program's command-line modes end to end through Exe and reads the files each run leaves
 * in the output folder: Result.csv rows, Done markers, error files, the directory export and the
 * exception log. Some tests run twice on one Exe to show that a Done marker makes a later run skip
 * a computer.
 */
using System.IO;
using Xunit;

namespace Lanlavia.Tests
{
    /// <summary>
    /// The /Server:, /Servers:, /Local and /Domain: modes, each run as a user runs Lanlavia.exe.
    /// </summary>
    public class CommandLineTests
    {
        [Fact]
        public void ServerChecksTheComputerAndARerunSkipsItOnceDone()
        {
            Exe Lanlavia = new Exe();
            // The password is passed here and must never reach the row.
            Lanlavia.Run("/Server:srv1.corp.local", "/User:auditor", "/Password:s3cret", "/Domain:CORP", "/Pass:77", "/Targetted");
            string Result = Lanlavia.Output.Read("srv1.corp.local", "Result.csv");
            Assert.StartsWith("\"srv1.corp.local\",\"127.0.0.1\",\"77\",\"WMIMODE\",\"True\",\"CORP\",\"auditor\",", Result);
            Assert.DoesNotContain("s3cret", Result);
            Assert.True(Lanlavia.Output.Has("srv1.corp.local", "Done"));

            // The Done marker counts under the name as given or its short name.
            File.WriteAllText(Lanlavia.Output.File("srv2", "Done"), "");
            // Rechecking srv1 would rewrite its Result.csv. srv2 has only the marker under its
            // short name, so if it is skipped it gets no Result.csv at all.
            Lanlavia.Run("/Server:srv1.corp.local");
            Lanlavia.Run("/Server:srv2.corp.local");
            Assert.Equal(Result, Lanlavia.Output.Read("srv1.corp.local", "Result.csv"));
            Assert.False(Lanlavia.Output.Has("srv2.corp.local", "Result.csv"));
        }

        [Fact]
        public void ServersChecksEachNamedComputerAndSkipsBlankEntries()
        {
            Exe Lanlavia = new Exe();
            // The empty entries between and after the commas are dropped, which leaves srv1 and
            // ghost.
            Lanlavia.Run("/Servers:srv1.corp.local,,ghost.corp.local,");
            Assert.True(Lanlavia.Output.Has("srv1.corp.local", "Done"));
            // A name that doesn't resolve gets no Done marker, so a rerun tries it again.
            Assert.Contains("ghost.corp.local", Lanlavia.Output.Read("ghost.corp.local", "WMIError.txt"));
            Assert.False(Lanlavia.Output.Has("ghost.corp.local", "Done"));
            // Exactly three files means the blank entries produced nothing of their own.
            Assert.Equal(3, Directory.GetFiles(Lanlavia.Output.Folder).Length);
        }

        [Fact]
        public void LocalChecksThisMachineOnce()
        {
            Exe Lanlavia = new Exe();
            // The row shows /Pass:12:3 as 12. The second run, without options, adds no row because
            // the first left a Done marker, so the file holds a single line.
            Lanlavia.Run("/Local", "/Pass:12:3", "/Targetted");
            Lanlavia.Run("/Local");
            string[] Result = File.ReadAllLines(Lanlavia.Output.File(Lab.Fqdn, "Result.csv"));
            Assert.StartsWith("\"" + Lab.Fqdn + "\",\"127.0.0.1\",\"12\",\"WMIMODE\",\"True\",", Assert.Single(Result));
        }

        [Fact]
        public void LocalMapsTheConfiguredScriptMode()
        {
            // The ScriptMode setting VBSPSEXECMODE is written to the row as VBSMODE.
            Exe Lanlavia = new Exe("ScriptMode", "VBSPSEXECMODE");
            Lanlavia.Run("/Local");
            Assert.Contains(",\"VBSMODE\",", Lanlavia.Output.Read(Lab.Fqdn, "Result.csv"));
        }

        [Fact]
        public void DomainExportsTheDomainsComputers()
        {
            Exe Lanlavia = new Exe();
            Lanlavia.Run("/Domain:corp.local");
            string Export = Lanlavia.Output.Read(Lab.Domain, "ADComputers.csv");
            foreach (string Computer in new[] { "srv1", "srv2", "ws1", "old1", "ghost" })
            {
                // Each row holds the short name, the full name, and then an OS string that starts
                // with Windows.
                Assert.Contains("\"" + Computer + "\",\"" + Computer + ".corp.local\",\"Windows ", Export);
            }
            // csrv1 is in child.corp.local and must not appear in the corp.local export.
            Assert.DoesNotContain("csrv1", Export);
        }

        [Fact]
        public void FailuresEndInTheExceptionLog()
        {
            Exe Lanlavia = new Exe();
            // /Domain with no value fails inside Main. An unresolvable name fails inside
            // SearchForComputers and leaves no export. Both stack traces land in Exception.log.
            Lanlavia.Run("/Domain");
            Assert.Contains("Lanlavia.Program.Main", Lanlavia.Output.Read(Lab.Domain, "Exception.log"));

            Lanlavia = new Exe();
            Lanlavia.Run("/Domain:nowhere.invalid");
            Assert.Contains("Lanlavia.Utility.SearchForComputers", Lanlavia.Output.Read(Lab.Domain, "Exception.log"));
            Assert.False(Lanlavia.Output.Has(Lab.Domain, "ADComputers.csv"));
        }
    }
}
