using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using Xunit;

// The in-process tests share Program's state and the output folder beside Lanlavia.exe.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Lanlavia.Tests
{
    /// <summary>
    /// Where Lanlavia writes and what it leaves there. The tests run under stubs/ad/member, so
    /// this machine's domain is corp.local.
    /// </summary>
    internal static class Lab
    {
        public static readonly string Bin = Path.GetDirectoryName(typeof(Utility).Assembly.Location);
        public static readonly string Domain = IPGlobalProperties.GetIPGlobalProperties().DomainName;
        public static readonly string Fqdn = Dns.GetHostName() + "." + Domain;

        /// <summary>
        /// Empties the output folder beside the Lanlavia.exe that the in-process tests load.
        /// </summary>
        public static Output ResetOutput()
        {
            string Folder = Path.Combine(Bin, "BRASAFEN_Output");
            if (Directory.Exists(Folder))
            {
                Directory.Delete(Folder, true);
            }
            Directory.CreateDirectory(Folder);
            return new Output(Folder);
        }
    }

    /// <summary>
    /// An output folder and the files that Lanlavia names "&lt;name&gt;_brasafen_&lt;kind&gt;" there.
    /// </summary>
    internal class Output
    {
        public readonly string Folder;

        public Output(string folder)
        {
            Folder = folder;
        }

        public string File(string name, string kind)
        {
            return Path.Combine(Folder, name + "_brasafen_" + kind);
        }

        public bool Has(string name, string kind)
        {
            return System.IO.File.Exists(File(name, kind));
        }

        public string Read(string name, string kind)
        {
            return System.IO.File.ReadAllText(File(name, kind));
        }
    }

    /// <summary>
    /// A copy of Lanlavia.exe in a folder of its own, with its output folder and, where given,
    /// a Lanlavia.exe.config that sets application settings, run as a user runs it.
    /// </summary>
    internal class Exe
    {
        private readonly string Folder = Path.Combine(Path.GetTempPath(), "lanlavia-" + Guid.NewGuid().ToString("N"));
        public readonly Output Output;

        public Exe(string setting = null, string value = null)
        {
            Output = new Output(Path.Combine(Folder, "BRASAFEN_Output"));
            Directory.CreateDirectory(Output.Folder);
            System.IO.File.Copy(Path.Combine(Lab.Bin, "Lanlavia.exe"), Path.Combine(Folder, "Lanlavia.exe"));
            System.IO.File.Copy(Path.Combine(Lab.Bin, "ChecksrvLib.dll"), Path.Combine(Folder, "ChecksrvLib.dll"));
            if (setting != null)
            {
                System.IO.File.WriteAllText(Path.Combine(Folder, "Lanlavia.exe.config"),
                    "<configuration><configSections><sectionGroup name=\"applicationSettings\" type=\"System.Configuration.ApplicationSettingsGroup, System\">"
                    + "<section name=\"Lanlavia.Properties.Settings\" type=\"System.Configuration.ClientSettingsSection, System\"/></sectionGroup></configSections>"
                    + "<applicationSettings><Lanlavia.Properties.Settings><setting name=\"" + setting + "\" serializeAs=\"String\"><value>" + value + "</value></setting>"
                    + "</Lanlavia.Properties.Settings></applicationSettings></configuration>");
            }
        }

        public void Run(params string[] args)
        {
            ProcessStartInfo Start = new ProcessStartInfo("mono", "Lanlavia.exe " + string.Join(" ", args));
            Start.WorkingDirectory = Folder;
            Start.UseShellExecute = false;
            Start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process Program = Process.Start(Start))
            {
                Assert.True(Program.WaitForExit(120000));
            }
        }
    }
}
