namespace NetworkPlanner.WindowsApplication
{
	/// <summary>
	/// Asks whether each room with a computer has a phone jack (Solution.HPNAPossible).
	/// </summary>
	public class PhoneJacksPage : JacksPage
	{
		public PhoneJacksPage() : base("phonejacks", 67, "1001")
		{
		}

		protected override bool Answer
		{
			get { return NetworkPlannerApplication.Solution.HPNAPossible; }
			set { NetworkPlannerApplication.Solution.HPNAPossible = value; }
		}
	}
}
