/*
 * Lets the user say, for each computer in the current solution that has a broadband USB modem,
 * whether that modem is used as an Ethernet modem, while the other computers are listed greyed out
 * with a note. QuerySkipPage keeps the page out of the wizard unless some computer has a USB
 * modem. OnEnterPage calls CreateControlArrays to pair up to three computers with rows of name
 * label, drop-down and note label, then fills each row. OnWizardNext reads the visible drop-downs
 * back into each computer's UsbEthernetModem, so it depends on OnEnterPage having filled the
 * arrays.
 */
using NetworkPlanner.BusinessLogic;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using NetworkPlanner.Wizard;

namespace NetworkPlanner.WindowsApplication
{
	/// <summary>
	/// Asks the Ethernet modem question for each computer that has no modem, and shows a note for
	/// the others.
	/// </summary>
	public class EthernetModemPage : NetworkPlanner.Wizard.WizardPage
	{
		private Label HeadlineLabel;
		private Label BodyLabel1;
		private Label BodyLabel2;
		private Label Computer1Name;
		private Label Computer2Name;
		private Label Computer3Name;
		private Label Note1;
		private Label Note2;
		private Label Note3;
		private System.Windows.Forms.ComboBox Computer1Ethernet;
		private System.Windows.Forms.ComboBox Computer2Ethernet;
		private System.Windows.Forms.ComboBox Computer3Ethernet;

		/// <summary>
		/// These four arrays run in parallel: index i of each belongs to the same row, and
		/// CreateControlArrays sets all of them together.
		/// </summary>
		private Computer[] computers;
		private Label[] names;
		private System.Windows.Forms.ComboBox[] choices;
		private Heading5Label ComputerLabel;
		private Heading5Label EthernetLabel;
		private Label[] notes;
		private System.ComponentModel.IContainer components = null;

		public EthernetModemPage()
		{
			InitializeComponent();

			// The order here fixes what each index means; index 0 must stay the "yes" answer
			// because OnEnterPage and OnWizardNext both test for index 0.
			string[] items = {NetworkPlannerApplication.GetResourceString("yesethernet"),
								 NetworkPlannerApplication.GetResourceString("noethernet")};
			Computer1Ethernet.Items.AddRange(items);
			Computer2Ethernet.Items.AddRange(items);
			Computer3Ethernet.Items.AddRange(items);
		}

