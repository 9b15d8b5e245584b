/*
 * A wizard page that asks how many walls and floors lie between the primary computer and one or
 * two other computers, with one two-choice drop-down per pair. OnEnterPage fills each row's label
 * with computer names from the shared Solution, and hides the second row when there are only two
 * computers. OnWizardNext goes to the OK page only when every shown row has the first answer;
 * otherwise it goes to the failure page.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using NetworkPlanner.BusinessLogic;
using NetworkPlanner.Wizard;

namespace NetworkPlanner.WindowsApplication
{
	public class WirelessWallsPage : WizardPage
	{
		private Heading1Label HeadlineLabel;
		private System.Windows.Forms.Label DescriptionLabel;
		private Heading5Label BetweenLabel;
		private Heading5Label WallsLabel;
		private System.Windows.Forms.Label Between1and2Label;
		private System.Windows.Forms.Label Between1and3Label;
		private System.Windows.Forms.ComboBox Between1and2ComboBox;
		private System.Windows.Forms.ComboBox Between1and3ComboBox;

		private System.ComponentModel.Container components = null;

		public WirelessWallsPage()
		{
			InitializeComponent();

			// Both drop-downs share the same two answers and start on index 0, the first answer,
			// which OnWizardNext treats as passing.
			string[] Answers = new string[] {
												NetworkPlannerApplication.GetResourceString("between1and4"),
												NetworkPlannerApplication.GetResourceString("morethan4"),
											};

			Between1and2ComboBox.Items.AddRange(Answers);
			Between1and2ComboBox.SelectedIndex = 0;

			Between1and3ComboBox.Items.AddRange(Answers);
			Between1and3ComboBox.SelectedIndex = 0;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.HeadlineLabel = new NetworkPlanner.WindowsApplication.Heading1Label();
			this.DescriptionLabel = new System.Windows.Forms.Label();
			this.BetweenLabel = new NetworkPlanner.WindowsApplication.Heading5Label();
			this.WallsLabel = new NetworkPlanner.WindowsApplication.Heading5Label();
			this.Between1and2Label = new System.Windows.Forms.Label();
			this.Between1and3Label = new System.Windows.Forms.Label();
			this.Between1and2ComboBox = new System.Windows.Forms.ComboBox();
			this.Between1and3ComboBox = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// HeadlineLabel
			// 
			this.HeadlineLabel.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
			this.HeadlineLabel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(102)), ((System.Byte)(102)), ((System.Byte)(102)));
			this.HeadlineLabel.Name = "HeadlineLabel";
			this.HeadlineLabel.Size = new System.Drawing.Size(480, 40);
			this.HeadlineLabel.TabIndex = 0;
			this.HeadlineLabel.Text = "How many walls and floors are there between these computers?";
			// 
			// DescriptionLabel
			// 
			this.DescriptionLabel.Font = new System.Drawing.Font("Tahoma", 8F);
			this.DescriptionLabel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(102)), ((System.Byte)(102)), ((System.Byte)(102)));
			this.DescriptionLabel.Location = new System.Drawing.Point(0, 56);
			this.DescriptionLabel.Name = "DescriptionLabel";
			this.DescriptionLabel.Size = new System.Drawing.Size(480, 32);
			this.DescriptionLabel.TabIndex = 1;
			this.DescriptionLabel.Text = "Count the approximate number of walls and floors that the imaginary line between e" +
				"ach pair of computers would cut through. Please select an answer for each pair o" +
				"f computers.";
			// 
			// BetweenLabel
			// 
			this.BetweenLabel.Font = new System.Drawing.Font("Tahoma", 8F);
			this.BetweenLabel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(200)), ((System.Byte)(197)), ((System.Byte)(182)));
			this.BetweenLabel.Location = new System.Drawing.Point(16, 112);
			this.BetweenLabel.Name = "BetweenLabel";
			this.BetweenLabel.Size = new System.Drawing.Size(100, 16);
			this.BetweenLabel.TabIndex = 2;
			this.BetweenLabel.Text = "Between";
			// 
			// WallsLabel
			// 
			this.WallsLabel.Font = new System.Drawing.Font("Tahoma", 8F);
			this.WallsLabel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(200)), ((System.Byte)(197)), ((System.Byte)(182)));
			this.WallsLabel.Location = new System.Drawing.Point(256, 112);
			this.WallsLabel.Name = "WallsLabel";
			this.WallsLabel.Size = new System.Drawing.Size(168, 16);
			this.WallsLabel.TabIndex = 3;
			this.WallsLabel.Text = "Number of Walls and Floors";
			// 
			// Between1and2Label
			// 
			this.Between1and2Label.Font = new System.Drawing.Font("Tahoma", 8F);
			this.Between1and2Label.ForeColor = System.Drawing.Color.Black;
			this.Between1and2Label.Location = new System.Drawing.Point(16, 136);
			this.Between1and2Label.Name = "Between1and2Label";
			this.Between1and2Label.Size = new System.Drawing.Size(232, 26);
			this.Between1and2Label.TabIndex = 4;
			this.Between1and2Label.Text = "1 and 2";
			// 
			// Between1and3Label
			// 
			this.Between1and3Label.Font = new System.Drawing.Font("Tahoma", 8F);
			this.Between1and3Label.ForeColor = System.Drawing.Color.Black;
			this.Between1and3Label.Location = new System.Drawing.Point(16, 168);
			this.Between1and3Label.Name = "Between1and3Label";
			this.Between1and3Label.Size = new System.Drawing.Size(232, 26);
			this.Between1and3Label.TabIndex = 6;
			this.Between1and3Label.Text = "1 and 3";
			// 
			// Between1and2ComboBox
			// 
			this.Between1and2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Between1and2ComboBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.Between1and2ComboBox.ForeColor = System.Drawing.Color.Black;
			this.Between1and2ComboBox.Location = new System.Drawing.Point(256, 136);
			this.Between1and2ComboBox.Name = "Between1and2ComboBox";
			this.Between1and2ComboBox.Size = new System.Drawing.Size(168, 21);
			this.Between1and2ComboBox.TabIndex = 5;
			// 
			// Between1and3ComboBox
			// 
			this.Between1and3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Between1and3ComboBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.Between1and3ComboBox.ForeColor = System.Drawing.Color.Black;
			this.Between1and3ComboBox.Location = new System.Drawing.Point(256, 168);
			this.Between1and3ComboBox.Name = "Between1and3ComboBox";
			this.Between1and3ComboBox.Size = new System.Drawing.Size(168, 21);
			this.Between1and3ComboBox.TabIndex = 7;
			// 
			// WirelessWallsPage
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.Between1and3ComboBox,
																		  this.Between1and2ComboBox,
																		  this.Between1and3Label,
																		  this.Between1and2Label,
																		  this.WallsLabel,
																		  this.BetweenLabel,
																		  this.DescriptionLabel,
																		  this.HeadlineLabel});
			this.Name = "WirelessWallsPage";
			this.Size = new System.Drawing.Size(480, 400);
			this.ResumeLayout(false);

		}

		public override void OnEnterPage()
		{
			NetworkPlannerApplication.MainForm.HelpTopicsControl.SetHelpTopics(new string[0]);
			NetworkPlannerApplication.MainForm.ProgressBarAmount = 54;

			Solution TheSolution = NetworkPlannerApplication.Solution;
			int PrimaryIndex = TheSolution.GetPrimaryComputer();
			Computer PrimaryComputer = TheSolution.GetComputer(PrimaryIndex);

			// The secondary is the lowest index other than the primary: a primary of 1 gives 2,
			// and any other primary gives 1.
			int SecondaryIndex = (PrimaryIndex == 1) ? 2 : 1;

			Computer SecondaryComputer = TheSolution.GetComputer(SecondaryIndex);
			string QuestionTemplate = NetworkPlannerApplication.GetResourceString("betweenxandy");
			Between1and2Label.Text = string.Format(QuestionTemplate, PrimaryComputer.Name,
				SecondaryComputer.Name);

			if (TheSolution.NumberComputers > 2)
			{
				Between1and3Label.Show();
				Between1and3ComboBox.Show();

				// Steps past the secondary and skips the primary. For example, primary 2 gives
				// secondary 1, then 2 is skipped, giving 3; primary 1 gives secondary 2, then 3.
				if (++SecondaryIndex == PrimaryIndex)
					SecondaryIndex++;

				SecondaryComputer = TheSolution.GetComputer(SecondaryIndex);
				Between1and3Label.Text = string.Format(QuestionTemplate, PrimaryComputer.Name,
					SecondaryComputer.Name);
			}
			else
			{
				Between1and3Label.Hide();
				Between1and3ComboBox.Hide();
			}

			base.OnEnterPage(); 
		}

		public override void OnWizardNext(WizardButtonClickEventArgs e)
		{
			Solution TheSolution = NetworkPlannerApplication.Solution;
			// Any non-zero selection fails, and the second row only counts when it is shown.
			bool WallsAreOk = Between1and2ComboBox.SelectedIndex == 0;

			if (TheSolution.NumberComputers > 2)
				WallsAreOk = WallsAreOk && (Between1and3ComboBox.SelectedIndex == 0);

			if (WallsAreOk)
				e.NextStepIndex = NetworkPlannerApplication.MainForm.Pages.IndexOf(typeof(WirelessOKPage));
			else
				e.NextStepIndex = NetworkPlannerApplication.MainForm.Pages.IndexOf(typeof(WirelessFailurePage));

			base.OnWizardNext(e);
		}

		public override void OnWizardBack(WizardButtonClickEventArgs e)
		{
			// Back always leads to the distance page.
			e.NextStepIndex = NetworkPlannerApplication.MainForm.Pages.IndexOf(typeof(WirelessDistancePage));

			base.OnWizardBack(e);
		}
	}
}
