using System.Collections;

namespace NetworkPlanner.BusinessLogic
{
	/// <summary>
	/// Each instruction read from the configuration file has the Instruction type.
	/// </summary>
	public class Instruction
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public Instruction()
		{
		}

		/// <summary>
		/// Constructor with description
		/// </summary>
		public Instruction( string desc )
		{
			description = desc;
		}

		/// <summary>
		/// Constructor with description and level
		/// </summary>
		public Instruction( string desc, int level )
		{
			description = desc;
			this.level = level;
		}

		/// <summary>
		/// Identifies the 'level' of the instruction.  Zero is top.
		/// </summary>
		public int Level
		{
			// Zero is a top step; substeps from ProcessSubStepList start at 1 and grow by one per
			// nesting.
			get { return level; }
			set { level = value; }
		}

		/// <summary>
		/// Get/Set the description text
		/// </summary>
		/// <remarks>
		/// The text can contain substitution parameters.
		/// </remarks>
		public string Description
		{
			get { return description; }
			set { description = value; }
		}

		private string description;
		private int level = 0;
	}

	/// <summary>
	/// Structure to contain setup instructions.
	/// </summary>
	/// <remarks>
	/// The structure of this container is:
	///   A goal section has two components: a heading and a goal statement.
	///   Each goal section contains a list of steps.
	///   Steps can have substeps.
	///   Steps can have tips.
	///   Tips can have substeps.
	/// </remarks>
	public class GoalSection
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public GoalSection( string heading, string goal )
		{
			this.heading = heading;
			this.goal = goal;
		}

		/// <summary>
		/// Get/Set the text for the heading
		/// </summary>
		public string Heading
		{
			get { return heading; }
			set { heading = value; }
		}

		/// <summary>
		/// Get/Set the text for the goal
		/// </summary>
		public string Goal
		{
			get { return goal; }
			set { goal = value; }
		}

		/// <summary>
		/// Get a reference to the list of steps.
		/// </summary>
		/// <returns>An ArrayList containing Instruction objects</returns>
		public ArrayList Steps
		{
			get { return steps; }
		}

		/// <summary>
		/// Get a reference to the list of tips.
		/// </summary>
		/// <returns>An ArrayList containing Instruction objects</returns>
		public ArrayList Tips
		{
			get { return tips; }
		}

		/// <summary>
		/// Add the a step to the goal
		/// </summary>
		public void AddStep( Instruction instruction )
		{
			// Steps and tips are kept in two separate lists, so the step a tip follows is not
			// recorded in this class.
			steps.Add( instruction );
		}

		/// <summary>
		/// Add the a tip to the goal
		/// </summary>
		/// <remarks>
		/// This can only be called following a call to AddStep()
		/// </remarks>
		public void AddTip( Instruction instruction )
		{
			// Nothing here enforces the AddStep order; the rule is left to the caller.
			tips.Add( instruction );
		}

		private string heading = null;
		private string goal = null;
		private ArrayList steps = new ArrayList();
		private ArrayList tips = new ArrayList();
	}

	/// <summary>
	/// Container for a list of instructions.
	/// </summary>
	/// <remarks>
	/// The structure of this container is a bit clunky in that the mandatory substructures
	/// are not enforced.  To do so would require more complex containers with propertes
	/// and accessors that do not explicitly act as containers.
	/// </remarks>
	public class InstructionList
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public InstructionList()
		{
		}

		/// <summary>
		/// Get/Set the string to be displayed before the goal sections.
		/// </summary>
		public string Preamble
		{
			get { return preamble; }
			set { preamble = value; }
		}

		/// <summary>
		/// Get/Set the string to be displayed after the goal sections.
		/// </summary>
		public string Postamble
		{
			get { return postamble; }
			set { postamble = value; }
		}

		/// <summary>
		/// Get a reference to the list of goal sections.
		/// </summary>
		/// <returns>An ArrayList containing GoalSection objects</returns>
		public ArrayList Goals
		{
			get { return goals; }
		}

		/// <summary>
		/// Clear the instructions and all parameters.
		/// </summary>
		public void Clear()
		{
			preamble = null;
			postamble = null;
			// The goal list itself is kept so references handed out by Goals stay valid but become
			// empty.
			goals.Clear();
		}

		private string preamble = null;
		private string postamble = null;
		private ArrayList goals = new ArrayList();
	}
}
