/*
 * A wizard page where the user names two or three computers, picks desktop or notebook for each,
 * and marks whether computers 2 and 3 are still to be bought. OnEnterPage copies the names, types
 * and ownership from the shared Solution into the controls, shows a localized placeholder for
 * empty names, and hides the third row when the solution has two computers. OnWizardNext rejects
 * names that are empty, equal to the placeholder or equal to each other ignoring case, and cancels
 * the step on failure. Otherwise it writes each row back to its computer and resets a computer's
 * inputs when its type or ownership changed. SetFocus puts the caret in the first name box while
 * the page is unfinished.
 */
using System; 
using System.Drawing; 
using System.Windows.Forms; 
using System.Resources;
using NetworkPlanner.Wizard;
using NetworkPlanner.BusinessLogic;

namespace NetworkPlanner.WindowsApplication
{
	/// <summary>
	/// Each computer is one fixed panel of controls. Row 1 has labelExists1 where rows 2 and 3 have
	/// a plan-to-buy check box, so computer 1 can never be marked as not yet owned.
	/// </summary>
	public class NameComputersPage : WizardPage
	{
		private Heading1Label label1;
		private System.Windows.Forms.Label label2;
		private Heading5Label ComputerNameLabel;
		private Heading5Label ComputerTypeLabel;
		private Heading5Label PlanToBuyLabel;
		private System.Windows.Forms.Panel Computer1Panel;
		private System.Windows.Forms.Label OneLabel;
		private System.Windows.Forms.TextBox Computer1Name;
		private System.Windows.Forms.ComboBox Computer1Type;
		private System.Windows.Forms.Label labelExists1;
		private System.Windows.Forms.Panel Computer2Panel;
		private System.Windows.Forms.Label TwoLabel;
		private System.Windows.Forms.TextBox Computer2Name;
		private System.Windows.Forms.ComboBox Computer2Type;
		private System.Windows.Forms.CheckBox Computer2PlanToBuy;
		private System.Windows.Forms.Panel Computer3Panel;
		private System.Windows.Forms.Label ThreeLabel;
		private System.Windows.Forms.TextBox Computer3Name;
		private System.Windows.Forms.ComboBox Computer3Type;
		private System.Windows.Forms.CheckBox Computer3PlanToBuy;

        /// <summary>
        /// These are the localized type names shared by all three combo boxes. The field is null
        /// until the constructor runs, so OnEnterPage and OnWizardNext depend on the constructor
        /// having finished.
        /// </summary>
        private string[] computerTypes;
        
        private System.ComponentModel.Container components = null;

		public NameComputersPage()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Index 0 must stay desktop. The type is read back by comparing the combo text with
            // computerTypes[0], and any other text counts as notebook.
            computerTypes = new string[] 
                { NetworkPlannerApplication.GetResourceString("desktop"),
                  NetworkPlannerApplication.GetResourceString("notebook") };

            // Fill computery type comboboxes
			Computer1Type.Items.AddRange(computerTypes);
			Computer2Type.Items.AddRange(computerTypes);
			Computer3Type.Items.AddRange(computerTypes);

