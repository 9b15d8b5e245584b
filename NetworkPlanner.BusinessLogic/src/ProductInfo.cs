using System;
using System.Collections;
using System.Xml;

namespace NetworkPlanner.BusinessLogic
{
	/// <summary>
	/// Knows how to process the ProductInfo configuration file.
	/// </summary>
	public class ProductInfo
	{
		//
		// Constructor
		//
		public ProductInfo()
		{
		}

		//
		// Public properties
		//
		public string FilePath
		{
			get {return filePath;}
			set {filePath = value;}
		}

		public bool RecommendComputersWithNics
		{
			get 
			{
				// -1 means that this property wasn't set
				if ( docLoaded && recommendComputersWithNicsState < 0 )
				{
					// NIC's should be recommended if the Xml doc has entries for
					// these product types.
					ProductType[] ptList = new ProductType[] 
						{ProductType.NotebookEthernet, ProductType.NotebookWireless, ProductType.DesktopEthernet};
					// Assume yes, and drop to 0 as soon as one of the three product types is
					// missing.
					recommendComputersWithNicsState = 1;

					for ( int i = 0; i < ptList.Length; i++ )
					{
						string xpathQuery = string.Format( "//ProductType[@ID='{0}']", (int)ptList[i] );
						XmlNode ptNode = xmlDoc.SelectSingleNode( xpathQuery );
						if ( ptNode == null )
						{
							recommendComputersWithNicsState = 0;
							break;
						}
					}
				}

				return recommendComputersWithNicsState > 0;
			}
		}

		/// <summary>
		/// Load the ProductInfo information from the Xml configuration file.
		/// </summary>
		public void Load()
		{
			XmlTextReader xmlReader = null;
			try
			{
				xmlReader = new XmlTextReader( filePath );
				// No resolver, so external entities and DTDs referenced by the file are not
				// fetched.
				xmlReader.XmlResolver = null;
				xmlDoc.Load( xmlReader );
				docLoaded = true;
			}
			catch ( System.Exception e )
			{
				string msg = string.Format( "Failed to load XML file {0}\n{1}", filePath, e.ToString() );
				// Every load failure is wrapped, so callers only need to catch SolutionException.
				throw new SolutionException( msg );
			}
			finally
			{
				if ( xmlReader != null )
				{
					xmlReader.Close();
				}
			}
		}

		/// <summary>
		/// Extract the product Pros & Cons info from the Xml configuration file.
		/// </summary>
		/// <param name="prodType">
		/// The product being described
		/// </param>
		/// <returns>
		/// A ProsAndCons object describing the product
		/// </returns>
		public DescProsCons GetProsCons( ProductType prodType, ArrayList helpTopics )
		{
			// Loads on first use; later calls reuse the parsed document.
			if ( !docLoaded ) Load();

			// Find the product data
			string xpathQuery = string.Format( "//ProductType[@ID='{0}']", (int)prodType );
			XmlNode ptNode = xmlDoc.SelectSingleNode( xpathQuery );
			if ( ptNode == null )
			{
				// Unlike the other lookups this does not throw; the message becomes the
				// description.
				return new DescProsCons( "Product Type not found" );
			}

			// Get the solution description
			XmlNode solutionDescriptionNode = ptNode["SolutionDescription"];
			string solutionDescription = ( solutionDescriptionNode != null ) ? solutionDescriptionNode.InnerText : "";

			// Create the container to fill out
			DescProsCons dpc = new DescProsCons( solutionDescription );

			// Get the Pros (advantages)
			XmlNode prosNode = ptNode.SelectSingleNode( "AdvantageList" );
			if ( prosNode != null )
			{
				// iterate thru each advantage node, internal text contains advantage description
				foreach ( XmlNode node in prosNode )
				{
					dpc.Pros.Add( node.InnerText );
				}
			}

			// Get the Cons (disadvantages)
			XmlNode consNode = ptNode.SelectSingleNode( "DisadvantageList" );
			if ( consNode != null )
			{
				// iterate thru each disadvantage node, internal text contains disadvantage description
				foreach ( XmlNode node in consNode )
				{
					dpc.Cons.Add( node.InnerText );
				}
			}

			// Append the cached help topic IDs
			XmlNode topicsNode = ptNode.SelectSingleNode( "HelpTopicList" );
			if ( topicsNode != null )
			{
				// iterate thru each topic node, internal text contains the topic ID
				foreach ( XmlNode node in topicsNode )
				{
					string topicId = node.InnerText;
					// helpTopics collects IDs across calls; duplicates are skipped so each topic
					// is listed once.
					if ( !helpTopics.Contains( topicId ) )
					{
						helpTopics.Add( topicId );
					}
				}
			}

			return dpc;
		}

