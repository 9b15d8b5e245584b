/*
 * Builds the planner's main wizard window. The designer method lays out the header, accent labels,
 * question panel, help control and button panel from localized resources. The constructor then
 * recolours and brands them, adds a hidden details panel, and registers the question pages with
 * the inherited WizardForm. Load selects the first page and reads the progress strings.
 * ProgressBarAmount and UpdateProgress keep the progress label in step with a 0..100 value.
 * ShiftToDetails and ShiftFromDetails switch between the question view and the details view by
 * hiding and showing controls and moving the back button and accent rule by shiftDeltaX.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;
using NetworkPlanner.Wizard;

namespace NetworkPlanner.WindowsApplication
{
	public class NetworkPlannerForm : Wizard.WizardForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Assigned in the constructor to the instance being built, so it holds the most recently
		/// constructed form.
		/// </summary>
		private static NetworkPlannerForm mainForm;
		private System.Windows.Forms.PictureBox HeaderPicture;
		private System.Windows.Forms.Label TopAccentLabel;
		private System.Windows.Forms.Button BackButton;
		private System.Windows.Forms.Button NextButton;
		public System.Windows.Forms.Panel QuestionPanel;
		private HelpTopicsControl helpTopicsControl;
		private System.Windows.Forms.Label BottomAccentLabel;
		private System.Windows.Forms.Label AccentRuleLabel;
		public System.Windows.Forms.Panel SolutionDetailPanel;
		public System.Windows.Forms.Button CloseButton;
		public System.Windows.Forms.Button PrintButton;
		private System.Windows.Forms.Label labelProgress;
		private System.Windows.Forms.Panel ButtonPanel;
		/// <summary>
		/// Kept within 0..100 by the ProgressBarAmount setter, which is also what UpdateProgress
		/// tests against.
		/// </summary>
		private int progressBarAmount = 0;
		/// <summary>
		/// Stays null until Load reads it, and is used as a composite format whose {0} receives the
		/// percentage.
		/// </summary>
		private string progressTemplate = null;
		private string progressDone = null;
		/// <summary>
		/// Pixel distance used by both shift methods, so the two always move the controls by equal
		/// and opposite amounts.
		/// </summary>
		private readonly int shiftDeltaX = 200;

		public NetworkPlannerForm()
		{
			mainForm = this;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// These colours come after InitializeComponent so that they replace the colour the
			// designer code gives AccentRuleLabel.
			TopAccentLabel.BackColor = NetworkPlannerApplication.AccentAreaColor;
			BottomAccentLabel.BackColor = NetworkPlannerApplication.AccentAreaColor;
			AccentRuleLabel.BackColor = NetworkPlannerApplication.AccentRuleColor;

			this.Text = NetworkPlannerApplication.GetApplicationName();
			// Placed after InitializeComponent because the banner is sized from the header
			// picture's width.
			HeaderPicture.Image = NetworkPlannerApplication.GetBrandBanner(HeaderPicture.Width,NetworkPlannerApplication.GetBannerHeight());
			this.HelpTopicsControl.BringToFront();

			//additional code to build UI at runtime
			this.SolutionDetailPanel = new System.Windows.Forms.Panel();
			// Starts hidden and is shown only by ShiftToDetails.
			this.SolutionDetailPanel.Location = new System.Drawing.Point(0, 60);
			this.SolutionDetailPanel.Size = new System.Drawing.Size(790, 430);
			this.SolutionDetailPanel.Visible = false;
			this.Controls.Add(this.SolutionDetailPanel);

			// Passes the question panel and navigation buttons to the inherited WizardForm
			// members. The runtime details panel is not among them.
			WizardPagePanel=QuestionPanel;
			WizardNextButton=NextButton;
			WizardBackButton=BackButton;
			// Pages are indexed in the order added, and Load starts at index 0, so the overview
			// has to stay first.
			Pages.Add(new GuideOverviewPage());
			Pages.Add(new NumComputersPage());
			Pages.Add(new NameComputersPage());
			Pages.Add(new RoomLocationPage());
			Pages.Add(new OSPage());
			Pages.Add(new InternetConnectionPage());
			Pages.Add(new EthernetModemPage());
			Pages.Add(new WirelessPage());
			Pages.Add(new EthernetJacksPage());
			Pages.Add(new PhoneJacksPage());
			Pages.Add(new USBPortsPage());
			Pages.Add(new ExistingNicsPage());
			Pages.Add(new SolutionsPage());
			Pages.Add(new SolutionsDetailPage());
			Pages.Add(new WirelessDistancePage());
			Pages.Add(new WirelessWallsPage());
			Pages.Add(new WirelessOKPage());
			Pages.Add(new WirelessFailurePage());
		}

		private void NetworkPlannerForm_Load(object sender, System.EventArgs e)
		{
			// Index 0 refers to the first page added in the constructor.
			CurrentPageIndex=0;
			progressTemplate=NetworkPlannerApplication.GetResourceString("progresstemplate");
			progressDone=NetworkPlannerApplication.GetResourceString("progressdone");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only when disposing is true, and it can be null if the
			// designer created no container.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NetworkPlannerForm));
            this.helpTopicsControl = new NetworkPlanner.WindowsApplication.HelpTopicsControl();
            this.HeaderPicture = new System.Windows.Forms.PictureBox();
            this.TopAccentLabel = new System.Windows.Forms.Label();
            this.BottomAccentLabel = new System.Windows.Forms.Label();
            this.BackButton = new System.Windows.Forms.Button();
            this.NextButton = new System.Windows.Forms.Button();
            this.QuestionPanel = new System.Windows.Forms.Panel();
            this.AccentRuleLabel = new System.Windows.Forms.Label();
            this.CloseButton = new System.Windows.Forms.Button();
            this.PrintButton = new System.Windows.Forms.Button();
            this.labelProgress = new System.Windows.Forms.Label();
            this.ButtonPanel = new System.Windows.Forms.Panel();
            this.ButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // helpTopicsControl
            // 
            this.helpTopicsControl.AccessibleDescription = ((string)(resources.GetObject("helpTopicsControl.AccessibleDescription")));
            this.helpTopicsControl.AccessibleName = ((string)(resources.GetObject("helpTopicsControl.AccessibleName")));
            this.helpTopicsControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("helpTopicsControl.Anchor")));
            this.helpTopicsControl.AutoScroll = ((bool)(resources.GetObject("helpTopicsControl.AutoScroll")));
            this.helpTopicsControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("helpTopicsControl.AutoScrollMargin")));
            this.helpTopicsControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("helpTopicsControl.AutoScrollMinSize")));
            this.helpTopicsControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("helpTopicsControl.BackgroundImage")));
            this.helpTopicsControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("helpTopicsControl.Dock")));
            this.helpTopicsControl.Enabled = ((bool)(resources.GetObject("helpTopicsControl.Enabled")));
            this.helpTopicsControl.Font = ((System.Drawing.Font)(resources.GetObject("helpTopicsControl.Font")));
            this.helpTopicsControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("helpTopicsControl.ImeMode")));
            this.helpTopicsControl.Location = ((System.Drawing.Point)(resources.GetObject("helpTopicsControl.Location")));
            this.helpTopicsControl.Name = "helpTopicsControl";
            this.helpTopicsControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("helpTopicsControl.RightToLeft")));
            this.helpTopicsControl.Size = ((System.Drawing.Size)(resources.GetObject("helpTopicsControl.Size")));
            this.helpTopicsControl.TabIndex = ((int)(resources.GetObject("helpTopicsControl.TabIndex")));
            this.helpTopicsControl.Visible = ((bool)(resources.GetObject("helpTopicsControl.Visible")));
            // 
            // HeaderPicture
            // 
            this.HeaderPicture.AccessibleDescription = ((string)(resources.GetObject("HeaderPicture.AccessibleDescription")));
            this.HeaderPicture.AccessibleName = ((string)(resources.GetObject("HeaderPicture.AccessibleName")));
            this.HeaderPicture.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("HeaderPicture.Anchor")));
            this.HeaderPicture.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HeaderPicture.BackgroundImage")));
            this.HeaderPicture.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("HeaderPicture.Dock")));
            this.HeaderPicture.Enabled = ((bool)(resources.GetObject("HeaderPicture.Enabled")));
            this.HeaderPicture.Font = ((System.Drawing.Font)(resources.GetObject("HeaderPicture.Font")));
            this.HeaderPicture.Image = ((System.Drawing.Image)(resources.GetObject("HeaderPicture.Image")));
            this.HeaderPicture.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("HeaderPicture.ImeMode")));
            this.HeaderPicture.Location = ((System.Drawing.Point)(resources.GetObject("HeaderPicture.Location")));
            this.HeaderPicture.Name = "HeaderPicture";
            this.HeaderPicture.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("HeaderPicture.RightToLeft")));
            this.HeaderPicture.Size = ((System.Drawing.Size)(resources.GetObject("HeaderPicture.Size")));
            this.HeaderPicture.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("HeaderPicture.SizeMode")));
            this.HeaderPicture.TabIndex = ((int)(resources.GetObject("HeaderPicture.TabIndex")));
            this.HeaderPicture.TabStop = false;
            this.HeaderPicture.Text = resources.GetString("HeaderPicture.Text");
            this.HeaderPicture.Visible = ((bool)(resources.GetObject("HeaderPicture.Visible")));
            // 
            // TopAccentLabel
            // 
            this.TopAccentLabel.AccessibleDescription = ((string)(resources.GetObject("TopAccentLabel.AccessibleDescription")));
            this.TopAccentLabel.AccessibleName = ((string)(resources.GetObject("TopAccentLabel.AccessibleName")));
            this.TopAccentLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("TopAccentLabel.Anchor")));
            this.TopAccentLabel.AutoSize = ((bool)(resources.GetObject("TopAccentLabel.AutoSize")));
            this.TopAccentLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("TopAccentLabel.Dock")));
            this.TopAccentLabel.Enabled = ((bool)(resources.GetObject("TopAccentLabel.Enabled")));
            this.TopAccentLabel.Font = ((System.Drawing.Font)(resources.GetObject("TopAccentLabel.Font")));
            this.TopAccentLabel.Image = ((System.Drawing.Image)(resources.GetObject("TopAccentLabel.Image")));
            this.TopAccentLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("TopAccentLabel.ImageAlign")));
            this.TopAccentLabel.ImageIndex = ((int)(resources.GetObject("TopAccentLabel.ImageIndex")));
            this.TopAccentLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("TopAccentLabel.ImeMode")));
            this.TopAccentLabel.Location = ((System.Drawing.Point)(resources.GetObject("TopAccentLabel.Location")));
            this.TopAccentLabel.Name = "TopAccentLabel";
            this.TopAccentLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("TopAccentLabel.RightToLeft")));
            this.TopAccentLabel.Size = ((System.Drawing.Size)(resources.GetObject("TopAccentLabel.Size")));
            this.TopAccentLabel.TabIndex = ((int)(resources.GetObject("TopAccentLabel.TabIndex")));
            this.TopAccentLabel.Text = resources.GetString("TopAccentLabel.Text");
            this.TopAccentLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("TopAccentLabel.TextAlign")));
            this.TopAccentLabel.Visible = ((bool)(resources.GetObject("TopAccentLabel.Visible")));
            // 
            // BottomAccentLabel
            // 
            this.BottomAccentLabel.AccessibleDescription = ((string)(resources.GetObject("BottomAccentLabel.AccessibleDescription")));
            this.BottomAccentLabel.AccessibleName = ((string)(resources.GetObject("BottomAccentLabel.AccessibleName")));
            this.BottomAccentLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BottomAccentLabel.Anchor")));
            this.BottomAccentLabel.AutoSize = ((bool)(resources.GetObject("BottomAccentLabel.AutoSize")));
            this.BottomAccentLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BottomAccentLabel.Dock")));
            this.BottomAccentLabel.Enabled = ((bool)(resources.GetObject("BottomAccentLabel.Enabled")));
            this.BottomAccentLabel.Font = ((System.Drawing.Font)(resources.GetObject("BottomAccentLabel.Font")));
            this.BottomAccentLabel.Image = ((System.Drawing.Image)(resources.GetObject("BottomAccentLabel.Image")));
            this.BottomAccentLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BottomAccentLabel.ImageAlign")));
            this.BottomAccentLabel.ImageIndex = ((int)(resources.GetObject("BottomAccentLabel.ImageIndex")));
            this.BottomAccentLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BottomAccentLabel.ImeMode")));
            this.BottomAccentLabel.Location = ((System.Drawing.Point)(resources.GetObject("BottomAccentLabel.Location")));
            this.BottomAccentLabel.Name = "BottomAccentLabel";
            this.BottomAccentLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BottomAccentLabel.RightToLeft")));
            this.BottomAccentLabel.Size = ((System.Drawing.Size)(resources.GetObject("BottomAccentLabel.Size")));
            this.BottomAccentLabel.TabIndex = ((int)(resources.GetObject("BottomAccentLabel.TabIndex")));
            this.BottomAccentLabel.Text = resources.GetString("BottomAccentLabel.Text");
            this.BottomAccentLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BottomAccentLabel.TextAlign")));
            this.BottomAccentLabel.Visible = ((bool)(resources.GetObject("BottomAccentLabel.Visible")));
            // 
            // BackButton
            // 
            this.BackButton.AccessibleDescription = ((string)(resources.GetObject("BackButton.AccessibleDescription")));
            this.BackButton.AccessibleName = ((string)(resources.GetObject("BackButton.AccessibleName")));
            this.BackButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BackButton.Anchor")));
            this.BackButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BackButton.BackgroundImage")));
            this.BackButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BackButton.Dock")));
            this.BackButton.Enabled = ((bool)(resources.GetObject("BackButton.Enabled")));
            this.BackButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("BackButton.FlatStyle")));
            this.BackButton.Font = ((System.Drawing.Font)(resources.GetObject("BackButton.Font")));
            this.BackButton.Image = ((System.Drawing.Image)(resources.GetObject("BackButton.Image")));
            this.BackButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BackButton.ImageAlign")));
            this.BackButton.ImageIndex = ((int)(resources.GetObject("BackButton.ImageIndex")));
            this.BackButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BackButton.ImeMode")));
            this.BackButton.Location = ((System.Drawing.Point)(resources.GetObject("BackButton.Location")));
            this.BackButton.Name = "BackButton";
            this.BackButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BackButton.RightToLeft")));
            this.BackButton.Size = ((System.Drawing.Size)(resources.GetObject("BackButton.Size")));
            this.BackButton.TabIndex = ((int)(resources.GetObject("BackButton.TabIndex")));
            this.BackButton.Text = resources.GetString("BackButton.Text");
            this.BackButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BackButton.TextAlign")));
            this.BackButton.Visible = ((bool)(resources.GetObject("BackButton.Visible")));
            // 
            // NextButton
            // 
            this.NextButton.AccessibleDescription = ((string)(resources.GetObject("NextButton.AccessibleDescription")));
            this.NextButton.AccessibleName = ((string)(resources.GetObject("NextButton.AccessibleName")));
            this.NextButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("NextButton.Anchor")));
            this.NextButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("NextButton.BackgroundImage")));
            this.NextButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("NextButton.Dock")));
            this.NextButton.Enabled = ((bool)(resources.GetObject("NextButton.Enabled")));
            this.NextButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("NextButton.FlatStyle")));
            this.NextButton.Font = ((System.Drawing.Font)(resources.GetObject("NextButton.Font")));
            this.NextButton.Image = ((System.Drawing.Image)(resources.GetObject("NextButton.Image")));
            this.NextButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("NextButton.ImageAlign")));
            this.NextButton.ImageIndex = ((int)(resources.GetObject("NextButton.ImageIndex")));
            this.NextButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("NextButton.ImeMode")));
            this.NextButton.Location = ((System.Drawing.Point)(resources.GetObject("NextButton.Location")));
            this.NextButton.Name = "NextButton";
            this.NextButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("NextButton.RightToLeft")));
            this.NextButton.Size = ((System.Drawing.Size)(resources.GetObject("NextButton.Size")));
            this.NextButton.TabIndex = ((int)(resources.GetObject("NextButton.TabIndex")));
            this.NextButton.Text = resources.GetString("NextButton.Text");
            this.NextButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("NextButton.TextAlign")));
            this.NextButton.Visible = ((bool)(resources.GetObject("NextButton.Visible")));
            // 
            // QuestionPanel
            // 
            this.QuestionPanel.AccessibleDescription = ((string)(resources.GetObject("QuestionPanel.AccessibleDescription")));
            this.QuestionPanel.AccessibleName = ((string)(resources.GetObject("QuestionPanel.AccessibleName")));
            this.QuestionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("QuestionPanel.Anchor")));
            this.QuestionPanel.AutoScroll = ((bool)(resources.GetObject("QuestionPanel.AutoScroll")));
            this.QuestionPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("QuestionPanel.AutoScrollMargin")));
            this.QuestionPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("QuestionPanel.AutoScrollMinSize")));
            this.QuestionPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("QuestionPanel.BackgroundImage")));
            this.QuestionPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("QuestionPanel.Dock")));
            this.QuestionPanel.Enabled = ((bool)(resources.GetObject("QuestionPanel.Enabled")));
            this.QuestionPanel.Font = ((System.Drawing.Font)(resources.GetObject("QuestionPanel.Font")));
            this.QuestionPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("QuestionPanel.ImeMode")));
            this.QuestionPanel.Location = ((System.Drawing.Point)(resources.GetObject("QuestionPanel.Location")));
            this.QuestionPanel.Name = "QuestionPanel";
            this.QuestionPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("QuestionPanel.RightToLeft")));
            this.QuestionPanel.Size = ((System.Drawing.Size)(resources.GetObject("QuestionPanel.Size")));
            this.QuestionPanel.TabIndex = ((int)(resources.GetObject("QuestionPanel.TabIndex")));
            this.QuestionPanel.Text = resources.GetString("QuestionPanel.Text");
            this.QuestionPanel.Visible = ((bool)(resources.GetObject("QuestionPanel.Visible")));
            // 
            // AccentRuleLabel
            // 
            this.AccentRuleLabel.AccessibleDescription = ((string)(resources.GetObject("AccentRuleLabel.AccessibleDescription")));
            this.AccentRuleLabel.AccessibleName = ((string)(resources.GetObject("AccentRuleLabel.AccessibleName")));
            this.AccentRuleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("AccentRuleLabel.Anchor")));
            this.AccentRuleLabel.AutoSize = ((bool)(resources.GetObject("AccentRuleLabel.AutoSize")));
            this.AccentRuleLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(234)), ((System.Byte)(253)));
            this.AccentRuleLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("AccentRuleLabel.Dock")));
            this.AccentRuleLabel.Enabled = ((bool)(resources.GetObject("AccentRuleLabel.Enabled")));
            this.AccentRuleLabel.Font = ((System.Drawing.Font)(resources.GetObject("AccentRuleLabel.Font")));
            this.AccentRuleLabel.Image = ((System.Drawing.Image)(resources.GetObject("AccentRuleLabel.Image")));
            this.AccentRuleLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("AccentRuleLabel.ImageAlign")));
            this.AccentRuleLabel.ImageIndex = ((int)(resources.GetObject("AccentRuleLabel.ImageIndex")));
            this.AccentRuleLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("AccentRuleLabel.ImeMode")));
            this.AccentRuleLabel.Location = ((System.Drawing.Point)(resources.GetObject("AccentRuleLabel.Location")));
            this.AccentRuleLabel.Name = "AccentRuleLabel";
            this.AccentRuleLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("AccentRuleLabel.RightToLeft")));
            this.AccentRuleLabel.Size = ((System.Drawing.Size)(resources.GetObject("AccentRuleLabel.Size")));
            this.AccentRuleLabel.TabIndex = ((int)(resources.GetObject("AccentRuleLabel.TabIndex")));
            this.AccentRuleLabel.Text = resources.GetString("AccentRuleLabel.Text");
            this.AccentRuleLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("AccentRuleLabel.TextAlign")));
            this.AccentRuleLabel.Visible = ((bool)(resources.GetObject("AccentRuleLabel.Visible")));
            // 
            // CloseButton
            // 
            this.CloseButton.AccessibleDescription = ((string)(resources.GetObject("CloseButton.AccessibleDescription")));
            this.CloseButton.AccessibleName = ((string)(resources.GetObject("CloseButton.AccessibleName")));
            this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("CloseButton.Anchor")));
            this.CloseButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CloseButton.BackgroundImage")));
            this.CloseButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("CloseButton.Dock")));
            this.CloseButton.Enabled = ((bool)(resources.GetObject("CloseButton.Enabled")));
            this.CloseButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("CloseButton.FlatStyle")));
            this.CloseButton.Font = ((System.Drawing.Font)(resources.GetObject("CloseButton.Font")));
            this.CloseButton.Image = ((System.Drawing.Image)(resources.GetObject("CloseButton.Image")));
            this.CloseButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("CloseButton.ImageAlign")));
            this.CloseButton.ImageIndex = ((int)(resources.GetObject("CloseButton.ImageIndex")));
            this.CloseButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("CloseButton.ImeMode")));
            this.CloseButton.Location = ((System.Drawing.Point)(resources.GetObject("CloseButton.Location")));
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("CloseButton.RightToLeft")));
            this.CloseButton.Size = ((System.Drawing.Size)(resources.GetObject("CloseButton.Size")));
            this.CloseButton.TabIndex = ((int)(resources.GetObject("CloseButton.TabIndex")));
            this.CloseButton.Text = resources.GetString("CloseButton.Text");
            this.CloseButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("CloseButton.TextAlign")));
            this.CloseButton.Visible = ((bool)(resources.GetObject("CloseButton.Visible")));
            // 
            // PrintButton
            // 
            this.PrintButton.AccessibleDescription = ((string)(resources.GetObject("PrintButton.AccessibleDescription")));
            this.PrintButton.AccessibleName = ((string)(resources.GetObject("PrintButton.AccessibleName")));
            this.PrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("PrintButton.Anchor")));
            this.PrintButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PrintButton.BackgroundImage")));
            this.PrintButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("PrintButton.Dock")));
            this.PrintButton.Enabled = ((bool)(resources.GetObject("PrintButton.Enabled")));
            this.PrintButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("PrintButton.FlatStyle")));
            this.PrintButton.Font = ((System.Drawing.Font)(resources.GetObject("PrintButton.Font")));
            this.PrintButton.Image = ((System.Drawing.Image)(resources.GetObject("PrintButton.Image")));
            this.PrintButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("PrintButton.ImageAlign")));
            this.PrintButton.ImageIndex = ((int)(resources.GetObject("PrintButton.ImageIndex")));
            this.PrintButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("PrintButton.ImeMode")));
            this.PrintButton.Location = ((System.Drawing.Point)(resources.GetObject("PrintButton.Location")));
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("PrintButton.RightToLeft")));
            this.PrintButton.Size = ((System.Drawing.Size)(resources.GetObject("PrintButton.Size")));
            this.PrintButton.TabIndex = ((int)(resources.GetObject("PrintButton.TabIndex")));
            this.PrintButton.Text = resources.GetString("PrintButton.Text");
            this.PrintButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("PrintButton.TextAlign")));
            this.PrintButton.Visible = ((bool)(resources.GetObject("PrintButton.Visible")));
            // 
            // labelProgress
            // 
            this.labelProgress.AccessibleDescription = ((string)(resources.GetObject("labelProgress.AccessibleDescription")));
            this.labelProgress.AccessibleName = ((string)(resources.GetObject("labelProgress.AccessibleName")));
            this.labelProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelProgress.Anchor")));
            this.labelProgress.AutoSize = ((bool)(resources.GetObject("labelProgress.AutoSize")));
            this.labelProgress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelProgress.Dock")));
            this.labelProgress.Enabled = ((bool)(resources.GetObject("labelProgress.Enabled")));
            this.labelProgress.Font = ((System.Drawing.Font)(resources.GetObject("labelProgress.Font")));
            this.labelProgress.ForeColor = System.Drawing.Color.Black;
            this.labelProgress.Image = ((System.Drawing.Image)(resources.GetObject("labelProgress.Image")));
            this.labelProgress.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelProgress.ImageAlign")));
            this.labelProgress.ImageIndex = ((int)(resources.GetObject("labelProgress.ImageIndex")));
            this.labelProgress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelProgress.ImeMode")));
            this.labelProgress.Location = ((System.Drawing.Point)(resources.GetObject("labelProgress.Location")));
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelProgress.RightToLeft")));
            this.labelProgress.Size = ((System.Drawing.Size)(resources.GetObject("labelProgress.Size")));
            this.labelProgress.TabIndex = ((int)(resources.GetObject("labelProgress.TabIndex")));
            this.labelProgress.Text = resources.GetString("labelProgress.Text");
            this.labelProgress.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelProgress.TextAlign")));
            this.labelProgress.Visible = ((bool)(resources.GetObject("labelProgress.Visible")));
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.AccessibleDescription = ((string)(resources.GetObject("ButtonPanel.AccessibleDescription")));
            this.ButtonPanel.AccessibleName = ((string)(resources.GetObject("ButtonPanel.AccessibleName")));
            this.ButtonPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ButtonPanel.Anchor")));
            this.ButtonPanel.AutoScroll = ((bool)(resources.GetObject("ButtonPanel.AutoScroll")));
            this.ButtonPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ButtonPanel.AutoScrollMargin")));
            this.ButtonPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ButtonPanel.AutoScrollMinSize")));
            this.ButtonPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonPanel.BackgroundImage")));
            this.ButtonPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
                    this.BackButton,
                    this.CloseButton,
                    this.NextButton,
                    this.PrintButton});
            this.ButtonPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ButtonPanel.Dock")));
            this.ButtonPanel.Enabled = ((bool)(resources.GetObject("ButtonPanel.Enabled")));
            this.ButtonPanel.Font = ((System.Drawing.Font)(resources.GetObject("ButtonPanel.Font")));
            this.ButtonPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ButtonPanel.ImeMode")));
            this.ButtonPanel.Location = ((System.Drawing.Point)(resources.GetObject("ButtonPanel.Location")));
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ButtonPanel.RightToLeft")));
            this.ButtonPanel.Size = ((System.Drawing.Size)(resources.GetObject("ButtonPanel.Size")));
            this.ButtonPanel.TabIndex = ((int)(resources.GetObject("ButtonPanel.TabIndex")));
            this.ButtonPanel.Text = resources.GetString("ButtonPanel.Text");
            this.ButtonPanel.Visible = ((bool)(resources.GetObject("ButtonPanel.Visible")));
            // 
            // NetworkPlannerForm
            // 
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
            this.AutoScale = false;
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                    this.ButtonPanel,
                    this.labelProgress,
                    this.AccentRuleLabel,
                    this.helpTopicsControl,
                    this.TopAccentLabel,
                    this.BottomAccentLabel,
                    this.HeaderPicture,
                    this.QuestionPanel});
            this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(102)), ((System.Byte)(102)), ((System.Byte)(102)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximizeBox = false;
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "NetworkPlannerForm";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.Visible = ((bool)(resources.GetObject("$this.Visible")));
            this.Load += new System.EventHandler(this.NetworkPlannerForm_Load);
            this.ButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

		/// <summary>
		/// Read-only, and the constructor uses it to bring the help control in front of overlapping
		/// controls.
		/// </summary>
		public HelpTopicsControl HelpTopicsControl
		{
			get{return helpTopicsControl;}
		}

		/// <summary>
		/// Clamps to 0..100 and refreshes the label. For example, 150 stores 100 and shows the done
		/// text, and -5 stores 0 and hides the label.
		/// </summary>
		public int ProgressBarAmount
		{
			get
			{
				return progressBarAmount;
			}
			set
			{
				// Zero and negative values collapse to 0, so UpdateProgress hides the label rather
				// than showing "0".
				if(value<=0)
				{
					progressBarAmount=0;
				}
				else if(value>=100)
				{
					progressBarAmount=100;
				}
				else
				{
					progressBarAmount=value;
				}
				this.UpdateProgress();
			}
		}

		/// <summary>
		/// Relies on the template strings read in Load, so it must not run before the form has
		/// loaded.
		/// </summary>
		public void UpdateProgress()
		{
			if(progressBarAmount<=0)
			{
				labelProgress.Hide();
			}
			else if(progressBarAmount>=100)
			{
				labelProgress.Text = progressDone;
				labelProgress.Show();
			}
			else
			{
				// With a progress value of 40, the template's {0} placeholder becomes 40.
				labelProgress.Text= String.Format(progressTemplate,progressBarAmount);
				labelProgress.Show();
			}
		}

		/// <summary>
		/// Must be paired with ShiftFromDetails. Both move the back button and accent rule relative
		/// to where they are now, so two calls in a row shift them twice (400 pixels instead of
		/// 200).
		/// </summary>
		public void ShiftToDetails()
		{
			this.HelpTopicsControl.Hide(); //hide guide
			NextButton.Hide();

			// BoundsSpecified.X means only the X coordinate is applied and the zero arguments are
			// ignored. For example, a button at X=100 moves to X=300.
			BackButton.SetBounds(BackButton.Location.X + shiftDeltaX, 0, 0, 0, BoundsSpecified.X); //shift back button
			// Only the width is applied, so the rule keeps its position and grows by shiftDeltaX.
			// For example, a width of 590 becomes 790.
			AccentRuleLabel.SetBounds(0, 0, AccentRuleLabel.Width + shiftDeltaX, 0, BoundsSpecified.Width ); //stretch the accent ruler
			SolutionDetailPanel.Show();  //move details in
			PrintButton.Show();
			CloseButton.Show();
		}

		/// <summary>
		/// Undoes ShiftToDetails by the same shiftDeltaX. Call it only while the details view is
		/// shown, or the back button and rule drift left.
		/// </summary>
		public void ShiftFromDetails()
		{
			SolutionDetailPanel.Hide();
			CloseButton.Hide();
			PrintButton.Hide();

			// Subtracts the same delta that ShiftToDetails added, returning the button to its
			// question-view X when the calls are paired.
			BackButton.SetBounds(BackButton.Location.X - shiftDeltaX, 0, 0, 0, BoundsSpecified.X); //shift back button
			AccentRuleLabel.SetBounds(0, 0, AccentRuleLabel.Width - shiftDeltaX, 0, BoundsSpecified.Width ); //shrink the accent ruler

			this.HelpTopicsControl.Show(); //show guide
			NextButton.Show();
		}
	}
}
