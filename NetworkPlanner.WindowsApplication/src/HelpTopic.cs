namespace NetworkPlanner.WindowsApplication
{
	/// <summary>
	/// A help topic contains an ID, title, a text body, and an optional
	/// image file.  This class is only used by the <see cref="Help"/> class
	/// and is not meant to be instantiated or used outside the Help class.
	/// </summary>
	public class HelpTopic
	{
		private string strId = null;
		private string strTitle = null;
		private string strText = null;
		private string strImagePath = null;
		
		/// <summary>
		/// This class is only used by the <see cref="Help"/> class
		/// and is not meant to be instantiated or used outside the Help class.
		/// </summary>
		public HelpTopic(string id, string title, string text, string imagePath)
		{
			Id = id;
			Title = title;
			Text = text;
			ImagePath = imagePath;
		}

		/// <summary>
		/// The parameterless form lets the loader fill properties one at a time; ImagePath stays
		/// null when the topic has no image.
		/// </summary>
		public HelpTopic()	{}

		public string Id
		{
			get { return strId; }
			set { strId = value;}
		}
		public string Title
		{
			get { return strTitle; }
			set { strTitle = value;}
		}
		public string Text
		{
			get { return strText; }
			set { strText = value;}
		}
		public string ImagePath
		{
			get { return strImagePath; }
			set { strImagePath = value;}
		}
	}
}
