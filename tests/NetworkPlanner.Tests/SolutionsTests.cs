/*
 * Covers the end of the wizard: the Solutions page with its generated configurations and help
 * links, the detail page of a chosen plan, the instructions window, and printing of the plan and
 * the instructions. Start fills the shared Solution directly and jumps to the Solutions page;
 * Choose checks one configuration and presses Next to reach its detail page. Printing needs no
 * printer: Print makes page-sized bitmaps and calls the page-drawing code on each until it reports
 * no more pages, and Inked and Same then look at areas of pixels. Private handlers and the
 * instructions print document are reached by reflection.
 */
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
            // One room, the den, holds all three computers.
            solution.AddRoom("den", false);
            solution.NumberComputers = 3;
            for (int i = 1; i <= 3; i++)
            {
                Computer computer = solution.GetComputer(i);
                computer.Name = "PC" + i;
                computer.RoomID = 1;
                // PC1 and PC2 are desktops and PC3 a notebook; PC1 runs Win2K with the broadband
                // Ethernet modem, the others WinXP with no connection.
                computer.IsDesktop = i < 3;
                computer.OS = i == 1 ? OSType.Win2K : OSType.WinXP;
                computer.Modem = i == 1 ? ModemType.BroadBandEthernet : ModemType.NotConnected;
            }
            // The page's index is looked up in the form's page list rather than fixed, and
            // DoEvents lets pending messages run so the page is shown before it is read.
            form.CurrentPageIndex = form.Pages.IndexOf(typeof(SolutionsPage));
            Application.DoEvents();
            return form;
        }

        // Chooses a configuration on the Solutions page and goes on to its detail page.
        static SolutionsDetailPage Choose(NetworkPlannerForm form, int choice)
        {
            // The radio buttons are named Solution1, Solution2 and Solution3, in the order of the
            // generated options.
            Ui.Find<RadioButton>(form, "Solution" + choice).Checked = true;
            Ui.Click(form.WizardNextButton);
            return (SolutionsDetailPage)form.QuestionPanel.Controls[0];
        }

        static InstructionsForm OpenInstructions(NetworkPlannerForm form)
        {
            Ui.Click(Ui.Find<Button>(form, "btnInstructions"));
            // Single throws unless exactly one instructions window is open.
            return Application.OpenForms.OfType<InstructionsForm>().Single();
        }

        // Draws the pages, 100 units an inch, onto white bitmaps as PreviewPrintController does, until the
        // document has no more (Mono's PrintDocument.Print wants an installed printer, even for a preview).
        static List<Bitmap> Print(Action<PrintPageEventArgs> printPage, int width, int height)
        {
            List<Bitmap> pages = new List<Bitmap>();
            PrintPageEventArgs e;
            do
            {
                // At 100 dots an inch one pixel is one hundredth of an inch, the unit of print
                // graphics.
                Bitmap page = new Bitmap(width, height);
                page.SetResolution(100, 100);
                Graphics graphics = Graphics.FromImage(page);
                graphics.Clear(Color.White);
                // The margins are one inch on every side: for an 850 by 500 page the margin
                // rectangle is 100, 100, 650, 300, and the page rectangle is the whole bitmap.
                e = new PrintPageEventArgs(graphics, new Rectangle(100, 100, width - 200, height - 200),
                    new Rectangle(0, 0, width, height), new PageSettings());
                printPage(e);
                pages.Add(page);
                // The do-while draws at least one page, and this assertion fails on the fortieth
                // page so that a document that never clears HasMorePages can't loop forever.
                Assert.True(pages.Count < 40);
            } while (e.HasMorePages);
            return pages;
        }

        static bool Inked(Bitmap page, Rectangle area)
        {
            // Scans column by column and stops at the first pixel that is not pure white; ARGB
            // values are compared because Color equality also compares color names.
            for (int x = area.Left; x < area.Right; x++)
                for (int y = area.Top; y < area.Bottom; y++)
                    if (page.GetPixel(x, y).ToArgb() != Color.White.ToArgb()) return true;
            return false;
        }

        static bool Same(Bitmap a, Bitmap b, Rectangle area)
        {
            for (int x = area.Left; x < area.Right; x++)
                for (int y = area.Top; y < area.Bottom; y++)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y)) return false;
            return true;
        }

        [Fact]
        public void SolutionsPageOffersTheGeneratedConfigurationsAndTheirHelp()
        {
            Ui.Run(() =>
            {
                NetworkPlannerForm form = Start();
                // Options are generated again from the same Solution to give the descriptions and
                // help topics the page must show.
                Options options = NetworkPlannerApplication.Solution.GenerateOptions();
                // The parent of ChoicePanel holds both the options and their help links.
                Control control = Ui.Find<Control>(form, "ChoicePanel").Parent;

                Assert.Equal(3, options.Count);
                for (int i = 1; i <= 3; i++)
                    Assert.Equal(((DescProsCons)options.Descriptions[i - 1]).Description, Ui.Find<RadioButton>(form, "Solution" + i).Text);
                // The options area must start below the header picture.
                Assert.True(control.Top >= Ui.Find<Control>(form, "HeaderPicture").Bottom);
                HelpTopicsControl help = control.Controls.OfType<HelpTopicsControl>().Single();
                Assert.True(help.Visible && help.Width > 0);
                // The help links must follow the options' help topic IDs in order, each showing
                // its topic's title.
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
                string chosen = Ui.Find<RadioButton>(form, "Solution3").Text;
                SolutionsDetailPage page = Choose(form, 3);
                Solution solution = NetworkPlannerApplication.Solution;
                // The shopping list is generated again; each item's description must appear as a
                // control in the list panel.
                List<ShoppingItem> items = solution.GenerateShoppingList().ShoppingItems.Cast<ShoppingItem>().ToList();
                Panel list = Ui.Find<Panel>(form, "ShoppingItemsPanel");

                Assert.Equal(chosen, Ui.Find<Label>(form, "ConfigurationLabel").Text);
                Assert.All(items, item => Assert.Contains(list.Controls.Cast<Control>(), c => c.Text == item.Description));
                // On the detail page the detail panel and the Print button show and Next is
                // hidden.
                Assert.True(form.SolutionDetailPanel.Visible && form.PrintButton.Visible && !form.WizardNextButton.Visible);
                PictureBox diagram = Ui.Field<PictureBox>(page, "diagram");
                // The diagram image is 626 by 200 and must not overlap the shopping list.
                Assert.Equal(new Size(626, 200), diagram.Image.Size);
                Assert.False(diagram.Bounds.IntersectsWith(Ui.Field<Control>(page, "shoppingListControl").Bounds));
                // The first help link in the list is expected to show a dialog with its own text
                // as the title and its topic's text.
                HelpTopicLinkLabel link = list.Controls.OfType<HelpTopicLinkLabel>().First();
                Assert.Equal(new[] { link.Text, NetworkPlanner.WindowsApplication.Help.getHelpTopic(link.ID).Text },
                    Ui.Dialogs(() => Ui.Click(link)));

                // Back keeps the choice and, further back, the answers.
                Ui.Click(form.WizardBackButton);
                Assert.True(Ui.Find<RadioButton>(form, "Solution3").Checked);
                Assert.False(form.SolutionDetailPanel.Visible);
                // A second Back leaves the Solutions page: the question panel and help show again,
                // the choice panel is gone from the form, and the stored answers are kept.
                Ui.Click(form.WizardBackButton);
                Assert.True(form.QuestionPanel.Visible && form.HelpTopicsControl.Visible);
                Assert.Empty(form.Controls.Find("ChoicePanel", true));
                Assert.Equal("PC3", solution.GetComputer(3).Name);

                // Back on the Solutions page by index, choosing plan 1 and pressing Close must
                // dispose or hide the form.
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
                Panel panel = Ui.Find<Panel>(window, "InstructionsPanel");
                Label label = Ui.Find<Label>(window, "InstructionsLabel");

                // The window's heading is the selected configuration's text.
                Assert.Equal(NetworkPlannerApplication.SelectedConfigurationText, Ui.Find<Label>(window, "ConfigurationLabel").Text);
                // The instructions label is more than three times the panel's height, so the panel
                // has to scroll.
                Assert.True(label.Height > 3 * panel.Height);
                // The private key handler gets End by reflection and must scroll to the bottom,
                // where AutoScrollPosition.Y is the negative of the hidden height: a 300 client
                // height and a 1000 display height give -700.
                window.GetType().GetMethod("InstructionsForm_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(window, new object[] { window, new KeyEventArgs(Keys.End) });
                Assert.Equal(panel.ClientSize.Height - panel.DisplayRectangle.Height, panel.AutoScrollPosition.Y);

                // Closing the window must dispose it.
                Ui.Click(Ui.Find<Button>(window, "CloseButton"));
                Assert.True(window.IsDisposed);
            });
        }

        [Fact]
        public void PlanPrintsOnOnePageAndInstructionsOnSeveralWithoutRepeats()
        {
            Ui.Run(() =>
            {
                NetworkPlannerForm form = Start();
                SolutionsDetailPage page = Choose(form, 1);
                // The plan's print handler is private and is called directly with a null sender.
                MethodInfo printPlan = typeof(SolutionsDetailPage).GetMethod("PrintDocumentOnPrintPage", BindingFlags.NonPublic | BindingFlags.Instance);

                // Landscape letter: the diagram on the left half, the shopping list on the right.
                List<Bitmap> plan = Print(e => printPlan.Invoke(page, new object[] { null, e }), 1100, 850);
                Assert.Single(plan);
                // The left area, 100 to 550 across and 200 to 750 down, must hold ink from the
                // diagram, and the right one, 600 to 1000 across, ink from the list.
                Assert.True(Inked(plan[0], new Rectangle(100, 200, 450, 550)));
                Assert.True(Inked(plan[0], new Rectangle(600, 200, 400, 550)));

                InstructionsForm window = OpenInstructions(form);
                // InstructionsPrintDocument is not public, so it is created by reflection from the
                // window and its instruction list, and PrintDocument's protected OnPrintPage draws
                // it page by page.
                Type type = typeof(InstructionsForm).Assembly.GetType("NetworkPlanner.WindowsApplication.InstructionsPrintDocument");
                PrintDocument document = (PrintDocument)Activator.CreateInstance(type, window, Ui.Field<InstructionList>(window, "instructions"));
                MethodInfo printPage = typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.NonPublic | BindingFlags.Instance);

                // Short pages, so that the first goal runs on from the first page to the second: the second
                // page goes on with it instead of printing the preamble again.
                List<Bitmap> pages = Print(e => printPage.Invoke(document, new object[] { e }), 850, 500);
                // A strip 30 units high near the top of the text area: every page must have ink
                // there, and the first two pages must differ in it.
                Rectangle top = new Rectangle(100, 175, 650, 30);
                Assert.True(pages.Count > 3);
                Assert.All(pages, p => Assert.True(Inked(p, top)));
                Assert.False(Same(pages[0], pages[1], top));

                // Whatever the page height, nothing runs below the text area, which ends 110 units above
                // the page's foot: a postamble with no room below the last goal goes on a page of its own.
                for (int height = 400; height <= 540; height += 7)
                {
                    // Heights 400 to 540 in steps of 7, 21 sizes, put the page breaks in many
                    // places; each height starts from a fresh document at its first page.
                    document = (PrintDocument)Activator.CreateInstance(type, window, Ui.Field<InstructionList>(window, "instructions"));
                    // The bottom 109 units of every page must stay white: for a height of 500 that
                    // is rows 391 to 499.
                    Assert.All(Print(e => printPage.Invoke(document, new object[] { e }), 850, height),
                        p => Assert.False(Inked(p, new Rectangle(0, height - 109, 850, 109))));
                }
                window.Close();
            });
        }

        [Fact]
        public void StepsKeepTheirNumbersOnTheNextPage()
        {
            Ui.Run(() =>
            {
                Ui.Start();
                // The window gets an empty title and instruction list and serves only to draw.
                InstructionsForm window = new InstructionsForm("", new InstructionList());
                // Draws the last step of a goal, as a new page that resumes the goal does.
                Bitmap Resume(params Instruction[] steps)
                {
                    GoalSection goal = new GoalSection("", "");
                    foreach (Instruction step in steps) goal.AddStep(step);
                    // With bHead and bGoal set and nSteps one less than the step count, only the
                    // last step is left to draw; for three steps nSteps is 2.
                    GoalDrawState state = new GoalDrawState { bHead = true, bGoal = true, nSteps = steps.Length - 1 };
                    Bitmap page = new Bitmap(400, 60);
                    window.DrawGoalSection(goal, 1, 0, 0, 400, 60, state, Graphics.FromImage(page), NetworkPlannerApplication.BodyFont, Brushes.Black);
                    return page;
                }

                // A goal of A, a and B must draw its last step exactly as one of A and B does, so
                // the step "a" given 1 must not change the number B is drawn with.
                Assert.True(Same(Resume(new Instruction("A", 0), new Instruction("a", 1), new Instruction("B", 0)),
                    Resume(new Instruction("A", 0), new Instruction("B", 0)), new Rectangle(0, 0, 400, 60)));
                window.Dispose();
            });
        }
    }
}
