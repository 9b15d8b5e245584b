using System.IO;
using System.Linq;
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
                HelpTopic topic = NetworkPlanner.WindowsApplication.Help.getHelpTopic("0301");
                HelpTopicLinkLabel link = (HelpTopicLinkLabel)form.HelpTopicsControl.Controls[0];
                Assert.Equal(topic.Title, link.Text);

                Assert.Equal(new[] { topic.Title, topic.Text }, Ui.Dialogs(() => Ui.Click(link)));
            });
        }

        [Fact]
        public void AMissingBrandingFileShowsAWarning()
        {
            Ui.Run(() =>
            {
                NetworkPlannerApplication.Initialize();
                string folder = NetworkPlannerApplication.ProductFilesDirectory;
                try
                {
                    NetworkPlannerApplication.ProductFilesDirectory = Path.GetTempPath();
                    string missing = Path.Combine(Path.GetTempPath(), "Branding_Config.xml");
                    string[] dialog = Ui.Dialogs(NetworkPlannerApplication.LoadBrandingConfig).ToArray();
                    Assert.Equal(NetworkPlannerApplication.GetResourceString("missingfile"), dialog[0]);
                    Assert.Contains(missing, dialog[1]);
                }
                finally
                {
                    NetworkPlannerApplication.ProductFilesDirectory = folder;
                }
            });
        }
    }
}
