using System.Windows.Forms;

namespace NetworkPlanner.WindowsApplication
{
	/// <summary>
	/// Shows the larger sample picture behind one of the guide page's thumbnails.
	/// </summary>
	public class ImagePopup : MessageForm
	{
		public enum ImageType { Diagram, ShoppingList, Instructions }

		private ImagePopup(ImageType type)
			: base(NetworkPlannerApplication.GetResourceString("sample" + type.ToString().ToLower()), null,
				NetworkPlannerApplication.LoadBitmap("sample_" + type.ToString().ToLower() + ".png"))
		{
		}

		public static void Show(ImageType type)
		{
			using (ImagePopup form = new ImagePopup(type))
			{
				form.ShowDialog();
			}
		}
	}
}
