using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NetworkPlanner.BusinessLogic;
using NetworkPlanner.WindowsApplication;
using Xunit;

namespace NetworkPlanner.Tests
{
    /// <summary>The Solutions page, the plan's detail page, the instructions window and printing.</summary>
    public class SolutionsTests
    {
        // Starts the program with a household of three computers in one room (three configurations
        // are offered) and shows the Solutions page.
        static NetworkPlannerForm Start()
        {
            NetworkPlannerForm form = Ui.Start();
            Solution solution = NetworkPlannerApplication.Solution;
            solution.AddRoom("den", false);
            solution.NumberComputers = 3;
            for (int i = 1; i <= 3; i++)
            {
                Computer computer = solution.GetComputer(i);
                computer.Name = "PC" + i;
                computer.RoomID = 1;
                computer.IsDesktop = i < 3;
                computer.OS = i == 1 ? OSType.Win2K : OSType.WinXP;
                computer.Modem = i == 1 ? ModemType.BroadBandEthernet : ModemType.NotConnected;
            }
            form.CurrentPageIndex = form.Pages.IndexOf(typeof(SolutionsPage));
            Application.DoEvents();
            return form;
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        // Chooses a configuration on the Solutions page and goes on to its detail page.
        static SolutionsDetailPage Choose(NetworkPlannerForm form, int choice)
        {
            Find<RadioButton>(form, "Solution" + choice).Checked = true;
            Ui.Click(form.WizardNextButton);
            return (SolutionsDetailPage)form.QuestionPanel.Controls[0];
        }

        static InstructionsForm OpenInstructions(NetworkPlannerForm form)
        {
            Ui.Click(Find<Button>(form, "btnInstructions"));
            return Application.OpenForms.OfType<InstructionsForm>().Single();
        }

        [Fact]
        public void SolutionsPageOffersTheGeneratedConfigurationsAndTheirHelp()
        {
            Ui.Run(() =>
            {
                NetworkPlannerForm form = Start();
                Options options = NetworkPlannerApplication.Solution.GenerateOptions();
                Control control = Find<Control>(form, "ChoicePanel").Parent;

                Assert.Equal(3, options.Count);
                for (int i = 1; i <= 3; i++)
                    Assert.Equal(((DescProsCons)options.Descriptions[i - 1]).Description, Find<RadioButton>(form, "Solution" + i).Text);
                Assert.True(control.Top >= Find<Control>(form, "HeaderPicture").Bottom);
                HelpTopicsControl help = control.Controls.OfType<HelpTopicsControl>().Single();
                Assert.True(help.Visible && help.Width > 0);
                Assert.Equal(options.HelpTopics.Cast<string>().Select(id => NetworkPlanner.WindowsApplication.Help.getHelpTopic(id).Title),
                    help.Controls.Cast<Control>().Select(link => link.Text));
            });
        }

        [Fact]
        public void DetailPageListsTheChosenPlanWithItsDiagram()
        {
            Ui.Run(() =>
            {
                NetworkPlannerForm form = Start();
                string chosen = Find<RadioButton>(form, "Solution3").Text;
                SolutionsDetailPage page = Choose(form, 3);
                Solution solution = NetworkPlannerApplication.Solution;
                List<ShoppingItem> items = solution.GenerateShoppingList().ShoppingItems.Cast<ShoppingItem>().ToList();
                Panel list = Find<Panel>(form, "ShoppingItemsPanel");

                Assert.Equal(chosen, Find<Label>(form, "ConfigurationLabel").Text);
                Assert.All(items, item => Assert.Contains(list.Controls.Cast<Control>(), c => c.Text == item.Description));
                Assert.True(form.SolutionDetailPanel.Visible && form.PrintButton.Visible && !form.WizardNextButton.Visible);
                PictureBox diagram = Field<PictureBox>(page, "diagram");
                Assert.Equal(new Size(626, 200), diagram.Image.Size);
                Assert.False(diagram.Bounds.IntersectsWith(Field<Control>(page, "shoppingListControl").Bounds));
                HelpTopicLinkLabel link = list.Controls.OfType<HelpTopicLinkLabel>().First();
                Assert.Equal(new[] { link.Text, NetworkPlanner.WindowsApplication.Help.getHelpTopic(link.ID).Text },
                    Ui.Dialogs(() => Ui.Click(link)));

                // Back keeps the choice and, further back, the answers.
                Ui.Click(form.WizardBackButton);
                Assert.True(Find<RadioButton>(form, "Solution3").Checked);
                Assert.False(form.SolutionDetailPanel.Visible);
                Ui.Click(form.WizardBackButton);
                Assert.True(form.QuestionPanel.Visible && form.HelpTopicsControl.Visible);
                Assert.Empty(form.Controls.Find("ChoicePanel", true));
                Assert.Equal("PC3", solution.GetComputer(3).Name);

                form.CurrentPageIndex = form.Pages.IndexOf(typeof(SolutionsPage));
                Choose(form, 1);
                Ui.Click(form.CloseButton);
                Assert.True(form.IsDisposed || !form.Visible);
            });
        }

        [Fact]
        public void InstructionsWindowDrawsTheGoals()
        {
            Ui.Run(() =>
            {
                NetworkPlannerForm form = Start();
                Choose(form, 1);
                InstructionsForm window = OpenInstructions(form);
                Application.DoEvents();
                Panel panel = Find<Panel>(window, "InstructionsPanel");
                Label label = Find<Label>(window, "InstructionsLabel");

                Assert.Equal(NetworkPlannerApplication.SelectedConfigurationText, Find<Label>(window, "ConfigurationLabel").Text);
                Assert.True(label.Height > 3 * panel.Height);
                window.GetType().GetMethod("InstructionsForm_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(window, new object[] { window, new KeyEventArgs(Keys.End) });
                Assert.Equal(panel.ClientSize.Height - panel.DisplayRectangle.Height, panel.AutoScrollPosition.Y);

                Ui.Click(Find<Button>(window, "CloseButton"));
                Assert.True(window.IsDisposed);
            });
        }
    }
}
