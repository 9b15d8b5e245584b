using NetworkPlanner.Wizard;

namespace NetworkPlanner.WindowsApplication
{
	/// <summary>
	/// A question about the wiring between the rooms, kept in Answer. Only asked when the
	/// computers stand in more than one room.
	/// </summary>
	public abstract class JacksPage : YesNoPage
	{
		protected JacksPage(string key, int progress, params string[] helpTopics) : base(key, progress, helpTopics)
		{
		}

		protected abstract bool Answer { get; set; }

		public override bool QuerySkipPage()
		{
			return NetworkPlannerApplication.Solution.AreAllComputersInSameRoom();
		}

		public override void OnEnterPage()
		{
			YesRadioButton.Checked = Answer;
			NoRadioButton.Checked = !Answer;
			base.OnEnterPage();
		}

		public override void OnWizardNext(WizardButtonClickEventArgs e)
		{
			Answer = YesRadioButton.Checked;
			base.OnWizardNext(e);
		}
	}
}
