/*
 * A wizard page lets the user record which network adapter each of up to three computers in the
 * current solution already has. The constructor builds two fixed lists of adapter choices from
 * resource strings, one for desktops and one for notebooks. On each entry, OnEnterPage fills three
 * rows of controls: a computer that connects through a broadband Ethernet modem, or that is not
 * yet owned, gets an explanatory note, and any other computer gets a dropdown preset to its
 * current NIC. OnWizardNext writes the chosen NIC back from the visible dropdowns, and
 * QuerySkipPage drops the page when every computer uses such a modem.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using NetworkPlanner.BusinessLogic;

namespace NetworkPlanner.WindowsApplication
{
	public class ExistingNicsPage : Wizard.WizardPage
	{
		#region "Variables and Constructor"

		private Heading1Label HeadlineLabel;
		private Label BodyLabel;
		private Label ComputerLabel;
		private Label AdapterLabel;
		private HoverLinkLabel linkNicHelp;
		private Label Computer1Name;
		private Label Computer2Name;
		private Label Computer3Name;
		private ComboBox Computer1Nic;
		private ComboBox Computer2Nic;
		private ComboBox Computer3Nic;
		private Label label1;
		private Label label2;
		private Label label3;
		/// <summary>
		/// Built once and shared by every row, so the same NicItem objects may sit in several
		/// dropdowns at once.
		/// </summary>
		private NicItem[] desktopChoices;
		private NicItem[] notebookChoices;
		/// <summary>
		/// These four arrays run in parallel: index i in each refers to the same row, where row 0
		/// shows computer 1 of the solution.
		/// </summary>
		private Computer[] computers;
		private Label[] computerNames;
		private ComboBox[] computerNics;
		private Label[] computerNotes;
		/// <summary>
		/// Stays null unless designer components are added, which is why Dispose checks it first.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ExistingNicsPage()
		{
			InitializeComponent();			
			string[] nicChoices = {NetworkPlannerApplication.GetResourceString("nonic"), NetworkPlannerApplication.GetResourceString("ethernetnic"),
										NetworkPlannerApplication.GetResourceString("builtinethernet"), NetworkPlannerApplication.GetResourceString("wirelessadapter"),
										NetworkPlannerApplication.GetResourceString("builtinwireless"), NetworkPlannerApplication.GetResourceString("dontknow")};
			// Desktops get no built-in wireless choice; only notebooks offer it, so
			// nicChoices[4] is used for notebooks alone.
			desktopChoices = new NicItem[] {new NicItem(NICType.None, nicChoices[0]),
										 new NicItem(NICType.Ethernet, nicChoices[1]),
										 new NicItem(NICType.EthernetBuiltin, nicChoices[2]),
										 new NicItem(NICType.Wireless, nicChoices[3]),
										 new NicItem(NICType.NotSpecified, nicChoices[5])};
			notebookChoices = new NicItem[] {new NicItem(NICType.None, nicChoices[0]),
										  new NicItem(NICType.Ethernet, nicChoices[1]),
										  new NicItem(NICType.EthernetBuiltin, nicChoices[2]),
										  new NicItem(NICType.Wireless, nicChoices[3]),
										  new NicItem(NICType.WirelessBuiltin, nicChoices[4]),
										  new NicItem(NICType.NotSpecified, nicChoices[5])};
		}
		/// <summary>
		/// Owned components are released only when disposing is true, before the base class cleans
		/// up.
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
		#endregion

		#region "Windows UI Code"
		/// <summary>
		/// Text, position and size come from the page's resources, so only colours, images and the
		/// link handler are set in code; DropDownList lets the user pick only listed items.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExistingNicsPage));
			HeadlineLabel = new NetworkPlanner.WindowsApplication.Heading1Label();
			BodyLabel = new System.Windows.Forms.Label();
			Computer1Name = new System.Windows.Forms.Label();
			Computer2Name = new System.Windows.Forms.Label();
			Computer3Name = new System.Windows.Forms.Label();
			ComputerLabel = new System.Windows.Forms.Label();
			AdapterLabel = new System.Windows.Forms.Label();
			Computer1Nic = new System.Windows.Forms.ComboBox();
			Computer2Nic = new System.Windows.Forms.ComboBox();
			Computer3Nic = new System.Windows.Forms.ComboBox();
			label1 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			linkNicHelp = new NetworkPlanner.WindowsApplication.HoverLinkLabel();
			this.SuspendLayout();
			// 
			// HeadlineLabel
			// 
			resources.ApplyResources(this.HeadlineLabel, "HeadlineLabel");
			this.HeadlineLabel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(102)), ((System.Byte)(102)), ((System.Byte)(102)));
			this.HeadlineLabel.Name = "HeadlineLabel";
			// 
			// BodyLabel
			// 
			resources.ApplyResources(this.BodyLabel, "BodyLabel");
			this.BodyLabel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(102)), ((System.Byte)(102)), ((System.Byte)(102)));
			this.BodyLabel.Name = "BodyLabel";
			// 
			// Computer1Name
			// 
			resources.ApplyResources(this.Computer1Name, "Computer1Name");
			this.Computer1Name.ForeColor = System.Drawing.Color.Black;
			this.Computer1Name.Name = "Computer1Name";
			// 
			// Computer2Name
			// 
			resources.ApplyResources(this.Computer2Name, "Computer2Name");
			this.Computer2Name.ForeColor = System.Drawing.Color.Black;
			this.Computer2Name.Name = "Computer2Name";
			// 
			// Computer3Name
			// 
			resources.ApplyResources(this.Computer3Name, "Computer3Name");
			this.Computer3Name.ForeColor = System.Drawing.Color.Black;
			this.Computer3Name.Name = "Computer3Name";
			// 
			// ComputerLabel
			// 
			resources.ApplyResources(this.ComputerLabel, "ComputerLabel");
			this.ComputerLabel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(200)), ((System.Byte)(197)), ((System.Byte)(182)));
			this.ComputerLabel.Name = "ComputerLabel";
			// 
			// AdapterLabel
			// 
			resources.ApplyResources(this.AdapterLabel, "AdapterLabel");
			this.AdapterLabel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(200)), ((System.Byte)(197)), ((System.Byte)(182)));
			this.AdapterLabel.Name = "AdapterLabel";
			// 
			// Computer1Nic
			// 
			resources.ApplyResources(this.Computer1Nic, "Computer1Nic");
			this.Computer1Nic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer1Nic.BackgroundImage")));
			this.Computer1Nic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Computer1Nic.ForeColor = System.Drawing.Color.Black;
			this.Computer1Nic.Name = "Computer1Nic";
			// 
			// Computer2Nic
			// 
			resources.ApplyResources(this.Computer2Nic, "Computer2Nic");
			this.Computer2Nic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer2Nic.BackgroundImage")));
			this.Computer2Nic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Computer2Nic.ForeColor = System.Drawing.Color.Black;
			this.Computer2Nic.Name = "Computer2Nic";
			// 
			// Computer3Nic
			// 
			resources.ApplyResources(this.Computer3Nic, "Computer3Nic");
			this.Computer3Nic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer3Nic.BackgroundImage")));
			this.Computer3Nic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Computer3Nic.ForeColor = System.Drawing.Color.Black;
			this.Computer3Nic.Name = "Computer3Nic";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(172)), ((System.Byte)(168)), ((System.Byte)(153)));
			this.label1.Name = "label1";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(172)), ((System.Byte)(168)), ((System.Byte)(153)));
			this.label2.Name = "label2";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(172)), ((System.Byte)(168)), ((System.Byte)(153)));
			this.label3.Name = "label3";
			// 
			// linkNicHelp
			// 
			resources.ApplyResources(this.linkNicHelp, "linkNicHelp");
			this.linkNicHelp.ActiveLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(132)), ((System.Byte)(158)), ((System.Byte)(222)));
			this.linkNicHelp.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("linkNicHelp.LinkArea")));
			this.linkNicHelp.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.linkNicHelp.LinkColor = System.Drawing.Color.FromArgb(((System.Byte)(141)), ((System.Byte)(171)), ((System.Byte)(233)));
			this.linkNicHelp.Name = "linkNicHelp";
			this.linkNicHelp.TabStop = true;
			this.linkNicHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkNicHelp_LinkClicked);
			// 
			// ExistingNicsPage
			// 
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.linkNicHelp, this.AdapterLabel, this.ComputerLabel, this.Computer3Name, this.Computer2Name, this.Computer1Name, this.BodyLabel, this.HeadlineLabel, this.Computer1Nic, this.Computer2Nic, this.label2, this.label1, this.Computer3Nic, this.label3});
			this.Name = "ExistingNicsPage";
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Computers in the solution are numbered from 1 to NumberComputers, so with two computers,
		/// one on a broadband Ethernet modem and one not, the loop returns false at the second and
		/// the page is shown.
		/// </summary>
		public override bool QuerySkipPage()
		{
			Solution s = NetworkPlannerApplication.Solution;
			for (int i = 1; i <= s.NumberComputers; i++)
			{
				//Show this page unless every computer gives its adapter to a broadband Ethernet modem.
				if (s.GetComputer(i).Modem != ModemType.BroadBandEthernet)
				{
					return false;
				}
			}
			// With zero computers the loop never runs, so the page is skipped.
			return true;
		}
		/// <summary>
		/// Called from OnEnterPage so the rows match the solution as it stands when the page opens.
		/// </summary>
		protected void CreateControlArrays()
		{
			Solution s = NetworkPlannerApplication.Solution;
			// Slots 1 and 2 are always read, so at least two computers are assumed; slot 3 stays
			// null when there are only two, and that null hides its row.
			computers = new Computer[] {s.GetComputer(1), s.GetComputer(2),
										  s.NumberComputers > 2 ? s.GetComputer(3): null};
			computerNames = new Label[] {Computer1Name, Computer2Name, Computer3Name};
			computerNics = new ComboBox[] {Computer1Nic, Computer2Nic, Computer3Nic};
			computerNotes = new Label[] {label1, label2, label3};
		}
		public override void OnEnterPage()
		{
			NetworkPlannerApplication.MainForm.HelpTopicsControl.SetHelpTopics(new string[] {"1201", "1203"});
			NetworkPlannerApplication.MainForm.ProgressBarAmount = 84;

			// The arrays are rebuilt on every entry so a changed computer count is picked up.
			CreateControlArrays();
			for (int i = 0; i < computers.Length; i++)
			{
				if (computers[i] != null)
				{
					//Fill in the appropriate text
					computerNames[i].Show();
					computerNames[i].Text = NetworkPlannerApplication.GetDisplayName(computers[i]);

					// The modem case is tested before ownership, so an owned computer with an
					// existing modem gets the modem note, not a dropdown.
					if (computers[i].Modem == ModemType.BroadBandEthernet)
					{
						//Connects through its modem; no adapter choice needed.
						computerNotes[i].Text = NetworkPlannerApplication.GetResourceString("existingmodemnic");
						// A grayed name tells the user no choice is needed for this row.
						computerNames[i].ForeColor = NetworkPlannerApplication.GrayedOutColor;
						computerNotes[i].Show();
						computerNics[i].Hide();
					}
					else if(!computers[i].AlreadyOwn)
					{
						computerNotes[i].Text = NetworkPlannerApplication.GetResourceString("newcomputernic");
						computerNames[i].ForeColor = NetworkPlannerApplication.GrayedOutColor;
						computerNotes[i].Show();
						computerNics[i].Hide();
					}
					else
					{
						//Get options and set up defaults.
						//Add the comboboxes for the nic options
						computerNics[i].Items.Clear();
						// The list was cleared first so re-entering the page does not duplicate
						// the items.
						computerNics[i].Items.AddRange(computers[i].IsDesktop ? desktopChoices : notebookChoices);
						// Presetting from the computer's stored NIC makes a return visit show the
						// choice saved by OnWizardNext.
						NicItem.SetSelectedItem(computerNics[i], computers[i].NIC);
						
						//Hide the extra items
						computerNames[i].ForeColor = NetworkPlannerApplication.ControlColor;
						computerNotes[i].Hide();
						computerNics[i].Show();
					}
				}
				else
				{
					//Make sure anything that's shown for optional computers
					//is hidden.
					computerNames[i].Hide();
					// All three controls are hidden so that a third row shown on an earlier visit
					// disappears when the solution drops to two computers.
					computerNics[i].Hide();
					computerNotes[i].Hide();
				}
			}

			// The base call comes after every row is set up.
			base.OnEnterPage();
		}
		public override void OnWizardNext(Wizard.WizardButtonClickEventArgs e)
		{
			//Assign the nics
			// This relies on OnEnterPage having built the arrays for the current solution.
			for (int i = 0; i < computers.Length; i++)
			{
				// Only rows with a visible dropdown are written back, so modem and new computers
				// keep whatever NIC they already had.
				if (computers[i] != null && computerNics[i].Visible)
				{
					// The cast holds because each dropdown is filled only from desktopChoices or
					// notebookChoices.
					NicItem item = (NicItem)computerNics[i].SelectedItem;
					computers[i].NIC = item.nic;
				}
			}
						
			// The NICs are stored before the base class moves the wizard on.
			base.OnWizardNext(e);
		}

		private void linkNicHelp_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// This is the same topic id that OnEnterPage lists for the help panel.
			HelpTopic topic = Help.getHelpTopic("1203");
			// The popup takes the topic's title, text and image path.
			HelpPopupForm.Show(topic.Title, topic.Text, topic.ImagePath);
		}
	}
}