		/// <summary>
		/// Extract the product description.
		/// </summary>
		/// <param name="prodType">
		/// The product to describe
		/// </param>
		/// <returns>A ShoppingItem object that can describe the product</returns>
		public ShoppingItem GetShoppingItem( ProductType prodType )
		{
			if ( !docLoaded ) Load();

			// Find the product data
			string xpathQuery = string.Format( "//ProductType[@ID='{0}']", (int)prodType );
			XmlNode ptNode = xmlDoc.SelectSingleNode( xpathQuery );
			if ( ptNode == null )
			{
				throw new SolutionException( "Product Type not found" );
			}

			ShoppingItem si = new ShoppingItem();
			// Throws NullReferenceException if the product has no Description element.
			si.Description = ptNode["Description"].InnerText;

			// Get HelpTopicId if one exists
			XmlNode helpTopicIdNode = ptNode["ProductHelpTopicId"];
			if ( helpTopicIdNode != null )
			{
				si.ProductHelpTopicId = helpTopicIdNode.InnerText;
			}

			// Get Product URL if one exists
			XmlNode urlNode = ptNode["ProductPageURL"];
			if ( urlNode != null )
			{
				si.ProductPageURL = urlNode.InnerText;
			}

			XmlNode onlinePurchaseNode = ptNode.SelectSingleNode( "ShoppingInfo" );
			if ( onlinePurchaseNode != null )
			{
				XmlNode node = onlinePurchaseNode.Attributes.GetNamedItem( "isAvailableForOnlinePurchase" );
				// Case-insensitive, so "True" and "TRUE" also count; any other value leaves the
				// item offline.
				if ( (node != null) && (String.Compare( node.Value, "true", true ) == 0) )
				{
					si.OnlinePurchase = true;
					// When online purchase is on, all four child elements must be present or this
					// throws.
					si.MSShopID = onlinePurchaseNode["MSShopID"].InnerText;
					si.SKU = onlinePurchaseNode["SKU"].InnerText;
					si.MSRP = onlinePurchaseNode["MSRP"].InnerText;
					si.SiteID = onlinePurchaseNode["SiteID"].InnerText;
				}
			}

			return si;
		}

		/// <summary>
		/// Extract the product description.
		/// </summary>
		/// <param name="prodType">
		/// The product to describe
		/// </param>
		/// <returns>The one sentence description of the product</returns>
		public string GetDescription( ProductType prodType )
		{
			if ( !docLoaded ) Load();

			// Find the product data
			string xpathQuery = string.Format( "//ProductType[@ID='{0}']", (int)prodType );
			XmlNode ptNode = xmlDoc.SelectSingleNode( xpathQuery );
			if ( ptNode == null )
			{
				throw new SolutionException( "Product Type not found" );
			}

			return ptNode["Description"].InnerText;
		}

		//
		// private members
		//
		private string filePath = "ProductInfo_Config.xml";
		private bool docLoaded = false;
		private XmlDocument xmlDoc = new XmlDocument();
		private int recommendComputersWithNicsState = -1;
	}
}
