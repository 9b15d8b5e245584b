/*
 * Wizard page that lets the user assign a room to each of up to three computers in the current
 * solution and then stores those choices as room IDs. OnEnterPage loads the computers, fills each
 * row's combo box with the desktop or notebook list, and preselects a stored room through
 * CheckAndGetRoomName and SetRoomSelection. ComputerLocationChanged shows a row's free-text box
 * while Other is picked. OnWizardNext first calls WarnOnEmptyRooms, which uses IsRoomEmpty. Only
 * if that passes does it run SetRoomInfo for each row, sharing a running room count so rows naming
 * the same room get the same ID.
 */
namespace NetworkPlanner.WindowsApplication {
	using System;
	using System.Resources;

	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;

	using NetworkPlanner.Wizard;
	using NetworkPlanner.BusinessLogic;

	// This page asks the user the room associated with each computer.
	public class RoomLocationPage : WizardPage {
		private Heading1Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label Computer1Name;
		private System.Windows.Forms.Label Computer2Name;
		private System.Windows.Forms.Label Computer3Name;
		private System.Windows.Forms.ComboBox Computer1Location;
		private System.Windows.Forms.ComboBox Computer2Location;
		private System.Windows.Forms.ComboBox Computer3Location;
		private string[] desktopRoomChoices, notebookRoomChoices;
		/// <summary>
		/// These strings are compared by value against combo box items and stored room names, so
		/// they must match the entries built below from the same resource keys.
		/// </summary>
		private string otherRoomChoice, emptyRoomChoice, selectPrompt, defaultNotebookChoice;
		/// <summary>
		/// Refreshed on every OnEnterPage; a null slot marks a row with no computer, and every loop
		/// over the rows skips or hides it.
		/// </summary>
		private Computer[] computers;
		private System.Windows.Forms.Label[] names;
		private System.Windows.Forms.ComboBox[] roomComboBoxes;
		private System.Windows.Forms.TextBox[] roomTextBoxes;
		private NetworkPlanner.WindowsApplication.Heading5Label ComputerLabel;
		private NetworkPlanner.WindowsApplication.Heading5Label Room2Label;
		private System.Windows.Forms.TextBox Computer1Other;
		private System.Windows.Forms.TextBox Computer2Other;
		private System.Windows.Forms.TextBox Computer3Other;
		private System.ComponentModel.Container components = null;

		// Create the WizardPage and fill in the controls.
		public RoomLocationPage() : base() {
			InitializeComponent();

			selectPrompt = NetworkPlannerApplication.GetResourceString("selectlocation");
			defaultNotebookChoice = NetworkPlannerApplication.GetResourceString("mobile");
			otherRoomChoice = NetworkPlannerApplication.GetResourceString("other");
			emptyRoomChoice = NetworkPlannerApplication.GetResourceString("enteralocation");

			// These limits are set after InitializeComponent so they replace any length loaded
			// from resources.
			Computer1Other.MaxLength = 18;
			Computer2Other.MaxLength = 18;
			Computer3Other.MaxLength = 18;

			// The desktop list begins with the select prompt, which IsRoomEmpty treats as no
			// choice, and has no mobile entry.
			this.desktopRoomChoices = new String[] {
				this.selectPrompt,
				NetworkPlannerApplication.GetResourceString("office1"),
				NetworkPlannerApplication.GetResourceString("office2"),
				NetworkPlannerApplication.GetResourceString("office3"),
				NetworkPlannerApplication.GetResourceString("kitchen"),
				NetworkPlannerApplication.GetResourceString("familyroom"),
				NetworkPlannerApplication.GetResourceString("den"),
				NetworkPlannerApplication.GetResourceString("bedroom1"),
				NetworkPlannerApplication.GetResourceString("bedroom2"),
				NetworkPlannerApplication.GetResourceString("bedroom3"),
				NetworkPlannerApplication.GetResourceString("diningroom"),
				NetworkPlannerApplication.GetResourceString("livingroom"),
				NetworkPlannerApplication.GetResourceString("other")
			};

			// The notebook list has no prompt and includes mobile, the notebook default, so a
			// notebook row starts on a real room.
			this.notebookRoomChoices = new String[] {
				NetworkPlannerApplication.GetResourceString("office1"),
				NetworkPlannerApplication.GetResourceString("office2"),
				NetworkPlannerApplication.GetResourceString("office3"),
				NetworkPlannerApplication.GetResourceString("kitchen"),
				NetworkPlannerApplication.GetResourceString("familyroom"),
				NetworkPlannerApplication.GetResourceString("den"),
				NetworkPlannerApplication.GetResourceString("bedroom1"),
				NetworkPlannerApplication.GetResourceString("bedroom2"),
				NetworkPlannerApplication.GetResourceString("bedroom3"),
				NetworkPlannerApplication.GetResourceString("diningroom"),
				NetworkPlannerApplication.GetResourceString("livingroom"),
				NetworkPlannerApplication.GetResourceString("mobile"),
				NetworkPlannerApplication.GetResourceString("other")
			};

			// Index i of computers, names, roomComboBoxes and roomTextBoxes always refers to the
			// same computer row.
			this.computers = new Computer[3];
 			this.names = new System.Windows.Forms.Label[] { Computer1Name, Computer2Name, Computer3Name };
			this.roomComboBoxes = new System.Windows.Forms.ComboBox[] { Computer1Location, Computer2Location, Computer3Location };
 			this.roomTextBoxes = new System.Windows.Forms.TextBox[] { Computer1Other, Computer2Other, Computer3Other };
		}

