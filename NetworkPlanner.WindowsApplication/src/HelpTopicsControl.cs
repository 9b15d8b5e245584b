using System.Drawing;
using System.Windows.Forms;

namespace NetworkPlanner.WindowsApplication
{
	/// <summary>
	/// The help pane beside the question: one help link per topic of the current page.
	/// </summary>
	public class HelpTopicsControl : UserControl
	{
		public HelpTopicsControl()
		{
			BackColor = NetworkPlannerApplication.HelpBackColor;
		}

		/// <summary>
		/// Replaces the links with one HelpTopicLinkLabel per id, stacked from the top.
		/// </summary>
		public void SetHelpTopics(params string[] ids)
		{
			SuspendLayout();
			Controls.Clear();
			int top = 8;
			foreach (string id in ids)
			{
				HelpTopicLinkLabel link = new HelpTopicLinkLabel();
				link.Font = NetworkPlannerApplication.BodyFont;
				link.Bounds = new Rectangle(8, top, Width - 16, 0);
				link.ID = id;
				Controls.Add(link);
				FormUtils.SizeHeightToText(link);
				top = link.Bottom + 8;
			}
			ResumeLayout();
		}
	}
}
