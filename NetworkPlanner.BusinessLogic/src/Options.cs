using System.Collections;

namespace NetworkPlanner.BusinessLogic
{
	/// <summary>
	/// A description of the network configuration options
	/// </summary>
	public class Options
	{
		/// <summary>
		/// Constructor for the Options class.
		/// </summary>
		/// <param name="descList">an ArrayList of ConfigOption instances</param>
		/// <param name="helpList">an ArrayList of help topics</param>
		public Options( ArrayList descList, ArrayList helpList )
		{
			// Descriptions and HelpTopics are expected to run in parallel, one entry per option,
			// but the lengths are not checked.
			descProsCons = descList;
			// The count is captured once, so later changes to descList are not reflected in Count.
			// A null descList throws here.
			count = descList.Count;
			helpTopics = helpList;
		}

		/// <summary>
		/// A count of the config options
		/// </summary>
		public int Count
		{
			get { return count; }
		}
		
		/// <summary>
		/// A list of the topology descriptions and pro/cons
		/// </summary>
		public ArrayList Descriptions
		{
			get { return descProsCons; }
		}

		/// <summary>
		/// A list of the help topic links for each of the network configurations
		/// </summary>
		public ArrayList HelpTopics
		{
			get { return helpTopics; }
		}

		//==========================================================================	
		// Private members
		//==========================================================================	
			
		internal int count;
		internal ArrayList descProsCons;
		internal ArrayList helpTopics;
	}
}