		// Clean up any resources being used.
		protected override void Dispose(bool disposing) {
			// Managed components are released only when disposing is true; the base call runs on
			// both paths.
			if(disposing) {
				if(components != null) {
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds every control from the page's resources, so position, size, text and visibility
		/// come from the resource file. Only fore colours, names and the DropDownList style are
		/// fixed here. All three location combo boxes are wired to ComputerLocationChanged.
		/// </summary>
		private void InitializeComponent() {
			ResourceManager resources = new ResourceManager(typeof(RoomLocationPage));
			this.label1 = new Heading1Label();
			this.label2 = new System.Windows.Forms.Label();
			this.Computer1Name = new System.Windows.Forms.Label();
			this.Computer1Location = new System.Windows.Forms.ComboBox();
			this.Computer2Location = new System.Windows.Forms.ComboBox();
			this.Computer2Name = new System.Windows.Forms.Label();
			this.Computer3Location = new System.Windows.Forms.ComboBox();
			this.Computer3Name = new System.Windows.Forms.Label();
			this.ComputerLabel = new NetworkPlanner.WindowsApplication.Heading5Label();
			this.Room2Label = new NetworkPlanner.WindowsApplication.Heading5Label();
			this.Computer1Other = new System.Windows.Forms.TextBox();
			this.Computer2Other = new System.Windows.Forms.TextBox();
			this.Computer3Other = new System.Windows.Forms.TextBox();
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
			// Computer1Location
			// 
			this.Computer1Location.AccessibleDescription = ((string)(resources.GetObject("Computer1Location.AccessibleDescription")));
			this.Computer1Location.AccessibleName = ((string)(resources.GetObject("Computer1Location.AccessibleName")));
			this.Computer1Location.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Computer1Location.Anchor")));
			this.Computer1Location.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer1Location.BackgroundImage")));
			this.Computer1Location.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Computer1Location.Dock")));
			this.Computer1Location.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Computer1Location.Enabled = ((bool)(resources.GetObject("Computer1Location.Enabled")));
			this.Computer1Location.Font = ((System.Drawing.Font)(resources.GetObject("Computer1Location.Font")));
			this.Computer1Location.ForeColor = System.Drawing.Color.Black;
			this.Computer1Location.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer1Location.ImeMode")));
			this.Computer1Location.IntegralHeight = ((bool)(resources.GetObject("Computer1Location.IntegralHeight")));
			this.Computer1Location.ItemHeight = ((int)(resources.GetObject("Computer1Location.ItemHeight")));
			this.Computer1Location.Location = ((System.Drawing.Point)(resources.GetObject("Computer1Location.Location")));
			this.Computer1Location.MaxDropDownItems = ((int)(resources.GetObject("Computer1Location.MaxDropDownItems")));
			this.Computer1Location.MaxLength = ((int)(resources.GetObject("Computer1Location.MaxLength")));
			this.Computer1Location.Name = "Computer1Location";
			this.Computer1Location.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer1Location.RightToLeft")));
			this.Computer1Location.Size = ((System.Drawing.Size)(resources.GetObject("Computer1Location.Size")));
			this.Computer1Location.TabIndex = ((int)(resources.GetObject("Computer1Location.TabIndex")));
			this.Computer1Location.Text = resources.GetString("Computer1Location.Text");
			this.Computer1Location.Visible = ((bool)(resources.GetObject("Computer1Location.Visible")));
			this.Computer1Location.SelectedIndexChanged += new System.EventHandler(this.ComputerLocationChanged);
			// 
			// Computer2Location
			// 
			this.Computer2Location.AccessibleDescription = ((string)(resources.GetObject("Computer2Location.AccessibleDescription")));
			this.Computer2Location.AccessibleName = ((string)(resources.GetObject("Computer2Location.AccessibleName")));
			this.Computer2Location.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Computer2Location.Anchor")));
			this.Computer2Location.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer2Location.BackgroundImage")));
			this.Computer2Location.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Computer2Location.Dock")));
			this.Computer2Location.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Computer2Location.Enabled = ((bool)(resources.GetObject("Computer2Location.Enabled")));
			this.Computer2Location.Font = ((System.Drawing.Font)(resources.GetObject("Computer2Location.Font")));
			this.Computer2Location.ForeColor = System.Drawing.Color.Black;
			this.Computer2Location.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer2Location.ImeMode")));
			this.Computer2Location.IntegralHeight = ((bool)(resources.GetObject("Computer2Location.IntegralHeight")));
			this.Computer2Location.ItemHeight = ((int)(resources.GetObject("Computer2Location.ItemHeight")));
			this.Computer2Location.Location = ((System.Drawing.Point)(resources.GetObject("Computer2Location.Location")));
			this.Computer2Location.MaxDropDownItems = ((int)(resources.GetObject("Computer2Location.MaxDropDownItems")));
			this.Computer2Location.MaxLength = ((int)(resources.GetObject("Computer2Location.MaxLength")));
			this.Computer2Location.Name = "Computer2Location";
			this.Computer2Location.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer2Location.RightToLeft")));
			this.Computer2Location.Size = ((System.Drawing.Size)(resources.GetObject("Computer2Location.Size")));
			this.Computer2Location.TabIndex = ((int)(resources.GetObject("Computer2Location.TabIndex")));
			this.Computer2Location.Text = resources.GetString("Computer2Location.Text");
			this.Computer2Location.Visible = ((bool)(resources.GetObject("Computer2Location.Visible")));
			this.Computer2Location.SelectedIndexChanged += new System.EventHandler(this.ComputerLocationChanged);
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
			// Computer3Location
			// 
			this.Computer3Location.AccessibleDescription = ((string)(resources.GetObject("Computer3Location.AccessibleDescription")));
			this.Computer3Location.AccessibleName = ((string)(resources.GetObject("Computer3Location.AccessibleName")));
			this.Computer3Location.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Computer3Location.Anchor")));
			this.Computer3Location.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer3Location.BackgroundImage")));
			this.Computer3Location.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Computer3Location.Dock")));
			this.Computer3Location.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Computer3Location.Enabled = ((bool)(resources.GetObject("Computer3Location.Enabled")));
			this.Computer3Location.Font = ((System.Drawing.Font)(resources.GetObject("Computer3Location.Font")));
			this.Computer3Location.ForeColor = System.Drawing.Color.Black;
			this.Computer3Location.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer3Location.ImeMode")));
			this.Computer3Location.IntegralHeight = ((bool)(resources.GetObject("Computer3Location.IntegralHeight")));
			this.Computer3Location.ItemHeight = ((int)(resources.GetObject("Computer3Location.ItemHeight")));
			this.Computer3Location.Location = ((System.Drawing.Point)(resources.GetObject("Computer3Location.Location")));
			this.Computer3Location.MaxDropDownItems = ((int)(resources.GetObject("Computer3Location.MaxDropDownItems")));
			this.Computer3Location.MaxLength = ((int)(resources.GetObject("Computer3Location.MaxLength")));
			this.Computer3Location.Name = "Computer3Location";
			this.Computer3Location.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer3Location.RightToLeft")));
			this.Computer3Location.Size = ((System.Drawing.Size)(resources.GetObject("Computer3Location.Size")));
			this.Computer3Location.TabIndex = ((int)(resources.GetObject("Computer3Location.TabIndex")));
			this.Computer3Location.Text = resources.GetString("Computer3Location.Text");
			this.Computer3Location.Visible = ((bool)(resources.GetObject("Computer3Location.Visible")));
			this.Computer3Location.SelectedIndexChanged += new System.EventHandler(this.ComputerLocationChanged);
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
			// Room2Label
			// 
			this.Room2Label.AccessibleDescription = ((string)(resources.GetObject("Room2Label.AccessibleDescription")));
			this.Room2Label.AccessibleName = ((string)(resources.GetObject("Room2Label.AccessibleName")));
			this.Room2Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Room2Label.Anchor")));
			this.Room2Label.AutoSize = ((bool)(resources.GetObject("Room2Label.AutoSize")));
			this.Room2Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Room2Label.Dock")));
			this.Room2Label.Enabled = ((bool)(resources.GetObject("Room2Label.Enabled")));
			this.Room2Label.Font = ((System.Drawing.Font)(resources.GetObject("Room2Label.Font")));
			this.Room2Label.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(200)), ((System.Byte)(197)), ((System.Byte)(182)));
			this.Room2Label.Image = ((System.Drawing.Image)(resources.GetObject("Room2Label.Image")));
			this.Room2Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Room2Label.ImageAlign")));
			this.Room2Label.ImageIndex = ((int)(resources.GetObject("Room2Label.ImageIndex")));
			this.Room2Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Room2Label.ImeMode")));
			this.Room2Label.Location = ((System.Drawing.Point)(resources.GetObject("Room2Label.Location")));
			this.Room2Label.Name = "Room2Label";
			this.Room2Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Room2Label.RightToLeft")));
			this.Room2Label.Size = ((System.Drawing.Size)(resources.GetObject("Room2Label.Size")));
			this.Room2Label.TabIndex = ((int)(resources.GetObject("Room2Label.TabIndex")));
			this.Room2Label.Text = resources.GetString("Room2Label.Text");
			this.Room2Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Room2Label.TextAlign")));
			this.Room2Label.Visible = ((bool)(resources.GetObject("Room2Label.Visible")));
			// 
			// Computer1Other
			// 
			this.Computer1Other.AccessibleDescription = ((string)(resources.GetObject("Computer1Other.AccessibleDescription")));
			this.Computer1Other.AccessibleName = ((string)(resources.GetObject("Computer1Other.AccessibleName")));
			this.Computer1Other.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Computer1Other.Anchor")));
			this.Computer1Other.AutoSize = ((bool)(resources.GetObject("Computer1Other.AutoSize")));
			this.Computer1Other.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer1Other.BackgroundImage")));
			this.Computer1Other.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Computer1Other.Dock")));
			this.Computer1Other.Enabled = ((bool)(resources.GetObject("Computer1Other.Enabled")));
			this.Computer1Other.Font = ((System.Drawing.Font)(resources.GetObject("Computer1Other.Font")));
			this.Computer1Other.ForeColor = System.Drawing.Color.Black;
			this.Computer1Other.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer1Other.ImeMode")));
			this.Computer1Other.Location = ((System.Drawing.Point)(resources.GetObject("Computer1Other.Location")));
			this.Computer1Other.MaxLength = ((int)(resources.GetObject("Computer1Other.MaxLength")));
			this.Computer1Other.Multiline = ((bool)(resources.GetObject("Computer1Other.Multiline")));
			this.Computer1Other.Name = "Computer1Other";
			this.Computer1Other.PasswordChar = ((char)(resources.GetObject("Computer1Other.PasswordChar")));
			this.Computer1Other.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer1Other.RightToLeft")));
			this.Computer1Other.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("Computer1Other.ScrollBars")));
			this.Computer1Other.Size = ((System.Drawing.Size)(resources.GetObject("Computer1Other.Size")));
			this.Computer1Other.TabIndex = ((int)(resources.GetObject("Computer1Other.TabIndex")));
			this.Computer1Other.Text = resources.GetString("Computer1Other.Text");
			this.Computer1Other.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("Computer1Other.TextAlign")));
			this.Computer1Other.Visible = ((bool)(resources.GetObject("Computer1Other.Visible")));
			this.Computer1Other.WordWrap = ((bool)(resources.GetObject("Computer1Other.WordWrap")));
			// 
			// Computer2Other
			// 
			this.Computer2Other.AccessibleDescription = ((string)(resources.GetObject("Computer2Other.AccessibleDescription")));
			this.Computer2Other.AccessibleName = ((string)(resources.GetObject("Computer2Other.AccessibleName")));
			this.Computer2Other.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Computer2Other.Anchor")));
			this.Computer2Other.AutoSize = ((bool)(resources.GetObject("Computer2Other.AutoSize")));
			this.Computer2Other.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer2Other.BackgroundImage")));
			this.Computer2Other.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Computer2Other.Dock")));
			this.Computer2Other.Enabled = ((bool)(resources.GetObject("Computer2Other.Enabled")));
			this.Computer2Other.Font = ((System.Drawing.Font)(resources.GetObject("Computer2Other.Font")));
			this.Computer2Other.ForeColor = System.Drawing.Color.Black;
			this.Computer2Other.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer2Other.ImeMode")));
			this.Computer2Other.Location = ((System.Drawing.Point)(resources.GetObject("Computer2Other.Location")));
			this.Computer2Other.MaxLength = ((int)(resources.GetObject("Computer2Other.MaxLength")));
			this.Computer2Other.Multiline = ((bool)(resources.GetObject("Computer2Other.Multiline")));
			this.Computer2Other.Name = "Computer2Other";
			this.Computer2Other.PasswordChar = ((char)(resources.GetObject("Computer2Other.PasswordChar")));
			this.Computer2Other.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer2Other.RightToLeft")));
			this.Computer2Other.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("Computer2Other.ScrollBars")));
			this.Computer2Other.Size = ((System.Drawing.Size)(resources.GetObject("Computer2Other.Size")));
			this.Computer2Other.TabIndex = ((int)(resources.GetObject("Computer2Other.TabIndex")));
			this.Computer2Other.Text = resources.GetString("Computer2Other.Text");
			this.Computer2Other.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("Computer2Other.TextAlign")));
			this.Computer2Other.Visible = ((bool)(resources.GetObject("Computer2Other.Visible")));
			this.Computer2Other.WordWrap = ((bool)(resources.GetObject("Computer2Other.WordWrap")));
			// 
			// Computer3Other
			// 
			this.Computer3Other.AccessibleDescription = ((string)(resources.GetObject("Computer3Other.AccessibleDescription")));
			this.Computer3Other.AccessibleName = ((string)(resources.GetObject("Computer3Other.AccessibleName")));
			this.Computer3Other.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Computer3Other.Anchor")));
			this.Computer3Other.AutoSize = ((bool)(resources.GetObject("Computer3Other.AutoSize")));
			this.Computer3Other.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer3Other.BackgroundImage")));
			this.Computer3Other.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Computer3Other.Dock")));
			this.Computer3Other.Enabled = ((bool)(resources.GetObject("Computer3Other.Enabled")));
			this.Computer3Other.Font = ((System.Drawing.Font)(resources.GetObject("Computer3Other.Font")));
			this.Computer3Other.ForeColor = System.Drawing.Color.Black;
			this.Computer3Other.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer3Other.ImeMode")));
			this.Computer3Other.Location = ((System.Drawing.Point)(resources.GetObject("Computer3Other.Location")));
			this.Computer3Other.MaxLength = ((int)(resources.GetObject("Computer3Other.MaxLength")));
			this.Computer3Other.Multiline = ((bool)(resources.GetObject("Computer3Other.Multiline")));
			this.Computer3Other.Name = "Computer3Other";
			this.Computer3Other.PasswordChar = ((char)(resources.GetObject("Computer3Other.PasswordChar")));
			this.Computer3Other.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer3Other.RightToLeft")));
			this.Computer3Other.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("Computer3Other.ScrollBars")));
			this.Computer3Other.Size = ((System.Drawing.Size)(resources.GetObject("Computer3Other.Size")));
			this.Computer3Other.TabIndex = ((int)(resources.GetObject("Computer3Other.TabIndex")));
			this.Computer3Other.Text = resources.GetString("Computer3Other.Text");
			this.Computer3Other.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("Computer3Other.TextAlign")));
			this.Computer3Other.Visible = ((bool)(resources.GetObject("Computer3Other.Visible")));
			this.Computer3Other.WordWrap = ((bool)(resources.GetObject("Computer3Other.WordWrap")));
			// 
			// RoomLocationPage
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.Computer3Other);
			this.Controls.Add(this.Computer2Other);
			this.Controls.Add(this.Computer1Other);
			this.Controls.Add(this.Room2Label);
			this.Controls.Add(this.ComputerLabel);
			this.Controls.Add(this.Computer3Location);
			this.Controls.Add(this.Computer3Name);
			this.Controls.Add(this.Computer2Location);
			this.Controls.Add(this.Computer2Name);
			this.Controls.Add(this.Computer1Location);
			this.Controls.Add(this.Computer1Name);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "RoomLocationPage";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.ResumeLayout(false);

		}

		/// <summary>
		/// One handler serves all three combo boxes, and the loop finds the sender's row. Setting
		/// SelectedIndex in code can also raise it, but SetRoomSelection shows or hides the text
		/// box itself afterwards regardless.
		/// </summary>
		private void ComputerLocationChanged(object sender, EventArgs e) {
			for(int i = 0; i < roomComboBoxes.Length; i++) {
				if(sender == roomComboBoxes[i]) {
					// The text box is shown only while Other is selected and hidden for any other
					// choice.
					roomTextBoxes[i].Visible = ((string)roomComboBoxes[i].SelectedItem == otherRoomChoice);
				}
			}
		}

		// Enter this page.  Called when the Next button is pressed from the previous page.
		public override void OnEnterPage() {
			// An empty array leaves this page with no help topics.
			NetworkPlannerApplication.MainForm.HelpTopicsControl.SetHelpTopics(new string[0]);

			NetworkPlannerApplication.MainForm.ProgressBarAmount = 25;

			// Get solution and computers.  If the solution has only two
			// computers (computers[2] == null), hide the display of controls.
			Solution solution = NetworkPlannerApplication.Solution;
			// GetComputer takes 1-based numbers, so slot 0 holds computer 1.
			this.computers[0] = solution.GetComputer(1);
			this.computers[1] = solution.GetComputer(2);
			// A solution with two computers leaves the third slot null, and the loop below hides
			// that row.
			this.computers[2] = (solution.NumberComputers > 2) ? solution.GetComputer(3) : null;

			for(int i = 0; i < computers.Length; i++) {
				if(computers[i] == null) {
					names[i].Hide();
					roomComboBoxes[i].Hide();
					roomTextBoxes[i].Hide();
					continue;
				}

				// Only the label and combo box are shown again here; SetRoomSelection decides
				// whether the text box is visible.
				if(!names[i].Visible) {
					// A row hidden on an earlier visit with two computers is shown again; the name
					// label's visibility stands for the whole row.
					names[i].Show();
					roomComboBoxes[i].Show();
				}

				Computer computer = computers[i];

				// Display the computer's name.
				names[i].Text = NetworkPlannerApplication.GetDisplayName(computer);

				// Set the list of room choices, depending on whether the
				// computer is a notebook or desktop.
				roomComboBoxes[i].Items.Clear();
				// The list is cleared and rebuilt on every entry so it matches the computer's
				// current IsDesktop value.
				roomComboBoxes[i].Items.AddRange(computer.IsDesktop ? this.desktopRoomChoices : this.notebookRoomChoices);

				// This returns a non-null name to display if the computer already
				// has a room known for it.
				string roomName = CheckAndGetRoomName(computer, solution);

				// This is the default that should be selected if the computer
				// doesn't have a room known for it.
				string defaultName = computer.IsDesktop ? selectPrompt : defaultNotebookChoice;

				// Set the selection in the list of rooms.
				SetRoomSelection(roomName, roomComboBoxes[i], roomTextBoxes[i], defaultName);
			}
		}

		// Returns the name of the room known for this computer, or null if either
		// the computer has no known room or the known room is invalid.  Desktop
		// computers cannot have a room known of "mobile", so returns null if
		// these conditions exist.
		private string CheckAndGetRoomName(Computer computer, Solution solution) {
			// A RoomID of zero means no room has been stored for this computer yet.
			if(computer.RoomID == 0) return null;

			// RoomID is the 1-based ID that SetRoomInfo returns, so GetRoom(RoomID) finds the room
			// defined for it.
			string roomName = solution.GetRoom(computer.RoomID).Name;

			// A desktop cannot be mobile, so a stored mobile room is dropped and the desktop falls
			// back to the select prompt.
			return (computer.IsDesktop && roomName == defaultNotebookChoice) ? null : roomName;
		}

		// if roomName == null, defaultName is selected
		// if roomName is not in list, OTHER is selected, and roomName is displayed in the textbox
		// otherwise, roomName is selected and defaultName is used for textBox.Text
		//
		// If the defaultName isn't in the list (i.e., defaultName is blank), defaultName
		// must equal "" and roomName must equal null.  The goal is to select the first
		// item in the combo box.
		//
		// comboBox cannot have null in the Items list
		private void SetRoomSelection(string roomName, ComboBox comboBox, TextBox textBox, string defaultName) {
			// Example: a desktop with no stored room looks up the select prompt and gets index 0.
			// A notebook whose stored name is absent from the list gets -1, so Other, the last
			// item, is selected and the text box shows that name.
			int selection = -1;

			// Look for the name to select.
			if(roomName == null || roomName.Length == 0) {
				selection = comboBox.Items.IndexOf(defaultName);
			} else {
				selection = comboBox.Items.IndexOf(roomName);
			}

			// If the room is not in a list, use "Other".
			if(selection == -1) {
				// A stored name missing from the list is shown as Other with the name in the text
				// box.
				selection = comboBox.Items.IndexOf(this.otherRoomChoice);
				// Other ends both choice lists, so this lookup finds it for either list.
				comboBox.SelectedIndex = selection;

				textBox.Show();
				textBox.Text = roomName;
			} else {
				comboBox.SelectedIndex = selection;

				// The placeholder stays in the hidden box so it shows if the user later picks
				// Other.
				textBox.Text = this.emptyRoomChoice;
				textBox.Hide();
			}
		}

		public override void OnWizardNext(WizardButtonClickEventArgs e) {
			// Validation runs before any room is defined, so a cancelled Next leaves the solution
			// unchanged.
			if(this.WarnOnEmptyRooms()) {
				e.Cancel = true;
				return;
			}

			Solution solution = NetworkPlannerApplication.Solution;
			// There are at most three computers, so three room slots are enough; numRoomsUsed
			// indexes into this array.
			Room[] rooms = new Room[] {
				solution.GetRoom(1),
				solution.GetRoom(2),
				solution.GetRoom(3),
			};

			// The count restarts on each Next, so rooms are redefined from slot 1 in row order.
			// Example: rows Den, Den and Kitchen get IDs 1, 1 and 2.
			int numRoomsUsed = 0;
			for(int i = 0; i < computers.Length; i++) {
				if(computers[i] == null) continue;

				// Combo boxes use DropDownList, so Text is always one of the listed choices.
				this.computers[i].RoomID = SetRoomInfo(rooms, ref numRoomsUsed, this.roomComboBoxes[i].Text, this.roomTextBoxes[i].Text);
			}

			// The base handler runs only after every shown row's RoomID has been written.
			base.OnWizardNext(e);
		}

		/// <summary>
		/// Returns true after showing the warning, and OnWizardNext then cancels. The description
		/// resource is a format string that receives the computer's Name, not the display name used
		/// on the labels.
		/// </summary>
		public bool WarnOnEmptyRooms() {
			for(int i = 0; i < this.computers.Length; i++) {
				// Stops at the first empty row, which gets focus inside IsRoomEmpty, so one
				// warning is shown at a time.
				if(computers[i] != null && IsRoomEmpty(this.roomComboBoxes[i], this.roomTextBoxes[i])) {
					string headline = NetworkPlannerApplication.GetResourceString("emptyroomheadline");
					string description = NetworkPlannerApplication.GetResourceString("emptyroomdescription");
					MessageForm.Show(headline, string.Format(description, this.computers[i].Name), MessageBoxIcon.Exclamation);
					return true;
				}
			}

			return false;
		}

		// Return true if there is no selected room for the given computer.
		protected bool IsRoomEmpty(ComboBox comboBox, TextBox textBox) {
			// Nothing selected and current text displayed.
			int selectedIndex = comboBox.SelectedIndex;
			// Only the desktop list holds the select prompt, so this catches a desktop left on its
			// first item.
			if(selectedIndex == -1 || comboBox.Text == this.selectPrompt) {
				// Focus goes to the combo box so the user lands on the row that needs a choice.
				comboBox.Focus();
				return true;
			}

			// "Other" selected and no text in textbox.
			if(selectedIndex == comboBox.Items.IndexOf(this.otherRoomChoice)) {
				// The trimmed text is written back to the box, so stored names carry no outer
				// spaces and whitespace-only entries count as empty.
				string otherText = textBox.Text = textBox.Text.Trim();
				// The placeholder text put in by SetRoomSelection counts as no entry.
				if(otherText == this.emptyRoomChoice || otherText.Length == 0) {
					// Focus goes to the text box because the combo box already holds a valid
					// choice.
					textBox.Focus();
					return true;
				}
			}

			return false;
		}

		// Configures the given room in rooms, typically with one or both
		// room computers.  If the room has already been defined, it doesn't
		// reconfigure it.
		private int SetRoomInfo(Room[] rooms, ref int numRoomsUsed, string roomName, string roomOther) {
			// Look to see if the room has already been defined.
			string roomNameToTest = roomName;
			// With Other chosen, the typed text is the room's name, so a typed name matching an
			// earlier room reuses that room.
			if(roomNameToTest == this.otherRoomChoice) {
				roomNameToTest = roomOther;
			}

			// Only the slots defined so far in this pass are searched. A match returns its 1-based
			// ID, so repeated names share one room.
			for(int i = 0; i < numRoomsUsed; i++) {
				if(rooms[i].Name == roomNameToTest) {
					return i + 1;
				}
			}

			// The room hasn't been defined, so define it now.
			rooms[numRoomsUsed].Define(roomNameToTest, (roomNameToTest == this.defaultNotebookChoice));
			// Define's second argument marks the mobile choice. After the increment the count
			// equals the new room's 1-based ID; for example, the third distinct room gets ID 3.
			numRoomsUsed++;
			return numRoomsUsed;
		}

		// Set initial focus within the WizardControl.
		public override bool SetFocus() {
			// Focus moves to the first room list only while the page is not finished; otherwise
			// false is returned.
			if(!pageFinished) {
				// This is the first row's combo box, filled from solution computer 1 in
				// OnEnterPage.
				this.Computer1Location.Focus();
				return true;
			} else {
				return false;
			}
		}
	}
}
