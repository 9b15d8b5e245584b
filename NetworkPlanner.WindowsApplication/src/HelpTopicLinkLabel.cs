using System.Windows.Forms;

namespace NetworkPlanner.WindowsApplication {
	/// <summary>
	/// A link label used to invoke a help topic.  The Text property of this
	/// control will automatically be set based on the associated help topic.
	/// </summary>
	public class HelpTopicLinkLabel : LinkLabel 
	{	
		/// <summary>
		/// A link label used to invoke a help topic.  The Text property of this
		/// control will automatically be set based on the associated help topic.
		/// </summary>
		public HelpTopicLinkLabel()
		{
		}
		
		private string id;
		private string description;
		private string imageRelativePath;

		/// <summary> 
		/// Gets or sets the id of the help topic.
		/// </summary>
		public string ID 
		{
			get { return id; }
			set
			{
				id = value;
				// Setting the id looks up the topic at once, so help must be loaded first or this
				// throws.
				HelpTopic ht = Help.getHelpTopic(value);
				Text = ht.Title;
				// The whole caption becomes the clickable area, recomputed for the new title's
				// length.
				LinkArea = new LinkArea(0, Text.Length);
				description = ht.Text;
				imageRelativePath = ht.ImagePath;
			}
		}
		
		/// <summary> 
		/// Applies the help link colors and hooks up the click handler.
		/// </summary>
		protected override void OnCreateControl() 
		{
			LinkColor = NetworkPlannerApplication.LinkColor;
			ActiveLinkColor = NetworkPlannerApplication.ActiveLinkColor;
			LinkBehavior = LinkBehavior.HoverUnderline;

			BackColor = NetworkPlannerApplication.HelpBackColor;

			// Subscribing here instead of in the constructor ties the handler to control creation.
			LinkClicked+=new LinkLabelLinkClickedEventHandler(OnClicked);

			base.OnCreateControl();
		}


		/// <summary>Fired when the link is clicked.  Pops up a HelpPopupForm to
		/// display the help item</summary>
		private void OnClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			HelpPopupForm.Show(Text, description, imageRelativePath);
		}
	}
}
