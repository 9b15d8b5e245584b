using NetworkPlanner.Wizard;

namespace NetworkPlanner.WindowsApplication
{
	/// <summary>
	/// Asks whether to consider a wireless network. Yes runs the wireless check (distance, walls,
	/// then the OK or failure page); No rules wireless out and goes on to the jack questions.
	/// </summary>
	public class WirelessPage : YesNoPage
	{
		public WirelessPage() : base("wireless", 50, "0801")
		{
			YesRadioButton.Checked = true;
		}

		public override void OnWizardNext(WizardButtonClickEventArgs e)
		{
			if (YesRadioButton.Checked)
			{
				e.NextStepIndex = NetworkPlannerApplication.MainForm.Pages.IndexOf(typeof(WirelessDistancePage));
			}
			else
			{
				NetworkPlannerApplication.Solution.WirelessSuitable = false;
			}
			base.OnWizardNext(e);
		}
	}
}
