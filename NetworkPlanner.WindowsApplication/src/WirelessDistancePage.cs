/*
 * Asks how far the primary computer is from one or two other computers, and picks the next wizard
 * page from the answers. OnEnterPage reads computer names and rooms from the shared
 * NetworkPlannerApplication.Solution and writes them into the row labels. For a computer in a
 * mobile location, it swaps that row's combobox for a grayed-out label and forces a short answer.
 * OnWizardNext then reads the combobox indexes: any long answer leads to WirelessFailurePage,
 * otherwise to WirelessWallsPage. Back always returns to WirelessPage.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using NetworkPlanner.Wizard;
using NetworkPlanner.BusinessLogic;

namespace NetworkPlanner.WindowsApplication
{
	public class WirelessDistancePage : WizardPage
	{
		public WirelessDistancePage()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// set up combobox entries
			string[] items = { NetworkPlannerApplication.GetResourceString("lessthanx"),
								 NetworkPlannerApplication.GetResourceString("morethanx") };

			Between1and2ComboBox.Items.AddRange(items);
			// Index 0 is the "lessthanx" entry, and OnWizardNext treats index 0 as a short
			// distance, so both pairs default to short.
			Between1and2ComboBox.SelectedIndex = 0;

			// The 1-and-3 combobox gets the same two entries and default, so OnWizardNext can test
			// both indexes against 0 in the same way.
			Between1and3ComboBox.Items.AddRange(items);
			Between1and3ComboBox.SelectedIndex = 0;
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

		private NetworkPlanner.WindowsApplication.Heading1Label Headline;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label DescriptionLabel;
		private Heading5Label BetweenLabel;
		private Heading5Label DistanceLabel;
		private System.Windows.Forms.Label Between1and2Label;
		/// <summary>
		/// Its designer text is replaced in OnEnterPage whenever a third computer exists, and the
		/// label is hidden otherwise.
		/// </summary>
		private System.Windows.Forms.Label Between1and3Label;
		private System.Windows.Forms.ComboBox Between1and2ComboBox;
		private System.Windows.Forms.ComboBox Between1and3ComboBox;
		/// <summary>
		/// Sits at the same location as Between1and2ComboBox (256, 128), so OnEnterPage shows
		/// either this label or that combobox, never both.
		/// </summary>
		private System.Windows.Forms.Label labelMobile2;
		/// <summary>
		/// Shares the location of Between1and3ComboBox (256, 168), and one of the two is hidden in
		/// every branch of OnEnterPage.
		/// </summary>
		private System.Windows.Forms.Label labelMobile3;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Headline = new Heading1Label();
			this.DescriptionLabel = new System.Windows.Forms.Label();
			this.BetweenLabel = new Heading5Label();
			this.DistanceLabel = new Heading5Label();
			this.Between1and2Label = new System.Windows.Forms.Label();
			this.Between1and2ComboBox = new System.Windows.Forms.ComboBox();
			this.Between1and3ComboBox = new System.Windows.Forms.ComboBox();
			this.Between1and3Label = new System.Windows.Forms.Label();
			this.labelMobile2 = new System.Windows.Forms.Label();
			this.labelMobile3 = new System.Windows.Forms.Label();
			this.SuspendLayout();

			// 
			// Headline
			// 
			this.Headline.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
			this.Headline.ForeColor = Color.FromArgb(102, 102, 102);
			this.Headline.Name = "Headline";
			this.Headline.Size = new System.Drawing.Size(480, 24);
			this.Headline.TabIndex = 0;
			this.Headline.Text = "How far apart are the computers you want to connect?";

			// 
			// DescriptionLabel
			// 
			this.DescriptionLabel.Font = new System.Drawing.Font("Tahoma", 8F);
			this.DescriptionLabel.ForeColor = Color.FromArgb(102, 102, 102);
			this.DescriptionLabel.Location = new System.Drawing.Point(0, 40);
			this.DescriptionLabel.Name = "DescriptionLabel";
			this.DescriptionLabel.Size = new System.Drawing.Size(480, 40);
			this.DescriptionLabel.TabIndex = 1;
			this.DescriptionLabel.Text = "If you were to draw a straight line between each pair of computers in your home" +
				" or office, ignoring walls and floors, approximately how long would the lines be" +
				"? Please select an answer for each pair of computers.";

			// 
			// BetweenLabel
			// 
			this.BetweenLabel.Font = new System.Drawing.Font("Tahoma", 8F);
			this.BetweenLabel.ForeColor = Color.FromArgb(200, 197, 182);
			this.BetweenLabel.Location = new System.Drawing.Point(16, 104);
			this.BetweenLabel.Name = "BetweenLabel";
			this.BetweenLabel.Size = new System.Drawing.Size(100, 16);
			this.BetweenLabel.TabIndex = 2;
			this.BetweenLabel.Text = "Between";

			// 
			// DistanceLabel
			// 
			this.DistanceLabel.Font = new System.Drawing.Font("Tahoma", 8F);
			this.DistanceLabel.ForeColor = Color.FromArgb(200, 197, 182);
			this.DistanceLabel.Location = new System.Drawing.Point(256, 104);
			this.DistanceLabel.Name = "DistanceLabel";
			this.DistanceLabel.Size = new System.Drawing.Size(100, 16);
			this.DistanceLabel.TabIndex = 3;
			this.DistanceLabel.Text = "Distance";
 
			// 
			// Between1and2Label
			// 
			this.Between1and2Label.Font = new System.Drawing.Font("Tahoma", 8F);
			this.Between1and2Label.ForeColor = System.Drawing.Color.Black;
			this.Between1and2Label.Location = new System.Drawing.Point(16, 128);
			this.Between1and2Label.Name = "Between1and2Label";
			this.Between1and2Label.Size = new System.Drawing.Size(232, 26);
			this.Between1and2Label.TabIndex = 4;
			this.Between1and2Label.Text = "1 and 2";
		 
			// 
			// Between1and2ComboBox
			// 
			this.Between1and2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Between1and2ComboBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.Between1and2ComboBox.ForeColor = System.Drawing.Color.Black;
			this.Between1and2ComboBox.Location = new System.Drawing.Point(256, 128);
			this.Between1and2ComboBox.Name = "Between1and2ComboBox";
			this.Between1and2ComboBox.Size = new System.Drawing.Size(121, 21);
			this.Between1and2ComboBox.TabIndex = 5;

			// 
			// Between1and3ComboBox
			// 
			this.Between1and3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Between1and3ComboBox.Font = new System.Drawing.Font("Tahoma", 8F);
			this.Between1and3ComboBox.ForeColor = System.Drawing.Color.Black;
			this.Between1and3ComboBox.Location = new System.Drawing.Point(256, 168);
			this.Between1and3ComboBox.Name = "Between1and3ComboBox";
			this.Between1and3ComboBox.Size = new System.Drawing.Size(121, 21);
			this.Between1and3ComboBox.TabIndex = 8;

			// 
			// Between1and3Label
			// 
			this.Between1and3Label.Font = new System.Drawing.Font("Tahoma", 8F);
			this.Between1and3Label.ForeColor = System.Drawing.Color.Black;
			this.Between1and3Label.Location = new System.Drawing.Point(16, 168);
			this.Between1and3Label.Name = "Between1and3Label";
			this.Between1and3Label.Size = new System.Drawing.Size(232, 26);
			this.Between1and3Label.TabIndex = 7;
			this.Between1and3Label.Text = "WWWWWWWWWWWWWWW1 and WWWWWWWWWWWWWWW3";
		 
			// 
			// LabelMobile2
			// 
			this.labelMobile2.Font = new System.Drawing.Font("Tahoma", 8F);
			this.labelMobile2.ForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
			this.labelMobile2.Location = new System.Drawing.Point(256, 128);
			this.labelMobile2.Name = "labelMobile2";
			this.labelMobile2.Size = new System.Drawing.Size(224, 28);
			this.labelMobile2.TabIndex = 6;
			this.labelMobile2.Text = "labelMobile2";
		 
			// 
			// LabelMobile3
			// 
			this.labelMobile3.Font = new System.Drawing.Font("Tahoma", 8F);
			this.labelMobile3.ForeColor = System.Drawing.Color.FromArgb(172, 168, 153);
			this.labelMobile3.Location = new System.Drawing.Point(256, 168);
			this.labelMobile3.Name = "labelMobile3";
			this.labelMobile3.Size = new System.Drawing.Size(224, 28);
			this.labelMobile3.TabIndex = 9;
			this.labelMobile3.Text = "labelMobile3";

			// 
			// WirelessDistancePage
			// 
			this.Controls.Add(this.Between1and2ComboBox);
			this.Controls.Add(this.Between1and3ComboBox);
			this.Controls.Add(this.Between1and3Label);
			this.Controls.Add(this.Between1and2Label);
			this.Controls.Add(this.DistanceLabel);
			this.Controls.Add(this.BetweenLabel);
			this.Controls.Add(this.DescriptionLabel);
			this.Controls.Add(this.Headline);
			this.Controls.Add(this.labelMobile3);
			this.Controls.Add(this.labelMobile2);
			this.Name = "WirelessDistancePage";
			this.Size = new System.Drawing.Size(480, 400);
			this.ResumeLayout(false);
		}


		#endregion
				

		public override void OnEnterPage()
		{
			// No help topics apply to this page, and the progress bar is set to 52.
			// WirelessFailurePage, which follows on a long answer, sets it to 56.
			NetworkPlannerApplication.MainForm.HelpTopicsControl.SetHelpTopics(new string[] {});
			NetworkPlannerApplication.MainForm.ProgressBarAmount = 52;

			Solution solution = NetworkPlannerApplication.Solution;

			// get the names of the first two computers in the solution
			int primaryComputerID = solution.GetPrimaryComputer();
			Computer primaryComputer = solution.GetComputer(primaryComputerID);
          
			// The second computer is ID 1 unless the primary is 1, in which case it is ID 2.
			int otherComputerID = primaryComputerID == 1 ? 2 : 1;
			Computer otherComputer = solution.GetComputer(otherComputerID);

			// set up strings
			string betweenFormat = NetworkPlannerApplication.GetResourceString("betweenxandy");
        
			// The betweenxandy resource is a format string that receives the primary computer's
			// name first and the other computer's name second.
			Between1and2Label.Text = String.Format(betweenFormat, 
                                             primaryComputer.Name, otherComputer.Name);

			// Mobility is a property of the room the computer is assigned to, looked up by RoomID,
			// not of the computer itself.
			if (solution.GetRoom(otherComputer.RoomID).MobileLocation)
			{
				Between1and2Label.ForeColor = NetworkPlannerApplication.GrayedOutColor;
				Between1and2ComboBox.Hide();

				labelMobile2.Show();
				// The hidden combobox is reset to 0 so a mobile computer always counts as short.
				// Otherwise an earlier "morethanx" choice would still send the user to
				// WirelessFailurePage.
				Between1and2ComboBox.SelectedIndex = 0;
				labelMobile2.Text = String.Format(NetworkPlannerApplication.GetResourceString("distancemobile"), otherComputer.Name);
			}
			else
			{
				// The color and combobox are restored here because the page can be entered again
				// after an earlier visit hid them for a mobile computer.
				Between1and2Label.ForeColor = NetworkPlannerApplication.ControlColor;
				Between1and2ComboBox.Show();
				labelMobile2.Hide();
			}

			if (solution.NumberComputers > 2)
			{
				Between1and3Label.Show();
				Between1and3ComboBox.Show();

				// The third computer is the next ID after the second, skipping the primary. With
				// primary 2: 1 becomes 2, which is the primary, so it becomes 3. With primary 1: 2
				// becomes 3.
				otherComputerID++;

				// don't show the primary computer twice
				if (otherComputerID == primaryComputerID) 
				{
					// With primary 3, the second ID is 1 and the increment gives 2, which is not
					// the primary, so no skip happens and the rows pair 3 with 1 and 3 with 2.
					otherComputerID++;
				}

				otherComputer = solution.GetComputer(otherComputerID);

				Between1and3Label.Text = String.Format(betweenFormat, 
					primaryComputer.Name, otherComputer.Name);

				if (solution.GetRoom(otherComputer.RoomID).MobileLocation)
				{
					Between1and3Label.ForeColor = NetworkPlannerApplication.GrayedOutColor;
					Between1and3ComboBox.Hide();
					
					labelMobile3.Show();
					Between1and3ComboBox.SelectedIndex = 0;
					labelMobile3.Text = String.Format(NetworkPlannerApplication.GetResourceString("distancemobile"), otherComputer.Name);
				}
				else
				{
					Between1and3Label.ForeColor = NetworkPlannerApplication.ControlColor;
					Between1and3ComboBox.Show();
					labelMobile3.Hide();
				}
			}
			else
			{
				// With only two computers the third row is hidden, and OnWizardNext also ignores
				// its combobox.
				Between1and3Label.Hide();
				Between1and3ComboBox.Hide();
				labelMobile3.Hide();
			}
			
			base.OnEnterPage ();
		}

		public override void OnWizardNext(WizardButtonClickEventArgs e)
		{
			Solution solution = NetworkPlannerApplication.Solution;

			// This is true only when every pair that is checked is at index 0 (short).
			bool allDistancesShort = Between1and2ComboBox.SelectedIndex == 0;

			// The 1-and-3 selection counts only when a third computer exists.
			if (solution.NumberComputers > 2)
			{
				allDistancesShort = allDistancesShort && Between1and3ComboBox.SelectedIndex == 0;
			}

			if (allDistancesShort)
			{
				// Pages are looked up by type, so the next index follows the page's position in
				// MainForm.Pages rather than a fixed number.
				e.NextStepIndex = NetworkPlannerApplication.MainForm.Pages.IndexOf(typeof(WirelessWallsPage));
			}
			else
			{
				e.NextStepIndex = NetworkPlannerApplication.MainForm.Pages.IndexOf(typeof(WirelessFailurePage));
			}
			
			base.OnWizardNext (e);
		}

		public override void OnWizardBack(WizardButtonClickEventArgs e)
		{
			// Back always goes to WirelessPage, whatever the selections are.
			e.NextStepIndex = NetworkPlannerApplication.MainForm.Pages.IndexOf(typeof(WirelessPage));
			base.OnWizardBack(e);
		}

	}
}
