/*
 * Lets the user pick an Internet connection type for each computer of the current Solution they
 * already own, for up to three computers. On each entry the page rebuilds parallel arrays of
 * computers, name labels, combo boxes and notes. It then fills each owned computer's combo box
 * with the desktop or notebook list, and shows a note instead for a computer not yet owned. Moving
 * on writes each visible choice back to that computer's Modem, and the move is cancelled with a
 * warning when none is connected. OnEnterPage must run before OnWizardNext or SetFocus, because
 * both read the arrays it builds.
 */
#region Using directives

using System;
using System.Windows.Forms;

using NetworkPlanner.BusinessLogic;
using NetworkPlanner.Wizard;

#endregion

namespace NetworkPlanner.WindowsApplication {
    public class InternetConnectionPage : WizardPage {
	private Heading1Label HeadlineLabel;
	private Label Computer1Name;
	private Label Computer2Name;
	private Label Computer3Name;
	private ComboBox Computer1Connection;
	private ComboBox Computer2Connection;
	private ComboBox Computer3Connection;
	private Label Note1;
	private Label Note2;
	private Label Note3;
	private Heading5Label ComputerLabel;
	private Heading5Label ConnectionLabel;

	/// <summary>
	/// Built once in the constructor and reused on every entry; each owned computer's combo box is
	/// cleared and refilled from one of these two lists.
	/// </summary>
	private ModemItem[] desktopChoices;
	private ModemItem[] notebookChoices;

	/// <summary>
	/// Parallel arrays with three slots each, filled by CreateControlArrays; they stay null until
	/// the page is first entered.
	/// </summary>
	private Computer[] computers;
	private Label[] names;
	private ComboBox[] choices;
	private LinkLabel BodyLabel2;
	private Label BodyLabel1;
	private Label BodyLabel3;
	private Label[] notes;
	
	// Container for our private component data.
	private System.ComponentModel.Container components = null;

	public InternetConnectionPage() {
	    InitializeComponent();
	    
	    // Set up our arrays.
	    String notConnected = NetworkPlannerApplication.GetResourceString("notconnected");
	    // The notConnected text is used twice, as the first item of both lists and as the text of
	    // every note label.
	    String broadbandEthernet = NetworkPlannerApplication.GetResourceString("broadbandethernet");
	    String broadbandUSB = NetworkPlannerApplication.GetResourceString("broadbandusb");
	    String broadbandInternal = NetworkPlannerApplication.GetResourceString("broadbandinternal");
	    String dialup = NetworkPlannerApplication.GetResourceString("dialup");
	    desktopChoices = new ModemItem[] {
		new ModemItem(ModemType.NotConnected, notConnected),
		new ModemItem(ModemType.BroadBandEthernet, broadbandEthernet),
		new ModemItem(ModemType.BroadBandUSB, broadbandUSB),
		new ModemItem(ModemType.BroadBandInternal, broadbandInternal),
		new ModemItem(ModemType.Dialup, dialup)
	    };
	    notebookChoices = new ModemItem[] {
		new ModemItem(ModemType.NotConnected, notConnected),
		new ModemItem(ModemType.BroadBandEthernet, broadbandEthernet),
		new ModemItem(ModemType.BroadBandUSB, broadbandUSB),
		new ModemItem(ModemType.Dialup, dialup)
	    };

	    // Make our Connection items the same as the "not connected"
	    Note1.Text = notConnected;
	    Note2.Text = notConnected;
	    Note3.Text = notConnected;
	}
	
	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing ) {
	    // Owned components are released only when disposing is true; on the finalizer path only
	    // the base class runs.
	    if ( disposing ) {
		if(components != null) {
		    components.Dispose();
		}
	    }
	    base.Dispose( disposing );
	}

