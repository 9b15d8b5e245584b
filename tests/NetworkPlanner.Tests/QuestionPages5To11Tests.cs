/*
 * Tests the later question pages: Internet connection, Ethernet modem, the wireless checks, the
 * Ethernet and phone jacks, USB ports and existing adapters, up to the Solutions page. Instead of
 * answering the first pages, Start writes computers and rooms straight into the shared Solution,
 * and each test then jumps by setting CurrentPageIndex. Next and Back click the wizard buttons and
 * assert which page type follows, so each test traces the page order that the stored answers pick,
 * including pages that are skipped. PC reads back a computer from the same Solution the pages
 * write into.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NetworkPlanner.BusinessLogic;
using NetworkPlanner.WindowsApplication;
using Xunit;

namespace NetworkPlanner.Tests
{
    public class QuestionPages5To11Tests
    {
        // Starts the program with one owned desktop per room name given, named PC1, PC2...
        static NetworkPlannerForm Start(params string[] rooms)
        {
            NetworkPlannerForm form = Ui.Start();
            Solution solution = NetworkPlannerApplication.Solution;
            solution.NumberComputers = rooms.Length;
            List<string> added = new List<string>();
            for (int i = 0; i < rooms.Length; i++)
            {
                // Each room name is added once, in order of first use, so a computer's room ID is
                // that name's 1-based place in the list: for Den, Office, Office the IDs are 1, 2,
                // 2.
                if (!added.Contains(rooms[i])) { added.Add(rooms[i]); solution.AddRoom(rooms[i], false); }
                Computer computer = solution.GetComputer(i + 1);
                // Inputs are reset before the name and room are written, so those two answers
                // survive the reset.
                computer.ResetInputs();
                computer.Name = "PC" + (i + 1);
                computer.RoomID = added.IndexOf(rooms[i]) + 1;
            }
            return form;
        }

        static Computer PC(int id)
        {
            return NetworkPlannerApplication.Solution.GetComputer(id);
        }

        /// <summary>
        /// Each move asserts the page now shown, so a test fails at the first wrong turn of the
        /// wizard.
        /// </summary>
        static void Next(NetworkPlannerForm form, Type expected)
        {
            Ui.Click(form.WizardNextButton);
            Assert.IsType(expected, form.QuestionPanel.Controls[0]);
        }

        static void Back(NetworkPlannerForm form, Type expected)
        {
            Ui.Click(form.WizardBackButton);
            Assert.IsType(expected, form.QuestionPanel.Controls[0]);
        }

        [Fact]
        public void InternetConnectionStoresTheModemAndWarnsWhenNoComputerIsConnected()
        {
            Ui.Run(() =>
            {
                NetworkPlannerForm form = Start("Den", "Den");
                // Computer 1 has an Ethernet adapter and computer 2 is one to buy.
                PC(1).NIC = NICType.Ethernet;
                PC(2).AlreadyOwn = false;
                form.CurrentPageIndex = 5;
                // Index 5 is the Internet connection page; the computer to be bought gets no
                // connection box, only a note.
                Assert.False(Ui.Find<ComboBox>(form.QuestionPanel.Controls[0], "Computer2Connection").Visible);
                Assert.True(Ui.Find<Label>(form.QuestionPanel.Controls[0], "Note2").Visible);

                // With no connection answered, Next is expected to give the no-Ethernet headline
                // and description and stay on the page.
                List<string> dialog = Ui.Dialogs(() => Ui.Click(form.WizardNextButton));
                Assert.Equal(new[] { NetworkPlannerApplication.GetResourceString("noethernetheadline"),
                    NetworkPlannerApplication.GetResourceString("noethernetdescription") }, dialog);
                Assert.IsType<InternetConnectionPage>(form.QuestionPanel.Controls[0]);

                // A broadband Ethernet modem takes the adapter; no USB modem, so the modem question is skipped.
                Ui.Find<ComboBox>(form.QuestionPanel.Controls[0], "Computer1Connection").SelectedIndex = 1;
                // Index 1 of the connection list is the broadband Ethernet modem, so the Ethernet
                // modem page is passed over for the wireless page.
                Next(form, typeof(WirelessPage));
                Assert.Equal(ModemType.BroadBandEthernet, PC(1).Modem);
                // The adapter the modem takes is cleared from the computer, leaving NICType.None.
                Assert.Equal(NICType.None, PC(1).NIC);
                // Back from the wireless page also passes over the Ethernet modem page.
                Back(form, typeof(InternetConnectionPage));
            });
        }

        [Fact]
        public void EthernetModemIsAskedOnlyForComputersWithAUsbModem()
        {
            Ui.Run(() =>
            {
                NetworkPlannerForm form = Start("Den", "Den", "Den");
                // Computer 3 keeps a dial-up modem, which its row shows as a note.
                PC(3).Modem = ModemType.Dialup;
                form.CurrentPageIndex = 5;
                // Index 2 of the connection list leads on to the Ethernet modem page, where only
                // computer 1 gets a question.
                Ui.Find<ComboBox>(form.QuestionPanel.Controls[0], "Computer1Connection").SelectedIndex = 2;
                Next(form, typeof(EthernetModemPage));
                Assert.True(Ui.Find<ComboBox>(form.QuestionPanel.Controls[0], "Computer1Ethernet").Visible);
                Assert.False(Ui.Find<ComboBox>(form.QuestionPanel.Controls[0], "Computer2Ethernet").Visible);
                Assert.Equal(NetworkPlannerApplication.GetResourceString("dialup"), Ui.Find<Label>(form.QuestionPanel.Controls[0], "Note3").Text);

                // Answer index 1 leaves the modem as BroadBandUSB and UsbEthernetModem false
                // before the form goes on to the wireless page.
                Ui.Find<ComboBox>(form.QuestionPanel.Controls[0], "Computer1Ethernet").SelectedIndex = 1;
                Next(form, typeof(WirelessPage));
                Assert.Equal(ModemType.BroadBandUSB, PC(1).Modem);
                Assert.False(PC(1).UsbEthernetModem);
            });
        }

        [Fact]
        public void TheWirelessCheckEndsOnTheOkPageForNearComputers()
        {
            Ui.Run(() =>
            {
                NetworkPlannerForm form = Start("Den", "Office");
                // WirelessSuitable starts false so the test shows that reaching the OK page sets
                // it.
                NetworkPlannerApplication.Solution.WirelessSuitable = false;
                // Index 7 is the wireless page; with the default answers Next goes through the
                // distance and walls questions to the OK page.
                form.CurrentPageIndex = 7;
                Next(form, typeof(WirelessDistancePage));
                Next(form, typeof(WirelessWallsPage));
                Next(form, typeof(WirelessOKPage));
                Assert.True(NetworkPlannerApplication.Solution.WirelessSuitable);
                // Back walks the three pages in reverse, and going forward again reaches the same
                // OK page, from which Next leads to the Ethernet jacks page.
                Back(form, typeof(WirelessWallsPage));
                Back(form, typeof(WirelessDistancePage));
                Back(form, typeof(WirelessPage));
                Next(form, typeof(WirelessDistancePage));
                Next(form, typeof(WirelessWallsPage));
                Next(form, typeof(WirelessOKPage));
                Next(form, typeof(EthernetJacksPage));
            });
        }

        [Fact]
        public void TheWirelessCheckFailsWhenAComputerIsFarAway()
        {
            Ui.Run(() =>
            {
                NetworkPlannerForm form = Start("Den", "Office", "Office");
                form.CurrentPageIndex = 7;
                Next(form, typeof(WirelessDistancePage));
                // Index 1 in Between1and3ComboBox sends the distance page to the failure page,
                // passing over the walls page.
                Ui.Find<ComboBox>(form.QuestionPanel.Controls[0], "Between1and3ComboBox").SelectedIndex = 1;
                Next(form, typeof(WirelessFailurePage));
                Assert.False(NetworkPlannerApplication.Solution.WirelessSuitable);
                // Back from the failure page goes straight to the wireless page, not the distance
                // page.
                Back(form, typeof(WirelessPage));
                Next(form, typeof(WirelessDistancePage));
                // The kept distance answer leads to the failure page again, and Next from there
                // goes on to the jacks questions.
                Next(form, typeof(WirelessFailurePage));
                Next(form, typeof(EthernetJacksPage));
            });
        }

        [Fact]
        public void JackQuestionsAreAskedForTwoRooms()
        {
            Ui.Run(() =>
            {
                NetworkPlannerForm form = Start("Den", "Office");
                form.CurrentPageIndex = 7;
                // No to wireless stores WirelessSuitable false; with computers in two rooms the
                // Ethernet jacks question comes next.
                Ui.Find<RadioButton>(form.QuestionPanel.Controls[0], "NoRadioButton").Checked = true;
                Next(form, typeof(EthernetJacksPage));
                Assert.False(NetworkPlannerApplication.Solution.WirelessSuitable);
                // Yes to Ethernet jacks stores EthernetSuitable, and yes to phone jacks stores
                // HPNAPossible before the USB ports page.
                Ui.Find<RadioButton>(form.QuestionPanel.Controls[0], "YesRadioButton").Checked = true;
                Next(form, typeof(PhoneJacksPage));
                Assert.True(NetworkPlannerApplication.Solution.EthernetSuitable);
                Ui.Find<RadioButton>(form.QuestionPanel.Controls[0], "YesRadioButton").Checked = true;
                Next(form, typeof(USBPortsPage));
                Assert.True(NetworkPlannerApplication.Solution.HPNAPossible);
            });
        }

        [Fact]
        public void JackQuestionsAreSkippedWhenAllComputersShareOneRoom()
        {
            Ui.Run(() =>
            {
                NetworkPlannerForm form = Start("Den", "Den");
                form.CurrentPageIndex = 7;
                // With every computer in one room, No to wireless passes over both jack pages, and
                // Back from the USB page passes over them too.
                Ui.Find<RadioButton>(form.QuestionPanel.Controls[0], "NoRadioButton").Checked = true;
                Next(form, typeof(USBPortsPage));
                Back(form, typeof(WirelessPage));
            });
        }

        [Fact]
        public void UsbPortsAreAskedOfOwnedDesktopsAndAdaptersNotWhenEveryModemHasOne()
        {
            Ui.Run(() =>
            {
                NetworkPlannerForm form = Start("Den", "Den", "Den");
                // Computer 2 is a notebook, computer 3 is one to buy, and every modem is a
                // broadband Ethernet one.
                PC(2).IsDesktop = false;
                PC(3).AlreadyOwn = false;
                for (int i = 1; i <= 3; i++) PC(i).Modem = ModemType.BroadBandEthernet;
                // Index 10 is the USB ports page: the notebook's row is hidden and label3 shows
                // the new-computer text.
                form.CurrentPageIndex = 10;
                Assert.False(Ui.Find<ComboBox>(form.QuestionPanel.Controls[0], "Computer2Usb").Visible);
                Assert.Equal(NetworkPlannerApplication.GetResourceString("newcomputerusb"), Ui.Find<Label>(form.QuestionPanel.Controls[0], "label3").Text);

                // Answer index 1 stores USBPort false for computer 1, and Next reaches the
                // Solutions page.
                Ui.Find<ComboBox>(form.QuestionPanel.Controls[0], "Computer1Usb").SelectedIndex = 1;
                Next(form, typeof(SolutionsPage));
                Assert.False(PC(1).USBPort);
            });
        }

        [Fact]
        public void ExistingAdaptersAreStoredAndUsbPortsSkippedWithoutDesktops()
        {
            Ui.Run(() =>
            {
                NetworkPlannerForm form = Start("Den", "Office");
                // Neither computer is a desktop, and computer 2 has a broadband Ethernet modem.
                PC(1).IsDesktop = false;
                PC(2).IsDesktop = false;
                PC(2).Modem = ModemType.BroadBandEthernet;
                // From index 9 Next reaches the existing adapters page; computer 2's row is hidden
                // and label2 shows the existing-modem text.
                form.CurrentPageIndex = 9;
                Next(form, typeof(ExistingNicsPage));
                Assert.False(Ui.Find<ComboBox>(form.QuestionPanel.Controls[0], "Computer2Nic").Visible);
                Assert.Equal(NetworkPlannerApplication.GetResourceString("existingmodemnic"), Ui.Find<Label>(form.QuestionPanel.Controls[0], "label2").Text);

                // Index 4 of the adapter list is stored as NICType.WirelessBuiltin, and with no
                // desktops the USB ports page is passed over.
                Ui.Find<ComboBox>(form.QuestionPanel.Controls[0], "Computer1Nic").SelectedIndex = 4;
                Next(form, typeof(SolutionsPage));
                Assert.Equal(NICType.WirelessBuiltin, PC(1).NIC);
            });
        }
    }
}
