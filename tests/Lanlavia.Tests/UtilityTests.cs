/*
 * Calls Utility's directory searches and list building directly, on a fresh Utility and a reset
 * output folder for each test. Dispose reloads the settings, so values a test writes into
 * Properties.Settings.Default, such as bOnlyIncludeServersFromAD, don't carry into the next test.
 */
using System;
using System.Collections.Concurrent;
using System.DirectoryServices;
using System.Linq;
using System.Threading;
using Xunit;

namespace Lanlavia.Tests
{
    /// <summary>
    /// The directory searches and computer lists, against the directory stand-in (stubs/ad).
    /// </summary>
    public class UtilityTests : IDisposable
    {
        private readonly Utility ToolBox = new Utility();
        private readonly Output Output = Lab.ResetOutput();

        public void Dispose()
        {
            Properties.Settings.Default.Reload();
        }

        [Fact]
        public void SearchForComputersListsTheDomainsComputersAndTheRecentOnes()
        {
            ToolBox.SearchForComputers(new DirectoryEntry(ToolBox.DomainToLdap("corp.local")));
            // The search fills Utility's collections, and ComputerList is checked only after
            // SetComputerList.
            ToolBox.SetComputerList();
            Assert.Equal(new[] { "ghost.corp.local", "old1.corp.local", "srv1.corp.local", "srv2.corp.local", "ws1.corp.local" }, ToolBox.ComputerList.OrderBy(c => c));
            // old1 last logged on 90 days ago.
            Assert.Equal(new[] { "ghost", "srv1", "srv2", "ws1" }, ToolBox.RecentList.Keys.OrderBy(c => c));
            // Four of the five computers count toward Under31DaysCount: the same four, by short
            // name, as the RecentList keys.
            Assert.Equal(4, ToolBox.Under31DaysCount);
        }

        [Fact]
        public void SearchForComputersTakesOnlyServersWhenSetTo()
        {
            Properties.Settings.Default["bOnlyIncludeServersFromAD"] = true;
            ToolBox.SearchForComputers(new DirectoryEntry(ToolBox.DomainToLdap("corp.local")));
            ToolBox.SetComputerList();
            // With the setting on, ws1 leaves both the list, so five becomes four, and the
            // ADComputers.csv export.
            Assert.DoesNotContain("ws1.corp.local", ToolBox.ComputerList);
            Assert.Equal(4, ToolBox.ComputerList.Count);
            Assert.DoesNotContain("\"ws1\"", Output.Read(Lab.Domain, "ADComputers.csv"));
        }

        [Fact]
        public void DomainListWrapperListsTheDomainAndTheDomainsItTrusts()
        {
            CountdownEvent Finished = new CountdownEvent(1);
            // ThreadPoolCallback is called directly on the test thread instead of being queued, so
            // Finished can be checked right after it. Its one signal takes the count from 1 to
            // zero.
            new DomainListWrapper("corp.local", Finished, ToolBox).ThreadPoolCallback(null);
            Assert.True(Finished.IsSet);
            Assert.Equal(new[] { "child.corp.local", "corp.local" }, ToolBox.DomainList.OrderBy(d => d));
        }

        [Fact]
        public void TheDomainWrappersSignalEvenWhenTheDirectoryFails()
        {
            // The count is 2 because each wrapper must signal once even though ghost.corp.local
            // fails. The failure goes to Exception.log instead of escaping.
            CountdownEvent Finished = new CountdownEvent(2);
            new DomainListWrapper("ghost.corp.local", Finished, ToolBox).ThreadPoolCallback(null);
            new DomainScanWrapper(ToolBox.DomainToLdap("ghost.corp.local"), Finished, ToolBox).ThreadPoolCallback(null);
            Assert.True(Finished.IsSet);
            Assert.True(Output.Has(Lab.Domain, "Exception.log"));
        }

        [Fact]
        public void SetComputerListDropsBlankEntriesAndRepeats()
        {
            // Splitting on the separate characters \r and \n leaves empty strings between them,
            // and SRV1 repeats srv1 in other case. Only srv1 and srv2 remain, so repeats are
            // dropped regardless of case.
            ToolBox.NoOSList = new ConcurrentBag<string>("srv1\r\n\r\nsrv2\r\nSRV1\r\n".Split("\r\n".ToCharArray()));
            ToolBox.ServerListUpdated = true;
            ToolBox.SetComputerList();
            Assert.Equal(new[] { "srv1", "srv2" }, ToolBox.ComputerList.Select(c => c.ToLower()).OrderBy(c => c));
        }
    }
}
