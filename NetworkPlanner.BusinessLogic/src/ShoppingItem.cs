namespace NetworkPlanner.BusinessLogic
{
	/// <summary>
	/// Summary description for ShoppingItem.
	/// </summary>
	public class ShoppingItem
	{
		// Data to be displayed on the main screen
		private string description;
		private string productPageURL;
		private string productHelpTopicId;
		/// <summary>
		/// Defaults to one unit; uint keeps the quantity from going negative.
		/// </summary>
		private uint quantity = 1;
		private bool optional = false;

		// Data to be saved for online purchase
		private bool onlinePurchase = false;
		/// <summary>
		/// The four online purchase fields are set only when OnlinePurchase is true; otherwise they
		/// stay null.
		/// </summary>
		private string msShopID;
		private string sku;
		private string msrp;
		private string siteID;

		// Data to be displayed on the wizard page
		private char callout = ' ';

		/// <summary>
		/// Constructor
		/// </summary>
		public ShoppingItem()
		{
		}

		/// <summary>
		/// Get/Set the product description
		/// </summary>
		public string Description
		{
			get { return description; }
			set { description = value; }
		}

		/// <summary>
		/// Get/Set the product page URL
		/// </summary>
		public string ProductPageURL
		{
			get { return productPageURL; }
			set { productPageURL = value; }
		}

		/// <summary>
		/// Get/Set the product help topic id
		/// </summary>
		public string ProductHelpTopicId
		{
			get { return productHelpTopicId; }
			set { productHelpTopicId = value; }
		}

		/// <summary>
		/// Get/Set the quantity
		/// </summary>
		public uint Quantity
		{
			get { return quantity; }
			set { quantity = value; }
		}

		/// <summary>
		/// Get/Set whether the item is optional
		/// </summary>
		public bool Optional
		{
			get { return optional; }
			set { optional = value; }
		}

		/// <summary>
		/// Get/Set whether the item is available for online purchase
		/// </summary>
		public bool OnlinePurchase
		{
			get { return onlinePurchase; }
			set { onlinePurchase = value; }
		}

		/// <summary>
		/// Get/Set the shop id
		/// </summary>
		public string MSShopID
		{
			get { return msShopID; }
			set { msShopID = value; }
		}

		/// <summary>
		/// Get/Set the SKU
		/// </summary>
		public string SKU
		{
			get { return sku; }
			set { sku = value; }
		}

		/// <summary>
		/// Get/Set the MSRP
		/// </summary>
		public string MSRP
		{
			get { return msrp; }
			set { msrp = value; }
		}

		/// <summary>
		/// Get/Set the site id
		/// </summary>
		public string SiteID
		{
			get { return siteID; }
			set { siteID = value; }
		}

		/// <summary>
		/// Get/Set the callout character
		/// </summary>
		public char Callout
		{
			get { return callout; }
			set { callout = value; }
		}
	}
}
