/*
 * Starts the main window through the Ui helper and checks what the user sees: the branded title
 * and first page, Next/Back navigation and button visibility, a help link opening its topic, and
 * the warning shown when the branding file is missing.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using NetworkPlanner.WindowsApplication;
using Xunit;

namespace NetworkPlanner.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void StartsOnTheGuidePageWithTheBrandedTitle()
        {
            Ui.Run(() =>
            {
                NetworkPlannerForm form = Ui.Start();
                Assert.Equal("Network Planner", form.Text);
                Assert.Equal(0, form.CurrentPageIndex);
                Assert.IsType<GuideOverviewPage>(form.QuestionPanel.Controls[0]);
                Assert.True(form.WizardNextButton.Visible);
                Assert.False(form.WizardBackButton.Visible);
                // Searches only the form's direct children for HeaderPicture and expects its
                // height not to be 1.
                Assert.NotEqual(1, form.Controls.Find("HeaderPicture", false)[0].Height);
            });
        }

        [Fact]
        public void NextAndBackMoveBetweenPages()
        {
            Ui.Run(() =>
            {
                NetworkPlannerForm form = Ui.Start();
                Ui.Click(form.WizardNextButton);
                Assert.IsType<NumComputersPage>(form.QuestionPanel.Controls[0]);
                Assert.True(form.WizardBackButton.Visible);
                Ui.Click(form.WizardBackButton);
                Assert.Equal(0, form.CurrentPageIndex);
                Assert.False(form.WizardBackButton.Visible);
            });
        }

        [Fact]
        public void AHelpLinkOpensItsTopic()
        {
            Ui.Run(() =>
            {
                NetworkPlannerForm form = Ui.Start();
                Ui.Click(form.WizardNextButton);
                // Topic "0301" is expected as the first link on the page after the guide page.
                HelpTopic topic = NetworkPlanner.WindowsApplication.Help.getHelpTopic("0301");
                HelpTopicLinkLabel link = (HelpTopicLinkLabel)form.HelpTopicsControl.Controls[0];
                Assert.Equal(topic.Title, link.Text);

                // Clicking the link must produce exactly the topic's title and then its text.
                Assert.Equal(new[] { topic.Title, topic.Text }, Ui.Dialogs(() => Ui.Click(link)));
            });
        }

        [Fact]
        public void AMissingBrandingFileShowsAWarning()
        {
            Ui.Run(() =>
            {
                // The file beside the program, where Initialize looks for it
                string file = Path.Combine(Path.GetDirectoryName(typeof(NetworkPlannerApplication).Assembly.Location), "Branding_Config.xml");
                // The branding file is moved aside and put back in finally, so later tests still
                // find it even when an assertion fails.
                File.Move(file, file + ".away");
                try
                {
                    // The branding a fresh start holds before the file is read
                    foreach (string field in new[] { "name", "bannerLeftFile", "bannerRightFile" })
                        Branding(field, null);
                    // bannerHeight is reset to -1 here and again in finally, so a height set
                    // during this run does not carry over to other tests.
                    Branding("bannerHeight", -1);
                    NetworkPlannerForm form = null;
                    string[] dialog = Ui.Dialogs(() => form = Ui.Start()).ToArray();
                    // The first text must be the missingfile string, and the second must name the
                    // full path of the missing file.
                    Assert.Equal(NetworkPlannerApplication.GetResourceString("missingfile"), dialog[0]);
                    Assert.Contains(file, dialog[1]);

                    // After the warning the main window opens with the defaults.
                    Ui.Click(form.WizardNextButton);
                    Assert.IsType<NumComputersPage>(form.QuestionPanel.Controls[0]);
                }
                finally
                {
                    File.Move(file + ".away", file);
                    Branding("bannerHeight", -1);
                }
            });
        }

        static void Branding(string field, object value)
        {
            // Writes a private static field of NetworkPlannerApplication by reflection; a wrong
            // field name makes GetField return null and SetValue throw.
            typeof(NetworkPlannerApplication).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, value);
        }
    }
}