            // This is set after InitializeComponent, so it overrides the MaxLength loaded from
            // resources.
            Computer1Name.MaxLength = 15;
            Computer2Name.MaxLength = 15;
            Computer3Name.MaxLength = 15;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed cleanup happens only on an explicit Dispose. When called with disposing
			// false, only the base class is disposed.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NameComputersPage));
			this.label1 = new NetworkPlanner.WindowsApplication.Heading1Label();
			this.label2 = new System.Windows.Forms.Label();
			this.Computer1Panel = new System.Windows.Forms.Panel();
			this.labelExists1 = new System.Windows.Forms.Label();
			this.Computer1Type = new System.Windows.Forms.ComboBox();
			this.Computer1Name = new System.Windows.Forms.TextBox();
			this.OneLabel = new System.Windows.Forms.Label();
			this.Computer2Panel = new System.Windows.Forms.Panel();
			this.Computer2PlanToBuy = new System.Windows.Forms.CheckBox();
			this.Computer2Type = new System.Windows.Forms.ComboBox();
			this.Computer2Name = new System.Windows.Forms.TextBox();
			this.TwoLabel = new System.Windows.Forms.Label();
			this.Computer3Panel = new System.Windows.Forms.Panel();
			this.Computer3PlanToBuy = new System.Windows.Forms.CheckBox();
			this.Computer3Type = new System.Windows.Forms.ComboBox();
			this.Computer3Name = new System.Windows.Forms.TextBox();
			this.ThreeLabel = new System.Windows.Forms.Label();
			this.ComputerNameLabel = new NetworkPlanner.WindowsApplication.Heading5Label();
			this.ComputerTypeLabel = new NetworkPlanner.WindowsApplication.Heading5Label();
			this.PlanToBuyLabel = new NetworkPlanner.WindowsApplication.Heading5Label();
			this.Computer1Panel.SuspendLayout();
			this.Computer2Panel.SuspendLayout();
			this.Computer3Panel.SuspendLayout();
			this.SuspendLayout();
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
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(102)), ((System.Byte)(102)), ((System.Byte)(102)));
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
			// label2
			// 
			this.label2.AccessibleDescription = ((string)(resources.GetObject("label2.AccessibleDescription")));
			this.label2.AccessibleName = ((string)(resources.GetObject("label2.AccessibleName")));
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label2.Anchor")));
			this.label2.AutoSize = ((bool)(resources.GetObject("label2.AutoSize")));
			this.label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label2.Dock")));
			this.label2.Enabled = ((bool)(resources.GetObject("label2.Enabled")));
			this.label2.Font = ((System.Drawing.Font)(resources.GetObject("label2.Font")));
			this.label2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(102)), ((System.Byte)(102)), ((System.Byte)(102)));
			this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
			this.label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.ImageAlign")));
			this.label2.ImageIndex = ((int)(resources.GetObject("label2.ImageIndex")));
			this.label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label2.ImeMode")));
			this.label2.Location = ((System.Drawing.Point)(resources.GetObject("label2.Location")));
			this.label2.Name = "label2";
			this.label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label2.RightToLeft")));
			this.label2.Size = ((System.Drawing.Size)(resources.GetObject("label2.Size")));
			this.label2.TabIndex = ((int)(resources.GetObject("label2.TabIndex")));
			this.label2.Text = resources.GetString("label2.Text");
			this.label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.TextAlign")));
			this.label2.Visible = ((bool)(resources.GetObject("label2.Visible")));
			// 
			// Computer1Panel
			// 
			this.Computer1Panel.AccessibleDescription = ((string)(resources.GetObject("Computer1Panel.AccessibleDescription")));
			this.Computer1Panel.AccessibleName = ((string)(resources.GetObject("Computer1Panel.AccessibleName")));
			this.Computer1Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Computer1Panel.Anchor")));
			this.Computer1Panel.AutoScroll = ((bool)(resources.GetObject("Computer1Panel.AutoScroll")));
			this.Computer1Panel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("Computer1Panel.AutoScrollMargin")));
			this.Computer1Panel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("Computer1Panel.AutoScrollMinSize")));
			this.Computer1Panel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer1Panel.BackgroundImage")));
			this.Computer1Panel.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.labelExists1,
																						 this.Computer1Type,
																						 this.Computer1Name,
																						 this.OneLabel});
			this.Computer1Panel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Computer1Panel.Dock")));
			this.Computer1Panel.Enabled = ((bool)(resources.GetObject("Computer1Panel.Enabled")));
			this.Computer1Panel.Font = ((System.Drawing.Font)(resources.GetObject("Computer1Panel.Font")));
			this.Computer1Panel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer1Panel.ImeMode")));
			this.Computer1Panel.Location = ((System.Drawing.Point)(resources.GetObject("Computer1Panel.Location")));
			this.Computer1Panel.Name = "Computer1Panel";
			this.Computer1Panel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer1Panel.RightToLeft")));
			this.Computer1Panel.Size = ((System.Drawing.Size)(resources.GetObject("Computer1Panel.Size")));
			this.Computer1Panel.TabIndex = ((int)(resources.GetObject("Computer1Panel.TabIndex")));
			this.Computer1Panel.Text = resources.GetString("Computer1Panel.Text");
			this.Computer1Panel.Visible = ((bool)(resources.GetObject("Computer1Panel.Visible")));
			// 
			// labelExists1
			// 
			this.labelExists1.AccessibleDescription = ((string)(resources.GetObject("labelExists1.AccessibleDescription")));
			this.labelExists1.AccessibleName = ((string)(resources.GetObject("labelExists1.AccessibleName")));
			this.labelExists1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelExists1.Anchor")));
			this.labelExists1.AutoSize = ((bool)(resources.GetObject("labelExists1.AutoSize")));
			this.labelExists1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelExists1.Dock")));
			this.labelExists1.Enabled = ((bool)(resources.GetObject("labelExists1.Enabled")));
			this.labelExists1.Font = ((System.Drawing.Font)(resources.GetObject("labelExists1.Font")));
			this.labelExists1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(172)), ((System.Byte)(168)), ((System.Byte)(153)));
			this.labelExists1.Image = ((System.Drawing.Image)(resources.GetObject("labelExists1.Image")));
			this.labelExists1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelExists1.ImageAlign")));
			this.labelExists1.ImageIndex = ((int)(resources.GetObject("labelExists1.ImageIndex")));
			this.labelExists1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelExists1.ImeMode")));
			this.labelExists1.Location = ((System.Drawing.Point)(resources.GetObject("labelExists1.Location")));
			this.labelExists1.Name = "labelExists1";
			this.labelExists1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelExists1.RightToLeft")));
			this.labelExists1.Size = ((System.Drawing.Size)(resources.GetObject("labelExists1.Size")));
			this.labelExists1.TabIndex = ((int)(resources.GetObject("labelExists1.TabIndex")));
			this.labelExists1.Text = resources.GetString("labelExists1.Text");
			this.labelExists1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelExists1.TextAlign")));
			this.labelExists1.Visible = ((bool)(resources.GetObject("labelExists1.Visible")));
			// 
			// Computer1Type
			// 
			this.Computer1Type.AccessibleDescription = ((string)(resources.GetObject("Computer1Type.AccessibleDescription")));
			this.Computer1Type.AccessibleName = ((string)(resources.GetObject("Computer1Type.AccessibleName")));
			this.Computer1Type.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Computer1Type.Anchor")));
			this.Computer1Type.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer1Type.BackgroundImage")));
			this.Computer1Type.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Computer1Type.Dock")));
			this.Computer1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Computer1Type.Enabled = ((bool)(resources.GetObject("Computer1Type.Enabled")));
			this.Computer1Type.Font = ((System.Drawing.Font)(resources.GetObject("Computer1Type.Font")));
			this.Computer1Type.ForeColor = System.Drawing.Color.Black;
			this.Computer1Type.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer1Type.ImeMode")));
			this.Computer1Type.IntegralHeight = ((bool)(resources.GetObject("Computer1Type.IntegralHeight")));
			this.Computer1Type.ItemHeight = ((int)(resources.GetObject("Computer1Type.ItemHeight")));
			this.Computer1Type.Location = ((System.Drawing.Point)(resources.GetObject("Computer1Type.Location")));
			this.Computer1Type.MaxDropDownItems = ((int)(resources.GetObject("Computer1Type.MaxDropDownItems")));
			this.Computer1Type.MaxLength = ((int)(resources.GetObject("Computer1Type.MaxLength")));
			this.Computer1Type.Name = "Computer1Type";
			this.Computer1Type.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer1Type.RightToLeft")));
			this.Computer1Type.Size = ((System.Drawing.Size)(resources.GetObject("Computer1Type.Size")));
			this.Computer1Type.TabIndex = ((int)(resources.GetObject("Computer1Type.TabIndex")));
			this.Computer1Type.Text = resources.GetString("Computer1Type.Text");
			this.Computer1Type.Visible = ((bool)(resources.GetObject("Computer1Type.Visible")));
			// 
			// Computer1Name
			// 
			this.Computer1Name.AccessibleDescription = ((string)(resources.GetObject("Computer1Name.AccessibleDescription")));
			this.Computer1Name.AccessibleName = ((string)(resources.GetObject("Computer1Name.AccessibleName")));
			this.Computer1Name.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Computer1Name.Anchor")));
			this.Computer1Name.AutoSize = ((bool)(resources.GetObject("Computer1Name.AutoSize")));
			this.Computer1Name.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer1Name.BackgroundImage")));
			this.Computer1Name.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Computer1Name.Dock")));
			this.Computer1Name.Enabled = ((bool)(resources.GetObject("Computer1Name.Enabled")));
			this.Computer1Name.Font = ((System.Drawing.Font)(resources.GetObject("Computer1Name.Font")));
			this.Computer1Name.ForeColor = System.Drawing.Color.Black;
			this.Computer1Name.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer1Name.ImeMode")));
			this.Computer1Name.Location = ((System.Drawing.Point)(resources.GetObject("Computer1Name.Location")));
			this.Computer1Name.MaxLength = ((int)(resources.GetObject("Computer1Name.MaxLength")));
			this.Computer1Name.Multiline = ((bool)(resources.GetObject("Computer1Name.Multiline")));
			this.Computer1Name.Name = "Computer1Name";
			this.Computer1Name.PasswordChar = ((char)(resources.GetObject("Computer1Name.PasswordChar")));
			this.Computer1Name.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer1Name.RightToLeft")));
			this.Computer1Name.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("Computer1Name.ScrollBars")));
			this.Computer1Name.Size = ((System.Drawing.Size)(resources.GetObject("Computer1Name.Size")));
			this.Computer1Name.TabIndex = ((int)(resources.GetObject("Computer1Name.TabIndex")));
			this.Computer1Name.Text = resources.GetString("Computer1Name.Text");
			this.Computer1Name.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("Computer1Name.TextAlign")));
			this.Computer1Name.Visible = ((bool)(resources.GetObject("Computer1Name.Visible")));
			this.Computer1Name.WordWrap = ((bool)(resources.GetObject("Computer1Name.WordWrap")));
			// 
			// OneLabel
			// 
			this.OneLabel.AccessibleDescription = ((string)(resources.GetObject("OneLabel.AccessibleDescription")));
			this.OneLabel.AccessibleName = ((string)(resources.GetObject("OneLabel.AccessibleName")));
			this.OneLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("OneLabel.Anchor")));
			this.OneLabel.AutoSize = ((bool)(resources.GetObject("OneLabel.AutoSize")));
			this.OneLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("OneLabel.Dock")));
			this.OneLabel.Enabled = ((bool)(resources.GetObject("OneLabel.Enabled")));
			this.OneLabel.Font = ((System.Drawing.Font)(resources.GetObject("OneLabel.Font")));
			this.OneLabel.ForeColor = System.Drawing.Color.Black;
			this.OneLabel.Image = ((System.Drawing.Image)(resources.GetObject("OneLabel.Image")));
			this.OneLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("OneLabel.ImageAlign")));
			this.OneLabel.ImageIndex = ((int)(resources.GetObject("OneLabel.ImageIndex")));
			this.OneLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("OneLabel.ImeMode")));
			this.OneLabel.Location = ((System.Drawing.Point)(resources.GetObject("OneLabel.Location")));
			this.OneLabel.Name = "OneLabel";
			this.OneLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("OneLabel.RightToLeft")));
			this.OneLabel.Size = ((System.Drawing.Size)(resources.GetObject("OneLabel.Size")));
			this.OneLabel.TabIndex = ((int)(resources.GetObject("OneLabel.TabIndex")));
			this.OneLabel.Text = resources.GetString("OneLabel.Text");
			this.OneLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("OneLabel.TextAlign")));
			this.OneLabel.Visible = ((bool)(resources.GetObject("OneLabel.Visible")));
			// 
			// Computer2Panel
			// 
			this.Computer2Panel.AccessibleDescription = ((string)(resources.GetObject("Computer2Panel.AccessibleDescription")));
			this.Computer2Panel.AccessibleName = ((string)(resources.GetObject("Computer2Panel.AccessibleName")));
			this.Computer2Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Computer2Panel.Anchor")));
			this.Computer2Panel.AutoScroll = ((bool)(resources.GetObject("Computer2Panel.AutoScroll")));
			this.Computer2Panel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("Computer2Panel.AutoScrollMargin")));
			this.Computer2Panel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("Computer2Panel.AutoScrollMinSize")));
			this.Computer2Panel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer2Panel.BackgroundImage")));
			this.Computer2Panel.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.Computer2PlanToBuy,
																						 this.Computer2Type,
																						 this.Computer2Name,
																						 this.TwoLabel});
			this.Computer2Panel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Computer2Panel.Dock")));
			this.Computer2Panel.Enabled = ((bool)(resources.GetObject("Computer2Panel.Enabled")));
			this.Computer2Panel.Font = ((System.Drawing.Font)(resources.GetObject("Computer2Panel.Font")));
			this.Computer2Panel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer2Panel.ImeMode")));
			this.Computer2Panel.Location = ((System.Drawing.Point)(resources.GetObject("Computer2Panel.Location")));
			this.Computer2Panel.Name = "Computer2Panel";
			this.Computer2Panel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer2Panel.RightToLeft")));
			this.Computer2Panel.Size = ((System.Drawing.Size)(resources.GetObject("Computer2Panel.Size")));
			this.Computer2Panel.TabIndex = ((int)(resources.GetObject("Computer2Panel.TabIndex")));
			this.Computer2Panel.Text = resources.GetString("Computer2Panel.Text");
			this.Computer2Panel.Visible = ((bool)(resources.GetObject("Computer2Panel.Visible")));
			// 
			// Computer2PlanToBuy
			// 
			this.Computer2PlanToBuy.AccessibleDescription = ((string)(resources.GetObject("Computer2PlanToBuy.AccessibleDescription")));
			this.Computer2PlanToBuy.AccessibleName = ((string)(resources.GetObject("Computer2PlanToBuy.AccessibleName")));
			this.Computer2PlanToBuy.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Computer2PlanToBuy.Anchor")));
			this.Computer2PlanToBuy.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("Computer2PlanToBuy.Appearance")));
			this.Computer2PlanToBuy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer2PlanToBuy.BackgroundImage")));
			this.Computer2PlanToBuy.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Computer2PlanToBuy.CheckAlign")));
			this.Computer2PlanToBuy.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Computer2PlanToBuy.Dock")));
			this.Computer2PlanToBuy.Enabled = ((bool)(resources.GetObject("Computer2PlanToBuy.Enabled")));
			this.Computer2PlanToBuy.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Computer2PlanToBuy.FlatStyle")));
			this.Computer2PlanToBuy.Font = ((System.Drawing.Font)(resources.GetObject("Computer2PlanToBuy.Font")));
			this.Computer2PlanToBuy.ForeColor = System.Drawing.Color.Black;
			this.Computer2PlanToBuy.Image = ((System.Drawing.Image)(resources.GetObject("Computer2PlanToBuy.Image")));
			this.Computer2PlanToBuy.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Computer2PlanToBuy.ImageAlign")));
			this.Computer2PlanToBuy.ImageIndex = ((int)(resources.GetObject("Computer2PlanToBuy.ImageIndex")));
			this.Computer2PlanToBuy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer2PlanToBuy.ImeMode")));
			this.Computer2PlanToBuy.Location = ((System.Drawing.Point)(resources.GetObject("Computer2PlanToBuy.Location")));
			this.Computer2PlanToBuy.Name = "Computer2PlanToBuy";
			this.Computer2PlanToBuy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer2PlanToBuy.RightToLeft")));
			this.Computer2PlanToBuy.Size = ((System.Drawing.Size)(resources.GetObject("Computer2PlanToBuy.Size")));
			this.Computer2PlanToBuy.TabIndex = ((int)(resources.GetObject("Computer2PlanToBuy.TabIndex")));
			this.Computer2PlanToBuy.Text = resources.GetString("Computer2PlanToBuy.Text");
			this.Computer2PlanToBuy.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Computer2PlanToBuy.TextAlign")));
			this.Computer2PlanToBuy.Visible = ((bool)(resources.GetObject("Computer2PlanToBuy.Visible")));
			// 
			// Computer2Type
			// 
			this.Computer2Type.AccessibleDescription = ((string)(resources.GetObject("Computer2Type.AccessibleDescription")));
			this.Computer2Type.AccessibleName = ((string)(resources.GetObject("Computer2Type.AccessibleName")));
			this.Computer2Type.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Computer2Type.Anchor")));
			this.Computer2Type.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer2Type.BackgroundImage")));
			this.Computer2Type.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Computer2Type.Dock")));
			this.Computer2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Computer2Type.Enabled = ((bool)(resources.GetObject("Computer2Type.Enabled")));
			this.Computer2Type.Font = ((System.Drawing.Font)(resources.GetObject("Computer2Type.Font")));
			this.Computer2Type.ForeColor = System.Drawing.Color.Black;
			this.Computer2Type.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer2Type.ImeMode")));
			this.Computer2Type.IntegralHeight = ((bool)(resources.GetObject("Computer2Type.IntegralHeight")));
			this.Computer2Type.ItemHeight = ((int)(resources.GetObject("Computer2Type.ItemHeight")));
			this.Computer2Type.Location = ((System.Drawing.Point)(resources.GetObject("Computer2Type.Location")));
			this.Computer2Type.MaxDropDownItems = ((int)(resources.GetObject("Computer2Type.MaxDropDownItems")));
			this.Computer2Type.MaxLength = ((int)(resources.GetObject("Computer2Type.MaxLength")));
			this.Computer2Type.Name = "Computer2Type";
			this.Computer2Type.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer2Type.RightToLeft")));
			this.Computer2Type.Size = ((System.Drawing.Size)(resources.GetObject("Computer2Type.Size")));
			this.Computer2Type.TabIndex = ((int)(resources.GetObject("Computer2Type.TabIndex")));
			this.Computer2Type.Text = resources.GetString("Computer2Type.Text");
			this.Computer2Type.Visible = ((bool)(resources.GetObject("Computer2Type.Visible")));
			// 
			// Computer2Name
			// 
			this.Computer2Name.AccessibleDescription = ((string)(resources.GetObject("Computer2Name.AccessibleDescription")));
			this.Computer2Name.AccessibleName = ((string)(resources.GetObject("Computer2Name.AccessibleName")));
			this.Computer2Name.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Computer2Name.Anchor")));
			this.Computer2Name.AutoSize = ((bool)(resources.GetObject("Computer2Name.AutoSize")));
			this.Computer2Name.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer2Name.BackgroundImage")));
			this.Computer2Name.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Computer2Name.Dock")));
			this.Computer2Name.Enabled = ((bool)(resources.GetObject("Computer2Name.Enabled")));
			this.Computer2Name.Font = ((System.Drawing.Font)(resources.GetObject("Computer2Name.Font")));
			this.Computer2Name.ForeColor = System.Drawing.Color.Black;
			this.Computer2Name.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer2Name.ImeMode")));
			this.Computer2Name.Location = ((System.Drawing.Point)(resources.GetObject("Computer2Name.Location")));
			this.Computer2Name.MaxLength = ((int)(resources.GetObject("Computer2Name.MaxLength")));
			this.Computer2Name.Multiline = ((bool)(resources.GetObject("Computer2Name.Multiline")));
			this.Computer2Name.Name = "Computer2Name";
			this.Computer2Name.PasswordChar = ((char)(resources.GetObject("Computer2Name.PasswordChar")));
			this.Computer2Name.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer2Name.RightToLeft")));
			this.Computer2Name.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("Computer2Name.ScrollBars")));
			this.Computer2Name.Size = ((System.Drawing.Size)(resources.GetObject("Computer2Name.Size")));
			this.Computer2Name.TabIndex = ((int)(resources.GetObject("Computer2Name.TabIndex")));
			this.Computer2Name.Text = resources.GetString("Computer2Name.Text");
			this.Computer2Name.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("Computer2Name.TextAlign")));
			this.Computer2Name.Visible = ((bool)(resources.GetObject("Computer2Name.Visible")));
			this.Computer2Name.WordWrap = ((bool)(resources.GetObject("Computer2Name.WordWrap")));
			// 
			// TwoLabel
			// 
			this.TwoLabel.AccessibleDescription = ((string)(resources.GetObject("TwoLabel.AccessibleDescription")));
			this.TwoLabel.AccessibleName = ((string)(resources.GetObject("TwoLabel.AccessibleName")));
			this.TwoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("TwoLabel.Anchor")));
			this.TwoLabel.AutoSize = ((bool)(resources.GetObject("TwoLabel.AutoSize")));
			this.TwoLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("TwoLabel.Dock")));
			this.TwoLabel.Enabled = ((bool)(resources.GetObject("TwoLabel.Enabled")));
			this.TwoLabel.Font = ((System.Drawing.Font)(resources.GetObject("TwoLabel.Font")));
			this.TwoLabel.ForeColor = System.Drawing.Color.Black;
			this.TwoLabel.Image = ((System.Drawing.Image)(resources.GetObject("TwoLabel.Image")));
			this.TwoLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("TwoLabel.ImageAlign")));
			this.TwoLabel.ImageIndex = ((int)(resources.GetObject("TwoLabel.ImageIndex")));
			this.TwoLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("TwoLabel.ImeMode")));
			this.TwoLabel.Location = ((System.Drawing.Point)(resources.GetObject("TwoLabel.Location")));
			this.TwoLabel.Name = "TwoLabel";
			this.TwoLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("TwoLabel.RightToLeft")));
			this.TwoLabel.Size = ((System.Drawing.Size)(resources.GetObject("TwoLabel.Size")));
			this.TwoLabel.TabIndex = ((int)(resources.GetObject("TwoLabel.TabIndex")));
			this.TwoLabel.Text = resources.GetString("TwoLabel.Text");
			this.TwoLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("TwoLabel.TextAlign")));
			this.TwoLabel.Visible = ((bool)(resources.GetObject("TwoLabel.Visible")));
			// 
			// Computer3Panel
			// 
			this.Computer3Panel.AccessibleDescription = ((string)(resources.GetObject("Computer3Panel.AccessibleDescription")));
			this.Computer3Panel.AccessibleName = ((string)(resources.GetObject("Computer3Panel.AccessibleName")));
			this.Computer3Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Computer3Panel.Anchor")));
			this.Computer3Panel.AutoScroll = ((bool)(resources.GetObject("Computer3Panel.AutoScroll")));
			this.Computer3Panel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("Computer3Panel.AutoScrollMargin")));
			this.Computer3Panel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("Computer3Panel.AutoScrollMinSize")));
			this.Computer3Panel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer3Panel.BackgroundImage")));
			this.Computer3Panel.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.Computer3PlanToBuy,
																						 this.Computer3Type,
																						 this.Computer3Name,
																						 this.ThreeLabel});
			this.Computer3Panel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Computer3Panel.Dock")));
			this.Computer3Panel.Enabled = ((bool)(resources.GetObject("Computer3Panel.Enabled")));
			this.Computer3Panel.Font = ((System.Drawing.Font)(resources.GetObject("Computer3Panel.Font")));
			this.Computer3Panel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer3Panel.ImeMode")));
			this.Computer3Panel.Location = ((System.Drawing.Point)(resources.GetObject("Computer3Panel.Location")));
			this.Computer3Panel.Name = "Computer3Panel";
			this.Computer3Panel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer3Panel.RightToLeft")));
			this.Computer3Panel.Size = ((System.Drawing.Size)(resources.GetObject("Computer3Panel.Size")));
			this.Computer3Panel.TabIndex = ((int)(resources.GetObject("Computer3Panel.TabIndex")));
			this.Computer3Panel.Text = resources.GetString("Computer3Panel.Text");
			this.Computer3Panel.Visible = ((bool)(resources.GetObject("Computer3Panel.Visible")));
			// 
			// Computer3PlanToBuy
			// 
			this.Computer3PlanToBuy.AccessibleDescription = ((string)(resources.GetObject("Computer3PlanToBuy.AccessibleDescription")));
			this.Computer3PlanToBuy.AccessibleName = ((string)(resources.GetObject("Computer3PlanToBuy.AccessibleName")));
			this.Computer3PlanToBuy.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Computer3PlanToBuy.Anchor")));
			this.Computer3PlanToBuy.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("Computer3PlanToBuy.Appearance")));
			this.Computer3PlanToBuy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer3PlanToBuy.BackgroundImage")));
			this.Computer3PlanToBuy.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Computer3PlanToBuy.CheckAlign")));
			this.Computer3PlanToBuy.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Computer3PlanToBuy.Dock")));
			this.Computer3PlanToBuy.Enabled = ((bool)(resources.GetObject("Computer3PlanToBuy.Enabled")));
			this.Computer3PlanToBuy.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("Computer3PlanToBuy.FlatStyle")));
			this.Computer3PlanToBuy.Font = ((System.Drawing.Font)(resources.GetObject("Computer3PlanToBuy.Font")));
			this.Computer3PlanToBuy.ForeColor = System.Drawing.Color.Black;
			this.Computer3PlanToBuy.Image = ((System.Drawing.Image)(resources.GetObject("Computer3PlanToBuy.Image")));
			this.Computer3PlanToBuy.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Computer3PlanToBuy.ImageAlign")));
			this.Computer3PlanToBuy.ImageIndex = ((int)(resources.GetObject("Computer3PlanToBuy.ImageIndex")));
			this.Computer3PlanToBuy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer3PlanToBuy.ImeMode")));
			this.Computer3PlanToBuy.Location = ((System.Drawing.Point)(resources.GetObject("Computer3PlanToBuy.Location")));
			this.Computer3PlanToBuy.Name = "Computer3PlanToBuy";
			this.Computer3PlanToBuy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer3PlanToBuy.RightToLeft")));
			this.Computer3PlanToBuy.Size = ((System.Drawing.Size)(resources.GetObject("Computer3PlanToBuy.Size")));
			this.Computer3PlanToBuy.TabIndex = ((int)(resources.GetObject("Computer3PlanToBuy.TabIndex")));
			this.Computer3PlanToBuy.Text = resources.GetString("Computer3PlanToBuy.Text");
			this.Computer3PlanToBuy.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Computer3PlanToBuy.TextAlign")));
			this.Computer3PlanToBuy.Visible = ((bool)(resources.GetObject("Computer3PlanToBuy.Visible")));
			// 
			// Computer3Type
			// 
			this.Computer3Type.AccessibleDescription = ((string)(resources.GetObject("Computer3Type.AccessibleDescription")));
			this.Computer3Type.AccessibleName = ((string)(resources.GetObject("Computer3Type.AccessibleName")));
			this.Computer3Type.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Computer3Type.Anchor")));
			this.Computer3Type.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer3Type.BackgroundImage")));
			this.Computer3Type.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Computer3Type.Dock")));
			this.Computer3Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Computer3Type.Enabled = ((bool)(resources.GetObject("Computer3Type.Enabled")));
			this.Computer3Type.Font = ((System.Drawing.Font)(resources.GetObject("Computer3Type.Font")));
			this.Computer3Type.ForeColor = System.Drawing.Color.Black;
			this.Computer3Type.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer3Type.ImeMode")));
			this.Computer3Type.IntegralHeight = ((bool)(resources.GetObject("Computer3Type.IntegralHeight")));
			this.Computer3Type.ItemHeight = ((int)(resources.GetObject("Computer3Type.ItemHeight")));
			this.Computer3Type.Location = ((System.Drawing.Point)(resources.GetObject("Computer3Type.Location")));
			this.Computer3Type.MaxDropDownItems = ((int)(resources.GetObject("Computer3Type.MaxDropDownItems")));
			this.Computer3Type.MaxLength = ((int)(resources.GetObject("Computer3Type.MaxLength")));
			this.Computer3Type.Name = "Computer3Type";
			this.Computer3Type.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer3Type.RightToLeft")));
			this.Computer3Type.Size = ((System.Drawing.Size)(resources.GetObject("Computer3Type.Size")));
			this.Computer3Type.TabIndex = ((int)(resources.GetObject("Computer3Type.TabIndex")));
			this.Computer3Type.Text = resources.GetString("Computer3Type.Text");
			this.Computer3Type.Visible = ((bool)(resources.GetObject("Computer3Type.Visible")));
			// 
			// Computer3Name
			// 
			this.Computer3Name.AccessibleDescription = ((string)(resources.GetObject("Computer3Name.AccessibleDescription")));
			this.Computer3Name.AccessibleName = ((string)(resources.GetObject("Computer3Name.AccessibleName")));
			this.Computer3Name.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Computer3Name.Anchor")));
			this.Computer3Name.AutoSize = ((bool)(resources.GetObject("Computer3Name.AutoSize")));
			this.Computer3Name.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer3Name.BackgroundImage")));
			this.Computer3Name.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Computer3Name.Dock")));
			this.Computer3Name.Enabled = ((bool)(resources.GetObject("Computer3Name.Enabled")));
			this.Computer3Name.Font = ((System.Drawing.Font)(resources.GetObject("Computer3Name.Font")));
			this.Computer3Name.ForeColor = System.Drawing.Color.Black;
			this.Computer3Name.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer3Name.ImeMode")));
			this.Computer3Name.Location = ((System.Drawing.Point)(resources.GetObject("Computer3Name.Location")));
			this.Computer3Name.MaxLength = ((int)(resources.GetObject("Computer3Name.MaxLength")));
			this.Computer3Name.Multiline = ((bool)(resources.GetObject("Computer3Name.Multiline")));
			this.Computer3Name.Name = "Computer3Name";
			this.Computer3Name.PasswordChar = ((char)(resources.GetObject("Computer3Name.PasswordChar")));
			this.Computer3Name.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer3Name.RightToLeft")));
			this.Computer3Name.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("Computer3Name.ScrollBars")));
			this.Computer3Name.Size = ((System.Drawing.Size)(resources.GetObject("Computer3Name.Size")));
			this.Computer3Name.TabIndex = ((int)(resources.GetObject("Computer3Name.TabIndex")));
			this.Computer3Name.Text = resources.GetString("Computer3Name.Text");
			this.Computer3Name.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("Computer3Name.TextAlign")));
			this.Computer3Name.Visible = ((bool)(resources.GetObject("Computer3Name.Visible")));
			this.Computer3Name.WordWrap = ((bool)(resources.GetObject("Computer3Name.WordWrap")));
			// 
			// ThreeLabel
			// 
			this.ThreeLabel.AccessibleDescription = ((string)(resources.GetObject("ThreeLabel.AccessibleDescription")));
			this.ThreeLabel.AccessibleName = ((string)(resources.GetObject("ThreeLabel.AccessibleName")));
			this.ThreeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ThreeLabel.Anchor")));
			this.ThreeLabel.AutoSize = ((bool)(resources.GetObject("ThreeLabel.AutoSize")));
			this.ThreeLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ThreeLabel.Dock")));
			this.ThreeLabel.Enabled = ((bool)(resources.GetObject("ThreeLabel.Enabled")));
			this.ThreeLabel.Font = ((System.Drawing.Font)(resources.GetObject("ThreeLabel.Font")));
			this.ThreeLabel.ForeColor = System.Drawing.Color.Black;
			this.ThreeLabel.Image = ((System.Drawing.Image)(resources.GetObject("ThreeLabel.Image")));
			this.ThreeLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ThreeLabel.ImageAlign")));
			this.ThreeLabel.ImageIndex = ((int)(resources.GetObject("ThreeLabel.ImageIndex")));
			this.ThreeLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ThreeLabel.ImeMode")));
			this.ThreeLabel.Location = ((System.Drawing.Point)(resources.GetObject("ThreeLabel.Location")));
			this.ThreeLabel.Name = "ThreeLabel";
			this.ThreeLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ThreeLabel.RightToLeft")));
			this.ThreeLabel.Size = ((System.Drawing.Size)(resources.GetObject("ThreeLabel.Size")));
			this.ThreeLabel.TabIndex = ((int)(resources.GetObject("ThreeLabel.TabIndex")));
			this.ThreeLabel.Text = resources.GetString("ThreeLabel.Text");
			this.ThreeLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ThreeLabel.TextAlign")));
			this.ThreeLabel.Visible = ((bool)(resources.GetObject("ThreeLabel.Visible")));
			// 
			// ComputerNameLabel
			// 
			this.ComputerNameLabel.AccessibleDescription = ((string)(resources.GetObject("ComputerNameLabel.AccessibleDescription")));
			this.ComputerNameLabel.AccessibleName = ((string)(resources.GetObject("ComputerNameLabel.AccessibleName")));
			this.ComputerNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ComputerNameLabel.Anchor")));
			this.ComputerNameLabel.AutoSize = ((bool)(resources.GetObject("ComputerNameLabel.AutoSize")));
			this.ComputerNameLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ComputerNameLabel.Dock")));
			this.ComputerNameLabel.Enabled = ((bool)(resources.GetObject("ComputerNameLabel.Enabled")));
			this.ComputerNameLabel.Font = ((System.Drawing.Font)(resources.GetObject("ComputerNameLabel.Font")));
			this.ComputerNameLabel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(200)), ((System.Byte)(197)), ((System.Byte)(182)));
			this.ComputerNameLabel.Image = ((System.Drawing.Image)(resources.GetObject("ComputerNameLabel.Image")));
			this.ComputerNameLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ComputerNameLabel.ImageAlign")));
			this.ComputerNameLabel.ImageIndex = ((int)(resources.GetObject("ComputerNameLabel.ImageIndex")));
			this.ComputerNameLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ComputerNameLabel.ImeMode")));
			this.ComputerNameLabel.Location = ((System.Drawing.Point)(resources.GetObject("ComputerNameLabel.Location")));
			this.ComputerNameLabel.Name = "ComputerNameLabel";
			this.ComputerNameLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ComputerNameLabel.RightToLeft")));
			this.ComputerNameLabel.Size = ((System.Drawing.Size)(resources.GetObject("ComputerNameLabel.Size")));
			this.ComputerNameLabel.TabIndex = ((int)(resources.GetObject("ComputerNameLabel.TabIndex")));
			this.ComputerNameLabel.Text = resources.GetString("ComputerNameLabel.Text");
			this.ComputerNameLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ComputerNameLabel.TextAlign")));
			this.ComputerNameLabel.Visible = ((bool)(resources.GetObject("ComputerNameLabel.Visible")));
			// 
			// ComputerTypeLabel
			// 
			this.ComputerTypeLabel.AccessibleDescription = ((string)(resources.GetObject("ComputerTypeLabel.AccessibleDescription")));
			this.ComputerTypeLabel.AccessibleName = ((string)(resources.GetObject("ComputerTypeLabel.AccessibleName")));
			this.ComputerTypeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ComputerTypeLabel.Anchor")));
			this.ComputerTypeLabel.AutoSize = ((bool)(resources.GetObject("ComputerTypeLabel.AutoSize")));
			this.ComputerTypeLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ComputerTypeLabel.Dock")));
			this.ComputerTypeLabel.Enabled = ((bool)(resources.GetObject("ComputerTypeLabel.Enabled")));
			this.ComputerTypeLabel.Font = ((System.Drawing.Font)(resources.GetObject("ComputerTypeLabel.Font")));
			this.ComputerTypeLabel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(200)), ((System.Byte)(197)), ((System.Byte)(182)));
			this.ComputerTypeLabel.Image = ((System.Drawing.Image)(resources.GetObject("ComputerTypeLabel.Image")));
			this.ComputerTypeLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ComputerTypeLabel.ImageAlign")));
			this.ComputerTypeLabel.ImageIndex = ((int)(resources.GetObject("ComputerTypeLabel.ImageIndex")));
			this.ComputerTypeLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ComputerTypeLabel.ImeMode")));
			this.ComputerTypeLabel.Location = ((System.Drawing.Point)(resources.GetObject("ComputerTypeLabel.Location")));
			this.ComputerTypeLabel.Name = "ComputerTypeLabel";
			this.ComputerTypeLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ComputerTypeLabel.RightToLeft")));
			this.ComputerTypeLabel.Size = ((System.Drawing.Size)(resources.GetObject("ComputerTypeLabel.Size")));
			this.ComputerTypeLabel.TabIndex = ((int)(resources.GetObject("ComputerTypeLabel.TabIndex")));
			this.ComputerTypeLabel.Text = resources.GetString("ComputerTypeLabel.Text");
			this.ComputerTypeLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ComputerTypeLabel.TextAlign")));
			this.ComputerTypeLabel.Visible = ((bool)(resources.GetObject("ComputerTypeLabel.Visible")));
			// 
			// PlanToBuyLabel
			// 
			this.PlanToBuyLabel.AccessibleDescription = ((string)(resources.GetObject("PlanToBuyLabel.AccessibleDescription")));
			this.PlanToBuyLabel.AccessibleName = ((string)(resources.GetObject("PlanToBuyLabel.AccessibleName")));
			this.PlanToBuyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("PlanToBuyLabel.Anchor")));
			this.PlanToBuyLabel.AutoSize = ((bool)(resources.GetObject("PlanToBuyLabel.AutoSize")));
			this.PlanToBuyLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("PlanToBuyLabel.Dock")));
			this.PlanToBuyLabel.Enabled = ((bool)(resources.GetObject("PlanToBuyLabel.Enabled")));
			this.PlanToBuyLabel.Font = ((System.Drawing.Font)(resources.GetObject("PlanToBuyLabel.Font")));
			this.PlanToBuyLabel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(200)), ((System.Byte)(197)), ((System.Byte)(182)));
			this.PlanToBuyLabel.Image = ((System.Drawing.Image)(resources.GetObject("PlanToBuyLabel.Image")));
			this.PlanToBuyLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("PlanToBuyLabel.ImageAlign")));
			this.PlanToBuyLabel.ImageIndex = ((int)(resources.GetObject("PlanToBuyLabel.ImageIndex")));
			this.PlanToBuyLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("PlanToBuyLabel.ImeMode")));
			this.PlanToBuyLabel.Location = ((System.Drawing.Point)(resources.GetObject("PlanToBuyLabel.Location")));
			this.PlanToBuyLabel.Name = "PlanToBuyLabel";
			this.PlanToBuyLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("PlanToBuyLabel.RightToLeft")));
			this.PlanToBuyLabel.Size = ((System.Drawing.Size)(resources.GetObject("PlanToBuyLabel.Size")));
			this.PlanToBuyLabel.TabIndex = ((int)(resources.GetObject("PlanToBuyLabel.TabIndex")));
			this.PlanToBuyLabel.Text = resources.GetString("PlanToBuyLabel.Text");
			this.PlanToBuyLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("PlanToBuyLabel.TextAlign")));
			this.PlanToBuyLabel.Visible = ((bool)(resources.GetObject("PlanToBuyLabel.Visible")));
			// 
			// NameComputersPage
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.PlanToBuyLabel,
																		  this.ComputerTypeLabel,
																		  this.ComputerNameLabel,
																		  this.Computer3Panel,
																		  this.Computer2Panel,
																		  this.Computer1Panel,
																		  this.label2,
																		  this.label1});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "NameComputersPage";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.Computer1Panel.ResumeLayout(false);
			this.Computer2Panel.ResumeLayout(false);
			this.Computer3Panel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public override void OnEnterPage()
		{
			Solution solution = NetworkPlannerApplication.Solution;

			NetworkPlannerApplication.MainForm.HelpTopicsControl.SetHelpTopics(new string[]{
				"0403",
				"0404",
				"0402"});
			NetworkPlannerApplication.MainForm.ProgressBarAmount = 17;

			// Fill textboxes with current or empty values
			string enterNameHere = NetworkPlannerApplication.GetResourceString("enternamehere");

			// The controls are refilled each time the page is entered, so they show the solution's
			// current state rather than the user's earlier typing. An empty stored name is
			// replaced with the placeholder, which OnWizardNext then treats as missing.
			Computer1Name.Text = solution.GetComputer(1).Name;
			if ( Computer1Name.Text.Length == 0 )
			{
				Computer1Name.Text = enterNameHere;
			}

			// Fill combobox box with current type of computer
			Computer1Type.Text = ( solution.GetComputer(1).IsDesktop ) ? computerTypes[0] : computerTypes[1];
        
			// Do the same for the other computers
			Computer2Name.Text = solution.GetComputer(2).Name;
			if ( Computer2Name.Text.Length == 0 )
			{
				Computer2Name.Text = enterNameHere;
			}

			// The check box shows the inverse of AlreadyOwn. A checked box means the computer is
			// not yet owned, and OnWizardNext inverts it again when saving.
			Computer2PlanToBuy.Checked = ! solution.GetComputer(2).AlreadyOwn;

			Computer2Type.Text = ( solution.GetComputer(2).IsDesktop ) ? computerTypes[0] : computerTypes[1];
        
			// With two computers the third panel is hidden and its fields are left as they were.
			// OnWizardNext ignores them then.
			bool threeComputers = (solution.NumberComputers > 2);
			if ( threeComputers )
			{
				Computer3Name.Text = solution.GetComputer(3).Name;
				if ( Computer3Name.Text.Length == 0 )
				{
					Computer3Name.Text = enterNameHere;
				}

				Computer3PlanToBuy.Checked = ! solution.GetComputer(3).AlreadyOwn;

				Computer3Type.Text = ( solution.GetComputer(3).IsDesktop ) ? computerTypes[0] : computerTypes[1];
            
				Computer3Panel.Show();
			}
			else
			{
				Computer3Panel.Hide();
			}

			// The base call comes last, after every control on the page has been filled.
			base.OnEnterPage();
		}



		/// <summary>
		/// Runs when the user presses Next. The names are checked twice, first for being empty and
		/// then for being distinct, before anything is saved. For example, "Den" and "den" pass the
		/// empty check but fail the distinct check, so focus moves to box 2 and e.Cancel stops the
		/// wizard.
		/// </summary>
		public override void OnWizardNext(WizardButtonClickEventArgs e) 
		{
			// See if user has entered all computers' names
			string enterNameHere = NetworkPlannerApplication.GetResourceString("enternamehere");
        
			Solution solution = NetworkPlannerApplication.Solution;

			bool threeComputers = ( solution.NumberComputers > 2 );

			string computer1Name = Computer1Name.Text.Trim();
			string computer2Name = Computer2Name.Text.Trim();
			// This stays null with two computers. Each later use is guarded by threeComputers
			// through short-circuit evaluation.
			string computer3Name = null;
			if ( threeComputers )
			{
				computer3Name = Computer3Name.Text.Trim();
			}


			// The placeholder text counts as empty. Names are compared after Trim, so "  " and a
			// padded placeholder are both rejected.
			if (
				// If name is empty
				computer1Name.Length == 0 || computer1Name == enterNameHere ||
				computer2Name.Length == 0 || computer2Name == enterNameHere ||
				( threeComputers && (computer3Name.Length == 0 || computer3Name == enterNameHere) )
				)
			{
				// After the warning, focus goes to the first offending box in row order. Only one
				// box is focused even if several names are missing.
				MessageForm.Show(NetworkPlannerApplication.GetResourceString("nonameheadline"),
						NetworkPlannerApplication.GetResourceString("nonamedescription"),
						MessageBoxIcon.Warning);


				// Bring focus to empty name box
				if ( computer1Name.Length == 0 || computer1Name == enterNameHere )
				{
					Computer1Name.Focus();
				}
				else if ( computer2Name.Length == 0 || computer2Name == enterNameHere )
				{
					Computer2Name.Focus();
				}
				else if ( threeComputers)
				{
					if ( computer3Name.Length == 0 || computer3Name == enterNameHere )
					{
						Computer3Name.Focus();
					}
				}

				// This returns before anything is written to the solution, so a rejected page
				// leaves the plan unchanged.
				e.Cancel = true;
				return;
			}


			// See if all names are distinct; computer names ignore case
			if ( String.Compare( computer1Name, computer2Name, true ) == 0 ||
				( threeComputers && ( String.Compare( computer1Name, computer3Name, true ) == 0 || String.Compare( computer2Name, computer3Name, true ) == 0 ) ) )
			{
				MessageForm.Show(
						NetworkPlannerApplication.GetResourceString("duplicatenameheadline"),
						NetworkPlannerApplication.GetResourceString("duplicatenamedescription"),
						MessageBoxIcon.Warning);


				// Bring focus to duplicate name box
				if ( String.Compare( computer1Name, computer2Name, true ) == 0 )
				{
					Computer2Name.Focus();
				}
				else
				{
					// This is reached only with three computers, when computer 3 repeats computer
					// 1 or 2.
					Computer3Name.Focus();
				}

				e.Cancel = true;
				return;
			}


			// Set information for each computer

			Computer computer = solution.GetComputer(1);

			// Any text other than computerTypes[0] is taken as notebook. The DropDownList style
			// limits the text to the two items added in the constructor.
			bool newIsDesktop = Computer1Type.Text == computerTypes[0];	

			// If the computer type has changed, the connections are lost
			if ( computer.IsDesktop != newIsDesktop )
			{
				// This must run before IsDesktop is assigned below. The comparison needs the
				// stored type, and it sees no change once the new type has been written.
				computer.ResetInputs();
			}
			// If the computer has gone from a desktop to a notebook, it no longer has a USB port
			if ( (computer.IsDesktop != newIsDesktop) && !newIsDesktop )
			{
				// This comparison also relies on IsDesktop still holding the old value. Only a
				// desktop-to-notebook change clears the port; notebook-to-desktop leaves it as it
				// was.
				computer.USBPort = false;
			}

			computer.Name = computer1Name;
			computer.IsDesktop = newIsDesktop;
			// Computer 1 has no plan-to-buy box, so it is always recorded as owned.
			computer.AlreadyOwn = true;


            
			// For computers 2 and 3, a change of ownership also resets the inputs. Example: stored
			// AlreadyOwn is true and the box is now checked, so newPlanToBuy is true and
			// !newPlanToBuy is false. Since true != false, ResetInputs runs even though the type
			// is unchanged.
			computer = solution.GetComputer(2);

			newIsDesktop = Computer2Type.Text == computerTypes[0];

			bool newPlanToBuy = Computer2PlanToBuy.Checked;			

			// If the computer type changed or it changed between desired and existing configuration
			// the connections are lost
			if ((computer.AlreadyOwn != !newPlanToBuy) || (computer.IsDesktop != newIsDesktop))
			{
				computer.ResetInputs();
			}

			// If the computer has gone from a desktop to a notebook, it no longer has a USB port
			if ( (computer.IsDesktop != newIsDesktop) && !newIsDesktop )
			{
				computer.USBPort = false;
			}


			computer.Name = computer2Name;
			computer.IsDesktop = newIsDesktop;
			// Name, type and ownership are assigned only after both comparisons above have read
			// the stored values. Assigning them earlier would make the change checks see no
			// change.
			computer.AlreadyOwn = !newPlanToBuy;

			
			// With two computers, computer 3 in the solution is not touched, and the hidden row's
			// stale controls are not read.
			if ( threeComputers )
			{
				computer = solution.GetComputer(3);

				newIsDesktop = Computer3Type.Text == computerTypes[0];

				newPlanToBuy = Computer3PlanToBuy.Checked;			

				// If the computer type changed or it changed between desired and existing configuration
				// the connections are lost
				if ((computer.AlreadyOwn != !newPlanToBuy) || (computer.IsDesktop != newIsDesktop))
				{
					computer.ResetInputs();
				}

				// If the computer has gone from a desktop to a notebook, it no longer has a USB port
				if ( (computer.IsDesktop != newIsDesktop) && !newIsDesktop )
				{
					computer.USBPort = false;
				}

				computer.Name = computer3Name;
				computer.IsDesktop = newIsDesktop;
				computer.AlreadyOwn = !newPlanToBuy;
			}
        


			// This is set only once every computer has been written.
			NetworkPlannerApplication.DataEntered = true;

			// The base call is reached only when validation passes, because both failure paths
			// return with e.Cancel set.
			base.OnWizardNext (e);
		}

	

		public override bool SetFocus()
		{
			// Focus goes to the first name box only while pageFinished is false. The return value
			// reports whether focus was taken.
			if ( !pageFinished )
			{
				Computer1Name.Focus();
				return true;
			}
			return false;
		}
	}
}
