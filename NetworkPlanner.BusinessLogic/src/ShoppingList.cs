using System.Collections;

namespace NetworkPlanner.BusinessLogic
{
	/// <summary>
	/// Encapsulates a list of shopping items
	/// </summary>
	public class ShoppingList
	{
		/// <summary>
		/// Constructor for ShoppingList
		/// </summary>
		/// <param name="shoppingList">The collection of ShoppingItems</param>
		/// <param name="upgrade">A flag to indicate that an OS upgrade is recommended</param>
		public ShoppingList( ArrayList shoppingList, bool upgrade )
		{
			// The list is kept by reference, so later changes by the caller show through
			// ShoppingItems.
			shoppingItems = shoppingList;
			// The flag is set here and never recalculated from the items.
			upgradeToXP = upgrade;
		}

		/// <summary>
		/// A flag to indicate that an operating system upgrade is recommended
		/// </summary>
		public bool UpgradeToXP	{ get { return upgradeToXP; } }
	
		/// <summary>
		/// A collection of ShoppingItem objects that comprise individual
		/// shopping entries.  The collection only contains eligible shopping 
		/// entries.  Items that don't apply are suppressed.
		/// </summary>
		public ArrayList ShoppingItems	{ get { return shoppingItems; } }
	
		// Private members

		internal ArrayList shoppingItems;
		internal bool upgradeToXP = false;
	}
}
