using System.Windows.Forms;

namespace NetworkPlanner.WindowsApplication
{
	/// <summary>
	/// Shows a help topic: its title, its text and, when it has one, its picture from the Images
	/// folder.
	/// </summary>
	public class HelpPopupForm : MessageForm
	{
		private HelpPopupForm(string title, string text, string imagePath)
			: base(title, text, imagePath == null ? null : NetworkPlannerApplication.LoadBitmap(imagePath))
		{
		}

		public static void Show(string title, string text, string imagePath)
		{
			using (HelpPopupForm form = new HelpPopupForm(title, text, imagePath))
			{
				form.ShowDialog();
			}
		}
	}
}
