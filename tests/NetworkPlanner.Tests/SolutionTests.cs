/*
 * Checks two parts of the business logic directly, without a form: which computer
 * GetPrimaryComputer picks, and how DescProsCons appends and copies its lists. The assembly
 * attribute stops tests in this assembly from running in parallel, since the form tests share
 * NetworkPlannerApplication's state.
 */
using System.Linq;
using NetworkPlanner.BusinessLogic;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NetworkPlanner.Tests
{
    public class SolutionTests
    {
        [Fact]
        public void PrimaryComputerIsTheXpDesktopWithTheEthernetModem()
        {
            Solution solution = new Solution();
            solution.NumberComputers = 3;
            Computer notebook = solution.GetComputer(1);
            notebook.IsDesktop = false;
            notebook.OS = OSType.WinXP;
            Computer dialup = solution.GetComputer(2);
            dialup.IsDesktop = true;
            dialup.OS = OSType.Win98;
            dialup.Modem = ModemType.Dialup;
            Computer desktop = solution.GetComputer(3);
            desktop.IsDesktop = true;
            desktop.OS = OSType.WinXP;
            desktop.Modem = ModemType.BroadBandEthernet;

            // The XP desktop with the broadband Ethernet modem is picked over the XP notebook.
            Assert.Equal(3, solution.GetPrimaryComputer());

            desktop.Modem = ModemType.NotConnected;
            // Without its modem, desktop 3 loses to the dial-up Win98 desktop 2; the notebook is
            // still not picked.
            Assert.Equal(2, solution.GetPrimaryComputer());
        }

        [Fact]
        public void ProsAndConsWithoutADescriptionAreAppendedAndCopied()
        {
            DescProsCons cheap = new DescProsCons();
            cheap.Pros.Add("Cheap");
            // Appending a set with no description keeps "Wired" and takes on its pros; the copy
            // constructor carries the pros over too.
            DescProsCons wired = new DescProsCons("Wired").Append(cheap);

            Assert.Equal("Wired", wired.Description);
            Assert.Equal(new[] { "Cheap" }, wired.Pros.Cast<string>());
            Assert.Equal(new[] { "Cheap" }, new DescProsCons(cheap).Pros.Cast<string>());
        }
    }
}
