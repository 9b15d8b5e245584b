/*
 * A wizard page where the user sets the operating system for each computer in the current
 * solution, with up to three rows. Each time the page is entered, it rebuilds parallel arrays of
 * computers and their row controls. An owned computer's row shows an OS drop-down preset from its
 * stored OS. A computer not yet owned shows an upgrade link instead, and an empty slot hides its
 * row. On Next, the chosen OS is written back to each owned computer, so OnEnterPage must fill the
 * arrays before OnWizardNext reads them.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NetworkPlanner.BusinessLogic;
using NetworkPlanner.Wizard;

namespace NetworkPlanner.WindowsApplication
{
	/// <summary>
	/// Represents the operating system wizard page
	/// </summary>
	public class OSPage : WizardPage
	{
		Label             BodyLabel;
		Label             Computer2Name;
		Label             Computer1Name;
		ComboBox          Computer1OS;
		ComboBox          Computer2OS;
		Heading1Label     HeadlineLabel;
		Heading5Label     ComputerLabel;
		Heading5Label     OSLabel;
		HoverLinkLabel    Computer1XP;
		HoverLinkLabel    Computer2XP;
		LinkLabel         Label1;
		Label			  Computer3Name;
		ComboBox          Computer3OS;
		HoverLinkLabel    Computer3XP;

		/// <summary>
		/// These four arrays run in parallel: index i names the same computer across all of them.
		/// The third slot holds null when the solution has two or fewer computers.
		/// </summary>
		Computer[]		  computers;
		Label[]			  computerNames;
		ComboBox[]		  computerOSes;
		Label[]			  computerXPs;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Fills the three OS lists only once, here, so each page entry just changes which item is
		/// selected and never adds items again.
		/// </summary>
		public OSPage()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Add operating system items
			OSItem[] oses = new OSItem[] {			
				new OSItem(OSType.WinXP,   NetworkPlannerApplication.GetResourceString("winxp")), 
				new OSItem(OSType.Win2K, NetworkPlannerApplication.GetResourceString("win2k")), 
				new OSItem(OSType.Win98,   NetworkPlannerApplication.GetResourceString("win98")), 
				new OSItem(OSType.WinME,   NetworkPlannerApplication.GetResourceString("winme")) };
			
			// The same OSItem instances fill all three lists, so each list has the same item
			// order.
			Computer1OS.Items.AddRange(oses);
			Computer2OS.Items.AddRange(oses);
			Computer3OS.Items.AddRange(oses);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OSPage));
            this.BodyLabel = new System.Windows.Forms.Label();
            this.Computer2Name = new System.Windows.Forms.Label();
            this.Computer1Name = new System.Windows.Forms.Label();
            this.Computer3Name = new System.Windows.Forms.Label();
            this.Computer1OS = new System.Windows.Forms.ComboBox();
            this.Computer2OS = new System.Windows.Forms.ComboBox();
            this.Computer3OS = new System.Windows.Forms.ComboBox();
            this.HeadlineLabel = new NetworkPlanner.WindowsApplication.Heading1Label();
            this.ComputerLabel = new NetworkPlanner.WindowsApplication.Heading5Label();
            this.OSLabel = new NetworkPlanner.WindowsApplication.Heading5Label();
            this.Computer1XP = new NetworkPlanner.WindowsApplication.HoverLinkLabel();
            this.Computer2XP = new NetworkPlanner.WindowsApplication.HoverLinkLabel();
            this.Computer3XP = new NetworkPlanner.WindowsApplication.HoverLinkLabel();
            this.Label1 = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // BodyLabel
            // 
            resources.ApplyResources(this.BodyLabel, "BodyLabel");
            this.BodyLabel.Name = "BodyLabel";
            // 
            // Computer2Name
            // 
            resources.ApplyResources(this.Computer2Name, "Computer2Name");
            this.Computer2Name.ForeColor = System.Drawing.Color.Black;
            this.Computer2Name.Name = "Computer2Name";
            // 
            // Computer1Name
            // 
            resources.ApplyResources(this.Computer1Name, "Computer1Name");
            this.Computer1Name.ForeColor = System.Drawing.Color.Black;
            this.Computer1Name.Name = "Computer1Name";
            // 
            // Computer3Name
            // 
            resources.ApplyResources(this.Computer3Name, "Computer3Name");
            this.Computer3Name.ForeColor = System.Drawing.Color.Black;
            this.Computer3Name.Name = "Computer3Name";
            // 
            // Computer1OS
            // 
            resources.ApplyResources(this.Computer1OS, "Computer1OS");
            this.Computer1OS.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer1OS.BackgroundImage")));
            this.Computer1OS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Computer1OS.ForeColor = System.Drawing.Color.Black;
            this.Computer1OS.Name = "Computer1OS";
            // 
            // Computer2OS
            // 
            resources.ApplyResources(this.Computer2OS, "Computer2OS");
            this.Computer2OS.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer2OS.BackgroundImage")));
            this.Computer2OS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Computer2OS.ForeColor = System.Drawing.Color.Black;
            this.Computer2OS.Name = "Computer2OS";
            // 
            // Computer3OS
            // 
            resources.ApplyResources(this.Computer3OS, "Computer3OS");
            this.Computer3OS.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Computer3OS.BackgroundImage")));
            this.Computer3OS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Computer3OS.ForeColor = System.Drawing.Color.Black;
            this.Computer3OS.Name = "Computer3OS";
            // 
            // HeadlineLabel
            // 
            resources.ApplyResources(this.HeadlineLabel, "HeadlineLabel");
            this.HeadlineLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.HeadlineLabel.Name = "HeadlineLabel";
            // 
            // ComputerLabel
            // 
            resources.ApplyResources(this.ComputerLabel, "ComputerLabel");
            this.ComputerLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(197)))), ((int)(((byte)(182)))));
            this.ComputerLabel.Name = "ComputerLabel";
            // 
            // OSLabel
            // 
            resources.ApplyResources(this.OSLabel, "OSLabel");
            this.OSLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(197)))), ((int)(((byte)(182)))));
            this.OSLabel.Name = "OSLabel";
            // 
            // Computer1XP
            // 
            resources.ApplyResources(this.Computer1XP, "Computer1XP");
            this.Computer1XP.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(158)))), ((int)(((byte)(222)))));
            this.Computer1XP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.Computer1XP.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.Computer1XP.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(171)))), ((int)(((byte)(233)))));
            this.Computer1XP.Name = "Computer1XP";
            this.Computer1XP.TabStop = true;
            this.Computer1XP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkUpgrade_LinkClicked);
            // 
            // Computer2XP
            // 
            resources.ApplyResources(this.Computer2XP, "Computer2XP");
            this.Computer2XP.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(158)))), ((int)(((byte)(222)))));
            this.Computer2XP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.Computer2XP.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.Computer2XP.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(171)))), ((int)(((byte)(233)))));
            this.Computer2XP.Name = "Computer2XP";
            this.Computer2XP.TabStop = true;
            this.Computer2XP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkUpgrade_LinkClicked);
            // 
            // Computer3XP
            // 
            resources.ApplyResources(this.Computer3XP, "Computer3XP");
            this.Computer3XP.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(158)))), ((int)(((byte)(222)))));
            this.Computer3XP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.Computer3XP.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.Computer3XP.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(171)))), ((int)(((byte)(233)))));
            this.Computer3XP.Name = "Computer3XP";
            this.Computer3XP.TabStop = true;
            this.Computer3XP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkUpgrade_LinkClicked);
            // 
            // Label1
            // 
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(158)))), ((int)(((byte)(222)))));
            this.Label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Label1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.Label1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(171)))), ((int)(((byte)(233)))));
            this.Label1.Name = "Label1";
            this.Label1.TabStop = true;
            this.Label1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkUpgrade_LinkClicked);
            // 
            // OSPage
            // 
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                           this.Label1,
                                                                           this.OSLabel,
                                                                           this.ComputerLabel,
                                                                           this.HeadlineLabel,
                                                                           this.Computer1Name,
                                                                           this.Computer1OS,
                                                                           this.Computer2Name,
                                                                           this.Computer2OS,
                                                                           this.Computer3Name,
                                                                           this.Computer3OS,
                                                                           this.Computer1XP,
                                                                           this.Computer2XP,
                                                                           this.Computer3XP});
            this.Name = "OSPage";
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// Rebuilt on every page entry so the rows follow the current solution's computer count and
		/// ownership.
		/// </summary>
		protected void CreateControlArrays()
		{
			// The solution is read again on every entry, so rows follow its computers as they are
			// at that moment. For example, with NumberComputers equal to 2, computers becomes
			// {computer 1, computer 2, null} and the third row is hidden.
			Solution currSolution = NetworkPlannerApplication.Solution;
			
			// create an array of the computers
			this.computers = new Computer[] { currSolution.GetComputer(1), 
												currSolution.GetComputer(2), 
												(currSolution.NumberComputers > 2 ? 
												currSolution.GetComputer(3) : null) };
			
			this.computerNames = new Label[] { this.Computer1Name, this.Computer2Name,
												this.Computer3Name };
			
			this.computerOSes = new ComboBox[] { this.Computer1OS, this.Computer2OS,
												this.Computer3OS };
			
			// The links are held as Label because only Show and Hide are called on them through
			// this array.
			this.computerXPs = new Label[] { this.Computer1XP, this.Computer2XP,
												this.Computer3XP };

		}

		/// <summary>
		/// Performs initialization when the wizard page is first displayed.
		/// </summary>
		public override void OnEnterPage()
		{
			// Must come first, because the loop below and OnWizardNext both index the arrays it
			// fills.
			this.CreateControlArrays();

			//help
			NetworkPlannerApplication.MainForm.HelpTopicsControl.SetHelpTopics(new string[] { "0601"});	

			// Update progress bar
			NetworkPlannerApplication.MainForm.ProgressBarAmount = 33;
			
			// Update computer labels
			for (int i=0; i<this.computers.Length; i++)
			{
				// A null slot hides its whole row: name, list and link.
				if (this.computers[i] != null)
				{					
					this.computerNames[i].Show();
					
					// If the customer already owns the computer, show the computer OS options;
					// otherwise, show the XP upgrade option.
					this.computerNames[i].Text = NetworkPlannerApplication.GetDisplayName(this.computers[i]);
					
					if (this.computers[i].AlreadyOwn)
					{	
						// Restores the computer's stored OS into the list so returning to the page
						// keeps the earlier choice.
						OSItem.SetSelectedItem(this.computerOSes[i], computers[i].OS);
						// The name colour marks ownership: the control colour for an owned
						// computer, the grayed-out colour otherwise.
						this.computerNames[i].ForeColor = NetworkPlannerApplication.ControlColor;
						this.computerOSes[i].Show();
						this.computerXPs[i].Hide();
					}
					else
					{
						// For a computer not yet owned, its list is hidden and its stored OS is
						// left untouched.
						this.computerNames[i].ForeColor = NetworkPlannerApplication.GrayedOutColor;
						this.computerOSes[i].Hide();
						this.computerXPs[i].Show();
					}
				}
				else
				{
					this.computerNames[i].Hide();
					this.computerOSes[i].Hide();
					this.computerXPs[i].Hide();
				}
			}
			
			// The base call runs only after every row's visibility and text are set.
			base.OnEnterPage();
		}


		/// <summary>
		/// Performs processing when the Next button is clicked on the wizard page.
		/// </summary>
		public override void OnWizardNext( WizardButtonClickEventArgs e )
		{
			// Relies on OnEnterPage having filled the arrays first.
			for (int i=0; i<this.computers.Length; i++)
			{
				// Only owned computers take a value from their list. Computers still to be bought
				// keep their OS unchanged, since their list was hidden.
				if ((this.computers[i] != null) && (this.computers[i].AlreadyOwn))
				{
					// SelectedItem is one of the OSItem instances added in the constructor, so the
					// cast gives direct access to its os field.
					OSItem item = (OSItem)this.computerOSes[i].SelectedItem;
					this.computers[i].OS = item.os;
				}
			}

			// The base call runs after every owned computer has its new OS.
			base.OnWizardNext (e);
		}

		/// <summary>
		/// Shared by all three upgrade links and Label1. The sender is ignored, so every link opens
		/// the same topic.
		/// </summary>
		private void linkUpgrade_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Help topic 1401 is looked up on each click, and its title, text and image path fill
			// the popup.
			HelpTopic popup = Help.getHelpTopic("1401");

			// Show the popup
			HelpPopupForm.Show(popup.Title, popup.Text, popup.ImagePath);
		}
	}
}
