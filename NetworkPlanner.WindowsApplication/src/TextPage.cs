/*
 * Base for the question pages: it builds a headline label and a description label from
 * string-table entries under the page key, and on entry it sends the page's help topics and
 * progress value to the main form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using NetworkPlanner.Wizard;

namespace NetworkPlanner.WindowsApplication
{
	/// <summary>
	/// A page with a headline and a description from the string table, under the page's key:
	/// key + "headline" and key + "description".
	/// </summary>
	public class TextPage : WizardPage
	{
		protected Heading1Label HeadlineLabel;
		protected System.Windows.Forms.Label DescriptionLabel;

		private string[] helpTopics;
		private int progress;

		protected TextPage(string key, int progress, params string[] helpTopics)
		{
			this.progress = progress;
			this.helpTopics = helpTopics;
			InitializeComponent(key);
		}

		private void InitializeComponent(string key)
		{
			this.HeadlineLabel = new Heading1Label();
			this.DescriptionLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();

			// 
			// HeadlineLabel
			// 
			this.HeadlineLabel.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
			this.HeadlineLabel.ForeColor = Color.FromArgb(102, 102, 102);
			this.HeadlineLabel.Name = "HeadlineLabel";
			this.HeadlineLabel.Size = new System.Drawing.Size(480, 24);
			this.HeadlineLabel.TabIndex = 0;
			this.HeadlineLabel.Text = NetworkPlannerApplication.GetResourceString(key + "headline");

			// 
			// DescriptionLabel
			// 
			this.DescriptionLabel.Font = new System.Drawing.Font("Tahoma", 8F);
			this.DescriptionLabel.ForeColor = Color.FromArgb(102, 102, 102);
			this.DescriptionLabel.Location = new System.Drawing.Point(0, 40);
			this.DescriptionLabel.Name = "DescriptionLabel";
			this.DescriptionLabel.Size = new System.Drawing.Size(480, 56);
			this.DescriptionLabel.TabIndex = 1;
			this.DescriptionLabel.Text = NetworkPlannerApplication.GetResourceString(key + "description");

			// 
			// TextPage
			// 
			this.Controls.Add(this.DescriptionLabel);
			this.Controls.Add(this.HeadlineLabel);
			this.Name = GetType().Name;
			this.Size = new System.Drawing.Size(480, 400);
			this.ResumeLayout(false);
		}

		public override void OnEnterPage()
		{
			// Subclasses override OnEnterPage and call base, so each entry refreshes the help pane
			// and the progress bar.
			NetworkPlannerApplication.MainForm.HelpTopicsControl.SetHelpTopics(helpTopics);
			NetworkPlannerApplication.MainForm.ProgressBarAmount = progress;
			base.OnEnterPage();
		}
	}
}
