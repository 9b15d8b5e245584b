namespace NetworkPlanner.BusinessLogic
{
	/// <summary>
	/// A Room
	/// </summary>
	public class Room
	{
		/// <summary>
		/// Create a room
		/// </summary>
		/// <param name="id">The room ID, must be a natural number</param>
		public Room(int id)
		{
			// The ID is stored as given; nothing here checks that it is positive.
			roomID = id;
		}

		/// <summary>
		/// Get/set the name of the room
		/// </summary>
		public string Name
		{
			get { return name; }
			set 
			{ 
				// The same 25-character cap as Computer.Name, so a longer name loses its tail
				// rather than being rejected.
				if ( value.Length <= Solution.NameMax )
					name = value;
				else
					name = value.Substring(0, Solution.NameMax);
			}
		}

		/// <summary>
		/// Does the room contain a computer that can never be connection to a wall jack
		/// </summary>
		public bool MobileLocation { get { return mobileLocation; } }

		/// <summary>
		/// Set the room attrivutes
		/// </summary>
		public void Define( string name, bool mobile )
		{
			Name = name;
			mobileLocation = mobile;
			// Define is the only place inUse becomes true, so a room counts as set up only after
			// Define is called.
			inUse = true;
		}

		//======================================================
		// Private fields
		//======================================================

		private int roomID;					// Unique ID of this room
		private string name;				// Name of this room
		private bool mobileLocation = false;// Do not have a wall jack
		internal bool inUse = false;		// Has this room been setup by user

		// Used by solver code

		internal int order = -1;			// The logical ordering of rooms based on the room that has
											// primary computer (1st), then secondary (2nd), then the 3rd, etc.
		internal int computerCount = 0;		// How many computers a defined in this room
	}
}
