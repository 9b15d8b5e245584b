/*
 * Shows a wizard page for choosing a two- or three-computer network and writes the choice back to
 * the shared solution. On entry it checks the radio button that matches the stored count, where
 * any count other than 2 selects three. On Next it compares the selection with the stored count
 * and passes navigation to the base page only once the change is accepted.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using NetworkPlanner.Wizard;

namespace NetworkPlanner.WindowsApplication
{
	public class NumComputersPage : NetworkPlanner.Wizard.WizardPage
	{
		private System.Windows.Forms.RadioButton TwoComputersRadioButton;
		private System.Windows.Forms.RadioButton ThreeComputersRadioButton;
		private Heading1Label HeadlineLabel;
		private System.Windows.Forms.Label InstructionsLabel;
		private System.Windows.Forms.Panel NumComputersPanel;
		private System.ComponentModel.Container components = null;

		public NumComputersPage()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NumComputersPage));
			this.HeadlineLabel = new Heading1Label();
			this.InstructionsLabel = new System.Windows.Forms.Label();
			this.ThreeComputersRadioButton = new System.Windows.Forms.RadioButton();
			this.TwoComputersRadioButton = new System.Windows.Forms.RadioButton();
			this.NumComputersPanel = new System.Windows.Forms.Panel();
			this.NumComputersPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// HeadlineLabel
			// 
			this.HeadlineLabel.AccessibleDescription = resources.GetString("HeadlineLabel.AccessibleDescription");
			this.HeadlineLabel.AccessibleName = resources.GetString("HeadlineLabel.AccessibleName");
			this.HeadlineLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("HeadlineLabel.Anchor")));
			this.HeadlineLabel.AutoSize = ((bool)(resources.GetObject("HeadlineLabel.AutoSize")));
			this.HeadlineLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("HeadlineLabel.Dock")));
			this.HeadlineLabel.Enabled = ((bool)(resources.GetObject("HeadlineLabel.Enabled")));
			this.HeadlineLabel.Font = ((System.Drawing.Font)(resources.GetObject("HeadlineLabel.Font")));
			this.HeadlineLabel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(102)), ((System.Byte)(102)), ((System.Byte)(102)));
			this.HeadlineLabel.Image = ((System.Drawing.Image)(resources.GetObject("HeadlineLabel.Image")));
			this.HeadlineLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("HeadlineLabel.ImageAlign")));
			this.HeadlineLabel.ImageIndex = ((int)(resources.GetObject("HeadlineLabel.ImageIndex")));
			this.HeadlineLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("HeadlineLabel.ImeMode")));
			this.HeadlineLabel.Location = ((System.Drawing.Point)(resources.GetObject("HeadlineLabel.Location")));
			this.HeadlineLabel.Name = "HeadlineLabel";
			this.HeadlineLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("HeadlineLabel.RightToLeft")));
			this.HeadlineLabel.Size = ((System.Drawing.Size)(resources.GetObject("HeadlineLabel.Size")));
			this.HeadlineLabel.TabIndex = ((int)(resources.GetObject("HeadlineLabel.TabIndex")));
			this.HeadlineLabel.Text = resources.GetString("HeadlineLabel.Text");
			this.HeadlineLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("HeadlineLabel.TextAlign")));
			this.HeadlineLabel.Visible = ((bool)(resources.GetObject("HeadlineLabel.Visible")));
			// 
			// InstructionsLabel
			// 
			this.InstructionsLabel.AccessibleDescription = resources.GetString("InstructionsLabel.AccessibleDescription");
			this.InstructionsLabel.AccessibleName = resources.GetString("InstructionsLabel.AccessibleName");
			this.InstructionsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("InstructionsLabel.Anchor")));
			this.InstructionsLabel.AutoSize = ((bool)(resources.GetObject("InstructionsLabel.AutoSize")));
			this.InstructionsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("InstructionsLabel.Dock")));
			this.InstructionsLabel.Enabled = ((bool)(resources.GetObject("InstructionsLabel.Enabled")));
			this.InstructionsLabel.Font = ((System.Drawing.Font)(resources.GetObject("InstructionsLabel.Font")));
			this.InstructionsLabel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(102)), ((System.Byte)(102)), ((System.Byte)(102)));
			this.InstructionsLabel.Image = ((System.Drawing.Image)(resources.GetObject("InstructionsLabel.Image")));
			this.InstructionsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("InstructionsLabel.ImageAlign")));
			this.InstructionsLabel.ImageIndex = ((int)(resources.GetObject("InstructionsLabel.ImageIndex")));
			this.InstructionsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("InstructionsLabel.ImeMode")));
			this.InstructionsLabel.Location = ((System.Drawing.Point)(resources.GetObject("InstructionsLabel.Location")));
			this.InstructionsLabel.Name = "InstructionsLabel";
			this.InstructionsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("InstructionsLabel.RightToLeft")));
			this.InstructionsLabel.Size = ((System.Drawing.Size)(resources.GetObject("InstructionsLabel.Size")));
			this.InstructionsLabel.TabIndex = ((int)(resources.GetObject("InstructionsLabel.TabIndex")));
			this.InstructionsLabel.Text = resources.GetString("InstructionsLabel.Text");
			this.InstructionsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("InstructionsLabel.TextAlign")));
			this.InstructionsLabel.Visible = ((bool)(resources.GetObject("InstructionsLabel.Visible")));
			// 
			// ThreeComputersRadioButton
			// 
			this.ThreeComputersRadioButton.AccessibleDescription = resources.GetString("ThreeComputersRadioButton.AccessibleDescription");
			this.ThreeComputersRadioButton.AccessibleName = resources.GetString("ThreeComputersRadioButton.AccessibleName");
			this.ThreeComputersRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ThreeComputersRadioButton.Anchor")));
			this.ThreeComputersRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("ThreeComputersRadioButton.Appearance")));
			this.ThreeComputersRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ThreeComputersRadioButton.BackgroundImage")));
			this.ThreeComputersRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ThreeComputersRadioButton.CheckAlign")));
			this.ThreeComputersRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ThreeComputersRadioButton.Dock")));
			this.ThreeComputersRadioButton.Enabled = ((bool)(resources.GetObject("ThreeComputersRadioButton.Enabled")));
			this.ThreeComputersRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("ThreeComputersRadioButton.FlatStyle")));
			this.ThreeComputersRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("ThreeComputersRadioButton.Font")));
			this.ThreeComputersRadioButton.ForeColor = System.Drawing.Color.Black;
			this.ThreeComputersRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("ThreeComputersRadioButton.Image")));
			this.ThreeComputersRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ThreeComputersRadioButton.ImageAlign")));
			this.ThreeComputersRadioButton.ImageIndex = ((int)(resources.GetObject("ThreeComputersRadioButton.ImageIndex")));
			this.ThreeComputersRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ThreeComputersRadioButton.ImeMode")));
			this.ThreeComputersRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("ThreeComputersRadioButton.Location")));
			this.ThreeComputersRadioButton.Name = "ThreeComputersRadioButton";
			this.ThreeComputersRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ThreeComputersRadioButton.RightToLeft")));
			this.ThreeComputersRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("ThreeComputersRadioButton.Size")));
			this.ThreeComputersRadioButton.TabIndex = ((int)(resources.GetObject("ThreeComputersRadioButton.TabIndex")));
			this.ThreeComputersRadioButton.Text = resources.GetString("ThreeComputersRadioButton.Text");
			this.ThreeComputersRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ThreeComputersRadioButton.TextAlign")));
			this.ThreeComputersRadioButton.Visible = ((bool)(resources.GetObject("ThreeComputersRadioButton.Visible")));
			// 
			// TwoComputersRadioButton
			// 
			this.TwoComputersRadioButton.AccessibleDescription = resources.GetString("TwoComputersRadioButton.AccessibleDescription");
			this.TwoComputersRadioButton.AccessibleName = resources.GetString("TwoComputersRadioButton.AccessibleName");
			this.TwoComputersRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("TwoComputersRadioButton.Anchor")));
			this.TwoComputersRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("TwoComputersRadioButton.Appearance")));
			this.TwoComputersRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TwoComputersRadioButton.BackgroundImage")));
			this.TwoComputersRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("TwoComputersRadioButton.CheckAlign")));
			this.TwoComputersRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("TwoComputersRadioButton.Dock")));
			this.TwoComputersRadioButton.Enabled = ((bool)(resources.GetObject("TwoComputersRadioButton.Enabled")));
			this.TwoComputersRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("TwoComputersRadioButton.FlatStyle")));
			this.TwoComputersRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("TwoComputersRadioButton.Font")));
			this.TwoComputersRadioButton.ForeColor = System.Drawing.Color.Black;
			this.TwoComputersRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("TwoComputersRadioButton.Image")));
			this.TwoComputersRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("TwoComputersRadioButton.ImageAlign")));
			this.TwoComputersRadioButton.ImageIndex = ((int)(resources.GetObject("TwoComputersRadioButton.ImageIndex")));
			this.TwoComputersRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("TwoComputersRadioButton.ImeMode")));
			this.TwoComputersRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("TwoComputersRadioButton.Location")));
			this.TwoComputersRadioButton.Name = "TwoComputersRadioButton";
			this.TwoComputersRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("TwoComputersRadioButton.RightToLeft")));
			this.TwoComputersRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("TwoComputersRadioButton.Size")));
			this.TwoComputersRadioButton.TabIndex = ((int)(resources.GetObject("TwoComputersRadioButton.TabIndex")));
			this.TwoComputersRadioButton.Text = resources.GetString("TwoComputersRadioButton.Text");
			this.TwoComputersRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("TwoComputersRadioButton.TextAlign")));
			this.TwoComputersRadioButton.Visible = ((bool)(resources.GetObject("TwoComputersRadioButton.Visible")));
			// 
			// NumComputersPanel
			// 
			this.NumComputersPanel.AccessibleDescription = resources.GetString("NumComputersPanel.AccessibleDescription");
			this.NumComputersPanel.AccessibleName = resources.GetString("NumComputersPanel.AccessibleName");
			this.NumComputersPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("NumComputersPanel.Anchor")));
			this.NumComputersPanel.AutoScroll = ((bool)(resources.GetObject("NumComputersPanel.AutoScroll")));
			this.NumComputersPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("NumComputersPanel.AutoScrollMargin")));
			this.NumComputersPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("NumComputersPanel.AutoScrollMinSize")));
			this.NumComputersPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("NumComputersPanel.BackgroundImage")));
			this.NumComputersPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
																							this.TwoComputersRadioButton,
																							this.ThreeComputersRadioButton});
			this.NumComputersPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("NumComputersPanel.Dock")));
			this.NumComputersPanel.Enabled = ((bool)(resources.GetObject("NumComputersPanel.Enabled")));
			this.NumComputersPanel.Font = ((System.Drawing.Font)(resources.GetObject("NumComputersPanel.Font")));
			this.NumComputersPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("NumComputersPanel.ImeMode")));
			this.NumComputersPanel.Location = ((System.Drawing.Point)(resources.GetObject("NumComputersPanel.Location")));
			this.NumComputersPanel.Name = "NumComputersPanel";
			this.NumComputersPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("NumComputersPanel.RightToLeft")));
			this.NumComputersPanel.Size = ((System.Drawing.Size)(resources.GetObject("NumComputersPanel.Size")));
			this.NumComputersPanel.TabIndex = ((int)(resources.GetObject("NumComputersPanel.TabIndex")));
			this.NumComputersPanel.Text = resources.GetString("NumComputersPanel.Text");
			this.NumComputersPanel.Visible = ((bool)(resources.GetObject("NumComputersPanel.Visible")));
			// 
			// NumComputersPage
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.NumComputersPanel,
																		  this.InstructionsLabel,
																		  this.HeadlineLabel});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "NumComputersPage";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.NumComputersPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		public override void OnEnterPage()
		{
			NetworkPlannerApplication.MainForm.HelpTopicsControl.SetHelpTopics("0301");
			NetworkPlannerApplication.MainForm.ProgressBarAmount = 8;
		
			// Cleared on each visit, so returning to this page warns again about a changed count.
			this.alreadyWarned = false;

			if (NetworkPlannerApplication.Solution.NumberComputers == 2)
			{
				this.TwoComputersRadioButton.Checked = true;
			}
			else
			{
				this.ThreeComputersRadioButton.Checked = true;
			}

		}

		/// <summary>
		/// Set after the warning has been shown, so a second Next press with the same change goes
		/// through.
		/// </summary>
		bool alreadyWarned = false;

		public override void OnWizardNext(WizardButtonClickEventArgs e)
		{
			bool hasChanged = false;
			bool wasTwo = NetworkPlannerApplication.Solution.NumberComputers == 2;

			if (this.TwoComputersRadioButton.Checked)
			{
				hasChanged = !wasTwo;
			}
			else if (this.ThreeComputersRadioButton.Checked)
			{
				hasChanged = wasTwo;
			}
			else
			{
				// With neither button checked, navigation is blocked.
				e.Cancel = true;
				return;
			}

			// The warning only appears when the count changed and data was already entered; the
			// first Next is cancelled.
			if(hasChanged && (!alreadyWarned) && NetworkPlannerApplication.DataEntered )
			{
				alreadyWarned = true;
				//Display a warning dialog
				MessageForm.Show( NetworkPlannerApplication.GetResourceString("changednumberhead"), 
					NetworkPlannerApplication.GetResourceString("changednumberdesc"),
					System.Windows.Forms.MessageBoxIcon.Warning);
				e.Cancel = true;
				return;
			}

			if (hasChanged)
			{
				// The new count flips the old one: a stored 2 with three selected becomes 3.
				NetworkPlannerApplication.Solution.NumberComputers = wasTwo ? 3 : 2;
			}
			
			base.OnWizardNext (e);
		}
	}
}
