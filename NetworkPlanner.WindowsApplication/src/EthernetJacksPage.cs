namespace NetworkPlanner.WindowsApplication
{
	/// <summary>
	/// Asks whether the rooms can be joined by Ethernet cable or jacks (Solution.EthernetSuitable).
	/// </summary>
	public class EthernetJacksPage : JacksPage
	{
		public EthernetJacksPage() : base("ethernetjacks", 58, "0901")
		{
		}

		protected override bool Answer
		{
			get { return NetworkPlannerApplication.Solution.EthernetSuitable; }
			set { NetworkPlannerApplication.Solution.EthernetSuitable = value; }
		}
	}
}
