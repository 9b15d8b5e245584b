/*
 * Builds its two labels entirely from the page's resource file through ComponentResourceManager,
 * unlike WirelessDistancePage, which sets its layout in code. OnEnterPage moves the progress bar
 * and clears Solution.WirelessSuitable. The navigation overrides fix Back to WirelessPage and Next
 * to EthernetJacksPage.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using NetworkPlanner.Wizard;
using NetworkPlanner.BusinessLogic;

namespace NetworkPlanner.WindowsApplication
{
	/// <summary>
	/// This page is shown when some distance is too long. Entering it marks wireless as unsuitable,
	/// and Next leads on to wired Ethernet options.
	/// </summary>
	public class WirelessFailurePage : WizardPage
	{
		public WirelessFailurePage()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private Heading1Label HeadlineLabel;
		/// <summary>
		/// Its text, font and position all come from the resource entries loaded in
		/// InitializeComponent.
		/// </summary>
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;


		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WirelessFailurePage));
			this.HeadlineLabel = new Heading1Label();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// HeadlineLabel
			// 
			this.HeadlineLabel.AccessibleDescription = ((string)(resources.GetObject("HeadlineLabel.AccessibleDescription")));
			this.HeadlineLabel.AccessibleName = ((string)(resources.GetObject("HeadlineLabel.AccessibleName")));
			this.HeadlineLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("HeadlineLabel.Anchor")));
			this.HeadlineLabel.AutoSize = ((bool)(resources.GetObject("HeadlineLabel.AutoSize")));
			this.HeadlineLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("HeadlineLabel.Dock")));
			this.HeadlineLabel.Enabled = ((bool)(resources.GetObject("HeadlineLabel.Enabled")));
			this.HeadlineLabel.Font = ((System.Drawing.Font)(resources.GetObject("HeadlineLabel.Font")));
			this.HeadlineLabel.ForeColor = Color.FromArgb(102, 102, 102);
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
			// label1
			// 
			this.label1.AccessibleDescription = ((string)(resources.GetObject("label1.AccessibleDescription")));
			this.label1.AccessibleName = ((string)(resources.GetObject("label1.AccessibleName")));
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
			this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
			this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
			this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
			this.label1.ForeColor = Color.FromArgb(102, 102, 102);
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
			this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
			this.label1.Name = "label1";
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
			this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
			this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
			// 
			// WirelessFailurePage
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.label1,
																		  this.HeadlineLabel});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "WirelessFailurePage";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.ResumeLayout(false);
		}
		#endregion

		public override void OnEnterPage()
		{
			// 56 continues from the 52 set by WirelessDistancePage, which routes here when any
			// distance is long.
			NetworkPlannerApplication.MainForm.ProgressBarAmount = 56;

			// The flag is set every time this page is entered, even if the user later goes Back.
			NetworkPlannerApplication.Solution.WirelessSuitable = false;
			
			base.OnEnterPage ();
		}

		public override void OnWizardBack(WizardButtonClickEventArgs e)
		{
			// Back skips the distance page and returns straight to WirelessPage.
			e.NextStepIndex = NetworkPlannerApplication.MainForm.Pages.IndexOf(typeof(WirelessPage));
			base.OnWizardBack(e);
		}

		public override void OnWizardNext(WizardButtonClickEventArgs e)
		{
			// Next always leads to EthernetJacksPage, so from here the wizard continues with wired
			// options.
			e.NextStepIndex = NetworkPlannerApplication.MainForm.Pages.IndexOf(typeof(EthernetJacksPage));
			base.OnWizardNext(e);
		}
	}
}
