/*
 * Adds a Yes/No radio-button panel at y 104, below the TextPage labels; the base constructor has
 * already built the headline and description when this InitializeComponent runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NetworkPlanner.WindowsApplication
{
	/// <summary>
	/// A question page answered with Yes or No; the answers' texts are key + "yes" and key + "no"
	/// in the string table.
	/// </summary>
	public class YesNoPage : TextPage
	{
		protected System.Windows.Forms.Panel AnswerPanel;
		protected System.Windows.Forms.RadioButton YesRadioButton;
		protected System.Windows.Forms.RadioButton NoRadioButton;

		protected YesNoPage(string key, int progress, params string[] helpTopics) : base(key, progress, helpTopics)
		{
			InitializeComponent(key);
		}

		private void InitializeComponent(string key)
		{
			this.AnswerPanel = new System.Windows.Forms.Panel();
			this.YesRadioButton = new System.Windows.Forms.RadioButton();
			this.NoRadioButton = new System.Windows.Forms.RadioButton();
			this.AnswerPanel.SuspendLayout();
			this.SuspendLayout();

			// 
			// YesRadioButton
			// 
			this.YesRadioButton.Font = new System.Drawing.Font("Tahoma", 8F);
			this.YesRadioButton.ForeColor = System.Drawing.Color.Black;
			this.YesRadioButton.Location = new System.Drawing.Point(16, 0);
			this.YesRadioButton.Name = "YesRadioButton";
			this.YesRadioButton.Size = new System.Drawing.Size(440, 24);
			this.YesRadioButton.TabIndex = 0;
			this.YesRadioButton.Text = NetworkPlannerApplication.GetResourceString(key + "yes");

			// 
			// NoRadioButton
			// 
			this.NoRadioButton.Font = new System.Drawing.Font("Tahoma", 8F);
			this.NoRadioButton.ForeColor = System.Drawing.Color.Black;
			this.NoRadioButton.Location = new System.Drawing.Point(16, 32);
			this.NoRadioButton.Name = "NoRadioButton";
			this.NoRadioButton.Size = new System.Drawing.Size(440, 24);
			this.NoRadioButton.TabIndex = 1;
			this.NoRadioButton.Text = NetworkPlannerApplication.GetResourceString(key + "no");

			// 
			// AnswerPanel
			// 
			this.AnswerPanel.Controls.Add(this.YesRadioButton);
			this.AnswerPanel.Controls.Add(this.NoRadioButton);
			this.AnswerPanel.Location = new System.Drawing.Point(0, 104);
			this.AnswerPanel.Name = "AnswerPanel";
			this.AnswerPanel.Size = new System.Drawing.Size(480, 64);
			this.AnswerPanel.TabIndex = 2;

			this.Controls.Add(this.AnswerPanel);
			this.AnswerPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		public override bool SetFocus()
		{
			(YesRadioButton.Checked ? YesRadioButton : NoRadioButton).Focus();
			// Returning true keeps WizardForm from moving the focus to Next.
			return true;
		}
	}
}
