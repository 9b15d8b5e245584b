using System;
using System.Collections;
using System.Xml;

namespace NetworkPlanner.BusinessLogic
{
	/// <summary>
	/// Knows how to read the Instructions configuration file.
	/// </summary>
	public class SetupInstructions
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SetupInstructions()
		{
			// Default placeholders so descriptions that name these parameters render before real
			// names are defined.
			paramTable.Add( "computer", "<computer name>" );
			paramTable.Add( "room", "<room name>" );
		}


		//
		// Public properties
		//
		public string FilePath
		{
			get {return filePath;}
			set {filePath = value;}
		}

		/// <summary>
		/// Load the data from the XML file.
		/// </summary>
		public void Load()
		{
			XmlTextReader xmlReader = null;
			try
			{
				xmlReader = new XmlTextReader( filePath );
				xmlReader.XmlResolver = null;
				xmlDoc.Load( xmlReader );
				docLoaded = true;			
			}
			catch ( System.Exception e )
			{
				string msg = string.Format( "Failed to load XML file {0}\n{1}", filePath, e.ToString() );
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
		/// Clear the instructions and all parameters.
		/// </summary>
		public void Clear()
		{
			instructionList.Clear();
			// Also drops the default computer and room entries; they are not restored.
			paramTable.Clear();
		}

		/// <summary>
		/// Return the instruction list instance.
		/// </summary>
		public InstructionList GetInstructions()
		{
			return instructionList;
		}

		/// <summary>
		/// DefineParameter()
		/// </summary>
		public void DefineParameter( string name, string value )
		{
			// Passing null removes the name, so later descriptions show UNDEFINED PARAMETER for
			// it.
			if ( value == null )
			{
				// Null value --> remove parameter from the table
				paramTable.Remove( name );
			}
			else
			{
				// Non-null, make sure it's up-to-date in the table.
				paramTable[ name ] = value;
			}
		}

		/// <summary>
		/// Extracts the preamble and postamble part of the instructions
		/// </summary>
		public void SetPreamblePostamble()
		{
			if ( !docLoaded ) Load();

			string xpathQuery;

			// Set the preamble text
			xpathQuery = string.Format( "//SetupStep[@ID='{0}']", (int)SetupStepType.Intro );
			XmlNode stepNode = xmlDoc.SelectSingleNode( xpathQuery );
			XmlNode preambleNode = null;
			if ( stepNode != null )
			{
				preambleNode = stepNode["Description"];
			}
			if ( preambleNode != null )
			{
				instructionList.Preamble = preambleNode.InnerText;
			}
			else
			{
				// A missing node puts a visible marker in the text instead of failing.
				instructionList.Preamble = String.Format( "PREAMBLE NOT FOUND: ID = {0}", SetupStepType.Intro );
			}
				
			// Set the postamble text
			xpathQuery = string.Format( "//SetupStep[@ID='{0}']", (int)SetupStepType.Finished );
			stepNode = xmlDoc.SelectSingleNode( xpathQuery );
			XmlNode postambleNode = null;
			if ( stepNode != null )
			{
				postambleNode = stepNode["Description"];
			}
			if ( postambleNode != null )
			{
				instructionList.Postamble = postambleNode.InnerText;
			}
			else
			{
				instructionList.Postamble = String.Format( "POSTAMBLE NOT FOUND: ID = {0}", SetupStepType.Finished );
			}
		}

		/// <summary>
		/// Start a new goal section.
		/// </summary>
		/// <param name="headerID">Identifier of the heading/goal info for this section</param>
		/// <remarks>
		/// Steps and Tips will be added to this section.
		/// </remarks>
		public void NewGoalSection( HeaderTipType headerID )
		{
			if ( !docLoaded ) Load();

			string xpathQuery = String.Format( "//Heading[@ID='{0}']", (int)headerID );
			XmlNode headingNode = xmlDoc.SelectSingleNode( xpathQuery );

			// Fallback texts stay if the heading or either child element is missing.
			string heading = String.Format( "HEADING TEXT NOT FOUND: ID = {0}", headerID );
			string goal = String.Format( "GOAL TEXT NOT FOUND: ID = {0}", headerID );
			if ( headingNode != null )
			{
				XmlNode descNode = headingNode["Description"];
				if ( descNode != null )
				{
					heading = descNode.InnerText;
				}

				descNode = headingNode["Goal"];
				if ( descNode != null )
				{
					// The goal gets parameter substitution; the heading text is used as is.
					goal = ProcessDescription( descNode );
				}
			}

			currentGoal = new GoalSection( heading, goal );
			// Later AddStep and AddTip calls go to this section until the next NewGoalSection.
			instructionList.Goals.Add( currentGoal );
		}

		/// <summary>
		/// Append a step to the instructions.
		/// </summary>
		/// <param name="stepID">
		/// Identifier of the step to append
		/// </param>
		/// <remarks>
		/// This method can throw a SolutionException
		/// </remarks>
		public void AddStep( SetupStepType stepID )
		{
			// NewGoalSection must be called first.
			if ( currentGoal == null )
			{
				throw new SolutionException( "currentGoal = null" );
			}

			if ( !docLoaded ) Load();

			string description = null;
			string xpathQuery = String.Format( "//SetupStep[@ID='{0}']", (int)stepID );
			XmlNode stepNode = xmlDoc.SelectSingleNode( xpathQuery );
			if ( stepNode == null )
			{
				description = String.Format( "STEP DESCRIPTION NOT FOUND: ID = {0}", stepID );
				currentGoal.AddStep( new Instruction( description ) );
				return;
			}

			// iterate thru each item in the step node
			foreach ( XmlNode node in stepNode )
			{
				// Children are read in document order, so a description and its substeps keep
				// their order.
				if ( node.Name == "Description" )
				{
					try
					{
						description = ProcessDescription( node );
					}
					catch ( SolutionException e )
					{
						// A bad description becomes an ERROR line rather than stopping the whole
						// guide.
						description = String.Format( "ERROR: {0}", e.Message );
					}
					currentGoal.AddStep( new Instruction( description ) );
				}
				else if ( node.Name == "SubStepList" )
				{
					try
					{
						// Substeps placed before a failure stay; only the error line is added
						// after them.
						ProcessSubStepList( node, 1, false );
					}
					catch ( SolutionException e )
					{
						Instruction stepInstr = new Instruction( String.Format( "ERROR: {0}", e.Message ) );
						stepInstr.Level = 1;
						currentGoal.AddStep( stepInstr );
					}
				}
			}
		}

		/// <summary>
		/// Append a tip to the last step appended
		/// </summary>
		/// <param name="tipID">
		/// Identifier of the tip to append
		/// </param>
		/// <remarks>
		/// This method can throw a SolutionException
		/// </remarks>
		public void AddTip( HeaderTipType tipID )
		{
			if ( currentGoal == null )
			{
				throw new SolutionException( "currentGoal = null" );
			}

			if ( !docLoaded ) Load();

			string desc = null;
			string xpathQuery = String.Format( "//Tip[@ID='{0}']", (int)tipID );
			XmlNode tipNode = xmlDoc.SelectSingleNode( xpathQuery );
			if ( tipNode == null )
			{
				desc = String.Format( "TIP NOT FOUND: ID = {0}", tipID );
				currentGoal.AddTip( new Instruction( desc ) );
				return;
			}

			// iterate thru each item in the tip node
			foreach ( XmlNode node in tipNode )
			{
				if ( node.Name == "Description" )
				{
					try
					{
						desc = ProcessDescription( node );
					}
					catch ( SolutionException e )
					{
						desc = String.Format( "ERROR: {0}", e.Message );
					}
					currentGoal.AddTip( new Instruction( desc ) );
				}
				else if ( node.Name == "SubStepList" )
				{
					try
					{
						// Tip substeps go to the tips list, not the steps list.
						ProcessSubStepList( node, 1, true );
					}
					catch ( SolutionException e )
					{
						Instruction tipInstr = new Instruction( String.Format( "ERROR: {0}", e.Message ) );
						tipInstr.Level = 1;
						currentGoal.AddTip( tipInstr );
					}
				}
			}
		}

		/// <summary>
		/// Enumerate all of the instructions, in document order, one at a time.
		/// </summary>
		/// <param name="description">
		/// Receives the text of the next instruction.
		/// </param>
		/// <param name="id">
		/// Receives the id of the next instruction.
		/// </param>
		/// <param name="level">
		/// Receives the level of indentation of the next instruction.
		/// </param>
		/// <returns>
		/// True as long as there are more instructions
		/// </returns>
		/// <remarks>
		/// Intended for debugging only.
		/// </remarks>
		public bool EnumerateAllInstructions( out string description, out string id, out int level )
		{
			description = id = null;
			level = 0;

			if ( ienumDoc == null )
			{
				if ( !docLoaded ) Load();

				// Starts walking the top-level elements and uses a scratch goal section to buffer
				// lines.
				ienumDoc = xmlDoc.DocumentElement.GetEnumerator();
				currentGoal = new GoalSection( null, null );
			}

			// A heading returns its text first; its goal text is handed out on the next call.
			if ( (goal != null) && (goal.Length > 0) )
			{
				id = "Goal";
				description = goal;
				goal = null;
				return true;
			}

			if ( currentGoal.Steps.Count > 0 )
			{
				ArrayList steps = currentGoal.Steps;
				// All buffered lines are out, so the buffer resets and the next element is read.
				if ( subStepIndex >= steps.Count )
				{
					subStepIndex = 0;
					steps.Clear();
				}
				else
				{
					id = null;
					Instruction instr = (Instruction)steps[ subStepIndex++ ];
					description = instr.Description;
					level = instr.Level;
					return true;
				}
			}

			// At the end the state resets, so the next call starts over from the first element.
			if ( !ienumDoc.MoveNext() )
			{
				// No more instructions
				ienumDoc = null;
				currentGoal = null;
				return false;
			}

			XmlNode sectionNode = (XmlNode)ienumDoc.Current;
			bool heading = false;
			string tag = null;
			if ( sectionNode.Name == "SetupStep" )
			{
				tag = "Step";
			}
			else if ( sectionNode.Name == "Tip" )
			{
				tag = "Tip";
			}
			else if ( sectionNode.Name == "Heading" )
			{
				tag = "Heading";
				heading = true;
				XmlNode descNode = sectionNode["Description"];
				if ( descNode != null )
				{
					description = descNode.InnerText;
				}

				XmlNode goalNode = sectionNode["Goal"];
				if ( goalNode != null )
				{
					try
					{
						goal = ProcessDescription( goalNode );
					}
					catch ( Exception e )
					{
						goal = String.Format( "ERROR: {0}", e.Message );
					}
				}

				level = 0;
			}
			else
			{
				// Unknown top-level elements are reported by name and the walk goes on.
				id = "Unexpected element";
				description = sectionNode.Name;
				return true;
			}

			XmlNode idNode = sectionNode.Attributes.GetNamedItem( "ID" );
			id = String.Format( "{0} {1}", tag, (idNode == null) ? "MISSING ID" : idNode.Value );
			// Headings carry no steps, so they return here without filling the buffer.
			if ( heading )
			{
				return true;
			}

			// iterate thru each item in the section node
			foreach ( XmlNode node in sectionNode )
			{
				if ( node.Name == "Description" )
				{
					try
					{
						description = ProcessDescription( node );
					}
					catch ( Exception e )
					{
						description = String.Format( "ERROR: {0}", e.Message );
					}
					currentGoal.AddStep( new Instruction( description ) );
				}
				else if ( node.Name == "SubStepList" )
				{
					try
					{
						ProcessSubStepList( node, 1, false );
					}
					catch ( Exception e )
					{
						Instruction stepInstr = new Instruction( String.Format( "ERROR: {0}", e.Message ) );
						stepInstr.Level = 1;
						currentGoal.AddStep( stepInstr );
					}
				}
				else
				{
					description = String.Format( "Unrecognized tag: {0}", node.Name );
					currentGoal.AddStep( new Instruction( description ) );
				}
			}

			if ( currentGoal.Steps.Count > 0 )
			{
				ArrayList steps = currentGoal.Steps;
				// subStepIndex is 0 here, so this returns the first buffered line and moves on to
				// 1.
				Instruction instr = (Instruction)steps[ subStepIndex++ ];
				description = instr.Description;
				level = instr.Level;
			}
			else
			{
				// An element with no children still yields one line so it shows up in the walk.
				description = "EMPTY LIST";
			}

			return true;
		}

		/// <summary>
		/// Extracts a description from a &lt;Description&gt; node
		/// </summary>
		/// <param name="descNode">
		/// An XmlNode whose tagname is &lt;Description&gt;
		/// </param>
		/// <returns>
		/// A formatted string.
		/// </returns>
		/// <remarks>
		/// Description nodes can have attributes with names ParamN, where
		///   N is a digit from 0 to 9.  The string will be formatted with
		///   these specific parameters.  The parameter names are global
		///   and must be defined in a map by the caller.  An example is
		///   "computer", which must be defined before this method is called.
		///   The local parameter names within the attributes must correspond
		///   with the digit portion of the attribute names.  An example is
		///   "Param0", because of this attribute, the description can contain
		///   the substitute parameter "{0}".  When "{0}" is found, its value
		///   will be taken from the global parameter mapping.
		/// </remarks>
		private string ProcessDescription( XmlNode descNode )
		{
			if ( descNode == null )
			{
				throw new SolutionException( "ProcessDescription: node = null" );
			}

			// Check for Param<n> attributes
			int formatArgsCount = -1;
			string[] formatArgs = new string[10];
			if ( descNode.Attributes.Count > 0 )
			{
				foreach ( XmlNode paramNode in descNode.Attributes )
				{
					// Only the last character of the name is checked; "Param3" and "X3" both map
					// to index 3.
					char digit = paramNode.Name[ paramNode.Name.Length - 1 ];
					if ( (digit < '0') || ('9' < digit) )
					{
						throw new SolutionException( String.Format( "Improper Param<n> attribute name: {0}", paramNode.Name ) );
					}

					// With attributes Param0 and Param2 the count is 2, and index 1 is passed as
					// null.
					int i = digit - '0';
					if ( i > formatArgsCount )
					{
						formatArgsCount = i;
					}

					// Look up the parameter in the parameter table
					formatArgs[i] = (string)paramTable[ paramNode.Value ];
					if ( formatArgs[i] == null )
					{
						// Leave a note that something is wrong with this instruction
						formatArgs[i] = "UNDEFINED PARAMETER";
					}
				}
			}

			string description = descNode.InnerText;
			// Case N passes N+1 arguments. A placeholder above N, or a stray brace, makes
			// string.Format throw; it is passed on as a SolutionException, which the callers turn
			// into an ERROR line.
			try
			{
				switch ( formatArgsCount )
				{
					case 0: return string.Format( description, formatArgs[0] );
					case 1: return string.Format( description, formatArgs[0], formatArgs[1] );
					case 2: return string.Format( description, formatArgs[0], formatArgs[1], formatArgs[2] );
					case 3: return string.Format( description, formatArgs[0], formatArgs[1], formatArgs[2], formatArgs[3] );
					case 4: return string.Format( description, formatArgs[0], formatArgs[1], formatArgs[2], formatArgs[3], formatArgs[4] );
					case 5: return string.Format( description, formatArgs[0], formatArgs[1], formatArgs[2], formatArgs[3], formatArgs[4], formatArgs[5] );
					case 6: return string.Format( description, formatArgs[0], formatArgs[1], formatArgs[2], formatArgs[3], formatArgs[4], formatArgs[5], formatArgs[6] );
					case 7: return string.Format( description, formatArgs[0], formatArgs[1], formatArgs[2], formatArgs[3], formatArgs[4], formatArgs[5], formatArgs[6], formatArgs[7] );
					case 8: return string.Format( description, formatArgs[0], formatArgs[1], formatArgs[2], formatArgs[3], formatArgs[4], formatArgs[5], formatArgs[6], formatArgs[7], formatArgs[8] );
					case 9: return string.Format( description, formatArgs[0], formatArgs[1], formatArgs[2], formatArgs[3], formatArgs[4], formatArgs[5], formatArgs[6], formatArgs[7], formatArgs[8], formatArgs[9] );
				}
			}
			catch ( FormatException e )
			{
				throw new SolutionException( e.Message );
			}

			return description;
		}

		/// <summary>
		/// Extracts the information from a &lt;SubStepList&gt; node
		/// </summary>
		/// <param name="listNode">
		/// An XmlNode whose name is &lt;SubStepList&gt;
		/// </param>
		/// <param name="level">
		/// The indentation level of the steps in this list.
		/// </param>
		/// <param name="isTip">
		/// True if the instructions are part of a tip
		/// </param>
		/// <remarks>
		/// This is a recursive method.  Each description node
		/// is added as a step within that list.  Any nested &lt;SubStepList&gt;
		/// is then processed recursively.
		/// </remarks>
		private void ProcessSubStepList( XmlNode listNode, int level, bool isTip )
		{
			// Errors thrown here reach the caller's catch, which adds a single ERROR line at level
			// 1.
			if ( listNode == null )
			{
				throw new SolutionException( "ProcessSubStepList: node = null" );
			}

			// iterate thru each item in the substeplist node
			foreach ( XmlNode node in listNode )
			{
				if ( node.Name == "Description" )
				{
					Instruction stepInstr = new Instruction( ProcessDescription( node ) );
					stepInstr.Level = level;
					if ( isTip )
					{
						currentGoal.AddTip( stepInstr );
					}
					else
					{
						currentGoal.AddStep( stepInstr );
					}
				}
				else if ( node.Name == "SubStepList" )
				{
					// Each nested list is one level deeper.
					ProcessSubStepList( node, level + 1, isTip );
				}
			}
		}


		//
		// Private members
		//
		private string filePath = "Instructions.xml";
		private bool docLoaded = false;
		private XmlDocument xmlDoc = new XmlDocument();

		private InstructionList instructionList = new InstructionList();
		private GoalSection currentGoal = null;
		private Hashtable paramTable = new Hashtable();

		/// <summary>
		/// subStepIndex, ienumDoc and goal are used only by EnumerateAllInstructions.
		/// </summary>
		private int subStepIndex = 0;
		private IEnumerator ienumDoc = null;
		private string goal = null;
	}
}
