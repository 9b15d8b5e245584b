/*
 * Lets the user record, in a wizard step, whether each of the first three computers in the
 * Solution has a USB port. The constructor loads the yes and no items. OnEnterPage then calls
 * CreateControlArrays to pair each Computer with a name label, a combo box and a note label, and
 * shows a box only for owned desktops and a note for the rest. OnWizardNext reads those same
 * arrays and writes each owned desktop's choice to its USBPort, so it must come after OnEnterPage.
 * QuerySkipPage lets the wizard pass over the page when no computer in the Solution is a desktop.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NetworkPlanner.BusinessLogic;
using NetworkPlanner.Wizard;

namespace NetworkPlanner.WindowsApplication
{
	/// <summary> 
	/// Summary description for USBPortsPage.
	/// </summary>
	public class USBPortsPage : WizardPage
	{
		#region Private Variables
		/// <summary>
		/// Designer-created controls. The three name labels, three combo boxes and three note
		/// labels (label1 to label3) make one row per computer slot, and CreateControlArrays
		/// gathers them into the arrays below.
		/// </summary>
		private Heading1Label HeadlineLabel;
		private System.Windows.Forms.Label BodyLabel;
		private Heading5Label ComputerLabel;
		private System.Windows.Forms.Label Computer1Name;
		private System.Windows.Forms.Label Computer2Name;
		private System.Windows.Forms.Label Computer3Name;
		private System.Windows.Forms.ComboBox Computer1Usb;
		private System.Windows.Forms.ComboBox Computer2Usb;
		private System.Windows.Forms.ComboBox Computer3Usb;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;

		// An array of Computer objects, initialized in CreateControlArrays.
		private Computer [] computers;
		// An array of Labels to display the names of the Computers, initialized in CreateControlArrays.
		private Label [] computerNames;
		// An array of ComboBoxes specifying if the pertaining Computer has a USB port, initialized in CreateControlArrays.
		private ComboBox [] computerUSBs;
		private Heading5Label UsbPortLabel;
		// An array of Notes to be displayed for the pertaining Computer, initialized in CreateControlArrays.
		private System.Windows.Forms.Label [] computerNotes;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion
		#region Constructor
		/// <summary>
		/// InitializeComponent runs first because the combo boxes must exist before the yes and no
		/// items can be added to them.
		/// </summary>
		public USBPortsPage ()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent ();

			// Add the correct items to the 3 combo boxes.
			string [] items = new String [2];
			// Order matters: index 0 must be the yes item and index 1 the no item, because
			// OnEnterPage and OnWizardNext map SelectedIndex 0 to true and 1 to false.
			items [0] = NetworkPlannerApplication.GetResourceString ( "yesusb" );
			items [1] = NetworkPlannerApplication.GetResourceString ( "nousb" );
			// The same two-item array fills all three boxes, so every box has yes at index 0 and
			// no at index 1.
			Computer1Usb.Items.AddRange ( items );
			Computer2Usb.Items.AddRange ( items );
			Computer3Usb.Items.AddRange ( items );
		}
		#endregion

		#region Methods
		// Build the arrays of the first three Computer objects and of their controls.
		protected void CreateControlArrays ()
		{
			// Get a reference to the Solution, to obtain references to each of the three Computer objects.
			Solution solution = NetworkPlannerApplication.Solution;

			// Obtain the first 3 computer objects and put them into the computers array.
			computers = new Computer [3];

			// GetComputer is 1-based here: computer 1 goes to slot 0, 2 to slot 1 and 3 to slot 2.
			computers [0] = solution.GetComputer ( 1 );
			computers [1] = solution.GetComputer ( 2 );
			// The third slot is null when there are two computers or fewer. OnEnterPage hides that
			// row and OnWizardNext passes over it.
			computers [2] = solution.NumberComputers > 2 ? solution.GetComputer ( 3 ) : null;

			// Put the Computer Label objects into an array.
			computerNames = new Label [3]{ Computer1Name, Computer2Name, Computer3Name };

			// Put the ComboBoxes into an array.
			computerUSBs = new ComboBox [3]{ Computer1Usb, Computer2Usb, Computer3Usb };

			// Put the 3 Label objects into an Array,
			// So that they can be accessed by index.
			computerNotes = new Label[3]{label1, label2, label3};
		}

		#endregion
		#region True Methods That Override Window Methods
		#region Functions (Return a Value)
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is false, only the base cleanup runs, because other managed objects
			// may already have been finalized.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			// The base call runs on both paths, so the control's own resources are released either
			// way.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Layout, text and accessibility properties are all read from the resources stored for
		/// USBPortsPage, so position and wording come from the resource file and not from code.
		/// Only colors, names and the drop-down style are set here. DropDownList lets the user pick
		/// one of the two items but never type text.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(USBPortsPage));
			this.HeadlineLabel = new Heading1Label();
			this.BodyLabel = new System.Windows.Forms.Label();
			this.Computer1Name = new System.Windows.Forms.Label();
			this.Computer2Name = new System.Windows.Forms.Label();
			this.Computer3Name = new System.Windows.Forms.Label();
			this.Computer1Usb = new System.Windows.Forms.ComboBox();
			this.Computer2Usb = new System.Windows.Forms.ComboBox();
			this.Computer3Usb = new System.Windows.Forms.ComboBox();
			this.ComputerLabel = new Heading5Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.UsbPortLabel = new Heading5Label();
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
			// BodyLabel
			// 
			this.BodyLabel.AccessibleDescription = ((string)(resources.GetObject("BodyLabel.AccessibleDescription")));
			this.BodyLabel.AccessibleName = ((string)(resources.GetObject("BodyLabel.AccessibleName")));
			this.BodyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BodyLabel.Anchor")));
			this.BodyLabel.AutoSize = ((bool)(resources.GetObject("BodyLabel.AutoSize")));
			this.BodyLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BodyLabel.Dock")));
			this.BodyLabel.Enabled = ((bool)(resources.GetObject("BodyLabel.Enabled")));
			this.BodyLabel.Font = ((System.Drawing.Font)(resources.GetObject("BodyLabel.Font")));
			this.BodyLabel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(102)), ((System.Byte)(102)), ((System.Byte)(102)));
			this.BodyLabel.Image = ((System.Drawing.Image)(resources.GetObject("BodyLabel.Image")));
			this.BodyLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BodyLabel.ImageAlign")));
			this.BodyLabel.ImageIndex = ((int)(resources.GetObject("BodyLabel.ImageIndex")));
			this.BodyLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BodyLabel.ImeMode")));
			this.BodyLabel.Location = ((System.Drawing.Point)(resources.GetObject("BodyLabel.Location")));
			this.BodyLabel.Name = "BodyLabel";
			this.BodyLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BodyLabel.RightToLeft")));
			this.BodyLabel.Size = ((System.Drawing.Size)(resources.GetObject("BodyLabel.Size")));
			this.BodyLabel.TabIndex = ((int)(resources.GetObject("BodyLabel.TabIndex")));
			this.BodyLabel.Text = resources.GetString("BodyLabel.Text");
			this.BodyLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BodyLabel.TextAlign")));
			this.BodyLabel.Visible = ((bool)(resources.GetObject("BodyLabel.Visible")));
			// 
			// Computer1Name
			// 
			this.Computer1Name.AccessibleDescription = ((string)(resources.GetObject("Computer1Name.AccessibleDescription")));
			this.Computer1Name.AccessibleName = ((string)(resources.GetObject("Computer1Name.AccessibleName")));
			this.Computer1Name.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Computer1Name.Anchor")));
			this.Computer1Name.AutoSize = ((bool)(resources.GetObject("Computer1Name.AutoSize")));
			this.Computer1Name.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Computer1Name.Dock")));
			this.Computer1Name.Enabled = ((bool)(resources.GetObject("Computer1Name.Enabled")));
			this.Computer1Name.Font = ((System.Drawing.Font)(resources.GetObject("Computer1Name.Font")));
			this.Computer1Name.ForeColor = System.Drawing.Color.Black;
			this.Computer1Name.Image = ((System.Drawing.Image)(resources.GetObject("Computer1Name.Image")));
			this.Computer1Name.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Computer1Name.ImageAlign")));
			this.Computer1Name.ImageIndex = ((int)(resources.GetObject("Computer1Name.ImageIndex")));
			this.Computer1Name.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer1Name.ImeMode")));
			this.Computer1Name.Location = ((System.Drawing.Point)(resources.GetObject("Computer1Name.Location")));
			this.Computer1Name.Name = "Computer1Name";
			this.Computer1Name.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer1Name.RightToLeft")));
			this.Computer1Name.Size = ((System.Drawing.Size)(resources.GetObject("Computer1Name.Size")));
			this.Computer1Name.TabIndex = ((int)(resources.GetObject("Computer1Name.TabIndex")));
			this.Computer1Name.Text = resources.GetString("Computer1Name.Text");
			this.Computer1Name.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Computer1Name.TextAlign")));
			this.Computer1Name.Visible = ((bool)(resources.GetObject("Computer1Name.Visible")));
			// 
			// Computer2Name
			// 
			this.Computer2Name.AccessibleDescription = ((string)(resources.GetObject("Computer2Name.AccessibleDescription")));
			this.Computer2Name.AccessibleName = ((string)(resources.GetObject("Computer2Name.AccessibleName")));
			this.Computer2Name.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Computer2Name.Anchor")));
			this.Computer2Name.AutoSize = ((bool)(resources.GetObject("Computer2Name.AutoSize")));
			this.Computer2Name.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Computer2Name.Dock")));
			this.Computer2Name.Enabled = ((bool)(resources.GetObject("Computer2Name.Enabled")));
			this.Computer2Name.Font = ((System.Drawing.Font)(resources.GetObject("Computer2Name.Font")));
			this.Computer2Name.ForeColor = System.Drawing.Color.Black;
			this.Computer2Name.Image = ((System.Drawing.Image)(resources.GetObject("Computer2Name.Image")));
			this.Computer2Name.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Computer2Name.ImageAlign")));
			this.Computer2Name.ImageIndex = ((int)(resources.GetObject("Computer2Name.ImageIndex")));
			this.Computer2Name.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer2Name.ImeMode")));
			this.Computer2Name.Location = ((System.Drawing.Point)(resources.GetObject("Computer2Name.Location")));
			this.Computer2Name.Name = "Computer2Name";
			this.Computer2Name.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer2Name.RightToLeft")));
			this.Computer2Name.Size = ((System.Drawing.Size)(resources.GetObject("Computer2Name.Size")));
			this.Computer2Name.TabIndex = ((int)(resources.GetObject("Computer2Name.TabIndex")));
			this.Computer2Name.Text = resources.GetString("Computer2Name.Text");
			this.Computer2Name.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Computer2Name.TextAlign")));
			this.Computer2Name.Visible = ((bool)(resources.GetObject("Computer2Name.Visible")));
			// 
			// Computer3Name
			// 
			this.Computer3Name.AccessibleDescription = ((string)(resources.GetObject("Computer3Name.AccessibleDescription")));
			this.Computer3Name.AccessibleName = ((string)(resources.GetObject("Computer3Name.AccessibleName")));
			this.Computer3Name.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Computer3Name.Anchor")));
			this.Computer3Name.AutoSize = ((bool)(resources.GetObject("Computer3Name.AutoSize")));
			this.Computer3Name.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Computer3Name.Dock")));
			this.Computer3Name.Enabled = ((bool)(resources.GetObject("Computer3Name.Enabled")));
			this.Computer3Name.Font = ((System.Drawing.Font)(resources.GetObject("Computer3Name.Font")));
			this.Computer3Name.ForeColor = System.Drawing.Color.Black;
			this.Computer3Name.Image = ((System.Drawing.Image)(resources.GetObject("Computer3Name.Image")));
			this.Computer3Name.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Computer3Name.ImageAlign")));
			this.Computer3Name.ImageIndex = ((int)(resources.GetObject("Computer3Name.ImageIndex")));
			this.Computer3Name.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer3Name.ImeMode")));
			this.Computer3Name.Location = ((System.Drawing.Point)(resources.GetObject("Computer3Name.Location")));
			this.Computer3Name.Name = "Computer3Name";
			this.Computer3Name.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer3Name.RightToLeft")));
			this.Computer3Name.Size = ((System.Drawing.Size)(resources.GetObject("Computer3Name.Size")));
			this.Computer3Name.TabIndex = ((int)(resources.GetObject("Computer3Name.TabIndex")));
			this.Computer3Name.Text = resources.GetString("Computer3Name.Text");
			this.Computer3Name.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Computer3Name.TextAlign")));
			this.Computer3Name.Visible = ((bool)(resources.GetObject("Computer3Name.Visible")));
			// 
			// Computer1Usb
			// 
			this.Computer1Usb.AccessibleDescription = ((string)(resources.GetObject("Computer1Usb.AccessibleDescription")));
			this.Computer1Usb.AccessibleName = ((string)(resources.GetObject("Computer1Usb.AccessibleName")));
			this.Computer1Usb.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Computer1Usb.Anchor")));
			this.Computer1Usb.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer1Usb.BackgroundImage")));
			this.Computer1Usb.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Computer1Usb.Dock")));
			this.Computer1Usb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Computer1Usb.Enabled = ((bool)(resources.GetObject("Computer1Usb.Enabled")));
			this.Computer1Usb.Font = ((System.Drawing.Font)(resources.GetObject("Computer1Usb.Font")));
			this.Computer1Usb.ForeColor = System.Drawing.Color.Black;
			this.Computer1Usb.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer1Usb.ImeMode")));
			this.Computer1Usb.IntegralHeight = ((bool)(resources.GetObject("Computer1Usb.IntegralHeight")));
			this.Computer1Usb.ItemHeight = ((int)(resources.GetObject("Computer1Usb.ItemHeight")));
			this.Computer1Usb.Location = ((System.Drawing.Point)(resources.GetObject("Computer1Usb.Location")));
			this.Computer1Usb.MaxDropDownItems = ((int)(resources.GetObject("Computer1Usb.MaxDropDownItems")));
			this.Computer1Usb.MaxLength = ((int)(resources.GetObject("Computer1Usb.MaxLength")));
			this.Computer1Usb.Name = "Computer1Usb";
			this.Computer1Usb.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer1Usb.RightToLeft")));
			this.Computer1Usb.Size = ((System.Drawing.Size)(resources.GetObject("Computer1Usb.Size")));
			this.Computer1Usb.TabIndex = ((int)(resources.GetObject("Computer1Usb.TabIndex")));
			this.Computer1Usb.Text = resources.GetString("Computer1Usb.Text");
			this.Computer1Usb.Visible = ((bool)(resources.GetObject("Computer1Usb.Visible")));
			// 
			// Computer2Usb
			// 
			this.Computer2Usb.AccessibleDescription = ((string)(resources.GetObject("Computer2Usb.AccessibleDescription")));
			this.Computer2Usb.AccessibleName = ((string)(resources.GetObject("Computer2Usb.AccessibleName")));
			this.Computer2Usb.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Computer2Usb.Anchor")));
			this.Computer2Usb.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer2Usb.BackgroundImage")));
			this.Computer2Usb.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Computer2Usb.Dock")));
			this.Computer2Usb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Computer2Usb.Enabled = ((bool)(resources.GetObject("Computer2Usb.Enabled")));
			this.Computer2Usb.Font = ((System.Drawing.Font)(resources.GetObject("Computer2Usb.Font")));
			this.Computer2Usb.ForeColor = System.Drawing.Color.Black;
			this.Computer2Usb.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer2Usb.ImeMode")));
			this.Computer2Usb.IntegralHeight = ((bool)(resources.GetObject("Computer2Usb.IntegralHeight")));
			this.Computer2Usb.ItemHeight = ((int)(resources.GetObject("Computer2Usb.ItemHeight")));
			this.Computer2Usb.Location = ((System.Drawing.Point)(resources.GetObject("Computer2Usb.Location")));
			this.Computer2Usb.MaxDropDownItems = ((int)(resources.GetObject("Computer2Usb.MaxDropDownItems")));
			this.Computer2Usb.MaxLength = ((int)(resources.GetObject("Computer2Usb.MaxLength")));
			this.Computer2Usb.Name = "Computer2Usb";
			this.Computer2Usb.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer2Usb.RightToLeft")));
			this.Computer2Usb.Size = ((System.Drawing.Size)(resources.GetObject("Computer2Usb.Size")));
			this.Computer2Usb.TabIndex = ((int)(resources.GetObject("Computer2Usb.TabIndex")));
			this.Computer2Usb.Text = resources.GetString("Computer2Usb.Text");
			this.Computer2Usb.Visible = ((bool)(resources.GetObject("Computer2Usb.Visible")));
			// 
			// Computer3Usb
			// 
			this.Computer3Usb.AccessibleDescription = ((string)(resources.GetObject("Computer3Usb.AccessibleDescription")));
			this.Computer3Usb.AccessibleName = ((string)(resources.GetObject("Computer3Usb.AccessibleName")));
			this.Computer3Usb.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Computer3Usb.Anchor")));
			this.Computer3Usb.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer3Usb.BackgroundImage")));
			this.Computer3Usb.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Computer3Usb.Dock")));
			this.Computer3Usb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Computer3Usb.Enabled = ((bool)(resources.GetObject("Computer3Usb.Enabled")));
			this.Computer3Usb.Font = ((System.Drawing.Font)(resources.GetObject("Computer3Usb.Font")));
			this.Computer3Usb.ForeColor = System.Drawing.Color.Black;
			this.Computer3Usb.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer3Usb.ImeMode")));
			this.Computer3Usb.IntegralHeight = ((bool)(resources.GetObject("Computer3Usb.IntegralHeight")));
			this.Computer3Usb.ItemHeight = ((int)(resources.GetObject("Computer3Usb.ItemHeight")));
			this.Computer3Usb.Location = ((System.Drawing.Point)(resources.GetObject("Computer3Usb.Location")));
			this.Computer3Usb.MaxDropDownItems = ((int)(resources.GetObject("Computer3Usb.MaxDropDownItems")));
			this.Computer3Usb.MaxLength = ((int)(resources.GetObject("Computer3Usb.MaxLength")));
			this.Computer3Usb.Name = "Computer3Usb";
			this.Computer3Usb.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer3Usb.RightToLeft")));
			this.Computer3Usb.Size = ((System.Drawing.Size)(resources.GetObject("Computer3Usb.Size")));
			this.Computer3Usb.TabIndex = ((int)(resources.GetObject("Computer3Usb.TabIndex")));
			this.Computer3Usb.Text = resources.GetString("Computer3Usb.Text");
			this.Computer3Usb.Visible = ((bool)(resources.GetObject("Computer3Usb.Visible")));
			// 
			// ComputerLabel
			// 
			this.ComputerLabel.AccessibleDescription = ((string)(resources.GetObject("ComputerLabel.AccessibleDescription")));
			this.ComputerLabel.AccessibleName = ((string)(resources.GetObject("ComputerLabel.AccessibleName")));
			this.ComputerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ComputerLabel.Anchor")));
			this.ComputerLabel.AutoSize = ((bool)(resources.GetObject("ComputerLabel.AutoSize")));
			this.ComputerLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ComputerLabel.Dock")));
			this.ComputerLabel.Enabled = ((bool)(resources.GetObject("ComputerLabel.Enabled")));
			this.ComputerLabel.Font = ((System.Drawing.Font)(resources.GetObject("ComputerLabel.Font")));
			this.ComputerLabel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(200)), ((System.Byte)(197)), ((System.Byte)(182)));
			this.ComputerLabel.Image = ((System.Drawing.Image)(resources.GetObject("ComputerLabel.Image")));
			this.ComputerLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ComputerLabel.ImageAlign")));
			this.ComputerLabel.ImageIndex = ((int)(resources.GetObject("ComputerLabel.ImageIndex")));
			this.ComputerLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ComputerLabel.ImeMode")));
			this.ComputerLabel.Location = ((System.Drawing.Point)(resources.GetObject("ComputerLabel.Location")));
			this.ComputerLabel.Name = "ComputerLabel";
			this.ComputerLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ComputerLabel.RightToLeft")));
			this.ComputerLabel.Size = ((System.Drawing.Size)(resources.GetObject("ComputerLabel.Size")));
			this.ComputerLabel.TabIndex = ((int)(resources.GetObject("ComputerLabel.TabIndex")));
			this.ComputerLabel.Text = resources.GetString("ComputerLabel.Text");
			this.ComputerLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ComputerLabel.TextAlign")));
			this.ComputerLabel.Visible = ((bool)(resources.GetObject("ComputerLabel.Visible")));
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
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(172)), ((System.Byte)(168)), ((System.Byte)(153)));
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
			this.label2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(172)), ((System.Byte)(168)), ((System.Byte)(153)));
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
			// label3
			// 
			this.label3.AccessibleDescription = ((string)(resources.GetObject("label3.AccessibleDescription")));
			this.label3.AccessibleName = ((string)(resources.GetObject("label3.AccessibleName")));
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label3.Anchor")));
			this.label3.AutoSize = ((bool)(resources.GetObject("label3.AutoSize")));
			this.label3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label3.Dock")));
			this.label3.Enabled = ((bool)(resources.GetObject("label3.Enabled")));
			this.label3.Font = ((System.Drawing.Font)(resources.GetObject("label3.Font")));
			this.label3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(172)), ((System.Byte)(168)), ((System.Byte)(153)));
			this.label3.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
			this.label3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.ImageAlign")));
			this.label3.ImageIndex = ((int)(resources.GetObject("label3.ImageIndex")));
			this.label3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label3.ImeMode")));
			this.label3.Location = ((System.Drawing.Point)(resources.GetObject("label3.Location")));
			this.label3.Name = "label3";
			this.label3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label3.RightToLeft")));
			this.label3.Size = ((System.Drawing.Size)(resources.GetObject("label3.Size")));
			this.label3.TabIndex = ((int)(resources.GetObject("label3.TabIndex")));
			this.label3.Text = resources.GetString("label3.Text");
			this.label3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.TextAlign")));
			this.label3.Visible = ((bool)(resources.GetObject("label3.Visible")));
			// 
			// UsbPortLabel
			// 
			this.UsbPortLabel.AccessibleDescription = ((string)(resources.GetObject("UsbPortLabel.AccessibleDescription")));
			this.UsbPortLabel.AccessibleName = ((string)(resources.GetObject("UsbPortLabel.AccessibleName")));
			this.UsbPortLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("UsbPortLabel.Anchor")));
			this.UsbPortLabel.AutoSize = ((bool)(resources.GetObject("UsbPortLabel.AutoSize")));
			this.UsbPortLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("UsbPortLabel.Dock")));
			this.UsbPortLabel.Enabled = ((bool)(resources.GetObject("UsbPortLabel.Enabled")));
			this.UsbPortLabel.Font = ((System.Drawing.Font)(resources.GetObject("UsbPortLabel.Font")));
			this.UsbPortLabel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(200)), ((System.Byte)(197)), ((System.Byte)(182)));
			this.UsbPortLabel.Image = ((System.Drawing.Image)(resources.GetObject("UsbPortLabel.Image")));
			this.UsbPortLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("UsbPortLabel.ImageAlign")));
			this.UsbPortLabel.ImageIndex = ((int)(resources.GetObject("UsbPortLabel.ImageIndex")));
			this.UsbPortLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("UsbPortLabel.ImeMode")));
			this.UsbPortLabel.Location = ((System.Drawing.Point)(resources.GetObject("UsbPortLabel.Location")));
			this.UsbPortLabel.Name = "UsbPortLabel";
			this.UsbPortLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("UsbPortLabel.RightToLeft")));
			this.UsbPortLabel.Size = ((System.Drawing.Size)(resources.GetObject("UsbPortLabel.Size")));
			this.UsbPortLabel.TabIndex = ((int)(resources.GetObject("UsbPortLabel.TabIndex")));
			this.UsbPortLabel.Text = resources.GetString("UsbPortLabel.Text");
			this.UsbPortLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("UsbPortLabel.TextAlign")));
			this.UsbPortLabel.Visible = ((bool)(resources.GetObject("UsbPortLabel.Visible")));
			// 
			// USBPortsPage
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		   this.UsbPortLabel,
																		   this.ComputerLabel,
																		   this.Computer3Name,
																		   this.Computer2Name,
																		   this.Computer1Name,
																		   this.BodyLabel,
																		   this.HeadlineLabel,
																		   this.Computer2Usb,
																		   this.Computer1Usb,
																		   this.label1,
																		   this.label2,
																		   this.label3,
																		   this.Computer3Usb});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "USBPortsPage";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Example: a Solution of two notebooks finds no desktop, so the loop ends and the method
		/// returns true. A Solution whose fifth computer is a desktop returns false, even though
		/// that computer gets no row on this page.
		/// </summary>
		public override bool QuerySkipPage ()
		{
			// Get a reference to the Solution, to obtain references to each of the
			// three Computer objects.
			Solution solution = NetworkPlannerApplication.Solution;

			// This checks every computer in the Solution, not only the three shown. One desktop
			// anywhere is enough to show the page, and with no computers the page is skipped.
			for ( int i = 1; i <= solution.NumberComputers; ++i )
				if ( solution.GetComputer ( i ).IsDesktop )
					return false;
			return true;
		}
		#endregion
		#region Events
		/// <summary>
		/// Fills up to three rows, one per slot. An owned desktop gets its name and a yes/no box
		/// preset from its USBPort. A notebook, or a computer still to be bought, gets a grayed
		/// name and a note. An empty slot is hidden.
		/// </summary>
		public override void OnEnterPage ()
		{
			NetworkPlannerApplication.MainForm.HelpTopicsControl.SetHelpTopics ( new string [2]{"0706", "1101"} );
			NetworkPlannerApplication.MainForm.ProgressBarAmount = 76;

			// The arrays are rebuilt on every entry so the rows follow the current Solution.
			// OnWizardNext reads these same arrays, so it relies on this page having been entered
			// first.
			this.CreateControlArrays ();

			// computers.Length is 3 after CreateControlArrays, the same as the three control
			// arrays, so index i addresses the same row in all four.
			for ( int i = 0; i < computers.Length; i++ )
			{
				if ( computers [i] != null )
				{
					// The notebook test below runs before the ownership test, so a notebook that
					// is not yet owned gets the notebook note and never the new computer note.
					computerNames [i].Text = NetworkPlannerApplication.GetDisplayName ( computers [i] );
					// Show is needed because a row hidden on an earlier entry, when this slot was
					// null, would otherwise stay hidden.
					computerNames[i].Show();
					// Is this Computer a Notebook?
					if ( !computers [i].IsDesktop )
					{
						// Within these if statements, display a notice that
						// Notebooks have built-in USBs,
						// And make the pertaining ComboBox invisible for the index of this element at hand.
						computerNotes[i].Text = NetworkPlannerApplication.GetResourceString ( "notebookusb" );
						// Turn the Color of the label gray to signify inability to operate.
						computerNames [i].ForeColor = NetworkPlannerApplication.GrayedOutColor;
						computerNotes[i].Show();
						// The hidden box keeps whatever selection it had, but OnWizardNext never
						// reads it for a notebook.
						computerUSBs [i].Hide();
					}
					else if ( !computers [i].AlreadyOwn )
					{
						// Make a notice that they don't own it.
						computerNotes[i].Text = NetworkPlannerApplication.GetResourceString ( "newcomputerusb" );
						// Turn the Color of the label gray to signify inability to operate.
						computerNames [i].ForeColor = NetworkPlannerApplication.GrayedOutColor;
						computerNotes[i].Show();
						// As with notebooks, the box is not read on Next for a computer still to
						// be bought.
						computerUSBs [i].Hide();
					}
					else
					{
						// Update the ComboBoxes to show the Computer's actual USB setting.
						// The SelectedIndex refers to the index of the items passed into the combo boxes.
						// If they are a yesusb, then select that, otherwise select nousb.
						computerUSBs [i].SelectedIndex = computers[i].USBPort ? 0 : 1;
						// Turn the Color of the label back to Control because it can operate.
						computerNames[i].ForeColor = NetworkPlannerApplication.ControlColor;
						// Make sure the ComboBox is visible.
						computerUSBs[i].Show();
						// Make sure the note is invisible as it is not necessary.
						computerNotes[i].Hide();
					}
				}
				else
				{
					// An empty slot hides its name, box and note, so no row from an earlier entry
					// is left showing.
					computerNames [i].Hide ();
					computerUSBs [i].Hide ();
					computerNotes[i].Hide();
				}
			}
			// The base handling runs only after every row has been set up for this entry.
			base.OnEnterPage ();
		}
		
		/// <summary>
		///  This method stores the selected USB settings in the owned desktop Computer objects.
		///</summary>
		///
                public override void OnWizardNext ( WizardButtonClickEventArgs e )
		{
			// Loop through the 3 Computer objects in the computers array.
			for ( int i = 0; i < computers.Length; i++ )
			{
				// Only owned desktops are written, and a null slot is skipped. Notebooks and
				// computers still to be bought keep their stored USBPort unchanged.
				if( computers [i] != null )
				{
					// If this object is a desktop Computer and already owned, apply changes to this object.
					if ( computers [i].AlreadyOwn && computers [i].IsDesktop )
					{
						// Set the USB setting.
						// If the selected index is a 1, that means the user checked the nousb item
						// in the USB combo box.  This means that it's false, and if it's false,
						// the comparison will resolve to false, so set the USB Port to false.
						// Otherwise, it is true, and since the comparison will resolve to true, the USB
						// port will be set accordingly.
						computers [i].USBPort = ( computerUSBs[i].SelectedIndex == 0 );
					}
				}
			}
			// Call the implementation of the overridden method
			base.OnWizardNext ( e );
		}
		#endregion
		#endregion
	}
}
