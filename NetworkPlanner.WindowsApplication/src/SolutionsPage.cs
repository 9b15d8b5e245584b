/*
 * Shows the options generated from the shared Solution in a full-panel control laid over the
 * question panel, with help topics docked at its right. Each OnEnterPage builds new controls.
 * OnWizardNext stores the chosen index as the solution's topology and saves the configuration text
 * the detail page displays. Both Next and Back remove the control from the form.
 */
namespace NetworkPlanner.WindowsApplication
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using NetworkPlanner.BusinessLogic;
	using NetworkPlanner.Wizard;

	/// <summary>
	///		Summary description for SolutionsPage.
	/// </summary>
	public class SolutionsPage : WizardPage
	{
		private SolutionsControl solutionsControl;
		private HelpTopicsControl helpTopicsControl;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// The index preselected on entry starts at 1. It is kept after Next, so coming back
		/// restores the user's choice, and it is reset to 1 on Back.
		/// </summary>
		private int saveChoice = 1;

		public SolutionsPage()
		{
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SolutionsPage));
			this.AccessibleDescription = ((System.String)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((System.String)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((System.Boolean)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((System.Boolean)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "SolutionsPage";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((System.Int32)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((System.Boolean)(resources.GetObject("$this.Visible")));
		}

		#endregion

		public override void OnEnterPage()
		{
			NetworkPlannerForm form = NetworkPlannerApplication.MainForm;
			Solution solution = NetworkPlannerApplication.Solution;

			// update progress bar
			form.ProgressBarAmount = 100;

			// hide help topics and question panels
			form.HelpTopicsControl.Hide();
			form.QuestionPanel.Hide();

			// generate solutions control
			Options options = solution.GenerateOptions();

			// A new control is built on each entry; the previous one was already removed from the
			// form by Next or Back.
			solutionsControl = new SolutionsControl();
			solutionsControl.Location = NetworkPlannerMetrics.FullPanelLocation;
			solutionsControl.Size = NetworkPlannerMetrics.FullPanelSize;
			solutionsControl.SetSolutionInfo(options);
			solutionsControl.SelectedIndex = saveChoice;

			// generate help topics control
			helpTopicsControl = new HelpTopicsControl();
			helpTopicsControl.Size = NetworkPlannerMetrics.HelpTopicsSize;
			helpTopicsControl.Dock = DockStyle.Right;
			helpTopicsControl.TabIndex = 0;

			// Copies the help topics, cast to string, into an array for SetHelpTopics; an empty
			// list gives an empty array.
			string[] topics = new string[options.HelpTopics.Count];
			for (int i = 0; i < options.HelpTopics.Count; i++) topics[i] = (string) options.HelpTopics[i];
			
			helpTopicsControl.SetHelpTopics(topics);
			solutionsControl.Controls.Add(helpTopicsControl);

			// position solutions over questions panel
			form.Controls.Add(solutionsControl);
			solutionsControl.BringToFront();
		}

		public override void OnWizardNext(WizardButtonClickEventArgs e)
		{
			NetworkPlannerForm form = NetworkPlannerApplication.MainForm;

			// save solution
			saveChoice = solutionsControl.SelectedIndex;
			// The saved index picks the topology used later by the detail page.
			NetworkPlannerApplication.Solution.SelectTopology( saveChoice);
			NetworkPlannerApplication.SelectedConfigurationText = solutionsControl.SelectedConfigurationText;

			form.Controls.Remove(solutionsControl);
			base.OnWizardNext (e);
		}

		public override void OnWizardBack(WizardButtonClickEventArgs e)
		{
			NetworkPlannerForm form = NetworkPlannerApplication.MainForm;

			// show help topics and question panels
			form.HelpTopicsControl.Show();
			form.QuestionPanel.Show();

			form.Controls.Remove(solutionsControl);
			saveChoice = 1;

			base.OnWizardBack (e);
		}
	}
}
