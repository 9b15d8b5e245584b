/*
 * Checks the business logic against the shipped data files: it builds small households in code,
 * generates their options, shopping lists and instructions, and compares the resulting texts with
 * expected strings or searches them for marker words. Help-topic ids are read from
 * help_config.xml, so every id the logic hands out can be checked against the help file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using NetworkPlanner.BusinessLogic;
using Xunit;

namespace NetworkPlanner.Tests
{
    /// <summary>The shipped ProductInfo_Config.xml, Instructions.xml and help_config.xml, read through Solution.</summary>
    public class DataFileTests
    {
        static string Shipped(string name)
        {
            // Files are looked up in the test assembly's base directory, so the data files have to
            // be copied to the output folder.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
        }

        static List<string> HelpIds()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Shipped("help_config.xml"));
            // Every Id element under a Topic element, at any depth, as text.
            return doc.SelectNodes("//Topic/Id").Cast<XmlNode>().Select(n => n.InnerText).ToList();
        }

        /// <summary>
        /// computers is read in groups of four per computer: room id, desktop flag, OSType,
        /// ModemType. Twelve values give three computers, and the integer division drops a partial
        /// group at the end.
        /// </summary>
        static Solution Household(int rooms, params object[] computers)
        {
            Solution solution = new Solution();
            solution.ProductInfoConfigFilePath = Shipped("ProductInfo_Config.xml");
            solution.InstructionsFilePath = Shipped("Instructions.xml");
            // Room names come from this three-entry array, so rooms can be at most three.
            string[] names = { "den", "office", "bedroom" };
            for (int i = 0; i < rooms; i++) solution.AddRoom(names[i], false);
            solution.NumberComputers = computers.Length / 4;
            for (int i = 0; i < solution.NumberComputers; i++)
            {
                Computer computer = solution.GetComputer(i + 1);
                computer.Name = "PC" + (i + 1);
                computer.RoomID = (int)computers[4 * i];
                computer.IsDesktop = (bool)computers[4 * i + 1];
                computer.OS = (OSType)computers[4 * i + 2];
                computer.Modem = (ModemType)computers[4 * i + 3];
                // Every computer starts without a network adapter; TwoRooms sets one afterwards.
                computer.NIC = NICType.None;
            }
            return solution;
        }

        // A Windows 2000 desktop with the Ethernet modem, a Windows 98 desktop and a notebook still to buy.
        static Solution OneRoom()
        {
            Solution solution = Household(1, 1, true, OSType.Win2K, ModemType.BroadBandEthernet,
                1, true, OSType.Win98, ModemType.NotConnected, 1, false, OSType.WinXP, ModemType.NotConnected);
            // The third computer, a notebook, is marked as not yet owned, so it appears on the
            // shopping list as an item to buy.
            solution.GetComputer(3).AlreadyOwn = false;
            return solution;
        }

        // Three rooms without wireless or Ethernet between them: power line and phone line.
        static Solution ThreeRooms()
        {
            Solution solution = Household(3, 1, true, OSType.WinXP, ModemType.BroadBandEthernet,
                2, true, OSType.WinME, ModemType.NotConnected, 3, false, OSType.Win98, ModemType.Dialup);
            solution.WirelessSuitable = false;
            return solution;
        }

        // Two Ethernet computers in the far room, the second with its own adapter.
        static Solution TwoRooms()
        {
            Solution solution = Household(2, 1, true, OSType.WinXP, ModemType.BroadBandEthernet,
                2, true, OSType.WinXP, ModemType.NotConnected, 2, true, OSType.WinXP, ModemType.NotConnected);
            solution.EthernetSuitable = true;
            solution.GetComputer(3).NIC = NICType.Ethernet;
            return solution;
        }

        [Fact]
        public void OptionsDescribeEachConfigurationWithProsConsAndHelp()
        {
            List<string> helpIds = HelpIds();
            // Options are generated for both households; each must give three options, with pros,
            // cons and known help ids.
            Options oneRoom = OneRoom().GenerateOptions();
            Options threeRooms = ThreeRooms().GenerateOptions();

            // Only the first option's description is compared word for word; the loop below checks
            // the rest.
            Assert.Equal("Wireless residential gateway. Ethernet cable connections. Wireless connections.",
                ((DescProsCons)oneRoom.Descriptions[0]).Description);
            Assert.Equal("Internet Connection Sharing (ICS) on one computer. Power line connections.",
                ((DescProsCons)threeRooms.Descriptions[0]).Description);
            foreach (Options options in new[] { oneRoom, threeRooms })
            {
                Assert.Equal(3, options.Count);
                foreach (DescProsCons option in options.Descriptions)
                {
                    Assert.DoesNotContain("not found", option.Description);
                    Assert.NotEmpty(option.Pros);
                    Assert.NotEmpty(option.Cons);
                }
                Assert.NotEmpty(options.HelpTopics);
                // Each help-topic id of the options must exist in help_config.xml.
                Assert.All(options.HelpTopics.Cast<string>(), id => Assert.Contains(id, helpIds));
            }
        }

        [Fact]
        public void ShoppingListCountsProductsAndLetters()
        {
            Solution solution = OneRoom();
            solution.GenerateOptions();

            // Choices are numbered from 1, as in the loop over options below; Items builds a fresh
            // shopping list after each SelectTopology.
            solution.SelectTopology(1);
            Assert.Equal(new[] {
                "A 1 Wireless residential gateway (802.11b or 802.11g)",
                "B 1 USB Ethernet network adapter",
                "C 1 Notebook computer with Windows XP and built-in wireless" }, Items(solution));

            // Computer sharing: the Windows 2000 computer gets the XP upgrade.
            solution.SelectTopology(3);
            Assert.Equal(new[] {
                "A 1 Wireless access point (802.11b or 802.11g)",
                "B 1 Ethernet hub (4 ports or more)",
                "C 2 USB Ethernet network adapter",
                "D 1 Windows XP Professional upgrade (for Windows 2000)",
                "E 1 Notebook computer with Windows XP and built-in wireless" }, Items(solution));
        }

        static string[] Items(Solution solution)
        {
            List<string> helpIds = HelpIds();
            // Each item becomes "callout quantity description", e.g. "B 1 USB Ethernet network
            // adapter"; its product help id, when set, must exist in the help file.
            return solution.GenerateShoppingList().ShoppingItems.Cast<ShoppingItem>().Select(item =>
            {
                Assert.True(item.ProductHelpTopicId == null || helpIds.Contains(item.ProductHelpTopicId));
                return item.Callout + " " + item.Quantity + " " + item.Description;
            }).ToArray();
        }

        [Fact]
        public void InstructionsAreCompleteForEveryOfferedConfiguration()
        {
            // TwoRooms adds the case of Ethernet between rooms, so its instructions are checked
            // too.
            foreach (Solution solution in new[] { OneRoom(), ThreeRooms(), TwoRooms() })
            {
                Options options = solution.GenerateOptions();
                // Every offered choice, 1 through Count, is selected and run through the shopping
                // list and then the instructions, in that order.
                for (int choice = 1; choice <= options.Count; choice++)
                {
                    solution.SelectTopology(choice);
                    solution.GenerateShoppingList();
                    InstructionList instructions = solution.GenerateInstructions();

                    Assert.StartsWith("These instructions", instructions.Preamble);
                    Assert.StartsWith("Your network is ready", instructions.Postamble);
                    // There must be more goals than computers; three computers need at least four
                    // goals.
                    Assert.True(instructions.Goals.Count > solution.NumberComputers);
                    foreach (GoalSection goal in instructions.Goals)
                    {
                        Assert.NotEmpty(goal.Steps);
                        Assert.NotEmpty(goal.Tips);
                        // The checked text: each step and tip description, plus the goal's heading
                        // and goal line.
                        IEnumerable<string> lines = goal.Steps.Cast<Instruction>().Concat(goal.Tips.Cast<Instruction>())
                            .Select(line => line.Description).Concat(new[] { goal.Heading, goal.Goal });
                        foreach (string line in lines)
                        {
                            Assert.DoesNotContain("NOT FOUND", line);
                            Assert.DoesNotContain("UNDEFINED PARAMETER", line);
                            Assert.DoesNotContain("ERROR", line);
                        }
                    }
                }
            }
        }
    }
}
