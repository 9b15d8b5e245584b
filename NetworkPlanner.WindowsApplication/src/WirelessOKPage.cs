using NetworkPlanner.Wizard;

namespace NetworkPlanner.WindowsApplication
{
	/// <summary>
	/// This page is shown when the distances and walls suit wireless. Entering it marks wireless
	/// as suitable, and Next leads on to the jack questions.
	/// </summary>
	public class WirelessOKPage : TextPage
	{
		public WirelessOKPage() : base("wirelessok", 56)
		{
		}

		public override void OnEnterPage()
		{
			NetworkPlannerApplication.Solution.WirelessSuitable = true;
			base.OnEnterPage();
		}

		public override void OnWizardNext(WizardButtonClickEventArgs e)
		{
			// The next page in order is WirelessFailurePage, so Next names the jack question.
			e.NextStepIndex = NetworkPlannerApplication.MainForm.Pages.IndexOf(typeof(EthernetJacksPage));
			base.OnWizardNext(e);
		}
	}
}