	#region Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent() {
	    System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(InternetConnectionPage));
	    this.HeadlineLabel = new NetworkPlanner.WindowsApplication.Heading1Label();
	    this.Computer1Name = new System.Windows.Forms.Label();
	    this.Computer2Name = new System.Windows.Forms.Label();
	    this.Computer3Name = new System.Windows.Forms.Label();
	    this.Computer1Connection = new System.Windows.Forms.ComboBox();
	    this.Computer2Connection = new System.Windows.Forms.ComboBox();
	    this.Computer3Connection = new System.Windows.Forms.ComboBox();
	    this.ComputerLabel = new NetworkPlanner.WindowsApplication.Heading5Label();
	    this.ConnectionLabel = new NetworkPlanner.WindowsApplication.Heading5Label();
	    this.Note1 = new System.Windows.Forms.Label();
	    this.Note2 = new System.Windows.Forms.Label();
	    this.Note3 = new System.Windows.Forms.Label();
	    this.BodyLabel2 = new System.Windows.Forms.LinkLabel();
	    this.BodyLabel1 = new System.Windows.Forms.Label();
	    this.BodyLabel3 = new System.Windows.Forms.Label();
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
	    // Computer1Name
	    // 
	    this.Computer1Name.AccessibleDescription = resources.GetString("Computer1Name.AccessibleDescription");
	    this.Computer1Name.AccessibleName = resources.GetString("Computer1Name.AccessibleName");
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
	    this.Computer2Name.AccessibleDescription = resources.GetString("Computer2Name.AccessibleDescription");
	    this.Computer2Name.AccessibleName = resources.GetString("Computer2Name.AccessibleName");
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
	    this.Computer3Name.AccessibleDescription = resources.GetString("Computer3Name.AccessibleDescription");
	    this.Computer3Name.AccessibleName = resources.GetString("Computer3Name.AccessibleName");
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
	    // Computer1Connection
	    // 
	    this.Computer1Connection.AccessibleDescription = resources.GetString("Computer1Connection.AccessibleDescription");
	    this.Computer1Connection.AccessibleName = resources.GetString("Computer1Connection.AccessibleName");
	    this.Computer1Connection.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Computer1Connection.Anchor")));
	    this.Computer1Connection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer1Connection.BackgroundImage")));
	    this.Computer1Connection.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Computer1Connection.Dock")));
	    this.Computer1Connection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	    this.Computer1Connection.Enabled = ((bool)(resources.GetObject("Computer1Connection.Enabled")));
	    this.Computer1Connection.Font = ((System.Drawing.Font)(resources.GetObject("Computer1Connection.Font")));
	    this.Computer1Connection.ForeColor = System.Drawing.Color.Black;
	    this.Computer1Connection.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer1Connection.ImeMode")));
	    this.Computer1Connection.IntegralHeight = ((bool)(resources.GetObject("Computer1Connection.IntegralHeight")));
	    this.Computer1Connection.ItemHeight = ((int)(resources.GetObject("Computer1Connection.ItemHeight")));
	    this.Computer1Connection.Items.AddRange(new object[] {
									      resources.GetString("Computer1Connection.Items.Items"),
									      resources.GetString("Computer1Connection.Items.Items1"),
									      resources.GetString("Computer1Connection.Items.Items2"),
									      resources.GetString("Computer1Connection.Items.Items3"),
									      resources.GetString("Computer1Connection.Items.Items4")});
	    this.Computer1Connection.Location = ((System.Drawing.Point)(resources.GetObject("Computer1Connection.Location")));
	    this.Computer1Connection.MaxDropDownItems = ((int)(resources.GetObject("Computer1Connection.MaxDropDownItems")));
	    this.Computer1Connection.MaxLength = ((int)(resources.GetObject("Computer1Connection.MaxLength")));
	    this.Computer1Connection.Name = "Computer1Connection";
	    this.Computer1Connection.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer1Connection.RightToLeft")));
	    this.Computer1Connection.Size = ((System.Drawing.Size)(resources.GetObject("Computer1Connection.Size")));
	    this.Computer1Connection.TabIndex = ((int)(resources.GetObject("Computer1Connection.TabIndex")));
	    this.Computer1Connection.Text = resources.GetString("Computer1Connection.Text");
	    this.Computer1Connection.Visible = ((bool)(resources.GetObject("Computer1Connection.Visible")));
	    // 
	    // Computer2Connection
	    // 
	    this.Computer2Connection.AccessibleDescription = resources.GetString("Computer2Connection.AccessibleDescription");
	    this.Computer2Connection.AccessibleName = resources.GetString("Computer2Connection.AccessibleName");
	    this.Computer2Connection.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Computer2Connection.Anchor")));
	    this.Computer2Connection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer2Connection.BackgroundImage")));
	    this.Computer2Connection.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Computer2Connection.Dock")));
	    this.Computer2Connection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	    this.Computer2Connection.Enabled = ((bool)(resources.GetObject("Computer2Connection.Enabled")));
	    this.Computer2Connection.Font = ((System.Drawing.Font)(resources.GetObject("Computer2Connection.Font")));
	    this.Computer2Connection.ForeColor = System.Drawing.Color.Black;
	    this.Computer2Connection.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer2Connection.ImeMode")));
	    this.Computer2Connection.IntegralHeight = ((bool)(resources.GetObject("Computer2Connection.IntegralHeight")));
	    this.Computer2Connection.ItemHeight = ((int)(resources.GetObject("Computer2Connection.ItemHeight")));
	    this.Computer2Connection.Items.AddRange(new object[] {
									      resources.GetString("Computer2Connection.Items.Items"),
									      resources.GetString("Computer2Connection.Items.Items1"),
									      resources.GetString("Computer2Connection.Items.Items2"),
									      resources.GetString("Computer2Connection.Items.Items3"),
									      resources.GetString("Computer2Connection.Items.Items4")});
	    this.Computer2Connection.Location = ((System.Drawing.Point)(resources.GetObject("Computer2Connection.Location")));
	    this.Computer2Connection.MaxDropDownItems = ((int)(resources.GetObject("Computer2Connection.MaxDropDownItems")));
	    this.Computer2Connection.MaxLength = ((int)(resources.GetObject("Computer2Connection.MaxLength")));
	    this.Computer2Connection.Name = "Computer2Connection";
	    this.Computer2Connection.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer2Connection.RightToLeft")));
	    this.Computer2Connection.Size = ((System.Drawing.Size)(resources.GetObject("Computer2Connection.Size")));
	    this.Computer2Connection.TabIndex = ((int)(resources.GetObject("Computer2Connection.TabIndex")));
	    this.Computer2Connection.Text = resources.GetString("Computer2Connection.Text");
	    this.Computer2Connection.Visible = ((bool)(resources.GetObject("Computer2Connection.Visible")));
	    // 
	    // Computer3Connection
	    // 
	    this.Computer3Connection.AccessibleDescription = resources.GetString("Computer3Connection.AccessibleDescription");
	    this.Computer3Connection.AccessibleName = resources.GetString("Computer3Connection.AccessibleName");
	    this.Computer3Connection.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Computer3Connection.Anchor")));
	    this.Computer3Connection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer3Connection.BackgroundImage")));
	    this.Computer3Connection.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Computer3Connection.Dock")));
	    this.Computer3Connection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	    this.Computer3Connection.Enabled = ((bool)(resources.GetObject("Computer3Connection.Enabled")));
	    this.Computer3Connection.Font = ((System.Drawing.Font)(resources.GetObject("Computer3Connection.Font")));
	    this.Computer3Connection.ForeColor = System.Drawing.Color.Black;
	    this.Computer3Connection.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer3Connection.ImeMode")));
	    this.Computer3Connection.IntegralHeight = ((bool)(resources.GetObject("Computer3Connection.IntegralHeight")));
	    this.Computer3Connection.ItemHeight = ((int)(resources.GetObject("Computer3Connection.ItemHeight")));
	    this.Computer3Connection.Items.AddRange(new object[] {
									      resources.GetString("Computer3Connection.Items.Items"),
									      resources.GetString("Computer3Connection.Items.Items1"),
									      resources.GetString("Computer3Connection.Items.Items2"),
									      resources.GetString("Computer3Connection.Items.Items3"),
									      resources.GetString("Computer3Connection.Items.Items4")});
	    this.Computer3Connection.Location = ((System.Drawing.Point)(resources.GetObject("Computer3Connection.Location")));
	    this.Computer3Connection.MaxDropDownItems = ((int)(resources.GetObject("Computer3Connection.MaxDropDownItems")));
	    this.Computer3Connection.MaxLength = ((int)(resources.GetObject("Computer3Connection.MaxLength")));
	    this.Computer3Connection.Name = "Computer3Connection";
	    this.Computer3Connection.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer3Connection.RightToLeft")));
	    this.Computer3Connection.Size = ((System.Drawing.Size)(resources.GetObject("Computer3Connection.Size")));
	    this.Computer3Connection.TabIndex = ((int)(resources.GetObject("Computer3Connection.TabIndex")));
	    this.Computer3Connection.Text = resources.GetString("Computer3Connection.Text");
	    this.Computer3Connection.Visible = ((bool)(resources.GetObject("Computer3Connection.Visible")));
	    // 
	    // ComputerLabel
	    // 
	    this.ComputerLabel.AccessibleDescription = resources.GetString("ComputerLabel.AccessibleDescription");
	    this.ComputerLabel.AccessibleName = resources.GetString("ComputerLabel.AccessibleName");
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
	    // ConnectionLabel
	    // 
	    this.ConnectionLabel.AccessibleDescription = resources.GetString("ConnectionLabel.AccessibleDescription");
	    this.ConnectionLabel.AccessibleName = resources.GetString("ConnectionLabel.AccessibleName");
	    this.ConnectionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ConnectionLabel.Anchor")));
	    this.ConnectionLabel.AutoSize = ((bool)(resources.GetObject("ConnectionLabel.AutoSize")));
	    this.ConnectionLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ConnectionLabel.Dock")));
	    this.ConnectionLabel.Enabled = ((bool)(resources.GetObject("ConnectionLabel.Enabled")));
	    this.ConnectionLabel.Font = ((System.Drawing.Font)(resources.GetObject("ConnectionLabel.Font")));
	    this.ConnectionLabel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(200)), ((System.Byte)(197)), ((System.Byte)(182)));
	    this.ConnectionLabel.Image = ((System.Drawing.Image)(resources.GetObject("ConnectionLabel.Image")));
	    this.ConnectionLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ConnectionLabel.ImageAlign")));
	    this.ConnectionLabel.ImageIndex = ((int)(resources.GetObject("ConnectionLabel.ImageIndex")));
	    this.ConnectionLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ConnectionLabel.ImeMode")));
	    this.ConnectionLabel.Location = ((System.Drawing.Point)(resources.GetObject("ConnectionLabel.Location")));
	    this.ConnectionLabel.Name = "ConnectionLabel";
	    this.ConnectionLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ConnectionLabel.RightToLeft")));
	    this.ConnectionLabel.Size = ((System.Drawing.Size)(resources.GetObject("ConnectionLabel.Size")));
	    this.ConnectionLabel.TabIndex = ((int)(resources.GetObject("ConnectionLabel.TabIndex")));
	    this.ConnectionLabel.Text = resources.GetString("ConnectionLabel.Text");
	    this.ConnectionLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("ConnectionLabel.TextAlign")));
	    this.ConnectionLabel.Visible = ((bool)(resources.GetObject("ConnectionLabel.Visible")));
	    // 
	    // Note1
	    // 
	    this.Note1.AccessibleDescription = resources.GetString("Note1.AccessibleDescription");
	    this.Note1.AccessibleName = resources.GetString("Note1.AccessibleName");
	    this.Note1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Note1.Anchor")));
	    this.Note1.AutoSize = ((bool)(resources.GetObject("Note1.AutoSize")));
	    this.Note1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Note1.Dock")));
	    this.Note1.Enabled = ((bool)(resources.GetObject("Note1.Enabled")));
	    this.Note1.Font = ((System.Drawing.Font)(resources.GetObject("Note1.Font")));
	    this.Note1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(172)), ((System.Byte)(168)), ((System.Byte)(153)));
	    this.Note1.Image = ((System.Drawing.Image)(resources.GetObject("Note1.Image")));
	    this.Note1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Note1.ImageAlign")));
	    this.Note1.ImageIndex = ((int)(resources.GetObject("Note1.ImageIndex")));
	    this.Note1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Note1.ImeMode")));
	    this.Note1.Location = ((System.Drawing.Point)(resources.GetObject("Note1.Location")));
	    this.Note1.Name = "Note1";
	    this.Note1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Note1.RightToLeft")));
	    this.Note1.Size = ((System.Drawing.Size)(resources.GetObject("Note1.Size")));
	    this.Note1.TabIndex = ((int)(resources.GetObject("Note1.TabIndex")));
	    this.Note1.Text = resources.GetString("Note1.Text");
	    this.Note1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Note1.TextAlign")));
	    this.Note1.Visible = ((bool)(resources.GetObject("Note1.Visible")));
	    // 
	    // Note2
	    // 
	    this.Note2.AccessibleDescription = resources.GetString("Note2.AccessibleDescription");
	    this.Note2.AccessibleName = resources.GetString("Note2.AccessibleName");
	    this.Note2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Note2.Anchor")));
	    this.Note2.AutoSize = ((bool)(resources.GetObject("Note2.AutoSize")));
	    this.Note2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Note2.Dock")));
	    this.Note2.Enabled = ((bool)(resources.GetObject("Note2.Enabled")));
	    this.Note2.Font = ((System.Drawing.Font)(resources.GetObject("Note2.Font")));
	    this.Note2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(172)), ((System.Byte)(168)), ((System.Byte)(153)));
	    this.Note2.Image = ((System.Drawing.Image)(resources.GetObject("Note2.Image")));
	    this.Note2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Note2.ImageAlign")));
	    this.Note2.ImageIndex = ((int)(resources.GetObject("Note2.ImageIndex")));
	    this.Note2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Note2.ImeMode")));
	    this.Note2.Location = ((System.Drawing.Point)(resources.GetObject("Note2.Location")));
	    this.Note2.Name = "Note2";
	    this.Note2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Note2.RightToLeft")));
	    this.Note2.Size = ((System.Drawing.Size)(resources.GetObject("Note2.Size")));
	    this.Note2.TabIndex = ((int)(resources.GetObject("Note2.TabIndex")));
	    this.Note2.Text = resources.GetString("Note2.Text");
	    this.Note2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Note2.TextAlign")));
	    this.Note2.Visible = ((bool)(resources.GetObject("Note2.Visible")));
	    // 
	    // Note3
	    // 
	    this.Note3.AccessibleDescription = resources.GetString("Note3.AccessibleDescription");
	    this.Note3.AccessibleName = resources.GetString("Note3.AccessibleName");
	    this.Note3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Note3.Anchor")));
	    this.Note3.AutoSize = ((bool)(resources.GetObject("Note3.AutoSize")));
	    this.Note3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Note3.Dock")));
	    this.Note3.Enabled = ((bool)(resources.GetObject("Note3.Enabled")));
	    this.Note3.Font = ((System.Drawing.Font)(resources.GetObject("Note3.Font")));
	    this.Note3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(172)), ((System.Byte)(168)), ((System.Byte)(153)));
	    this.Note3.Image = ((System.Drawing.Image)(resources.GetObject("Note3.Image")));
	    this.Note3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Note3.ImageAlign")));
	    this.Note3.ImageIndex = ((int)(resources.GetObject("Note3.ImageIndex")));
	    this.Note3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Note3.ImeMode")));
	    this.Note3.Location = ((System.Drawing.Point)(resources.GetObject("Note3.Location")));
	    this.Note3.Name = "Note3";
	    this.Note3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Note3.RightToLeft")));
	    this.Note3.Size = ((System.Drawing.Size)(resources.GetObject("Note3.Size")));
	    this.Note3.TabIndex = ((int)(resources.GetObject("Note3.TabIndex")));
	    this.Note3.Text = resources.GetString("Note3.Text");
	    this.Note3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("Note3.TextAlign")));
	    this.Note3.Visible = ((bool)(resources.GetObject("Note3.Visible")));
	    // 
	    // BodyLabel2
	    // 
	    this.BodyLabel2.AccessibleDescription = resources.GetString("BodyLabel2.AccessibleDescription");
	    this.BodyLabel2.AccessibleName = resources.GetString("BodyLabel2.AccessibleName");
	    this.BodyLabel2.ActiveLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(132)), ((System.Byte)(158)), ((System.Byte)(222)));
	    this.BodyLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BodyLabel2.Anchor")));
	    this.BodyLabel2.AutoSize = ((bool)(resources.GetObject("BodyLabel2.AutoSize")));
	    this.BodyLabel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BodyLabel2.Dock")));
	    this.BodyLabel2.Enabled = ((bool)(resources.GetObject("BodyLabel2.Enabled")));
	    this.BodyLabel2.Font = ((System.Drawing.Font)(resources.GetObject("BodyLabel2.Font")));
	    this.BodyLabel2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(102)), ((System.Byte)(102)), ((System.Byte)(102)));
	    this.BodyLabel2.Image = ((System.Drawing.Image)(resources.GetObject("BodyLabel2.Image")));
	    this.BodyLabel2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BodyLabel2.ImageAlign")));
	    this.BodyLabel2.ImageIndex = ((int)(resources.GetObject("BodyLabel2.ImageIndex")));
	    this.BodyLabel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BodyLabel2.ImeMode")));
	    this.BodyLabel2.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("BodyLabel2.LinkArea")));
	    this.BodyLabel2.LinkColor = System.Drawing.Color.FromArgb(((System.Byte)(141)), ((System.Byte)(171)), ((System.Byte)(233)));
	    this.BodyLabel2.Location = ((System.Drawing.Point)(resources.GetObject("BodyLabel2.Location")));
	    this.BodyLabel2.Name = "BodyLabel2";
	    this.BodyLabel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BodyLabel2.RightToLeft")));
	    this.BodyLabel2.Size = ((System.Drawing.Size)(resources.GetObject("BodyLabel2.Size")));
	    this.BodyLabel2.TabIndex = ((int)(resources.GetObject("BodyLabel2.TabIndex")));
	    this.BodyLabel2.TabStop = true;
	    this.BodyLabel2.Text = resources.GetString("BodyLabel2.Text");
	    this.BodyLabel2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BodyLabel2.TextAlign")));
	    this.BodyLabel2.Visible = ((bool)(resources.GetObject("BodyLabel2.Visible")));
	    this.BodyLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.BodyLabel2_LinkClicked);
	    // 
	    // BodyLabel1
	    // 
	    this.BodyLabel1.AccessibleDescription = resources.GetString("BodyLabel1.AccessibleDescription");
	    this.BodyLabel1.AccessibleName = resources.GetString("BodyLabel1.AccessibleName");
	    this.BodyLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BodyLabel1.Anchor")));
	    this.BodyLabel1.AutoSize = ((bool)(resources.GetObject("BodyLabel1.AutoSize")));
	    this.BodyLabel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BodyLabel1.Dock")));
	    this.BodyLabel1.Enabled = ((bool)(resources.GetObject("BodyLabel1.Enabled")));
	    this.BodyLabel1.Font = ((System.Drawing.Font)(resources.GetObject("BodyLabel1.Font")));
	    this.BodyLabel1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(102)), ((System.Byte)(102)), ((System.Byte)(102)));
	    this.BodyLabel1.Image = ((System.Drawing.Image)(resources.GetObject("BodyLabel1.Image")));
	    this.BodyLabel1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BodyLabel1.ImageAlign")));
	    this.BodyLabel1.ImageIndex = ((int)(resources.GetObject("BodyLabel1.ImageIndex")));
	    this.BodyLabel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BodyLabel1.ImeMode")));
	    this.BodyLabel1.Location = ((System.Drawing.Point)(resources.GetObject("BodyLabel1.Location")));
	    this.BodyLabel1.Name = "BodyLabel1";
	    this.BodyLabel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BodyLabel1.RightToLeft")));
	    this.BodyLabel1.Size = ((System.Drawing.Size)(resources.GetObject("BodyLabel1.Size")));
	    this.BodyLabel1.TabIndex = ((int)(resources.GetObject("BodyLabel1.TabIndex")));
	    this.BodyLabel1.Text = resources.GetString("BodyLabel1.Text");
	    this.BodyLabel1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BodyLabel1.TextAlign")));
	    this.BodyLabel1.Visible = ((bool)(resources.GetObject("BodyLabel1.Visible")));
	    // 
	    // BodyLabel3
	    // 
	    this.BodyLabel3.AccessibleDescription = resources.GetString("BodyLabel3.AccessibleDescription");
	    this.BodyLabel3.AccessibleName = resources.GetString("BodyLabel3.AccessibleName");
	    this.BodyLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BodyLabel3.Anchor")));
	    this.BodyLabel3.AutoSize = ((bool)(resources.GetObject("BodyLabel3.AutoSize")));
	    this.BodyLabel3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BodyLabel3.Dock")));
	    this.BodyLabel3.Enabled = ((bool)(resources.GetObject("BodyLabel3.Enabled")));
	    this.BodyLabel3.Font = ((System.Drawing.Font)(resources.GetObject("BodyLabel3.Font")));
	    this.BodyLabel3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(102)), ((System.Byte)(102)), ((System.Byte)(102)));
	    this.BodyLabel3.Image = ((System.Drawing.Image)(resources.GetObject("BodyLabel3.Image")));
	    this.BodyLabel3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BodyLabel3.ImageAlign")));
	    this.BodyLabel3.ImageIndex = ((int)(resources.GetObject("BodyLabel3.ImageIndex")));
	    this.BodyLabel3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BodyLabel3.ImeMode")));
	    this.BodyLabel3.Location = ((System.Drawing.Point)(resources.GetObject("BodyLabel3.Location")));
	    this.BodyLabel3.Name = "BodyLabel3";
	    this.BodyLabel3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BodyLabel3.RightToLeft")));
	    this.BodyLabel3.Size = ((System.Drawing.Size)(resources.GetObject("BodyLabel3.Size")));
	    this.BodyLabel3.TabIndex = ((int)(resources.GetObject("BodyLabel3.TabIndex")));
	    this.BodyLabel3.Text = resources.GetString("BodyLabel3.Text");
	    this.BodyLabel3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("BodyLabel3.TextAlign")));
	    this.BodyLabel3.Visible = ((bool)(resources.GetObject("BodyLabel3.Visible")));
	    // 
	    // InternetConnectionPage
	    // 
	    this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
	    this.AccessibleName = resources.GetString("$this.AccessibleName");
	    this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
	    this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
	    this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
	    this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
	    this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
	    this.Controls.AddRange(new System.Windows.Forms.Control[] {
									  this.BodyLabel3,
									  this.BodyLabel1,
									  this.BodyLabel2,
									  this.ConnectionLabel,
									  this.ComputerLabel,
									  this.Computer2Connection,
									  this.Computer1Connection,
									  this.Computer3Name,
									  this.Computer2Name,
									  this.Computer1Name,
									  this.HeadlineLabel,
									  this.Note1,
									  this.Note2,
									  this.Note3,
									  this.Computer3Connection});
	    this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
	    this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
	    this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
	    this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
	    this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
	    this.Name = "InternetConnectionPage";
	    this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
	    this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
	    this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
	    this.Visible = ((bool)(resources.GetObject("$this.Visible")));
	    this.ResumeLayout(false);

	}
	#endregion

	public override void OnEnterPage() {
	    NetworkPlannerApplication.MainForm.HelpTopicsControl.SetHelpTopics(new string[] {"0701", "0702", "0703", "0704", "0705", "0706"});
	    NetworkPlannerApplication.MainForm.ProgressBarAmount = 41;
	    
	    // Rebuilt on every entry so the arrays follow the current Solution. Index i ties
	    // computers[i] to names[i], choices[i] and notes[i].
	    this.CreateControlArrays();
	    for (int i = 0; i < computers.Length; i++) {
		if (computers[i] != null) {
		    // The name label is shown whether the computer is owned or not; ownership only decides
		    // between combo box and note.
		    names[i].Text = NetworkPlannerApplication.GetDisplayName(computers[i]);
		    names[i].Show();
		    if (computers[i].AlreadyOwn) {
			// The user already owns the computer, so they'll need a connection selection
			choices[i].Items.Clear();
			// The notebook list has no internal broadband entry, so a notebook whose stored Modem
			// is BroadbandInternal has no matching item.
			choices[i].Items.AddRange(computers[i].IsDesktop ? desktopChoices : notebookChoices);
			// Re-selects the stored Modem so returning to the page shows the earlier choice.
			ModemItem.SetSelectedItem(choices[i], computers[i].Modem);
			
			// Make sure its name is in the normal color.
			this.names[i].ForeColor = NetworkPlannerApplication.ControlColor;
			
			// Show the combo box
			choices[i].Show();
			// The note is hidden here because the combo box takes its place in the same row.
			notes[i].Hide();
		    }
		    else {
			// The user does not already own the computer, so they'll get a note
			// about what type of Internet connection will be installed.
			this.names[i].ForeColor = NetworkPlannerApplication.GrayedOutColor;
			
			// Show the "note"
			choices[i].Hide();
			// The note keeps the not-connected text set in the constructor, and no Modem choice is
			// offered.
			notes[i].Show();
		    }
		}
		else {
		    // Computer does not exist
		    names[i].Hide();
		    // Hiding the combo box also keeps this slot out of OnWizardNext and SetFocus, which
		    // both check Visible.
		    choices[i].Hide();
		    notes[i].Hide();
		}
	    }
	    
	    // Called after the controls are set, so the base class sees the page in its final state.
	    base.OnEnterPage();
	}
	
	protected void CreateControlArrays() {
	    Solution solution = NetworkPlannerApplication.Solution;
	    // Always three entries; the third is null when the solution has two or fewer computers,
	    // and the loops treat null as an empty slot.
	    this.computers = new Computer[] { solution.GetComputer(1),
					      solution.GetComputer(2),
					      solution.NumberComputers > 2 ? solution.GetComputer(3) : null};
	    // The slot order must match computers, so index 0 ties Computer1 to Computer1Name,
	    // Computer1Connection and Note1.
	    this.names = new Label[] { this.Computer1Name, this.Computer2Name, this.Computer3Name };
	    this.choices = new ComboBox[] { this.Computer1Connection, this.Computer2Connection, this.Computer3Connection };
	    this.notes = new Label[] { this.Note1, this.Note2, this.Note3 };
	}
	
	public override void OnWizardNext(WizardButtonClickEventArgs e) {
	    bool noneConnected = true;
	    for (int i = 0; i < computers.Length; i++) {
		// Only owned computers show a combo box. The Modem of a computer still to be bought is
		// never written here.
		if (computers[i] != null && choices[i].Visible) {
		    // The cast relies on OnEnterPage having refilled this combo box with ModemItem
		    // objects.
		    ModemType newModem = ((ModemItem)choices[i].SelectedItem).modem;
		    computers[i].Modem = newModem;
		    if (newModem != ModemType.NotConnected) {
			noneConnected = false;
		    }
		    
		    // Only broadband Ethernet resets the NIC; for example, choosing Dialup leaves the
		    // stored NIC as it was.
		    if (newModem == ModemType.BroadBandEthernet) {
			computers[i].NIC = NICType.None;
		    }
		}
	    }
	    // True when no shown computer has a connection other than None. This includes the case
	    // where no combo box is visible.
	    if (noneConnected) {
		MessageForm.Show(NetworkPlannerApplication.GetResourceString("noethernetheadline"), NetworkPlannerApplication.GetResourceString("noethernetdescription"), MessageBoxIcon.Warning);
		// Focus goes to the first visible combo box in slot order; if computer 1 is not owned and
		// computer 2 is, Computer2Connection gets focus.
		for (int i = 0; i < computers.Length; i++) {
		    if (choices[i].Visible) {
			choices[i].Focus();
			break;
		    }
		}
		// Set before the base call so the base sees the cancelled move.
		e.Cancel = true;
	    }
	    
	    base.OnWizardNext(e);
	}
	
	public override bool SetFocus() {
	    // Returns false when the page is finished or no combo box is visible.
	    if (!pageFinished) {
		// Slots are checked in order 0 to 2, so the first owned computer's combo box gets focus.
		for (int i = 0; i < computers.Length; i++) {
		    if (choices[i].Visible) {
			choices[i].Focus();
			return true;
		    }
		}
	    }
	    
	    return false;
	}

	private void BodyLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
	    // Topic 0702 is one of the topics OnEnterPage registers for this page; clicking the link
	    // shows it in a popup.
	    HelpTopic helpTopic = Help.getHelpTopic("0702");
	    HelpPopupForm.Show(helpTopic.Title, helpTopic.Text, helpTopic.ImagePath);
	}
    }
}
