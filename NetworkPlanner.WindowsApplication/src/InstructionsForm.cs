/*
 * Shows network setup instructions: a configuration heading, then a preamble, numbered goal
 * sections with steps and tips, and a postamble, all painted onto a label inside a scrolling white
 * panel. The constructor stores the configuration text and the instruction list, builds the
 * controls from resources, then overrides their colors and button styles. Each paint of the label
 * calls DrawInstructions, which lays the text out top to bottom and then sets the label's height
 * to the height used, so the panel can scroll over it. DrawGoalSection takes a height limit and a
 * GoalDrawState that records what has been drawn, so a caller can draw one goal in pieces across
 * several areas, resuming where the last call stopped. Arrow, page, Home and End keys and the
 * mouse wheel scroll the panel.
 */
namespace NetworkPlanner.WindowsApplication
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing.Printing;

	using NetworkPlanner.BusinessLogic;

	/// <summary>
	/// Holds no drawing state of its own between paints: every paint lays the whole instruction
	/// list out again from the stored list.
	/// </summary>
	public class InstructionsForm : System.Windows.Forms.Form
	{
		#region Form Controls

			/// <summary>
			/// Must not be null when the label paints or printing starts, because DrawInstructions
			/// reads its Preamble, Goals and Postamble without a null check.
			/// </summary>
			private InstructionList instructions;

		private System.Windows.Forms.PictureBox headerPicture;
        private System.Windows.Forms.Button printButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button closeButton;
        private Panel instructionsPanel;
        private PictureBox instructionsHeadline;
        private Heading3Label configurationLabel;
        private Label instructionsLabel;
        private Label topAccentLabel;
        private Label bottomAccentLabel;
        /// <summary>
        /// Kept only to be copied into configurationLabel at the end of the constructor.
        /// </summary>
        private string configurationText;

		private System.ComponentModel.Container components = null;

		#endregion

		#region Construction and Init
        public InstructionsForm(string configurationText, InstructionList instructions)
		{
			// The fields are set before InitializeComponent, so a paint that reads instructions
			// finds them already set.
			this.instructions = instructions; 
			this.configurationText = configurationText;
		
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//
			// Initialize the controls now
			//
            Text = NetworkPlannerApplication.GetApplicationName();

            // Set the header and accent colors
            headerPicture.Image = NetworkPlannerApplication.GetLeftBanner();
            // This runs after InitializeComponent, so the image and colors set here replace the
            // ones loaded from resources.
            headerPicture.BackColor = NetworkPlannerApplication.HeaderBackColor;
            // Both accent strips get the same color, so changing AccentAreaColor recolors them
            // together.
            topAccentLabel.BackColor = NetworkPlannerApplication.AccentAreaColor;
            bottomAccentLabel.BackColor = NetworkPlannerApplication.AccentAreaColor;

            // Set the buttons background color
            //
            printButton.BackColor = SystemColors.Control;
            // This overrides the FlatStyle loaded from resources for each button.
            printButton.FlatStyle = FlatStyle.Standard;

            // Same treatment as printButton, so all three buttons look alike whatever the
            // resources say.
            saveButton.BackColor = SystemColors.Control;
            saveButton.FlatStyle = FlatStyle.Standard;

            closeButton.BackColor = SystemColors.Control;
            closeButton.FlatStyle = FlatStyle.Standard;

            // Set the text of the configuration heading controls
            //
            configurationLabel.Text = this.configurationText;
		}

		#endregion
		
		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(InstructionsForm));
            this.headerPicture = new System.Windows.Forms.PictureBox();
            this.instructionsPanel = new System.Windows.Forms.Panel();
            this.instructionsLabel = new System.Windows.Forms.Label();
            this.configurationLabel = new NetworkPlanner.WindowsApplication.Heading3Label();
            this.instructionsHeadline = new System.Windows.Forms.PictureBox();
            this.printButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.topAccentLabel = new System.Windows.Forms.Label();
            this.bottomAccentLabel = new System.Windows.Forms.Label();
            this.instructionsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // headerPicture
            // 
            ((System.Windows.Forms.Control)(this.headerPicture)).AccessibleDescription = ((string)(resources.GetObject("HeaderPicture.AccessibleDescription")));
            ((System.Windows.Forms.Control)(this.headerPicture)).AccessibleName = ((string)(resources.GetObject("HeaderPicture.AccessibleName")));
            ((System.Windows.Forms.Control)(this.headerPicture)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("HeaderPicture.Anchor")));
            ((System.Windows.Forms.Control)(this.headerPicture)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HeaderPicture.BackgroundImage")));
            ((System.Windows.Forms.Control)(this.headerPicture)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("HeaderPicture.Dock")));
            ((System.Windows.Forms.Control)(this.headerPicture)).Enabled = ((bool)(resources.GetObject("HeaderPicture.Enabled")));
            ((System.Windows.Forms.Control)(this.headerPicture)).Font = ((System.Drawing.Font)(resources.GetObject("HeaderPicture.Font")));
            this.headerPicture.Image = ((System.Drawing.Image)(resources.GetObject("HeaderPicture.Image")));
            this.headerPicture.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("HeaderPicture.ImeMode")));
            ((System.Windows.Forms.Control)(this.headerPicture)).Location = ((System.Drawing.Point)(resources.GetObject("HeaderPicture.Location")));
            ((System.Windows.Forms.Control)(this.headerPicture)).Name = "HeaderPicture";
            ((System.Windows.Forms.Control)(this.headerPicture)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("HeaderPicture.RightToLeft")));
            ((System.Windows.Forms.Control)(this.headerPicture)).Size = ((System.Drawing.Size)(resources.GetObject("HeaderPicture.Size")));
            this.headerPicture.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("HeaderPicture.SizeMode")));
            this.headerPicture.TabIndex = ((int)(resources.GetObject("HeaderPicture.TabIndex")));
            this.headerPicture.TabStop = false;
            ((System.Windows.Forms.Control)(this.headerPicture)).Text = resources.GetString("HeaderPicture.Text");
            ((System.Windows.Forms.Control)(this.headerPicture)).Visible = ((bool)(resources.GetObject("HeaderPicture.Visible")));
            // 
            // instructionsPanel
            // 
            ((System.Windows.Forms.Control)(this.instructionsPanel)).AccessibleDescription = ((string)(resources.GetObject("InstructionsPanel.AccessibleDescription")));
            ((System.Windows.Forms.Control)(this.instructionsPanel)).AccessibleName = ((string)(resources.GetObject("InstructionsPanel.AccessibleName")));
            ((System.Windows.Forms.Control)(this.instructionsPanel)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("InstructionsPanel.Anchor")));
            this.instructionsPanel.AutoScroll = ((bool)(resources.GetObject("InstructionsPanel.AutoScroll")));
            ((System.Windows.Forms.ScrollableControl)(this.instructionsPanel)).AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("InstructionsPanel.AutoScrollMargin")));
            ((System.Windows.Forms.ScrollableControl)(this.instructionsPanel)).AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("InstructionsPanel.AutoScrollMinSize")));
            ((System.Windows.Forms.Control)(this.instructionsPanel)).BackColor = System.Drawing.Color.White;
            ((System.Windows.Forms.Control)(this.instructionsPanel)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("InstructionsPanel.BackgroundImage")));
            this.instructionsPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                             this.instructionsLabel,
                                                                                             this.configurationLabel,
                                                                                             this.instructionsHeadline});
            ((System.Windows.Forms.Control)(this.instructionsPanel)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("InstructionsPanel.Dock")));
            ((System.Windows.Forms.Control)(this.instructionsPanel)).Enabled = ((bool)(resources.GetObject("InstructionsPanel.Enabled")));
            ((System.Windows.Forms.Control)(this.instructionsPanel)).Font = ((System.Drawing.Font)(resources.GetObject("InstructionsPanel.Font")));
            ((System.Windows.Forms.Control)(this.instructionsPanel)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("InstructionsPanel.ImeMode")));
            ((System.Windows.Forms.Control)(this.instructionsPanel)).Location = ((System.Drawing.Point)(resources.GetObject("InstructionsPanel.Location")));
            ((System.Windows.Forms.Control)(this.instructionsPanel)).Name = "InstructionsPanel";
            ((System.Windows.Forms.Control)(this.instructionsPanel)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("InstructionsPanel.RightToLeft")));
            ((System.Windows.Forms.Control)(this.instructionsPanel)).Size = ((System.Drawing.Size)(resources.GetObject("InstructionsPanel.Size")));
            ((System.Windows.Forms.Control)(this.instructionsPanel)).TabIndex = ((int)(resources.GetObject("InstructionsPanel.TabIndex")));
            ((System.Windows.Forms.Control)(this.instructionsPanel)).Text = resources.GetString("InstructionsPanel.Text");
            ((System.Windows.Forms.Control)(this.instructionsPanel)).Visible = ((bool)(resources.GetObject("InstructionsPanel.Visible")));
            // 
            // instructionsLabel
            // 
            ((System.Windows.Forms.Control)(this.instructionsLabel)).AccessibleDescription = ((string)(resources.GetObject("InstructionsLabel.AccessibleDescription")));
            ((System.Windows.Forms.Control)(this.instructionsLabel)).AccessibleName = ((string)(resources.GetObject("InstructionsLabel.AccessibleName")));
            ((System.Windows.Forms.Control)(this.instructionsLabel)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("InstructionsLabel.Anchor")));
            this.instructionsLabel.AutoSize = ((bool)(resources.GetObject("InstructionsLabel.AutoSize")));
            ((System.Windows.Forms.Control)(this.instructionsLabel)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("InstructionsLabel.Dock")));
            ((System.Windows.Forms.Control)(this.instructionsLabel)).Enabled = ((bool)(resources.GetObject("InstructionsLabel.Enabled")));
            ((System.Windows.Forms.Control)(this.instructionsLabel)).Font = ((System.Drawing.Font)(resources.GetObject("InstructionsLabel.Font")));
            this.instructionsLabel.Image = ((System.Drawing.Image)(resources.GetObject("InstructionsLabel.Image")));
            this.instructionsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("InstructionsLabel.ImageAlign")));
            this.instructionsLabel.ImageIndex = ((int)(resources.GetObject("InstructionsLabel.ImageIndex")));
            this.instructionsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("InstructionsLabel.ImeMode")));
            ((System.Windows.Forms.Control)(this.instructionsLabel)).Location = ((System.Drawing.Point)(resources.GetObject("InstructionsLabel.Location")));
            ((System.Windows.Forms.Control)(this.instructionsLabel)).Name = "InstructionsLabel";
            ((System.Windows.Forms.Control)(this.instructionsLabel)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("InstructionsLabel.RightToLeft")));
            ((System.Windows.Forms.Control)(this.instructionsLabel)).Size = ((System.Drawing.Size)(resources.GetObject("InstructionsLabel.Size")));
            ((System.Windows.Forms.Control)(this.instructionsLabel)).TabIndex = ((int)(resources.GetObject("InstructionsLabel.TabIndex")));
            ((System.Windows.Forms.Control)(this.instructionsLabel)).Text = resources.GetString("InstructionsLabel.Text");
            this.instructionsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("InstructionsLabel.TextAlign")));
            ((System.Windows.Forms.Control)(this.instructionsLabel)).Visible = ((bool)(resources.GetObject("InstructionsLabel.Visible")));
            ((System.Windows.Forms.Control)(this.instructionsLabel)).Paint += new System.Windows.Forms.PaintEventHandler(this.InstructionsLabel_Paint);
            // 
            // configurationLabel
            // 
            ((System.Windows.Forms.Control)(this.configurationLabel)).AccessibleDescription = ((string)(resources.GetObject("ConfigurationLabel.AccessibleDescription")));
            ((System.Windows.Forms.Control)(this.configurationLabel)).AccessibleName = ((string)(resources.GetObject("ConfigurationLabel.AccessibleName")));
            ((System.Windows.Forms.Control)(this.configurationLabel)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ConfigurationLabel.Anchor")));
            this.configurationLabel.AutoSize = ((bool)(resources.GetObject("ConfigurationLabel.AutoSize")));
            ((System.Windows.Forms.Control)(this.configurationLabel)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ConfigurationLabel.Dock")));
            ((System.Windows.Forms.Control)(this.configurationLabel)).Enabled = ((bool)(resources.GetObject("ConfigurationLabel.Enabled")));
            ((System.Windows.Forms.Control)(this.configurationLabel)).Font = ((System.Drawing.Font)(resources.GetObject("ConfigurationLabel.Font")));
            ((System.Windows.Forms.Control)(this.configurationLabel)).ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(109)), ((System.Byte)(133)), ((System.Byte)(193)));
            this.configurationLabel.Image = ((System.Drawing.Image)(resources.GetObject("ConfigurationLabel.Image")));
            this.configurationLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ConfigurationLabel.ImageAlign")));
            this.configurationLabel.ImageIndex = ((int)(resources.GetObject("ConfigurationLabel.ImageIndex")));
            this.configurationLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ConfigurationLabel.ImeMode")));
            ((System.Windows.Forms.Control)(this.configurationLabel)).Location = ((System.Drawing.Point)(resources.GetObject("ConfigurationLabel.Location")));
            ((System.Windows.Forms.Control)(this.configurationLabel)).Name = "ConfigurationLabel";
            ((System.Windows.Forms.Control)(this.configurationLabel)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ConfigurationLabel.RightToLeft")));
            ((System.Windows.Forms.Control)(this.configurationLabel)).Size = ((System.Drawing.Size)(resources.GetObject("ConfigurationLabel.Size")));
            ((System.Windows.Forms.Control)(this.configurationLabel)).TabIndex = ((int)(resources.GetObject("ConfigurationLabel.TabIndex")));
            ((System.Windows.Forms.Control)(this.configurationLabel)).Text = resources.GetString("ConfigurationLabel.Text");
            this.configurationLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ConfigurationLabel.TextAlign")));
            ((System.Windows.Forms.Control)(this.configurationLabel)).Visible = ((bool)(resources.GetObject("ConfigurationLabel.Visible")));
            // 
            // instructionsHeadline
            // 
            ((System.Windows.Forms.Control)(this.instructionsHeadline)).AccessibleDescription = ((string)(resources.GetObject("InstructionsHeadline.AccessibleDescription")));
            ((System.Windows.Forms.Control)(this.instructionsHeadline)).AccessibleName = ((string)(resources.GetObject("InstructionsHeadline.AccessibleName")));
            ((System.Windows.Forms.Control)(this.instructionsHeadline)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("InstructionsHeadline.Anchor")));
            ((System.Windows.Forms.Control)(this.instructionsHeadline)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("InstructionsHeadline.BackgroundImage")));
            ((System.Windows.Forms.Control)(this.instructionsHeadline)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("InstructionsHeadline.Dock")));
            ((System.Windows.Forms.Control)(this.instructionsHeadline)).Enabled = ((bool)(resources.GetObject("InstructionsHeadline.Enabled")));
            ((System.Windows.Forms.Control)(this.instructionsHeadline)).Font = ((System.Drawing.Font)(resources.GetObject("InstructionsHeadline.Font")));
            this.instructionsHeadline.Image = ((System.Drawing.Bitmap)(resources.GetObject("InstructionsHeadline.Image")));
            this.instructionsHeadline.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("InstructionsHeadline.ImeMode")));
            ((System.Windows.Forms.Control)(this.instructionsHeadline)).Location = ((System.Drawing.Point)(resources.GetObject("InstructionsHeadline.Location")));
            ((System.Windows.Forms.Control)(this.instructionsHeadline)).Name = "InstructionsHeadline";
            ((System.Windows.Forms.Control)(this.instructionsHeadline)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("InstructionsHeadline.RightToLeft")));
            ((System.Windows.Forms.Control)(this.instructionsHeadline)).Size = ((System.Drawing.Size)(resources.GetObject("InstructionsHeadline.Size")));
            this.instructionsHeadline.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("InstructionsHeadline.SizeMode")));
            this.instructionsHeadline.TabIndex = ((int)(resources.GetObject("InstructionsHeadline.TabIndex")));
            this.instructionsHeadline.TabStop = false;
            ((System.Windows.Forms.Control)(this.instructionsHeadline)).Text = resources.GetString("InstructionsHeadline.Text");
            ((System.Windows.Forms.Control)(this.instructionsHeadline)).Visible = ((bool)(resources.GetObject("InstructionsHeadline.Visible")));
            // 
            // printButton
            // 
            ((System.Windows.Forms.Control)(this.printButton)).AccessibleDescription = ((string)(resources.GetObject("PrintButton.AccessibleDescription")));
            ((System.Windows.Forms.Control)(this.printButton)).AccessibleName = ((string)(resources.GetObject("PrintButton.AccessibleName")));
            ((System.Windows.Forms.Control)(this.printButton)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("PrintButton.Anchor")));
            ((System.Windows.Forms.Control)(this.printButton)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PrintButton.BackgroundImage")));
            ((System.Windows.Forms.Control)(this.printButton)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("PrintButton.Dock")));
            ((System.Windows.Forms.Control)(this.printButton)).Enabled = ((bool)(resources.GetObject("PrintButton.Enabled")));
            ((System.Windows.Forms.ButtonBase)(this.printButton)).FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("PrintButton.FlatStyle")));
            ((System.Windows.Forms.Control)(this.printButton)).Font = ((System.Drawing.Font)(resources.GetObject("PrintButton.Font")));
            ((System.Windows.Forms.ButtonBase)(this.printButton)).Image = ((System.Drawing.Image)(resources.GetObject("PrintButton.Image")));
            ((System.Windows.Forms.ButtonBase)(this.printButton)).ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("PrintButton.ImageAlign")));
            ((System.Windows.Forms.ButtonBase)(this.printButton)).ImageIndex = ((int)(resources.GetObject("PrintButton.ImageIndex")));
            ((System.Windows.Forms.ButtonBase)(this.printButton)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("PrintButton.ImeMode")));
            ((System.Windows.Forms.Control)(this.printButton)).Location = ((System.Drawing.Point)(resources.GetObject("PrintButton.Location")));
            ((System.Windows.Forms.Control)(this.printButton)).Name = "PrintButton";
            ((System.Windows.Forms.Control)(this.printButton)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("PrintButton.RightToLeft")));
            ((System.Windows.Forms.Control)(this.printButton)).Size = ((System.Drawing.Size)(resources.GetObject("PrintButton.Size")));
            ((System.Windows.Forms.Control)(this.printButton)).TabIndex = ((int)(resources.GetObject("PrintButton.TabIndex")));
            ((System.Windows.Forms.Control)(this.printButton)).Text = resources.GetString("PrintButton.Text");
            ((System.Windows.Forms.ButtonBase)(this.printButton)).TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("PrintButton.TextAlign")));
            ((System.Windows.Forms.Control)(this.printButton)).Visible = ((bool)(resources.GetObject("PrintButton.Visible")));
            ((System.Windows.Forms.Control)(this.printButton)).Click += new System.EventHandler(this.PrintButton_Click);
            ((System.Windows.Forms.Control)(this.printButton)).KeyDown += new System.Windows.Forms.KeyEventHandler(this.InstructionsForm_KeyDown);
            // 
            // saveButton
            // 
            ((System.Windows.Forms.Control)(this.saveButton)).AccessibleDescription = ((string)(resources.GetObject("SaveButton.AccessibleDescription")));
            ((System.Windows.Forms.Control)(this.saveButton)).AccessibleName = ((string)(resources.GetObject("SaveButton.AccessibleName")));
            ((System.Windows.Forms.Control)(this.saveButton)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("SaveButton.Anchor")));
            ((System.Windows.Forms.Control)(this.saveButton)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SaveButton.BackgroundImage")));
            ((System.Windows.Forms.Control)(this.saveButton)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("SaveButton.Dock")));
            ((System.Windows.Forms.Control)(this.saveButton)).Enabled = ((bool)(resources.GetObject("SaveButton.Enabled")));
            ((System.Windows.Forms.ButtonBase)(this.saveButton)).FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("SaveButton.FlatStyle")));
            ((System.Windows.Forms.Control)(this.saveButton)).Font = ((System.Drawing.Font)(resources.GetObject("SaveButton.Font")));
            ((System.Windows.Forms.ButtonBase)(this.saveButton)).Image = ((System.Drawing.Image)(resources.GetObject("SaveButton.Image")));
            ((System.Windows.Forms.ButtonBase)(this.saveButton)).ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("SaveButton.ImageAlign")));
            ((System.Windows.Forms.ButtonBase)(this.saveButton)).ImageIndex = ((int)(resources.GetObject("SaveButton.ImageIndex")));
            ((System.Windows.Forms.ButtonBase)(this.saveButton)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("SaveButton.ImeMode")));
            ((System.Windows.Forms.Control)(this.saveButton)).Location = ((System.Drawing.Point)(resources.GetObject("SaveButton.Location")));
            ((System.Windows.Forms.Control)(this.saveButton)).Name = "SaveButton";
            ((System.Windows.Forms.Control)(this.saveButton)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("SaveButton.RightToLeft")));
            ((System.Windows.Forms.Control)(this.saveButton)).Size = ((System.Drawing.Size)(resources.GetObject("SaveButton.Size")));
            ((System.Windows.Forms.Control)(this.saveButton)).TabIndex = ((int)(resources.GetObject("SaveButton.TabIndex")));
            ((System.Windows.Forms.Control)(this.saveButton)).Text = resources.GetString("SaveButton.Text");
            ((System.Windows.Forms.ButtonBase)(this.saveButton)).TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("SaveButton.TextAlign")));
            ((System.Windows.Forms.Control)(this.saveButton)).Visible = ((bool)(resources.GetObject("SaveButton.Visible")));
            ((System.Windows.Forms.Control)(this.saveButton)).KeyDown += new System.Windows.Forms.KeyEventHandler(this.InstructionsForm_KeyDown);
            // 
            // closeButton
            // 
            ((System.Windows.Forms.Control)(this.closeButton)).AccessibleDescription = ((string)(resources.GetObject("CloseButton.AccessibleDescription")));
            ((System.Windows.Forms.Control)(this.closeButton)).AccessibleName = ((string)(resources.GetObject("CloseButton.AccessibleName")));
            ((System.Windows.Forms.Control)(this.closeButton)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("CloseButton.Anchor")));
            ((System.Windows.Forms.Control)(this.closeButton)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CloseButton.BackgroundImage")));
            ((System.Windows.Forms.Control)(this.closeButton)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("CloseButton.Dock")));
            ((System.Windows.Forms.Control)(this.closeButton)).Enabled = ((bool)(resources.GetObject("CloseButton.Enabled")));
            ((System.Windows.Forms.ButtonBase)(this.closeButton)).FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("CloseButton.FlatStyle")));
            ((System.Windows.Forms.Control)(this.closeButton)).Font = ((System.Drawing.Font)(resources.GetObject("CloseButton.Font")));
            ((System.Windows.Forms.ButtonBase)(this.closeButton)).Image = ((System.Drawing.Image)(resources.GetObject("CloseButton.Image")));
            ((System.Windows.Forms.ButtonBase)(this.closeButton)).ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("CloseButton.ImageAlign")));
            ((System.Windows.Forms.ButtonBase)(this.closeButton)).ImageIndex = ((int)(resources.GetObject("CloseButton.ImageIndex")));
            ((System.Windows.Forms.ButtonBase)(this.closeButton)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("CloseButton.ImeMode")));
            ((System.Windows.Forms.Control)(this.closeButton)).Location = ((System.Drawing.Point)(resources.GetObject("CloseButton.Location")));
            ((System.Windows.Forms.Control)(this.closeButton)).Name = "CloseButton";
            ((System.Windows.Forms.Control)(this.closeButton)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("CloseButton.RightToLeft")));
            ((System.Windows.Forms.Control)(this.closeButton)).Size = ((System.Drawing.Size)(resources.GetObject("CloseButton.Size")));
            ((System.Windows.Forms.Control)(this.closeButton)).TabIndex = ((int)(resources.GetObject("CloseButton.TabIndex")));
            ((System.Windows.Forms.Control)(this.closeButton)).Text = resources.GetString("CloseButton.Text");
            ((System.Windows.Forms.ButtonBase)(this.closeButton)).TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("CloseButton.TextAlign")));
            ((System.Windows.Forms.Control)(this.closeButton)).Visible = ((bool)(resources.GetObject("CloseButton.Visible")));
            ((System.Windows.Forms.Control)(this.closeButton)).Click += new System.EventHandler(this.CloseButton_Click);
            ((System.Windows.Forms.Control)(this.closeButton)).KeyDown += new System.Windows.Forms.KeyEventHandler(this.InstructionsForm_KeyDown);
            // 
            // topAccentLabel
            // 
            ((System.Windows.Forms.Control)(this.topAccentLabel)).AccessibleDescription = ((string)(resources.GetObject("TopAccentLabel.AccessibleDescription")));
            ((System.Windows.Forms.Control)(this.topAccentLabel)).AccessibleName = ((string)(resources.GetObject("TopAccentLabel.AccessibleName")));
            ((System.Windows.Forms.Control)(this.topAccentLabel)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("TopAccentLabel.Anchor")));
            this.topAccentLabel.AutoSize = ((bool)(resources.GetObject("TopAccentLabel.AutoSize")));
            ((System.Windows.Forms.Control)(this.topAccentLabel)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("TopAccentLabel.Dock")));
            ((System.Windows.Forms.Control)(this.topAccentLabel)).Enabled = ((bool)(resources.GetObject("TopAccentLabel.Enabled")));
            ((System.Windows.Forms.Control)(this.topAccentLabel)).Font = ((System.Drawing.Font)(resources.GetObject("TopAccentLabel.Font")));
            this.topAccentLabel.Image = ((System.Drawing.Image)(resources.GetObject("TopAccentLabel.Image")));
            this.topAccentLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("TopAccentLabel.ImageAlign")));
            this.topAccentLabel.ImageIndex = ((int)(resources.GetObject("TopAccentLabel.ImageIndex")));
            this.topAccentLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("TopAccentLabel.ImeMode")));
            ((System.Windows.Forms.Control)(this.topAccentLabel)).Location = ((System.Drawing.Point)(resources.GetObject("TopAccentLabel.Location")));
            ((System.Windows.Forms.Control)(this.topAccentLabel)).Name = "TopAccentLabel";
            ((System.Windows.Forms.Control)(this.topAccentLabel)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("TopAccentLabel.RightToLeft")));
            ((System.Windows.Forms.Control)(this.topAccentLabel)).Size = ((System.Drawing.Size)(resources.GetObject("TopAccentLabel.Size")));
            ((System.Windows.Forms.Control)(this.topAccentLabel)).TabIndex = ((int)(resources.GetObject("TopAccentLabel.TabIndex")));
            ((System.Windows.Forms.Control)(this.topAccentLabel)).Text = resources.GetString("TopAccentLabel.Text");
            this.topAccentLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("TopAccentLabel.TextAlign")));
            ((System.Windows.Forms.Control)(this.topAccentLabel)).Visible = ((bool)(resources.GetObject("TopAccentLabel.Visible")));
            // 
            // bottomAccentLabel
            // 
            ((System.Windows.Forms.Control)(this.bottomAccentLabel)).AccessibleDescription = ((string)(resources.GetObject("BottomAccentLabel.AccessibleDescription")));
            ((System.Windows.Forms.Control)(this.bottomAccentLabel)).AccessibleName = ((string)(resources.GetObject("BottomAccentLabel.AccessibleName")));
            ((System.Windows.Forms.Control)(this.bottomAccentLabel)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BottomAccentLabel.Anchor")));
            this.bottomAccentLabel.AutoSize = ((bool)(resources.GetObject("BottomAccentLabel.AutoSize")));
            ((System.Windows.Forms.Control)(this.bottomAccentLabel)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BottomAccentLabel.Dock")));
            ((System.Windows.Forms.Control)(this.bottomAccentLabel)).Enabled = ((bool)(resources.GetObject("BottomAccentLabel.Enabled")));
            ((System.Windows.Forms.Control)(this.bottomAccentLabel)).Font = ((System.Drawing.Font)(resources.GetObject("BottomAccentLabel.Font")));
            this.bottomAccentLabel.Image = ((System.Drawing.Image)(resources.GetObject("BottomAccentLabel.Image")));
            this.bottomAccentLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BottomAccentLabel.ImageAlign")));
            this.bottomAccentLabel.ImageIndex = ((int)(resources.GetObject("BottomAccentLabel.ImageIndex")));
            this.bottomAccentLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BottomAccentLabel.ImeMode")));
            ((System.Windows.Forms.Control)(this.bottomAccentLabel)).Location = ((System.Drawing.Point)(resources.GetObject("BottomAccentLabel.Location")));
            ((System.Windows.Forms.Control)(this.bottomAccentLabel)).Name = "BottomAccentLabel";
            ((System.Windows.Forms.Control)(this.bottomAccentLabel)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BottomAccentLabel.RightToLeft")));
            ((System.Windows.Forms.Control)(this.bottomAccentLabel)).Size = ((System.Drawing.Size)(resources.GetObject("BottomAccentLabel.Size")));
            ((System.Windows.Forms.Control)(this.bottomAccentLabel)).TabIndex = ((int)(resources.GetObject("BottomAccentLabel.TabIndex")));
            ((System.Windows.Forms.Control)(this.bottomAccentLabel)).Text = resources.GetString("BottomAccentLabel.Text");
            this.bottomAccentLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BottomAccentLabel.TextAlign")));
            ((System.Windows.Forms.Control)(this.bottomAccentLabel)).Visible = ((bool)(resources.GetObject("BottomAccentLabel.Visible")));
            // 
            // InstructionsForm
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
                                                                          this.bottomAccentLabel,
                                                                          this.topAccentLabel,
                                                                          this.closeButton,
                                                                          this.saveButton,
                                                                          this.printButton,
                                                                          this.instructionsPanel,
                                                                          this.headerPicture});
            this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "InstructionsForm";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.Visible = ((bool)(resources.GetObject("$this.Visible")));
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InstructionsForm_KeyDown);
            this.instructionsPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

		#region Button and Panel Event Handlers
        
		//
		// Close this form without doing anything
		//
		private void CloseButton_Click(object sender, System.EventArgs e)
		{
			// No data is saved or changed here; the form just closes.
			Close();
		}

		//
		// Draw the instructions into the panel
		//
		void InstructionsLabel_Paint(object sender, PaintEventArgs e)
		{
			// Uses the label's own client rectangle, so drawing starts at the label's top-left
			// corner and its width sets where the text wraps. The height of that rectangle does
			// not limit the drawing, because DrawInstructions resizes the label afterwards.
			DrawInstructions(e.Graphics, instructionsLabel.ClientRectangle, NetworkPlannerApplication.BodyFont);
		}
        
		//
		// Print out the instructions
		//
		private void PrintButton_Click(object sender, System.EventArgs e)
		{
			// The print document gets both this form and the same instruction list that is shown
			// on screen.
			PrintDocument printDoc = new InstructionsPrintDocument(this, instructions);
			// The document takes the window title as its name.
			printDoc.DocumentName = Text;

			// The dialog is bound to printDoc, so the printer the user picks is written into that
			// document's settings before Print runs.
			PrintDialog dlg = new PrintDialog();
			dlg.Document = printDoc;
			dlg.AllowPrintToFile = true;
			// Only the whole document can be printed. Selection and page ranges are turned off in
			// the dialog.
			dlg.AllowSelection = false;
			dlg.AllowSomePages = false;
			dlg.ShowHelp = false;
			dlg.ShowNetwork = false;

			// Nothing prints unless the user confirms. Any exception from Print is caught and
			// shown as an error message with its text, so a printer failure leaves the form open.
			if (dlg.ShowDialog() == DialogResult.OK) 
			{
				try
				{
					printDoc.Print();
				}
				catch (Exception ex)
				{
					MessageForm.Show(NetworkPlannerApplication.GetResourceString("printfailed"), ex.Message, MessageBoxIcon.Error);
				}
			}
		}

		#endregion

		#region Draw the Instructions

		//
		// Draw the instructions in the bounding rectangle given a usable font
		//
		void DrawInstructions(Graphics graphics, RectangleF rect, Font font)
		{
			// Only top changes as blocks are drawn; left and width stay fixed for the preamble and
			// postamble, and goal sections indent themselves.
			float top   = rect.Top;
			float left  = rect.Left;
			float width = rect.Width;

			// The brush and format are disposed at the end of this method, after every block has
			// been drawn.
			Brush brush = new SolidBrush(Color.Black);

            // 
            // Create a 'generic typographic' string format to avoid per character offset to split string
            //
            StringFormat format = new StringFormat(StringFormat.GenericTypographic);
            // NoClip lets text go past the layout rectangle, so the fixed 400-pixel heights used
            // here do not cut text off.
            format.FormatFlags |= StringFormatFlags.NoClip;


            // Only the location of this rectangle changes later; its width and 400-pixel height
            // stay the same for the preamble and postamble.
            RectangleF tempRect = new RectangleF(left, top, width, 400);
            
            // Draw the preamble
			if (instructions.Preamble != null)
			{
                // The amount returned is added to top, so the first goal starts below the
                // preamble. A null preamble leaves top at the label's top edge.
                top += FormUtils.DrawAndMeasureString(instructions.Preamble, tempRect, graphics, font, brush, format, 12);
			}

            // Draw the goal sections
            int goalNumber = 1;
            // Created once per paint, so each paint starts with nothing marked as drawn.
            GoalDrawState drawState = new GoalDrawState(); 
			foreach (GoalSection goal in instructions.Goals)
            {
                // One state object is reused, so it must be reset or the next goal would skip its
                // heading, goal text, steps and tips.
                drawState.Reset();
                // float.MaxValue as the height limit means no fit check ever fails on screen, so
                // every goal is drawn in full.
                top = DrawGoalSection(goal, goalNumber++, top, left, width, float.MaxValue, drawState, graphics, font, brush);
			}

            // Draw the postamble
            if (instructions.Postamble != null)
			{
                // A 6-pixel gap separates the last goal from the postamble, and the rectangle is
                // moved down to the new top before drawing.
                top += 6;
                tempRect.Location = new PointF(left, top);
				top += FormUtils.DrawAndMeasureString(instructions.Postamble, tempRect, graphics, font, brush, format, 6);
			}

			// Set this label to be the correct height
			instructionsLabel.Height = (int) top;
			// The label height is set before these are released; neither is used after this point.
			brush.Dispose();
			format.Dispose();
		}

        // Draw a goal section
        public float DrawGoalSection(GoalSection goal, int goalNumber, float top, float left, float width, 
                                        float height, GoalDrawState drawState, Graphics graphics, Font font, Brush brush)
        {
            // Get the brushes for drawing heading colors
            Color heading1Color = NetworkPlannerApplication.Heading1Color;
            // The heading brushes are built from the application colors on each call, so a color
            // change there shows on the next paint.
            Brush heading1Brush = new SolidBrush(heading1Color);

            Color heading2Color = NetworkPlannerApplication.Heading2Color;
            Brush heading2Brush = new SolidBrush(heading2Color);

            Color heading3Color = NetworkPlannerApplication.Heading3Color;
            Brush heading3Brush = new SolidBrush(heading3Color);

            // Create the font
            Font bodyFont = font;
            // The bold font is derived from the body font, so it follows the body font's family
            // and size. The bullet font uses the same family at a fixed size of 14.
            Font boldFont = new Font(bodyFont, FontStyle.Bold);
            Font bulletFont = new Font(font.Name, 14);

            // 
            // Create a 'generic typographic' string format to avoid per character offset to split string
            //
            StringFormat format = new StringFormat(StringFormat.GenericTypographic);
            format.FormatFlags |= StringFormatFlags.NoClip;

            StringFormat rightAlignFormat = new StringFormat(StringFormat.GenericTypographic);
            rightAlignFormat.FormatFlags |= StringFormatFlags.NoClip;
            rightAlignFormat.Alignment = StringAlignment.Far;

            // This 12-pixel gap is added on every call, including a call that resumes a goal
            // partway through, and it is part of the top value returned even when nothing else
            // fits.
            top += 12;
            float labelHeight = 0, heightGoal;
            float heightSteps = 0;
            RectangleF tempRect = Rectangle.Empty;
            RectangleF labelRect = Rectangle.Empty;
            string label = "";
            SizeF heightSize;

            //
            // Output the heading if required
            //
            if (!drawState.bHead)
            {
                //
                // Draw the goal number to the left of the heading
                //
                string numberText = string.Format("{0}", goalNumber);
                // The goal number is drawn in a 20x24 box at the left edge, and the heading text
                // wraps in the space to its right.
                RectangleF numberRect = new RectangleF(left, top, 20, 24);
                SizeF numberSize = graphics.MeasureString(numberText, bulletFont, numberRect.Size, format);

                // The divider sits 4 pixels right of the number and the heading starts 4 pixels
                // after that. For example, a number 10 wide puts the line at left+14 and the
                // heading at left+18.
                float startOfText = left + numberSize.Width + 4;
                float indentWidth = startOfText - left + 4;
                tempRect = new RectangleF(left+indentWidth, top, width-indentWidth, 24);


                heightSize = graphics.MeasureString(goal.Heading, bulletFont, tempRect.Size, format);

                labelHeight = heightSize.Height; 
                // When the heading does not fit below the limit, bHead stays false, so the next
                // call tries the heading again first.
                if (top + labelHeight > height)
                    return top;

                graphics.DrawString(numberText, bulletFont, heading3Brush, numberRect, format);
                // The divider runs from top down by the number's measured height, so a taller
                // number gives a longer line.
                graphics.DrawLine(new Pen(heading1Color), startOfText, top, startOfText, top+numberSize.Height);
                top += FormUtils.DrawAndMeasureString(goal.Heading, tempRect, graphics, bulletFont, heading2Brush, format, 12);

                // Marked only after the heading is drawn, so a goal that returns early here starts
                // again at its heading.
                drawState.bHead = true;
            }

            // Everything below the heading is indented 30 pixels.
            left  = left + 30;
            width = width - 30;

            // 
            // Output the goal if required
            //
            if (!drawState.bGoal)
            {
                // The label text is fixed here and is not read from the instruction data.
                label = "Goal:";

                labelRect = new RectangleF(left, top, width, 20); 
                heightSize = graphics.MeasureString(label, boldFont, labelRect.Size, format);
                labelHeight = heightSize.Height; 

                tempRect = new RectangleF(left, top, width, 400 ); 
                heightSize = graphics.MeasureString(goal.Goal, bodyFont, tempRect.Size, format);
                heightGoal = heightSize.Height; 

                // Reserves room for the label, the goal text, and the 6 and 12 pixel gaps after
                // the two rules, so the whole framed block moves to the next area together.
                float heightLabelGoal  = labelHeight + heightGoal + 6 + 12;

                // Returning here leaves bGoal false, so the framed label and goal text move as one
                // block to the next area.
                if (top + heightLabelGoal > height)
                    return top;

                // The two black rules above and below the goal text end 2 pixels short of the
                // right edge.
                Pen drawPen = new Pen(Color.Black);
                graphics.DrawLine(drawPen, left, top, left+width-2, top);
                top += 6;

                labelRect = new RectangleF(left, top, width, 20); 
                top += FormUtils.DrawAndMeasureString(label, labelRect, graphics, boldFont, brush, format, 6); 

                tempRect = new RectangleF(left, top, width, 400 ); 
                top += FormUtils.DrawAndMeasureString(goal.Goal, tempRect, graphics, bodyFont, brush, format, 6);

                graphics.DrawLine(drawPen, left, top, left+width-2, top);
                top += 12;

                drawState.bGoal = true;
            }

            //
            // Output any steps if required
            //
            if (drawState.nSteps < goal.Steps.Count)
            {
                // The label is measured only when no step has been drawn yet. On resume the label
                // is not drawn again, and labelHeight is not used then.
                if (drawState.nSteps == 0)
                {
                    // The label position is taken before any step is drawn, so the label sits at
                    // the current top, directly above the first step.
                    labelRect.Location = new PointF(left, top);

                    label = "Steps:";
                    heightSize = graphics.MeasureString(label, boldFont, labelRect.Size, format);
                    labelHeight = heightSize.Height;
                }

                // On a new page the numbering goes on from the top-level steps already drawn.
                int stepNumber = 1;
                // For example, with 3 steps already drawn at levels 0, 1 and 0, stepNumber becomes
                // 3 and the next level-0 step is numbered 3.
                for (int i=0; i<drawState.nSteps; i++)
                    if (((Instruction) goal.Steps[i]).Level == 0) stepNumber++;
                for (int i=drawState.nSteps; i<goal.Steps.Count; i++)
                {
                    Instruction step = (Instruction) goal.Steps[i];
                    // A caret in the source text stands for a double quote.
                    string stepText = step.Description.Replace("^", "\"");
                    // Level-0 text starts 30 pixels in, right of the 20-pixel number box, and each
                    // level adds 15. For example, level 2 starts at left+60 and is 60 narrower.
                    float stepLeft = left + 20 + 10 + step.Level * 15;
                    float stepWidth = width - (stepLeft - left);

                    // Steps are measured in a box 1000 pixels tall, so a step taller than that
                    // would be measured as if cut off at 1000.
                    tempRect = new RectangleF(stepLeft, top, stepWidth, 1000);
                    heightSize = graphics.MeasureString(stepText, bodyFont, tempRect.Size, format); 
                    heightSteps = heightSize.Height;

                    // Each step reserves its own height plus a 6-pixel gap.
                    float heightLabelStep = heightSteps + 6;

                    // The first item also reserves room for the label, so the label never ends up
                    // alone at the bottom of an area.
                    if (i == 0)
                        heightLabelStep += labelHeight + 6; 

                    // nSteps still counts only the steps drawn so far, so the next call starts
                    // again at step i.
                    if (top + heightLabelStep > height)
                        return top;

                    if (i == 0)
                    {
                        // The text is moved below the label by the label height plus 6, the same
                        // amount the fit check reserved.
                        tempRect.Location = new PointF(stepLeft, top + labelHeight + 6);
                        // The label is drawn at the position taken at the start of this block, and
                        // the amount returned moves top below it before the step number is drawn.
                        top += FormUtils.DrawAndMeasureString(label, labelRect, graphics, boldFont, brush, format, 6);
                    }

                    // Only top-level steps get a number, so nested steps do not advance the count.
                    if (step.Level == 0)
                    {
                        // The number sits right-aligned in a 20-pixel box at the indented left
                        // edge, level with the first line of the step text.
                        RectangleF numberRect = new RectangleF(left, top, 20, 16);
                        string number = string.Format("{0}.", stepNumber);
                        graphics.DrawString(number, bodyFont, heading3Brush, numberRect, rightAlignFormat);
                        stepNumber++;
                    }
                    
                    top += FormUtils.DrawAndMeasureString(stepText, tempRect, graphics, bodyFont, brush, format, 6);
                    drawState.nSteps++;
                }

                // This 6-pixel gap follows the steps only when this call drew at least one of them
                // or tried to.
                top += 6;
            }

            //
            // Output any tips if required
            //
            if (drawState.nTips < goal.Tips.Count)
            {
                // The same label measuring as for steps; the label is measured only when no tip
                // has been drawn yet.
                if (drawState.nTips == 0)
                {
                    labelRect.Location = new PointF(left, top);

                    label = "Tips:";
                    heightSize = graphics.MeasureString(label, boldFont, labelRect.Size, format);
                    labelHeight = heightSize.Height;
                }

                // Tips resume from nTips the same way steps resume from nSteps, but they carry no
                // numbers, so no count is rebuilt.
                for (int i=drawState.nTips; i<goal.Tips.Count; i++)
                {
                    Instruction tip = (Instruction) goal.Tips[i];
                    string tipText = tip.Description.Replace("^", "\"");
                    // The same indentation rule as for steps: level 0 starts 30 pixels in and each
                    // level adds 15.
                    float tipLeft = left + 20 + 10 + tip.Level * 15;
                    float tipWidth = width - (tipLeft - left);

                    tempRect = new RectangleF(tipLeft, top, tipWidth, 1000);
                    heightSize = graphics.MeasureString(tipText, bodyFont, tempRect.Size, format); 
                    heightSteps = heightSize.Height;

                    float heightLabelStep = heightSteps + 6;

                    if (i == 0)
                        heightLabelStep += labelHeight + 6; 

                    // When a tip does not fit, nTips keeps the count drawn so far and the next
                    // call starts at this tip.
                    if (top + heightLabelStep > height)
                        return top;

                    if (i == 0)
                    {
                        tempRect.Location = new PointF(tipLeft, top + labelHeight + 6);
                        top += FormUtils.DrawAndMeasureString(label, labelRect, graphics, boldFont, brush, format, 6);
                    }

                    // Only level-0 tips get a bullet. It is right-aligned against the point
                    // left+20, so it ends just before the 30-pixel text indent.
                    if (tip.Level == 0)
                        graphics.DrawString("•", bodyFont, heading3Brush, left+20, top, rightAlignFormat);

                    top += FormUtils.DrawAndMeasureString(tipText, tempRect, graphics, bodyFont, brush, format, 6);
                    drawState.nTips++;
                }
            }

            // Returns the top edge below the last thing drawn. On screen, with no height limit,
            // this is the bottom of the whole goal.
            return top;
        }

		#endregion

		#region Panel scrolling
		//
		// Handle the keyboard events for panel scrolling
		//
		void InstructionsForm_KeyDown(object sender, KeyEventArgs kea)
		{
			// AutoScrollPosition reads back as negative offsets but is set with positive ones, so
			// the current position is negated before being adjusted and written back.
			Point scrollPos = instructionsPanel.AutoScrollPosition;
			scrollPos.X = -scrollPos.X;
			scrollPos.Y = -scrollPos.Y;

			// Each arrow key moves the view 16 pixels.
			int stepSize = 16;

			// Any key not listed leaves the position as it was, but it is still written back
			// below. The horizontal offset is always kept as it is.
			switch(kea.KeyCode)
			{
				case Keys.Down:
					scrollPos.Y += stepSize;
					break;
				case Keys.Up:
					scrollPos.Y -= stepSize;
					break;
				case Keys.PageDown:
					// Scrolls seven eighths of the visible height, leaving one eighth of the old
					// view on screen. Integer math multiplies first, e.g. 400 * 7 / 8 = 350
					// pixels.
					scrollPos.Y += instructionsPanel.Height * 7/8;
					break;
				case Keys.PageUp:
					scrollPos.Y -= instructionsPanel.Height * 7/8;
					break;
				case Keys.Home:
					scrollPos.Y = 0;
					break;
				case Keys.End:
					// Any value past the end is clamped by AutoScrollPosition to the largest
					// scroll offset, so this lands on the bottom of the content.
					scrollPos.Y = 1000000;
					break;
			}

			// Up, PageUp and Home can go below zero; the setter clamps the offset into the
			// scrollable range.
			instructionsPanel.AutoScrollPosition = scrollPos;
		}

		//
		// Handle mouse wheel events over the instructions label and scroll the panel
		//
		protected override void OnMouseWheel(MouseEventArgs mea)
		{
			// The same negation as in the key handler, turning the negative offsets
			// AutoScrollPosition returns into positive ones.
			Point scrollPos = instructionsPanel.AutoScrollPosition;
			scrollPos.X = -scrollPos.X;
			scrollPos.Y = -scrollPos.Y;

			// Delta is positive when the wheel turns away from the user, and one notch is 120,
			// giving 15 pixels. Subtracting it makes a forward turn scroll up.
			int stepSize = mea.Delta / 8;

			// For example, one notch back toward the user gives a delta of -120, a step of -15,
			// and the view moves 15 pixels down.
			scrollPos.Y -= stepSize;
			instructionsPanel.AutoScrollPosition = scrollPos;
			
			// Calls the base method so MouseWheel subscribers still get the event.
			base.OnMouseWheel(mea);
		}
		#endregion
	}
}
