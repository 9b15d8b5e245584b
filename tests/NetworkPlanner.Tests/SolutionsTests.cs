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
