/*
 * Drives the first four question pages of the wizard through the form's own controls, as a user
 * would: the number of computers, their names and types, their rooms and their operating systems.
 * Each test starts a fresh form and moves with the Next and Back buttons, picking page controls by
 * their field names. After a step it checks what the shared NetworkPlannerApplication.Solution
 * holds, and after going back it checks what the page shows again. StartWithThreeComputers chains
 * Next, Shown and SetNames, so most tests begin on the name page or the room page.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using NetworkPlanner.BusinessLogic;
using NetworkPlanner.WindowsApplication;
using Xunit;
using Help = NetworkPlanner.WindowsApplication.Help;

namespace NetworkPlanner.Tests
{
    public class QuestionPages1To4Tests
    {
        /// <summary>
        /// The page now on screen is the first control of the question panel; tests cast it to the
        /// page they expect, so landing on a wrong page fails with an invalid cast.
        /// </summary>
        static object Shown(NetworkPlannerForm form)
        {
            return form.QuestionPanel.Controls[0];
        }

        /// <summary>
        /// Expected dialog and control texts come from the program's resources instead of being
        /// written out, so the tests hold whatever those resources say.
        /// </summary>
        static string Text(string key)
        {
            return NetworkPlannerApplication.GetResourceString(key);
        }

        /// <summary>
        /// Pressing Next is where a page checks and stores its answers, as the assertions after
        /// each call show, for example the count changing only after the second Next.
        /// </summary>
        static void Next(NetworkPlannerForm form)
        {
            Ui.Click(form.WizardNextButton);
        }

        /// <summary>Starts the program, chooses three computers and names them, as a user would.</summary>
        static NetworkPlannerForm StartWithThreeComputers(params string[] names)
        {
            NetworkPlannerForm form = Ui.Start();
            // The first Next leaves the opening page for the number-of-computers page, where the
            // three-computer button is then checked.
            Next(form);
            Ui.Field<RadioButton>(Shown(form), "ThreeComputersRadioButton").Checked = true;
            Next(form);
            // With no names given the form stays on the name page, so the test can fill it itself;
            // otherwise the names are entered and the form goes on to the room page.
            if (names.Length == 0) return form;
            SetNames(Shown(form), names);
            Next(form);
            return form;
        }

        static void SetNames(object page, params string[] names)
        {
            // Exactly three names are needed: fewer throws IndexOutOfRangeException and extra ones
            // are ignored; index i fills the box named Computer(i + 1)Name.
            for (int i = 0; i < 3; i++) Ui.Field<TextBox>(page, "Computer" + (i + 1) + "Name").Text = names[i];
        }

        [Fact]
        public void TheNumberOfComputersIsStoredAndAChangeAfterOtherAnswersWarnsOnce()
        {
            Ui.Run(() =>
            {
                NetworkPlannerForm form = StartWithThreeComputers("Den PC", "Office PC", "Notebook");
                Assert.Equal(3, NetworkPlannerApplication.Solution.NumberComputers);

                // Two Backs from the room page return past the name page to the number page, which
                // still shows the stored choice of three.
                Ui.Click(form.WizardBackButton);
                Ui.Click(form.WizardBackButton);
                NumComputersPage page = (NumComputersPage)Shown(form);
                Assert.True(Ui.Field<RadioButton>(page, "ThreeComputersRadioButton").Checked);
                // The help panel's first link carries the title of help topic 0301 on this page.
                Assert.Equal(Help.getHelpTopic("0301").Title, form.HelpTopicsControl.Controls[0].Text);
                Ui.Field<RadioButton>(page, "TwoComputersRadioButton").Checked = true;

                // Changing the count after names were entered warns: the first Next is expected to
                // give the changed-number headline and description, stay on the same page object
                // and keep 3 stored.
                Assert.Equal(new[] { Text("changednumberhead"), Text("changednumberdesc") }, Ui.Dialogs(() => Next(form)));
                Assert.Same(page, Shown(form));
                Assert.Equal(3, NetworkPlannerApplication.Solution.NumberComputers);

                // A second Next with the same choice gives no dialog and goes on, now storing 2;
                // the name page then hides the third computer's panel.
                Assert.Empty(Ui.Dialogs(() => Next(form)));
                Assert.Equal(2, NetworkPlannerApplication.Solution.NumberComputers);
                Assert.False(Ui.Field<Panel>(Shown(form), "Computer3Panel").Visible);
            });
        }

        [Fact]
        public void NamesTypesAndPlanToBuyAreStoredAndShownAgain()
        {
            Ui.Run(() =>
            {
                NetworkPlannerForm form = StartWithThreeComputers();
                NameComputersPage page = (NameComputersPage)Shown(form);
                // An untouched name box shows the enter-name prompt from the resources.
                Assert.Equal(Text("enternamehere"), Ui.Field<TextBox>(page, "Computer1Name").Text);
                // A computer name has at most 15 characters.
                TextBox typed = Ui.Field<TextBox>(page, "Computer2Name");
                // Selecting all makes the typed characters replace the prompt.
                typed.SelectAll();
                // Each character goes straight to the box's window procedure by reflection, so the
                // box's length limit applies as it would to keys: of 16 characters typed, the
                // first 15 remain.
                foreach (char c in "Sixteen chars PC")
                    typed.GetType().GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(typed, new object[] { Message.Create(typed.Handle, 0x0102, (IntPtr)c, IntPtr.Zero) });
                Assert.Equal("Sixteen chars P", typed.Text);
                // The spaces around the second name check that the stored name is trimmed, as the
                // assertion on "Office PC" shows.
                SetNames(page, "Den PC", " Office PC ", "Notebook");
                // Only the third computer changes from the defaults: notebook type and planned
                // purchase.
                Ui.Field<ComboBox>(page, "Computer3Type").Text = Text("notebook");
                Ui.Field<CheckBox>(page, "Computer3PlanToBuy").Checked = true;
                Next(form);

                Solution solution = NetworkPlannerApplication.Solution;
                Assert.IsType<RoomLocationPage>(Shown(form));
                Assert.Equal("Office PC", solution.GetComputer(2).Name);
                // Computer 2 keeps the defaults, desktop and already owned; computer 3's notebook
                // type and plan-to-buy give neither.
                Assert.True(solution.GetComputer(2).IsDesktop && solution.GetComputer(2).AlreadyOwn);
                Assert.False(solution.GetComputer(3).IsDesktop || solution.GetComputer(3).AlreadyOwn);
                // Storing the answers marks the application as holding entered data.
                Assert.True(NetworkPlannerApplication.DataEntered);

                // Back shows the same page object again, filled from the stored answers.
                Ui.Click(form.WizardBackButton);
                Assert.Equal("Den PC", Ui.Field<TextBox>(page, "Computer1Name").Text);
                Assert.Equal(Text("notebook"), Ui.Field<ComboBox>(page, "Computer3Type").Text);
                Assert.True(Ui.Field<CheckBox>(page, "Computer3PlanToBuy").Checked);
            });
        }

        [Fact]
        public void AnEmptyOrRepeatedNameIsRefused()
        {
            Ui.Run(() =>
            {
                NetworkPlannerForm form = StartWithThreeComputers();
                NameComputersPage page = (NameComputersPage)Shown(form);
                // A name of only spaces counts as empty and is refused before any duplicate check.
                SetNames(page, "Den PC", "Office PC", "  ");
                Assert.Equal(new[] { Text("nonameheadline"), Text("nonamedescription") }, Ui.Dialogs(() => Next(form)));

                // With the third name equal to the first, the duplicate-name warning follows
                // instead.
                Ui.Field<TextBox>(page, "Computer3Name").Text = "Den PC";
                Assert.Equal(new[] { Text("duplicatenameheadline"), Text("duplicatenamedescription") }, Ui.Dialogs(() => Next(form)));

                // After both refusals the name page stays and nothing was stored, so computer 1 is
                // not yet named "Den PC".
                Assert.Same(page, Shown(form));
                Assert.NotEqual("Den PC", NetworkPlannerApplication.Solution.GetComputer(1).Name);
            });
        }

        [Fact]
        public void RoomsChosenOrTypedAreStoredAndShownAgain()
        {
            Ui.Run(() =>
            {
                NetworkPlannerForm form = StartWithThreeComputers("Den PC", "Office PC", "Notebook");
                RoomLocationPage page = (RoomLocationPage)Shown(form);
                // Each row of the room page is labelled with the computer's name and a colon.
                Assert.Equal("Den PC:", Ui.Field<Label>(page, "Computer1Name").Text);
                Ui.Field<ComboBox>(page, "Computer1Location").SelectedItem = Text("den");
                for (int i = 2; i <= 3; i++)
                {
                    // Computers 2 and 3 both choose Other and type the same room name with a
                    // trailing space.
                    Ui.Field<ComboBox>(page, "Computer" + i + "Location").SelectedItem = Text("other");
                    Ui.Field<TextBox>(page, "Computer" + i + "Other").Text = "Study ";
                }
                Next(form);

                Solution solution = NetworkPlannerApplication.Solution;
                Assert.IsType<OSPage>(Shown(form));
                // The den becomes a room of its own; both typed entries share room ID 2, stored
                // once and trimmed to "Study".
                Assert.Equal(Text("den"), solution.GetRoom(solution.GetComputer(1).RoomID).Name);
                Assert.Equal(2, solution.GetComputer(2).RoomID);
                Assert.Equal(2, solution.GetComputer(3).RoomID);
                Assert.Equal("Study", solution.GetRoom(2).Name);

                Ui.Click(form.WizardBackButton);
                Assert.Equal(Text("den"), Ui.Field<ComboBox>(page, "Computer1Location").Text);
                Assert.Equal(Text("other"), Ui.Field<ComboBox>(page, "Computer3Location").Text);
                // After Back, the Other choice shows its typed-room box again, holding the trimmed
                // name.
                Assert.True(Ui.Field<TextBox>(page, "Computer3Other").Visible);
                Assert.Equal("Study", Ui.Field<TextBox>(page, "Computer3Other").Text);
            });
        }

        [Fact]
        public void AnEmptyRoomIsRefused()
        {
            Ui.Run(() =>
            {
                NetworkPlannerForm form = StartWithThreeComputers("Den PC", "Office PC", "Attic PC");
                RoomLocationPage page = (RoomLocationPage)Shown(form);
                Ui.Field<ComboBox>(page, "Computer1Location").SelectedItem = Text("den");
                Ui.Field<ComboBox>(page, "Computer3Location").SelectedItem = Text("other");
                // Computer 2 has no room chosen and computer 3 chose Other without typing one;
                // missing rooms are reported one per Next, each by the computer's name.
                string message = string.Format(Text("emptyroomdescription"), "Office PC");
                Assert.Equal(new[] { Text("emptyroomheadline"), message }, Ui.Dialogs(() => Next(form)));

                Ui.Field<ComboBox>(page, "Computer2Location").SelectedItem = Text("kitchen");
                // Once computer 2 has a room, the next report names the third computer, whose
                // Other box is still empty.
                message = string.Format(Text("emptyroomdescription"), "Attic PC");
                Assert.Equal(new[] { Text("emptyroomheadline"), message }, Ui.Dialogs(() => Next(form)));
                Assert.Same(page, Shown(form));
                // RoomID 0 for computer 1 shows that no room was stored while any was missing.
                Assert.Equal(0, NetworkPlannerApplication.Solution.GetComputer(1).RoomID);
            });
        }

        [Fact]
        public void OperatingSystemsAreStoredAndANewComputerOffersTheUpgradeHelp()
        {
            Ui.Run(() =>
            {
                NetworkPlannerForm form = StartWithThreeComputers();
                NameComputersPage names = (NameComputersPage)Shown(form);
                SetNames(names, "Den PC", "Office PC", "New PC");
                // A computer to be bought gets no operating system box on the next page but an
                // upgrade link instead.
                Ui.Field<CheckBox>(names, "Computer3PlanToBuy").Checked = true;
                Next(form);
                RoomLocationPage rooms = (RoomLocationPage)Shown(form);
                // Every computer goes in the den so the room page lets the form pass on.
                for (int i = 1; i <= 3; i++) Ui.Field<ComboBox>(rooms, "Computer" + i + "Location").SelectedItem = Text("den");
                Next(form);

                OSPage page = (OSPage)Shown(form);
                // On the operating system page the help panel's first link carries the title of
                // topic 0601.
                Assert.Equal(Help.getHelpTopic("0601").Title, form.HelpTopicsControl.Controls[0].Text);
                Assert.False(Ui.Field<ComboBox>(page, "Computer3OS").Visible);
                LinkLabel upgrade = Ui.Field<LinkLabel>(page, "Computer3XP");
                Assert.True(upgrade.Visible);
                HelpTopic topic = Help.getHelpTopic("1401");
                // Clicking the upgrade link is expected to show help topic 1401, its title and
                // then its text.
                Assert.Equal(new[] { topic.Title, topic.Text }, Ui.Dialogs(() => Ui.Click(upgrade)));

                // Index 1 of the operating system list is stored as OSType.Win2K and, after Back,
                // shown again as the win2k resource text.
                Ui.Field<ComboBox>(page, "Computer2OS").SelectedIndex = 1;
                Next(form);
                Assert.Equal(OSType.Win2K, NetworkPlannerApplication.Solution.GetComputer(2).OS);

                Ui.Click(form.WizardBackButton);
                Assert.Equal(Text("win2k"), Ui.Field<ComboBox>(page, "Computer2OS").Text);
            });
        }
    }
}