		#region Dispose
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		private void InitializeComponent()
		{
			ResourceManager resources = new System.Resources.ResourceManager(typeof(EthernetModemPage));
			this.HeadlineLabel = new System.Windows.Forms.Label();
			this.BodyLabel1 = new System.Windows.Forms.Label();
			this.BodyLabel2 = new System.Windows.Forms.Label();
			this.Computer1Name = new System.Windows.Forms.Label();
			this.Note1 = new System.Windows.Forms.Label();
			this.Computer2Name = new System.Windows.Forms.Label();
			this.Computer3Name = new System.Windows.Forms.Label();
			this.Note2 = new System.Windows.Forms.Label();
			this.Note3 = new System.Windows.Forms.Label();
			this.Computer1Ethernet = new System.Windows.Forms.ComboBox();
			this.Computer2Ethernet = new System.Windows.Forms.ComboBox();
			this.Computer3Ethernet = new System.Windows.Forms.ComboBox();
			this.ComputerLabel = new Heading5Label();
			this.EthernetLabel = new Heading5Label();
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
			this.HeadlineLabel.ImageAlign = ((ContentAlignment)(resources.GetObject("HeadlineLabel.ImageAlign")));
			this.HeadlineLabel.ImageIndex = ((int)(resources.GetObject("HeadlineLabel.ImageIndex")));
			this.HeadlineLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("HeadlineLabel.ImeMode")));
			this.HeadlineLabel.Location = ((System.Drawing.Point)(resources.GetObject("HeadlineLabel.Location")));
			this.HeadlineLabel.Name = "HeadlineLabel";
			this.HeadlineLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("HeadlineLabel.RightToLeft")));
			this.HeadlineLabel.Size = ((System.Drawing.Size)(resources.GetObject("HeadlineLabel.Size")));
			this.HeadlineLabel.TabIndex = ((int)(resources.GetObject("HeadlineLabel.TabIndex")));
			this.HeadlineLabel.Text = resources.GetString("HeadlineLabel.Text");
			this.HeadlineLabel.TextAlign = ((ContentAlignment)(resources.GetObject("HeadlineLabel.TextAlign")));
			this.HeadlineLabel.Visible = ((bool)(resources.GetObject("HeadlineLabel.Visible")));
			// 
			// BodyLabel1
			// 
			this.BodyLabel1.AccessibleDescription = ((string)(resources.GetObject("BodyLabel1.AccessibleDescription")));
			this.BodyLabel1.AccessibleName = ((string)(resources.GetObject("BodyLabel1.AccessibleName")));
			this.BodyLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BodyLabel1.Anchor")));
			this.BodyLabel1.AutoSize = ((bool)(resources.GetObject("BodyLabel1.AutoSize")));
			this.BodyLabel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BodyLabel1.Dock")));
			this.BodyLabel1.Enabled = ((bool)(resources.GetObject("BodyLabel1.Enabled")));
			this.BodyLabel1.Font = ((System.Drawing.Font)(resources.GetObject("BodyLabel1.Font")));
			this.BodyLabel1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(102)), ((System.Byte)(102)), ((System.Byte)(102)));
			this.BodyLabel1.Image = ((System.Drawing.Image)(resources.GetObject("BodyLabel1.Image")));
			this.BodyLabel1.ImageAlign = ((ContentAlignment)(resources.GetObject("BodyLabel1.ImageAlign")));
			this.BodyLabel1.ImageIndex = ((int)(resources.GetObject("BodyLabel1.ImageIndex")));
			this.BodyLabel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BodyLabel1.ImeMode")));
			this.BodyLabel1.Location = ((System.Drawing.Point)(resources.GetObject("BodyLabel1.Location")));
			this.BodyLabel1.Name = "BodyLabel1";
			this.BodyLabel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BodyLabel1.RightToLeft")));
			this.BodyLabel1.Size = ((System.Drawing.Size)(resources.GetObject("BodyLabel1.Size")));
			this.BodyLabel1.TabIndex = ((int)(resources.GetObject("BodyLabel1.TabIndex")));
			this.BodyLabel1.Text = resources.GetString("BodyLabel1.Text");
			this.BodyLabel1.TextAlign = ((ContentAlignment)(resources.GetObject("BodyLabel1.TextAlign")));
			this.BodyLabel1.Visible = ((bool)(resources.GetObject("BodyLabel1.Visible")));
			// 
			// BodyLabel2
			// 
			this.BodyLabel2.AccessibleDescription = ((string)(resources.GetObject("BodyLabel2.AccessibleDescription")));
			this.BodyLabel2.AccessibleName = ((string)(resources.GetObject("BodyLabel2.AccessibleName")));
			this.BodyLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("BodyLabel2.Anchor")));
			this.BodyLabel2.AutoSize = ((bool)(resources.GetObject("BodyLabel2.AutoSize")));
			this.BodyLabel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("BodyLabel2.Dock")));
			this.BodyLabel2.Enabled = ((bool)(resources.GetObject("BodyLabel2.Enabled")));
			this.BodyLabel2.Font = ((System.Drawing.Font)(resources.GetObject("BodyLabel2.Font")));
			this.BodyLabel2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(102)), ((System.Byte)(102)), ((System.Byte)(102)));
			this.BodyLabel2.Image = ((System.Drawing.Image)(resources.GetObject("BodyLabel2.Image")));
			this.BodyLabel2.ImageAlign = ((ContentAlignment)(resources.GetObject("BodyLabel2.ImageAlign")));
			this.BodyLabel2.ImageIndex = ((int)(resources.GetObject("BodyLabel2.ImageIndex")));
			this.BodyLabel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("BodyLabel2.ImeMode")));
			this.BodyLabel2.Location = ((System.Drawing.Point)(resources.GetObject("BodyLabel2.Location")));
			this.BodyLabel2.Name = "BodyLabel2";
			this.BodyLabel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("BodyLabel2.RightToLeft")));
			this.BodyLabel2.Size = ((System.Drawing.Size)(resources.GetObject("BodyLabel2.Size")));
			this.BodyLabel2.TabIndex = ((int)(resources.GetObject("BodyLabel2.TabIndex")));
			this.BodyLabel2.Text = resources.GetString("BodyLabel2.Text");
			this.BodyLabel2.TextAlign = ((ContentAlignment)(resources.GetObject("BodyLabel2.TextAlign")));
			this.BodyLabel2.Visible = ((bool)(resources.GetObject("BodyLabel2.Visible")));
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
			this.Computer1Name.ImageAlign = ((ContentAlignment)(resources.GetObject("Computer1Name.ImageAlign")));
			this.Computer1Name.ImageIndex = ((int)(resources.GetObject("Computer1Name.ImageIndex")));
			this.Computer1Name.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer1Name.ImeMode")));
			this.Computer1Name.Location = ((System.Drawing.Point)(resources.GetObject("Computer1Name.Location")));
			this.Computer1Name.Name = "Computer1Name";
			this.Computer1Name.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer1Name.RightToLeft")));
			this.Computer1Name.Size = ((System.Drawing.Size)(resources.GetObject("Computer1Name.Size")));
			this.Computer1Name.TabIndex = ((int)(resources.GetObject("Computer1Name.TabIndex")));
			this.Computer1Name.Text = resources.GetString("Computer1Name.Text");
			this.Computer1Name.TextAlign = ((ContentAlignment)(resources.GetObject("Computer1Name.TextAlign")));
			this.Computer1Name.Visible = ((bool)(resources.GetObject("Computer1Name.Visible")));
			// 
			// Note1
			// 
			this.Note1.AccessibleDescription = ((string)(resources.GetObject("Note1.AccessibleDescription")));
			this.Note1.AccessibleName = ((string)(resources.GetObject("Note1.AccessibleName")));
			this.Note1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Note1.Anchor")));
			this.Note1.AutoSize = ((bool)(resources.GetObject("Note1.AutoSize")));
			this.Note1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Note1.Dock")));
			this.Note1.Enabled = ((bool)(resources.GetObject("Note1.Enabled")));
			this.Note1.Font = ((System.Drawing.Font)(resources.GetObject("Note1.Font")));
			this.Note1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(172)), ((System.Byte)(168)), ((System.Byte)(153)));
			this.Note1.Image = ((System.Drawing.Image)(resources.GetObject("Note1.Image")));
			this.Note1.ImageAlign = ((ContentAlignment)(resources.GetObject("Note1.ImageAlign")));
			this.Note1.ImageIndex = ((int)(resources.GetObject("Note1.ImageIndex")));
			this.Note1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Note1.ImeMode")));
			this.Note1.Location = ((System.Drawing.Point)(resources.GetObject("Note1.Location")));
			this.Note1.Name = "Note1";
			this.Note1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Note1.RightToLeft")));
			this.Note1.Size = ((System.Drawing.Size)(resources.GetObject("Note1.Size")));
			this.Note1.TabIndex = ((int)(resources.GetObject("Note1.TabIndex")));
			this.Note1.Text = resources.GetString("Note1.Text");
			this.Note1.TextAlign = ((ContentAlignment)(resources.GetObject("Note1.TextAlign")));
			this.Note1.Visible = ((bool)(resources.GetObject("Note1.Visible")));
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
			this.Computer2Name.ImageAlign = ((ContentAlignment)(resources.GetObject("Computer2Name.ImageAlign")));
			this.Computer2Name.ImageIndex = ((int)(resources.GetObject("Computer2Name.ImageIndex")));
			this.Computer2Name.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer2Name.ImeMode")));
			this.Computer2Name.Location = ((System.Drawing.Point)(resources.GetObject("Computer2Name.Location")));
			this.Computer2Name.Name = "Computer2Name";
			this.Computer2Name.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer2Name.RightToLeft")));
			this.Computer2Name.Size = ((System.Drawing.Size)(resources.GetObject("Computer2Name.Size")));
			this.Computer2Name.TabIndex = ((int)(resources.GetObject("Computer2Name.TabIndex")));
			this.Computer2Name.Text = resources.GetString("Computer2Name.Text");
			this.Computer2Name.TextAlign = ((ContentAlignment)(resources.GetObject("Computer2Name.TextAlign")));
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
			this.Computer3Name.ImageAlign = ((ContentAlignment)(resources.GetObject("Computer3Name.ImageAlign")));
			this.Computer3Name.ImageIndex = ((int)(resources.GetObject("Computer3Name.ImageIndex")));
			this.Computer3Name.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer3Name.ImeMode")));
			this.Computer3Name.Location = ((System.Drawing.Point)(resources.GetObject("Computer3Name.Location")));
			this.Computer3Name.Name = "Computer3Name";
			this.Computer3Name.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer3Name.RightToLeft")));
			this.Computer3Name.Size = ((System.Drawing.Size)(resources.GetObject("Computer3Name.Size")));
			this.Computer3Name.TabIndex = ((int)(resources.GetObject("Computer3Name.TabIndex")));
			this.Computer3Name.Text = resources.GetString("Computer3Name.Text");
			this.Computer3Name.TextAlign = ((ContentAlignment)(resources.GetObject("Computer3Name.TextAlign")));
			this.Computer3Name.Visible = ((bool)(resources.GetObject("Computer3Name.Visible")));
			// 
			// Note2
			// 
			this.Note2.AccessibleDescription = ((string)(resources.GetObject("Note2.AccessibleDescription")));
			this.Note2.AccessibleName = ((string)(resources.GetObject("Note2.AccessibleName")));
			this.Note2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Note2.Anchor")));
			this.Note2.AutoSize = ((bool)(resources.GetObject("Note2.AutoSize")));
			this.Note2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Note2.Dock")));
			this.Note2.Enabled = ((bool)(resources.GetObject("Note2.Enabled")));
			this.Note2.Font = ((System.Drawing.Font)(resources.GetObject("Note2.Font")));
			this.Note2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(172)), ((System.Byte)(168)), ((System.Byte)(153)));
			this.Note2.Image = ((System.Drawing.Image)(resources.GetObject("Note2.Image")));
			this.Note2.ImageAlign = ((ContentAlignment)(resources.GetObject("Note2.ImageAlign")));
			this.Note2.ImageIndex = ((int)(resources.GetObject("Note2.ImageIndex")));
			this.Note2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Note2.ImeMode")));
			this.Note2.Location = ((System.Drawing.Point)(resources.GetObject("Note2.Location")));
			this.Note2.Name = "Note2";
			this.Note2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Note2.RightToLeft")));
			this.Note2.Size = ((System.Drawing.Size)(resources.GetObject("Note2.Size")));
			this.Note2.TabIndex = ((int)(resources.GetObject("Note2.TabIndex")));
			this.Note2.Text = resources.GetString("Note2.Text");
			this.Note2.TextAlign = ((ContentAlignment)(resources.GetObject("Note2.TextAlign")));
			this.Note2.Visible = ((bool)(resources.GetObject("Note2.Visible")));
			// 
			// Note3
			// 
			this.Note3.AccessibleDescription = ((string)(resources.GetObject("Note3.AccessibleDescription")));
			this.Note3.AccessibleName = ((string)(resources.GetObject("Note3.AccessibleName")));
			this.Note3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Note3.Anchor")));
			this.Note3.AutoSize = ((bool)(resources.GetObject("Note3.AutoSize")));
			this.Note3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Note3.Dock")));
			this.Note3.Enabled = ((bool)(resources.GetObject("Note3.Enabled")));
			this.Note3.Font = ((System.Drawing.Font)(resources.GetObject("Note3.Font")));
			this.Note3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(172)), ((System.Byte)(168)), ((System.Byte)(153)));
			this.Note3.Image = ((System.Drawing.Image)(resources.GetObject("Note3.Image")));
			this.Note3.ImageAlign = ((ContentAlignment)(resources.GetObject("Note3.ImageAlign")));
			this.Note3.ImageIndex = ((int)(resources.GetObject("Note3.ImageIndex")));
			this.Note3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Note3.ImeMode")));
			this.Note3.Location = ((System.Drawing.Point)(resources.GetObject("Note3.Location")));
			this.Note3.Name = "Note3";
			this.Note3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Note3.RightToLeft")));
			this.Note3.Size = ((System.Drawing.Size)(resources.GetObject("Note3.Size")));
			this.Note3.TabIndex = ((int)(resources.GetObject("Note3.TabIndex")));
			this.Note3.Text = resources.GetString("Note3.Text");
			this.Note3.TextAlign = ((ContentAlignment)(resources.GetObject("Note3.TextAlign")));
			this.Note3.Visible = ((bool)(resources.GetObject("Note3.Visible")));
			// 
			// Computer1Ethernet
			// 
			this.Computer1Ethernet.AccessibleDescription = ((string)(resources.GetObject("Computer1Ethernet.AccessibleDescription")));
			this.Computer1Ethernet.AccessibleName = ((string)(resources.GetObject("Computer1Ethernet.AccessibleName")));
			this.Computer1Ethernet.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Computer1Ethernet.Anchor")));
			this.Computer1Ethernet.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer1Ethernet.BackgroundImage")));
			this.Computer1Ethernet.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Computer1Ethernet.Dock")));
			this.Computer1Ethernet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Computer1Ethernet.Enabled = ((bool)(resources.GetObject("Computer1Ethernet.Enabled")));
			this.Computer1Ethernet.Font = ((System.Drawing.Font)(resources.GetObject("Computer1Ethernet.Font")));
			this.Computer1Ethernet.ForeColor = System.Drawing.Color.Black;
			this.Computer1Ethernet.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer1Ethernet.ImeMode")));
			this.Computer1Ethernet.IntegralHeight = ((bool)(resources.GetObject("Computer1Ethernet.IntegralHeight")));
			this.Computer1Ethernet.ItemHeight = ((int)(resources.GetObject("Computer1Ethernet.ItemHeight")));
			this.Computer1Ethernet.Location = ((System.Drawing.Point)(resources.GetObject("Computer1Ethernet.Location")));
			this.Computer1Ethernet.MaxDropDownItems = ((int)(resources.GetObject("Computer1Ethernet.MaxDropDownItems")));
			this.Computer1Ethernet.MaxLength = ((int)(resources.GetObject("Computer1Ethernet.MaxLength")));
			this.Computer1Ethernet.Name = "Computer1Ethernet";
			this.Computer1Ethernet.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer1Ethernet.RightToLeft")));
			this.Computer1Ethernet.Size = ((System.Drawing.Size)(resources.GetObject("Computer1Ethernet.Size")));
			this.Computer1Ethernet.TabIndex = ((int)(resources.GetObject("Computer1Ethernet.TabIndex")));
			this.Computer1Ethernet.Text = resources.GetString("Computer1Ethernet.Text");
			this.Computer1Ethernet.Visible = ((bool)(resources.GetObject("Computer1Ethernet.Visible")));
			// 
			// Computer2Ethernet
			// 
			this.Computer2Ethernet.AccessibleDescription = ((string)(resources.GetObject("Computer2Ethernet.AccessibleDescription")));
			this.Computer2Ethernet.AccessibleName = ((string)(resources.GetObject("Computer2Ethernet.AccessibleName")));
			this.Computer2Ethernet.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Computer2Ethernet.Anchor")));
			this.Computer2Ethernet.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer2Ethernet.BackgroundImage")));
			this.Computer2Ethernet.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Computer2Ethernet.Dock")));
			this.Computer2Ethernet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Computer2Ethernet.Enabled = ((bool)(resources.GetObject("Computer2Ethernet.Enabled")));
			this.Computer2Ethernet.Font = ((System.Drawing.Font)(resources.GetObject("Computer2Ethernet.Font")));
			this.Computer2Ethernet.ForeColor = System.Drawing.Color.Black;
			this.Computer2Ethernet.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer2Ethernet.ImeMode")));
			this.Computer2Ethernet.IntegralHeight = ((bool)(resources.GetObject("Computer2Ethernet.IntegralHeight")));
			this.Computer2Ethernet.ItemHeight = ((int)(resources.GetObject("Computer2Ethernet.ItemHeight")));
			this.Computer2Ethernet.Location = ((System.Drawing.Point)(resources.GetObject("Computer2Ethernet.Location")));
			this.Computer2Ethernet.MaxDropDownItems = ((int)(resources.GetObject("Computer2Ethernet.MaxDropDownItems")));
			this.Computer2Ethernet.MaxLength = ((int)(resources.GetObject("Computer2Ethernet.MaxLength")));
			this.Computer2Ethernet.Name = "Computer2Ethernet";
			this.Computer2Ethernet.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer2Ethernet.RightToLeft")));
			this.Computer2Ethernet.Size = ((System.Drawing.Size)(resources.GetObject("Computer2Ethernet.Size")));
			this.Computer2Ethernet.TabIndex = ((int)(resources.GetObject("Computer2Ethernet.TabIndex")));
			this.Computer2Ethernet.Text = resources.GetString("Computer2Ethernet.Text");
			this.Computer2Ethernet.Visible = ((bool)(resources.GetObject("Computer2Ethernet.Visible")));
			// 
			// Computer3Ethernet
			// 
			this.Computer3Ethernet.AccessibleDescription = ((string)(resources.GetObject("Computer3Ethernet.AccessibleDescription")));
			this.Computer3Ethernet.AccessibleName = ((string)(resources.GetObject("Computer3Ethernet.AccessibleName")));
			this.Computer3Ethernet.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Computer3Ethernet.Anchor")));
			this.Computer3Ethernet.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer3Ethernet.BackgroundImage")));
			this.Computer3Ethernet.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Computer3Ethernet.Dock")));
			this.Computer3Ethernet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Computer3Ethernet.Enabled = ((bool)(resources.GetObject("Computer3Ethernet.Enabled")));
			this.Computer3Ethernet.Font = ((System.Drawing.Font)(resources.GetObject("Computer3Ethernet.Font")));
			this.Computer3Ethernet.ForeColor = System.Drawing.Color.Black;
			this.Computer3Ethernet.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Computer3Ethernet.ImeMode")));
			this.Computer3Ethernet.IntegralHeight = ((bool)(resources.GetObject("Computer3Ethernet.IntegralHeight")));
			this.Computer3Ethernet.ItemHeight = ((int)(resources.GetObject("Computer3Ethernet.ItemHeight")));
			this.Computer3Ethernet.Location = ((System.Drawing.Point)(resources.GetObject("Computer3Ethernet.Location")));
			this.Computer3Ethernet.MaxDropDownItems = ((int)(resources.GetObject("Computer3Ethernet.MaxDropDownItems")));
			this.Computer3Ethernet.MaxLength = ((int)(resources.GetObject("Computer3Ethernet.MaxLength")));
			this.Computer3Ethernet.Name = "Computer3Ethernet";
			this.Computer3Ethernet.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Computer3Ethernet.RightToLeft")));
			this.Computer3Ethernet.Size = ((System.Drawing.Size)(resources.GetObject("Computer3Ethernet.Size")));
			this.Computer3Ethernet.TabIndex = ((int)(resources.GetObject("Computer3Ethernet.TabIndex")));
			this.Computer3Ethernet.Text = resources.GetString("Computer3Ethernet.Text");
			this.Computer3Ethernet.Visible = ((bool)(resources.GetObject("Computer3Ethernet.Visible")));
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
			this.ComputerLabel.ImageAlign = ((ContentAlignment)(resources.GetObject("ComputerLabel.ImageAlign")));
			this.ComputerLabel.ImageIndex = ((int)(resources.GetObject("ComputerLabel.ImageIndex")));
			this.ComputerLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ComputerLabel.ImeMode")));
			this.ComputerLabel.Location = ((System.Drawing.Point)(resources.GetObject("ComputerLabel.Location")));
			this.ComputerLabel.Name = "ComputerLabel";
			this.ComputerLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ComputerLabel.RightToLeft")));
			this.ComputerLabel.Size = ((System.Drawing.Size)(resources.GetObject("ComputerLabel.Size")));
			this.ComputerLabel.TabIndex = ((int)(resources.GetObject("ComputerLabel.TabIndex")));
			this.ComputerLabel.Text = resources.GetString("ComputerLabel.Text");
			this.ComputerLabel.TextAlign = ((ContentAlignment)(resources.GetObject("ComputerLabel.TextAlign")));
			this.ComputerLabel.Visible = ((bool)(resources.GetObject("ComputerLabel.Visible")));
			// 
			// EthernetLabel
			// 
			this.EthernetLabel.AccessibleDescription = ((string)(resources.GetObject("EthernetLabel.AccessibleDescription")));
			this.EthernetLabel.AccessibleName = ((string)(resources.GetObject("EthernetLabel.AccessibleName")));
			this.EthernetLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("EthernetLabel.Anchor")));
			this.EthernetLabel.AutoSize = ((bool)(resources.GetObject("EthernetLabel.AutoSize")));
			this.EthernetLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("EthernetLabel.Dock")));
			this.EthernetLabel.Enabled = ((bool)(resources.GetObject("EthernetLabel.Enabled")));
			this.EthernetLabel.Font = ((System.Drawing.Font)(resources.GetObject("EthernetLabel.Font")));
			this.EthernetLabel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(200)), ((System.Byte)(197)), ((System.Byte)(182)));
			this.EthernetLabel.Image = ((System.Drawing.Image)(resources.GetObject("EthernetLabel.Image")));
			this.EthernetLabel.ImageAlign = ((ContentAlignment)(resources.GetObject("EthernetLabel.ImageAlign")));
			this.EthernetLabel.ImageIndex = ((int)(resources.GetObject("EthernetLabel.ImageIndex")));
			this.EthernetLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("EthernetLabel.ImeMode")));
			this.EthernetLabel.Location = ((System.Drawing.Point)(resources.GetObject("EthernetLabel.Location")));
			this.EthernetLabel.Name = "EthernetLabel";
			this.EthernetLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("EthernetLabel.RightToLeft")));
			this.EthernetLabel.Size = ((System.Drawing.Size)(resources.GetObject("EthernetLabel.Size")));
			this.EthernetLabel.TabIndex = ((int)(resources.GetObject("EthernetLabel.TabIndex")));
			this.EthernetLabel.Text = resources.GetString("EthernetLabel.Text");
			this.EthernetLabel.TextAlign = ((ContentAlignment)(resources.GetObject("EthernetLabel.TextAlign")));
			this.EthernetLabel.Visible = ((bool)(resources.GetObject("EthernetLabel.Visible")));
			// 
			// EthernetModemPage
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.EthernetLabel,
																		  this.ComputerLabel,
																		  this.Computer3Name,
																		  this.Computer2Name,
																		  this.Computer1Name,
																		  this.BodyLabel2,
																		  this.BodyLabel1,
																		  this.HeadlineLabel,
																		  this.Computer2Ethernet,
																		  this.Computer1Ethernet,
																		  this.Note1,
																		  this.Note2,
																		  this.Note3,
																		  this.Computer3Ethernet});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "EthernetModemPage";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Returning false shows the page, and returning true skips it.
		/// </summary>
		public override bool QuerySkipPage()
		{
			Solution solution = NetworkPlannerApplication.Solution;

			// Computer indices start at 1. The page is shown as soon as any computer has a USB modem;
			// with zero computers it is skipped.
			for (int i = 1; i <= solution.NumberComputers; i++)
				if (solution.GetComputer(i).Modem == ModemType.BroadBandUSB)
					return false;

			return true;
		}

		public override void OnEnterPage()
		{
			NetworkPlannerApplication.MainForm.HelpTopicsControl.SetHelpTopics(new string[] {"0701", "0702", "0703", "0704", "0705", "0706"});
			NetworkPlannerApplication.MainForm.ProgressBarAmount = 45;

			// The arrays are rebuilt on every entry so they match the current solution if
			// computers were changed on earlier pages.
			CreateControlArrays();

			for (int i = 0; i < computers.Length; i++)
			{
				// A null slot means the row has no computer, so its name, drop-down and note are
				// all hidden.
				if (computers[i] != null)
				{
					names[i].Text = NetworkPlannerApplication.GetDisplayName(computers[i]);
					names[i].Show();

					if (computers[i].Modem == ModemType.BroadBandUSB)
					{
						// Index 0 is the "yes" item added first in the constructor, so a computer
						// with a USB Ethernet modem starts on "yes" and every other computer
						// starts on "no".
						choices[i].SelectedIndex = (computers[i].UsbEthernetModem ? 0 : 1);
						names[i].ForeColor = NetworkPlannerApplication.ControlColor;
						choices[i].Show();
						notes[i].Hide();
					}
					else
					{
						string noteKey = null;
						// Maps the modem kind to the resource key of the note text. Any kind not
						// listed here, including a computer with no modem, falls to
						// "notconnected".
						switch (computers[i].Modem)
						{
							case ModemType.BroadBandEthernet:
								noteKey = "broadbandethernet";
								break;
							case ModemType.BroadBandInternal:
								noteKey = "broadbandinternal";
								break;
							case ModemType.Dialup:
								noteKey = "dialup";
								break;
							case ModemType.BroadBandUSB:
								break;
							default:
								noteKey = "notconnected";
								break;
						}

						// Rows without a question get the greyed-out colour, while question rows
						// are reset to the control colour above. The colour is set on each entry
						// because a computer's modem may have changed since the last visit.
						names[i].ForeColor = NetworkPlannerApplication.GrayedOutColor;
						notes[i].Text = NetworkPlannerApplication.GetResourceString(noteKey);
						notes[i].Show();
						choices[i].Hide();
					}
				}
				else
				{
					names[i].Hide();
					choices[i].Hide();
					notes[i].Hide();
				}
			}

			base.OnEnterPage();
		}

		protected void CreateControlArrays()
		{
			Solution solution = NetworkPlannerApplication.Solution;

			// The first two computers are always fetched; the third slot is null when there are
			// fewer than three, and OnEnterPage hides that row.
			computers = new Computer[] {solution.GetComputer(1),
										solution.GetComputer(2),
										solution.NumberComputers > 2 ? solution.GetComputer(3) : null};

			names = new Label[] {Computer1Name, Computer2Name, Computer3Name};
			choices = new ComboBox[] {Computer1Ethernet, Computer2Ethernet, Computer3Ethernet};
			notes = new Label[] {Note1, Note2, Note3};		
		}

		/// <summary>
		/// Writes back the answers before the wizard moves on.
		/// </summary>
		public override void OnWizardNext(NetworkPlanner.Wizard.WizardButtonClickEventArgs e)
		{
			// Only visible drop-downs are read, and those are the rows OnEnterPage filled for
			// USB-modem computers, so computers[i] is non-null there. For computers USB, Dialup
			// and an empty third slot, only row 0 is written and "yes" sets the flag to true.
			for (int i = 0; i < computers.Length; i++)
				if (choices[i].Visible)
					computers[i].UsbEthernetModem = (choices[i].SelectedIndex == 0);

			base.OnWizardNext(e);
		}
	}
}
