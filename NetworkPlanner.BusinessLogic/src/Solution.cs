/*
 * Plans a home network of two or three computers spread over up to three rooms. It holds the
 * user's computer, room and suitability inputs and ranks candidate connection configurations from
 * a fixed preference table. It then turns the chosen configuration into a diagram, a shopping list
 * and setup instructions. GenerateOptions must run before SelectTopology, and SelectTopology
 * before the diagram, shopping-list and instruction methods; GenerateShoppingList should precede
 * GenerateDiagram because it assigns the callout letters the diagram draws. Each configuration is
 * an integer whose decimal digits give one Connection per computer in computerOrder, the primary's
 * in the ones place. Every step keeps its interim results in fields and in the shared Computer and
 * Room objects, so the steps depend on each other's state.
 */
using System;
using System.Drawing;
using System.Text;
using System.IO;
using System.Collections;

namespace NetworkPlanner.BusinessLogic
{
	/// <summary>
	/// Solution is the main BusinessLogic class that operates
	/// on the active input and the generated outputs.
	/// Note: It is *not* deemed thread safe! Interim results
	/// are stored in user specified rooms and computers
	/// </summary>
	public class Solution
	{
		/// <summary>
		/// ComputersMin and ComputersMax bound NumberComputers, RoomsMax sizes the room array and
		/// bounds GetRoom and AddRoom, and ChoicesMax is how many ranked configurations bestCfgs
		/// holds.
		/// </summary>
		public const int ComputersMin = 2;
		public const int ComputersMax = 3;
		public const int RoomsMax = 3;
		public const int NameMax = 25;
		public const int ChoicesMax = 3;

		/// <summary>
		/// Only the first numberComputers entries of computers take part in planning; the remaining
		/// slots stay allocated with their own inputs.
		/// </summary>
		private int numberComputers = ComputersMin;	// Input Computers
		private Computer[] computers;				// Input Computer List
		private Room[] rooms;						// input Room List

		/// <summary>
		/// ethernetSuitable feeds the derived ethernetPossible, while wirelessSuitable and
		/// hpnaPossible directly filter configurations in GenerateBestConfigurations when they are
		/// false.
		/// </summary>
		private bool ethernetSuitable = false;		// Input Suitability
		private bool wirelessSuitable = true;		// Input Suitability
		private bool hpnaPossible = true;			// Input Alternate
		/// <summary>
		/// Recomputed by GenerateOptions: true when all computers share one room or
		/// ethernetSuitable is set.
		/// </summary>
		private bool ethernetPossible = false;		// Input Alternate

		/// <summary>
		/// Set by GenerateOptions when a participating computer has a BroadBandEthernet modem, or a
		/// BroadBandUSB modem with UsbEthernetModem; while false, configurations whose primary
		/// digit is not None are filtered out.
		/// </summary>
		private bool hardwareGatewayPossible = false;
		/// <summary>
		/// Number of distinct rooms among participating computers, counted as the number of passes
		/// of the ordering loop in GenerateOptions.
		/// </summary>
		private int  numberRooms;                   // Generated

		private string instructionsFilePath = "";

		/// <summary>
		/// One desktop/laptop letter per position in computerOrder; it selects the row inside the
		/// layout's block of cfgTable.
		/// </summary>
		internal DeskLapType deskLapCfg;			// Generated Layout
		internal LayoutType layoutID;				// Generated Layout
		/// <summary>
		/// Holds the primary at index 0, then the other computers grouped room by room; later
		/// methods walk this array, not computers, so digit i of a configuration always belongs to
		/// computerOrder[i].
		/// </summary>
		internal Computer[] computerOrder = new Computer[ComputersMax];
        											// Generated Layout

		private Cfg[] bestCfgs;

		/// <summary>
		/// -1 before GenerateOptions, 0 once options exist but none is chosen, then the 1-based
		/// choice from SelectTopology; GenerateDiagram reads bestCfgs[currentChoice-1] and so needs
		/// a choice.
		/// </summary>
		private int currentChoice = -1;

        /// <summary>
        /// gatewaySolution, gateway, bridge and the hub flags are derived from the chosen
        /// configuration by SelectTopology and read by the shopping list, diagram and instructions;
        /// GetProsCons also overwrites the hub flags while GenerateOptions describes each option.
        /// </summary>
        private bool	  gatewaySolution = false;
        private ProductType          gateway            = ProductType.NotSpecified;
        private ProductType          bridge             = ProductType.NotSpecified;
        private bool		      needHub1           = false;
		private bool		      needHub2           = false;
		private ProductInfo      prodInfo;
		/// <summary>
		/// Texts supplied by SetDiagramText and drawn into the diagram; they keep their initial
		/// values until that call.
		/// </summary>
		private string diagramTextInternet   = "";
        private string diagramTextModem      = "";
        private string diagramTextConnection = "";
        private string diagramTextConnectionICS = "";
        /// <summary>
        /// Indexed by the adapter number GenerateDiagram computes for each computer; SetDiagramText
        /// fills slots 1 to 6 and slot 0 keeps its initial value.
        /// </summary>
        private string [] diagramTextAdapters = new string [7] { "", "", "", "", "", "", "" };
		/// <summary>
		/// Letters assigned by GenerateShoppingList, reset to a space by SelectTopology, and drawn
		/// by GenerateDiagram next to the matching devices.
		/// </summary>
		private char calloutGateway = ' ';
		private char calloutBridge = ' ';
		private char calloutHub1 = ' ';
		private char calloutHub2 = ' ';
		/// <summary>
		/// State for CfgCycleTest: the list of every configuration allowed for the current layout
		/// and the position of the next one to try; GenerateOptions resets the index to -1 so the
		/// list is rebuilt.
		/// </summary>
		private int  cfgTestIndex = -1;
		private ArrayList cfgTestList = null;

		// cfg=<layout,am,nu,eng,ewg,pbg,hbg,iE,iW,iP,iH,...
		//
		private Cfg[] cfgIndex = 
			{ 	Cfg.nu, Cfg.iE, Cfg.iW, Cfg.iP, Cfg.iH, // 1 + 4

				Cfg.EE, Cfg.EW, Cfg.EP, Cfg.EH, 			// 2

				Cfg.WW, Cfg.iEE, Cfg.iEW, Cfg.iEP, 			// 3
				Cfg.iEH, Cfg.iWE, Cfg.iWW, Cfg.iPP, 		// 3
				Cfg.iHH, 									// 3

				Cfg.EEE, Cfg.EEW, Cfg.EEP, Cfg.EEH, 		// 8
				Cfg.EWE, Cfg.EWW, Cfg.EPP, Cfg.EHH,

				Cfg.WWW
			};
		/// <summary>
		/// Parallel to cfgIndex: the name at position i labels the Cfg at position i; position 0
		/// pairs Cfg.nu with "unused", which GetConfigName also returns for any value not listed.
		/// </summary>
		private string[] cfgName =
			{	"unused", "iE", "iW", "iP", "iH", 
				"EE", "EW", "EP", "EH", 
				"WW", "iEE", "iEW", "iEP", 
				"iEH", "iWE", "iWW", "iPP", 
				"iHH",
				"EEE", "EEW", "EEP", "EEH", 
				"EWE", "EWW", "EPP", "EHH",
				"WWW"
			};

		/// <summary>
		/// Each row lists up to 12 configurations in order of preference, ending at the first
		/// Cfg.nu. GenerateBestConfigurations picks the row as a layout base (CC 0, C_C 4, CCC 8,
		/// CC_C 16, C_CC 24, C_C_C 32) plus the desktop/laptop offset, so two-computer layouts own
		/// blocks of 4 rows and three-computer layouts blocks of 8. Only that arithmetic selects a
		/// row; the trailing labels play no part in it.
		/// </summary>
		private Cfg[,] cfgTable = {  // layout, dl, cfg, cfg...
			{ Cfg.EE, Cfg.iE, Cfg.EW, Cfg.iP, Cfg.iW, Cfg.nu,Cfg.nu,Cfg.nu,Cfg.nu,Cfg.nu,Cfg.nu,Cfg.nu }, // CC, dd
			{ Cfg.EW, Cfg.iW, Cfg.EE, Cfg.iE, Cfg.iP, Cfg.nu,Cfg.nu,Cfg.nu,Cfg.nu,Cfg.nu,Cfg.nu,Cfg.nu }, // CC, dl
			{ Cfg.EE, Cfg.WW, Cfg.iE, Cfg.iP, Cfg.iW, Cfg.nu,Cfg.nu,Cfg.nu,Cfg.nu,Cfg.nu,Cfg.nu,Cfg.nu }, // C_C, dd
			{ Cfg.WW, Cfg.EW, Cfg.EE, Cfg.iW, Cfg.iE, Cfg.iP,Cfg.nu,Cfg.nu,Cfg.nu,Cfg.nu,Cfg.nu,Cfg.nu }, // C_C, dl
			{ Cfg.EE, Cfg.EW, Cfg.iE, Cfg.iW, Cfg.iP, Cfg.iH,Cfg.EP,Cfg.EH,Cfg.nu,Cfg.nu,Cfg.nu,Cfg.nu }, // CCC, dd
			{ Cfg.EW, Cfg.iW, Cfg.EE, Cfg.iE, Cfg.iP, Cfg.iH,Cfg.EP,Cfg.EH,Cfg.nu,Cfg.nu,Cfg.nu,Cfg.nu }, // CCC, dl
			{ Cfg.EE, Cfg.WW, Cfg.iE, Cfg.iW, Cfg.EP,Cfg.EH, Cfg.iP,Cfg.iH,Cfg.nu,Cfg.nu,Cfg.nu,Cfg.nu }, // CC_C, dd
			{ Cfg.WW, Cfg.EW, Cfg.EE, Cfg.EP,Cfg.EH, Cfg.iW, Cfg.iE,Cfg.iP,Cfg.iH,Cfg.nu,Cfg.nu,Cfg.nu }, // CC_C, dl
			{ Cfg.EEE, Cfg.iEE,Cfg.iPP, Cfg.EPP, Cfg.nu,Cfg.nu,Cfg.nu,Cfg.nu,Cfg.nu,Cfg.nu,Cfg.nu,Cfg.nu }, // CCC, ddd
			{ Cfg.EEW, Cfg.EEE,Cfg.iEW, Cfg.iEE, Cfg.iPP,Cfg.EPP, Cfg.nu, Cfg.nu, Cfg.nu, Cfg.nu, Cfg.nu,Cfg.nu}, // CCC, ddl
			{ Cfg.EWE, Cfg.EEE,Cfg.iWE, Cfg.iEE, Cfg.iPP,Cfg.EPP, Cfg.nu, Cfg.nu, Cfg.nu, Cfg.nu, Cfg.nu,Cfg.nu},  // CCC, dld
			{ Cfg.EWW, Cfg.EEE,Cfg.iWW, Cfg.iEE, Cfg.iPP,Cfg.EPP, Cfg.nu, Cfg.nu, Cfg.nu, Cfg.nu, Cfg.nu,Cfg.nu},  // CCC, dll
			{ Cfg.EEE, Cfg.WWW,Cfg.iEE, Cfg.iPP,Cfg.EPP, Cfg.nu, Cfg.nu,Cfg.nu, Cfg.nu,Cfg.nu,Cfg.nu,Cfg.nu},  //
			{ Cfg.WWW, Cfg.EEE,Cfg.iEW, Cfg.iEE, Cfg.iPP,Cfg.EPP, Cfg.nu, Cfg.nu, Cfg.nu, Cfg.nu, Cfg.nu,Cfg.nu},  // CCC, lld
			{ Cfg.WWW, Cfg.EEE,Cfg.iWE, Cfg.iEE, Cfg.iPP,Cfg.EPP, Cfg.nu, Cfg.nu, Cfg.nu, Cfg.nu, Cfg.nu,Cfg.nu},  // CCC, lld
			{ Cfg.WWW, Cfg.EEE,Cfg.EPP, Cfg.iWW, Cfg.iEE, Cfg.iPP,Cfg.nu,Cfg.nu, Cfg.nu,Cfg.nu,Cfg.nu,Cfg.nu},  //
			{ Cfg.EEE, Cfg.EEW, Cfg.EWW, Cfg.iEE, Cfg.iEW, Cfg.iWW, Cfg.iEP, Cfg.iPP, Cfg.iEH, Cfg.EEP, Cfg.EEH, Cfg.EPP}, // C_CC, dd
			{ Cfg.EEW, Cfg.EWW, Cfg.EEE, Cfg.iEW, Cfg.iWW, Cfg.iEE, Cfg.iEP, Cfg.iPP, Cfg.iEH, Cfg.EEP, Cfg.EEH, Cfg.EPP}, // C_CC, dl
			{ Cfg.EWE, Cfg.EWW, Cfg.EEE, Cfg.iWE, Cfg.iWW, Cfg.iEE, Cfg.iEP, Cfg.iPP, Cfg.iEH, Cfg.EEP, Cfg.EEH, Cfg.EPP}, // C_CC, dl
			{ Cfg.EWW, Cfg.EEE, Cfg.iWW, Cfg.iEE, Cfg.iEP, Cfg.iPP, Cfg.iEH, Cfg.EEP, Cfg.EEH, Cfg.EPP, Cfg.nu,Cfg.nu },  // C_CC, dd
			{ Cfg.EEE, Cfg.EEW, Cfg.WWW, Cfg.iEE, Cfg.iEW, Cfg.iWW, Cfg.EEP, Cfg.EEH, Cfg.EPP, Cfg.iEP, Cfg.iPP, Cfg.iEH}, // C_CC, lld
			{ Cfg.EEW, Cfg.WWW, Cfg.EEE, Cfg.iEW, Cfg.iWW, Cfg.iEE, Cfg.EEP, Cfg.EEH, Cfg.EPP, Cfg.iEP, Cfg.iPP, Cfg.iEH}, // C_CC, ldd
			{ Cfg.WWW, Cfg.EEE, Cfg.iWE, Cfg.iWW, Cfg.iEE, Cfg.EEP, Cfg.EEH, Cfg.EPP, Cfg.iEP, Cfg.iPP, Cfg.iEH, Cfg.nu}, // C_CC, ldd
			{ Cfg.WWW, Cfg.EEE, Cfg.EEP, Cfg.EEH, Cfg.EPP, Cfg.iWW, Cfg.iEE, Cfg.iEP, Cfg.iPP, Cfg.iEH, Cfg.nu, Cfg.nu}, // C_CC, ldd
			{ Cfg.EEE, Cfg.EWW, Cfg.iEE, Cfg.iWW, Cfg.iPP, Cfg.iHH, Cfg.EPP, Cfg.EHH, Cfg.nu, Cfg.nu, Cfg.nu,Cfg.nu},  //
			{ Cfg.EEW, Cfg.EWW, Cfg.EEE, Cfg.iEW, Cfg.iWW, Cfg.iEE, Cfg.iPP, Cfg.iHH, Cfg.EPP, Cfg.EHH, Cfg.nu,Cfg.nu},  //
			{ Cfg.EWE, Cfg.EWW, Cfg.EEE, Cfg.iWE, Cfg.iWW, Cfg.iEE, Cfg.iPP, Cfg.iHH, Cfg.EPP, Cfg.EHH, Cfg.nu,Cfg.nu},  //
			{ Cfg.EWW, Cfg.EEE, Cfg.iWW, Cfg.iEE, Cfg.iPP, Cfg.iHH, Cfg.EPP, Cfg.EHH, Cfg.nu, Cfg.nu, Cfg.nu,Cfg.nu},  //
			{ Cfg.EEE, Cfg.WWW, Cfg.iEE, Cfg.iWW, Cfg.EPP, Cfg.EHH, Cfg.iPP, Cfg.iHH, Cfg.nu, Cfg.nu, Cfg.nu,Cfg.nu},  //
			{ Cfg.WWW, Cfg.EEW, Cfg.EEE, Cfg.iEW, Cfg.iWW, Cfg.iEE, Cfg.EPP, Cfg.EHH, Cfg.iPP, Cfg.iHH, Cfg.nu,Cfg.nu},  // C_C_C, dllr
			{ Cfg.WWW, Cfg.EWE, Cfg.EEE, Cfg.iWE, Cfg.iWW, Cfg.iEE, Cfg.EPP, Cfg.EHH, Cfg.iPP, Cfg.iHH, Cfg.nu,Cfg.nu},  // C_C_C, dllr
			{ Cfg.WWW, Cfg.EEE, Cfg.EPP, Cfg.EHH, Cfg.iWW, Cfg.iEE, Cfg.iPP, Cfg.iHH, Cfg.nu, Cfg.nu, Cfg.nu,Cfg.nu},  //
			{ Cfg.EEE, Cfg.EWW, Cfg.iEE, Cfg.iWW, Cfg.iPP, Cfg.iHH, Cfg.EPP, Cfg.EHH, Cfg.nu, Cfg.nu, Cfg.nu,Cfg.nu},  // C_C_C, ddlr
			{ Cfg.EEW, Cfg.EWW, Cfg.EEE, Cfg.iEW, Cfg.iWW, Cfg.iEE, Cfg.iPP, Cfg.iHH, Cfg.EPP, Cfg.EHH, Cfg.nu,Cfg.nu},  // C_C_C, ddlr
			{ Cfg.EWE, Cfg.EWW, Cfg.EEE, Cfg.iWE, Cfg.iWW, Cfg.iEE, Cfg.iPP, Cfg.iHH, Cfg.EPP, Cfg.EHH, Cfg.nu,Cfg.nu},  // C_C_C, dlrr
			{ Cfg.EWW, Cfg.EEE, Cfg.iWW, Cfg.iEE, Cfg.iPP, Cfg.iHH, Cfg.EPP, Cfg.EHH, Cfg.nu, Cfg.nu, Cfg.nu,Cfg.nu},  // C_C_C, dlll
			{ Cfg.EEE, Cfg.WWW, Cfg.iEE, Cfg.iWW, Cfg.EPP, Cfg.EHH, Cfg.iPP, Cfg.iHH, Cfg.nu, Cfg.nu, Cfg.nu,Cfg.nu},  // C_C_C, lllr
			{ Cfg.WWW, Cfg.EEW, Cfg.EEE, Cfg.iEW, Cfg.iWW, Cfg.iEE, Cfg.EPP, Cfg.EHH, Cfg.iPP, Cfg.iHH, Cfg.nu,Cfg.nu},  // C_C_C, ldrr
			{ Cfg.WWW, Cfg.EWE, Cfg.EEE, Cfg.iWE, Cfg.iWW, Cfg.iEE, Cfg.EPP, Cfg.EHH, Cfg.iPP, Cfg.iHH, Cfg.nu,Cfg.nu},  // C_C_C, ldrr
			{ Cfg.WWW, Cfg.EEE, Cfg.EPP, Cfg.EHH, Cfg.iWW, Cfg.iEE, Cfg.iPP, Cfg.iHH, Cfg.nu, Cfg.nu, Cfg.nu,Cfg.nu}   // C_C_C, lrrr
		};

		/// <summary>
		/// Construct an empty class
		/// </summary>
		public Solution()
		{
			// Rooms and computers get 1-based IDs, matching the rooms[RoomID-1] and
			// computers[computerID-1] lookups used throughout.
			rooms = new Room[RoomsMax];
			for (int i=0; i<RoomsMax; i++)
			{
				rooms[i] = new Room(i+1);
			}
			computers = new Computer[ComputersMax];
			// All ComputersMax computers exist from the start, so NumberComputers can grow without
			// allocation and GenerateOptions can clear every slot.
			for (int i=0; i<ComputersMax; i++)
			{
				computers[i] = new Computer(i+1);
			}
			bestCfgs = new Cfg[ChoicesMax]; // just so property getter works
			prodInfo = new ProductInfo();
		}

		#region Input/Output Configuration Properties

		/// <summary>
		/// Input: (required), range [2,3]
		/// The number of computers in the plan
		/// Also required to select the layout
		/// </summary>
		public int NumberComputers
		{
			get { return numberComputers; }
			set
			{
				// An out-of-range value throws before any state changes.
				if (value < ComputersMin || value > ComputersMax)
				{
					string range = string.Format("Expected range: {0} to {1}", ComputersMin, ComputersMax);
					throw new ArgumentOutOfRangeException("NumberComputers", range);
				}
				// Shrinking resets the inputs of the computers that drop out, so raising the count
				// later starts them fresh; going from 3 to 2 resets computers[2] only, while
				// growing keeps whatever the added slots already held.
				if (value < numberComputers)
				{
					for (int i=value; i < numberComputers; i++)
					{
						computers[i].ResetInputs();
					}
				}
				numberComputers = value;
			}

		}

		/// <summary>
		/// Input: Suitability
		/// Default is no
		/// </summary>
		public bool EthernetSuitable
		{
			get { return ethernetSuitable; }
			set { ethernetSuitable = value; }
		}

		/// <summary>
		/// Input: Suitability
		/// Default in yes
		/// </summary>
		public bool WirelessSuitable
		{
			get { return wirelessSuitable; }
			set { wirelessSuitable = value; }
		}

		/// <summary>
		/// Input: Alternate
		/// (Home Phone Network Alliance)
		/// </summary>
		public bool HPNAPossible
		{
			get { return hpnaPossible; }
			set { hpnaPossible = value; }
		}

		/// <summary>
		/// Input:
		/// File to load product information from
		/// </summary>
		public string ProductInfoConfigFilePath
		{
			get { return prodInfo.FilePath; }
			set { prodInfo.FilePath = value; }
		}

		/// <summary>
		/// Input:
		/// Optional file to load setup instructions from
		/// </summary>
		public string InstructionsFilePath
		{
			get { return instructionsFilePath; }
			set { instructionsFilePath = value; }
		}

		/// <summary>
		/// Output:
		/// Index of the current selected solution
		/// </summary>
		public int SelectedTopology
		{
			get { return currentChoice; }
		}

		#endregion

		#region Publicly Accessible Methods

		/// <summary>
		/// Returns a specific computer instance
		/// </summary>
		/// <param name="computerID">between 1 and number of computers</param>
		/// <returns></returns>
		public Computer GetComputer(int computerID)
		{
			// The bound is the current numberComputers, not ComputersMax, so ID 3 throws while
			// only two computers are planned.
			if (computerID <= 0 || computerID > numberComputers)
			{
				string range = string.Format("Expected range: {0} to {1}", 1, numberComputers);
				throw new ArgumentOutOfRangeException("computerID", range);
			}
			return computers[computerID-1];
		}
		
		/// <summary>
		/// Returns a specific room instance
		/// </summary>
		/// <param name="roomID">between 1 and RoomsMax</param>
		/// <returns></returns>
		public Room GetRoom(int roomID)
		{
			// Any of the RoomsMax rooms is returned, whether or not AddRoom has defined it yet.
			if (roomID <= 0 || roomID > RoomsMax)
			{
				string range = string.Format("Expected range: {0} to {1}", 1, RoomsMax);
				throw new ArgumentOutOfRangeException("roomID", range);
			}
			return rooms[roomID-1];
		}
	
		/// <summary>
		/// Adds a room; Room Names must be distinct
		/// </summary>
		/// <param name="name">Room Name</param>
		/// <param name="mobile">true if devices can spend any time in that room</param>
		/// <returns>id of the new room</returns>
		public int AddRoom(string name, bool mobile)
		{
			// Takes the first room whose inUse flag is clear and returns its 1-based ID; this loop
			// does not compare names with the rooms already in use.
			for (int i=0; i<RoomsMax; i++)
			{
				if (rooms[i].inUse)
				{
					continue;
				}
				rooms[i].Define(name, mobile);
				return i+1;
			}
			// Reached only when every one of the RoomsMax rooms is in use.
			throw new SolutionException("AddRoom: All available rooms are in use");
		}

		/// <summary>
		/// Checks to see if all devices are in the same room
		/// Assumes that all computers have room ids
		/// </summary>
		/// <returns>true, if all computers are in the same room</returns>
		public bool AreAllComputersInSameRoom()
		{
			// Compares every participating computer with the first one, so the result is true only
			// when all RoomIDs match.
			int check = computers[0].RoomID;
			for (int i=1; i<numberComputers; i++)
			{
				if (computers[i].RoomID != check)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Determines which computer should be server, generally
		/// </summary>
		/// <returns></returns>
		public int GetPrimaryComputer()
		{
			// best starts below any score, so the first computer is taken even when it scores 0,
			// and the strict comparison keeps the lowest index on ties; with scores 12, 18, 18 the
			// result is ID 2.
			int best = -1;
			int bestid = 0;

			for (int i = 0; i < numberComputers; i++)
			{
				int val = EvaluatePrimaryPC(computers[i]);
				if (val > best)
				{
					best = val;
					bestid = i;
				}
			}
			return 1+bestid;
		}

		/// <summary>
		/// Checks the inputs for inconsistencies. If there are some
		/// then error messages are added to the stringbuilder and
		/// false will be returned
		/// </summary>
		/// <param name="errors">StringBuilder to add error messages if any</param>
		/// <returns>true is everything is right</returns>
		public bool ValidateInput(StringBuilder errors)
		{
			// Every check runs and appends its message, so one failure does not hide the rest; the
			// result is false when any check failed.
			bool badness = false; // innocent until proven guilty
			bool hasModem = false;
			for (int i = 0; i < numberComputers; i++)
			{
				Computer comp1 = computers[i];
				// Computer.Validate appends its own messages and only its result is used here.
				if (comp1.Validate(errors) == false)
				{
					badness = true;
				}
				for (int j = 0; j < i; j++)
				{
					// Computer names ignore case. The messages use 0-based indices, not computer
					// IDs.
					if (String.Compare(comp1.Name, computers[j].Name, true) == 0)
					{
						badness = true;
						errors.AppendFormat("Computers {0} and {1} have same name\n", j, i);
					}
				}
				// RoomID is used as a 1-based index, so a computer without a valid room ID throws
				// here instead of producing a message.
				if (comp1.IsDesktop && rooms[comp1.RoomID-1].MobileLocation)
				{
					badness = true;
					errors.AppendFormat("Desktop computer {0} marked mobile\n", i);
				}
				// Depends on ModemType ordering: only values ordered after Dialup count, so a plan
				// where every modem is Dialup still reports that no computer has a modem.
				if (comp1.Modem > ModemType.Dialup)
				{
					hasModem = true;
				}
			}

			if (hasModem == false)
			{
				badness = true;
				errors.Append("No computer has a modem\n");
			}

			return (badness == false);
		}

		/// <summary>
		/// Determines the room preferences and the best placement of the computers
		/// so that HardwareGateway is preferred over SoftwareGateway.
		/// Also determines which technologies can be used
		/// </summary>
		/// <returns>The human-readable views of the options</returns>
		public Options GenerateOptions()
		{
			// Clears every derived result so a re-run after input changes starts clean; resetting
			// cfgTestIndex makes CfgCycleTest rebuild its list for the new layout.
			ethernetPossible = false;
			hardwareGatewayPossible = false;
			currentChoice = -1;
			cfgTestIndex = -1;

			// Room counts and orders are recomputed from scratch; rooms holding no participating
			// computer keep order -1.
			for (int i = 0; i < RoomsMax; i++)
			{
				rooms[i].computerCount = 0;
				rooms[i].order = -1;
			}
			for (int i = 0; i < numberComputers; i++)
			{
				Computer comp = (computers[i]);
				rooms[comp.RoomID-1].computerCount++;

				// Only an Ethernet-style broadband connection can feed a hardware gateway; an
				// internal or plain USB modem leaves hardwareGatewayPossible false.
				if (comp.Modem == ModemType.BroadBandEthernet ||
					(comp.Modem == ModemType.BroadBandUSB && comp.UsbEthernetModem))
				{
					hardwareGatewayPossible = true;
				}
			}

			// Every ComputersMax slot is cleared, including unused ones, so no order from a
			// previous run survives; the ordering loop below treats order -1 as not yet placed.
			for (int i = 0; i < ComputersMax; i++)
			{
				computerOrder[i] = null;

				Computer comp = (computers[i]);
				comp.isPrimary = false;
				comp.order = -1;
				comp.roomOrder = -1;
			}

			
			// Sort Computer List by room and compute layout
			// First determine primary and order the list

			// first place primary
			Computer prime = computers[GetPrimaryComputer()-1];
			// The primary takes position 0 and room order 0, and its room becomes the first room.
			computerOrder[0] = prime;
			int count = 0;
			int roomtot = 0;
			computerOrder[count] = prime;
			prime.isPrimary = true;
			prime.order = count;
			prime.roomOrder = roomtot;
			rooms[prime.RoomID-1].order = roomtot;

			count++;
		
			// follow allong and complete the chain
			int room = computerOrder[0].RoomID;
			// Each pass of the while loop places every unplaced computer of one room: the first
			// pass uses the primary's room, and later passes adopt the room of the first unplaced
			// computer found (room is -1). Example: computer 1 primary in room A, 2 in room B, 3
			// in room A gives computerOrder 1, 3, 2, room orders 0, 0, 1 and two passes.
			while (count < numberComputers)
			{
				for (int i = 0; i < numberComputers; i++)
				{
					if (computers[i].order >= 0)
					{
						continue;
					}
					if (room == -1)
					{
						room = computers[i].RoomID;
					}
					if (computers[i].RoomID != room)
					{
						continue;
					}
					Computer comp = (computers[i]);
					computerOrder[count] = comp;
					comp.order = count++;
					comp.roomOrder = roomtot;
					rooms[comp.RoomID-1].order = roomtot;
				}
				roomtot++;
				room = -1;
			}
			// have an ordered computerOrder array
			numberRooms = roomtot;
			// Ethernet between computers counts as possible when they share a room or the user
			// marked Ethernet suitable across rooms.
			ethernetPossible =  numberRooms == 1 || ethernetSuitable;

			// Layout letters follow room grouping: CC is one room, C_C two rooms with one computer
			// each.
			if (numberComputers == 2)
			{
				layoutID = (numberRooms == 1) ? LayoutType.CC : LayoutType.C_C;
				if (computerOrder[0].IsDesktop)
				{
					deskLapCfg = computerOrder[1].IsDesktop ? DeskLapType.DD : DeskLapType.DL;
				}
				else
				{
					deskLapCfg = computerOrder[1].IsDesktop ? DeskLapType.LD : DeskLapType.LL; 
				}
			}
			else
			{
				if (numberRooms == 1)
				{
					layoutID = LayoutType.CCC;
				}
				else if (numberRooms == 2)
				{
					// With three computers in two rooms, a primary alone in its room gives C_CC
					// and a primary sharing its room gives CC_C; in the example above the result
					// is CC_C.
					int roomCount = rooms[computerOrder[0].RoomID-1].computerCount;
					layoutID = (roomCount == 1) ? LayoutType.C_CC : LayoutType.CC_C;
				}
				else
				{
					layoutID = LayoutType.C_C_C;
				}
				// The desktop/laptop letters follow computerOrder positions, so DLD means a
				// desktop primary, then a laptop, then a desktop.
				if (computerOrder[0].IsDesktop)
				{
					if (computerOrder[1].IsDesktop)
					{
						deskLapCfg = computerOrder[2].IsDesktop ? DeskLapType.DDD : DeskLapType.DDL;
					}
					else
					{
						deskLapCfg = computerOrder[2].IsDesktop ? DeskLapType.DLD : DeskLapType.DLL;
					}
				}
				else
				{
					if (computerOrder[1].IsDesktop)
					{
						deskLapCfg = computerOrder[2].IsDesktop ? DeskLapType.LDD : DeskLapType.LDL;
					}
					else
					{
						deskLapCfg = computerOrder[2].IsDesktop ? DeskLapType.LLD : DeskLapType.LLL;
					}
				}
			}

			// Fills bestCfgs with up to ChoicesMax allowed configurations padded with Cfg.nu; each
			// GetProsCons call below also rewrites needHub1 and needHub2 as a side effect.
			GenerateBestConfigurations(false);

			ArrayList descriptions = new ArrayList();
			ArrayList helpTopics = new ArrayList();
			for (int j = 0; j < ChoicesMax; j++)
			{
				// Stops at the first padding entry, so descriptions has as many items as there are
				// real options.
				if (bestCfgs[j] == Cfg.nu)
				{
					break;
				}
				DescProsCons dpc = GetProsCons(bestCfgs[j], helpTopics);
				descriptions.Add(dpc);
			}

			// Marks options as generated without a selection, which SelectTopology checks before
			// it accepts a choice.
			currentChoice = 0;

			return new Options(descriptions, helpTopics);
		}

		/// <summary>
		/// Executed after Options has called back to the user interface
		/// with a valid solution, a choice is returned with this method
		/// </summary>
		/// <param name="choice">[1,ChoicesMax] worth of choice</param>
		public void SelectTopology(int choice)
		{
			// The choice is 1-based, unlike the 0-based index GetBestConfigString takes.
			if (choice <= 0 || choice > ChoicesMax)
			{
				string range = string.Format("Expected range: {0} to {1}", 1, ChoicesMax);
				throw new ArgumentOutOfRangeException("choice", range);
			}

			if (currentChoice < 0)
			{
				throw new SolutionException("Configurations not generated yet");
			}

			// Fewer than ChoicesMax options may exist, and choosing a padded slot throws.
			if (bestCfgs[choice-1] == Cfg.nu)
			{
				throw new SolutionException("Configuration not available");
			}

			currentChoice = choice;
			// Derived outputs from a previous choice are cleared first; the callouts stay blank
			// until GenerateShoppingList assigns new letters.
			gateway = ProductType.NotSpecified;
			bridge = ProductType.NotSpecified;

			needHub1 = needHub2 = false;

			this.calloutGateway = this.calloutBridge = this.calloutHub1 = this.calloutHub2 = ' ';

			int ethConnPrimaryRoom = 0;
			int ethConnSecondRoom = 0;
			// config % 10 takes the least significant digit as the Connection of computerOrder[i],
			// and config /= 10 shifts the next computer's digit into place, so the primary is
			// decoded first.
			int config = (int)(bestCfgs[choice-1]);
			for (int i = 0; i < numberComputers; i++)
			{
				Connection cflag = (Connection)(config % 10);
				config /= 10;

				// The primary's digit decides the gateway: None means the primary shares its own
				// connection (ICS), Ethernet or Wireless means a router gateway, and any other
				// digit is rejected.
				if (i == 0)
				{
					gatewaySolution = (cflag != Connection.None);
					if (cflag == Connection.None)
					{
						gateway = ProductType.ICSEthernet;
					}
					else if (cflag == Connection.Ethernet)
					{
						gateway = ProductType.RGEthernet;
					}
					else if (cflag == Connection.Wireless)
					{
						gateway  = ProductType.RGWireless;
					}
					else
					{
						throw new SolutionException("Unexpected primary connection");
					}
				}
				else
				{
					// HPNA and Powerline clients need a bridge only behind a router gateway; a
					// wireless client upgrades the gateway to wireless or, under ICS, requires an
					// access point. With two clients the later computer's bridge replaces the
					// earlier one.
					if (gatewaySolution && cflag == Connection.HPNA)
						bridge = ProductType.BridgeHPNA;
					else if (gatewaySolution && cflag == Connection.Powerline)
						bridge = ProductType.BridgePLC;
					else if (cflag == Connection.Wireless)
					{
						if (gatewaySolution)
						{
							gateway = ProductType.RGWireless;
						}
						else
						{
							bridge = ProductType.WirelessAP;
						}
					}

					// Ethernet clients are counted by room relative to the primary to decide the
					// hubs below.
					if (cflag == Connection.Ethernet)
					{
						if (computerOrder[i].RoomID == computerOrder[0].RoomID)
						{
							ethConnPrimaryRoom++;
						}
						else
						{
							ethConnSecondRoom++;
						}
					}
				}
				Computer comp1 = computerOrder[i];
				comp1.connection = cflag;
				// Every computer receives the whole configuration, not just its own digit, when
				// working out its network adapters.
				comp1.DetermineNICsRequired(bestCfgs[choice-1], prodInfo.RecommendComputersWithNics);
			}

			// Under ICS a hub is needed in the primary's room when an access point or an Ethernet
			// client in that room has to plug into the primary.
			needHub1 = !gatewaySolution && ((bridge == ProductType.WirelessAP) || ethConnPrimaryRoom > 0);
			// A second hub is needed only in the C_CC layout, when both computers in the other
			// room use Ethernet.
			needHub2 = (ethConnSecondRoom > 1) && layoutID == LayoutType.C_CC;
		}

		/// <summary>
		/// Establishes templates for the connections
		/// </summary>
		/// <param name="internet"></param>
		/// <param name="modem"></param>
		/// <param name="connectionTemplate"></param>
		/// <param name="connectionTemplateICS"></param>
		/// <param name="ethernet"></param>
		/// <param name="wireless"></param>
		/// <param name="powerline"></param>
		/// <param name="phoneline"></param>
		/// <param name="ethAndPower"></param>
		/// <param name="ethAndPhone"></param>
		public void SetDiagramText(string internet, string modem, string connectionTemplate, string connectionTemplateICS, string ethernet, string wireless, string powerline, string phoneline, string ethAndPower, string ethAndPhone)
		{
			// Adapter texts go to fixed slots 1 to 6, in the order of the parameters, for
			// GenerateDiagram to pick from.
			diagramTextInternet = internet;
			diagramTextModem = modem;
			diagramTextConnection = connectionTemplate;
			diagramTextConnectionICS = connectionTemplateICS;
			diagramTextAdapters[1] = ethernet;
			diagramTextAdapters[2] = wireless;
			diagramTextAdapters[3] = powerline;
			diagramTextAdapters[4] = phoneline;
			diagramTextAdapters[5] = ethAndPower;
			diagramTextAdapters[6] = ethAndPhone;
		}

		/// <summary>
		/// Generate a diagram based on available based on available information
		/// </summary>
		/// <param name="stream">a (normally) file opened for writing</param>
		public void GenerateDiagram(Stream stream)
		{
			Bitmap diagramBitmap;

			// Renders the bitmap, writes it as JPEG and disposes it; the stream stays open for the
			// caller to close.
			GenerateDiagram(out diagramBitmap);
			diagramBitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
			diagramBitmap.Dispose();
		}

		/// <summary>
		/// Generate a diagram based on available based on available information
		/// </summary>
		/// <param name="diagramBitmap">a bitmap apart of the .net fw</param>
		public void GenerateDiagram(out Bitmap  diagramBitmap)
		{
			// Needs SelectTopology first, because the wiring is drawn from
			// bestCfgs[currentChoice-1].
			Diagram diag = new Diagram();
			string[] roomNames = new string[RoomsMax];
			
			// gather the names of rooms, consider them in this range (computerOrder)
			int nrooms = 0;
			int roomID = -1;
			// Room names are collected in computerOrder sequence, which works because computers
			// are grouped by room; with fewer rooms the later slots stay null.
			for (int i = 0; i < numberComputers; i++)
			{
				if (computerOrder[i].RoomID != roomID)
				{
					roomID = computerOrder[i].RoomID;
					roomNames[nrooms++] = rooms[roomID-1].Name;
				}
			}

			// produce a diagram of the room layout...
			RoomLayoutType  diagramLayoutType = RoomLayoutType.OneRoom;
			// C_C and C_CC share the TwoRooms12 drawing, and CC_C uses TwoRooms21 because the
			// primary's room holds two computers.
			switch (layoutID)
			{
				case LayoutType.CC:
					diagramLayoutType = RoomLayoutType.OneRoom;
					break;
				case LayoutType.C_C:
					diagramLayoutType = RoomLayoutType.TwoRooms12;
					break;
				case LayoutType.CCC:
					diagramLayoutType = RoomLayoutType.OneRoom;
					break;
				case LayoutType.CC_C:
					diagramLayoutType = RoomLayoutType.TwoRooms21;
					break;
				case LayoutType.C_CC:
					diagramLayoutType = RoomLayoutType.TwoRooms12;
					break;
				case LayoutType.C_C_C:
					diagramLayoutType = RoomLayoutType.ThreeRooms;
					break;
			}
			diag.DrawBackground(diagramLayoutType, roomNames[0], roomNames[1], roomNames[2]);
			diag.DrawWiring(bestCfgs[currentChoice-1], diagramLayoutType);

			// show all the connectivity components
			ModemType ownModem = computerOrder[0].Modem;
			// Whether the primary's modem is broadband Ethernet or broadband USB is passed to
			// DrawConnectivityComponents; an internal or dialup modem gives false.
			bool	modemIsDoorway = (ownModem == ModemType.BroadBandEthernet || ownModem == ModemType.BroadBandUSB);
			GatewayType     gateType = GatewayType.None;
			if (gateway == ProductType.RGEthernet)
				gateType = GatewayType.Wired;
			else if (gateway == ProductType.RGWireless)
				gateType = GatewayType.Wireless;
            BridgeType       bridgeType = BridgeType.None;
			if (bridge == ProductType.WirelessAP)
				bridgeType = BridgeType.Wireless;
			else if (bridge == ProductType.BridgeHPNA)
				bridgeType = BridgeType.HPNA;
			else if (bridge == ProductType.BridgePLC)
				bridgeType = BridgeType.PLC;
			diag.DrawConnectivityComponents(diagramLayoutType, modemIsDoorway,
				gateType, calloutGateway, bridgeType, this.calloutBridge,
				 this.needHub1, calloutHub1, this.needHub2, calloutHub2, diagramTextInternet, diagramTextModem);

			// show computer connections
			for (int i = 0; i < this.numberComputers; i++)
			{
				Computer comp = computerOrder[i];
				int adapter = (int)(comp.connection);

				// The adapter index is the computer's connection value; an ICS host with a third
				// connection uses that connection's value plus 2, selecting one of the combined
				// adapter texts set by SetDiagramText.
				if (comp.isICS && comp.connection3 != Connection.None)
				{
					adapter = 2 + (int)(comp.connection3);
				}

				// The ICS host uses its own template; either template receives the adapter text as
				// format argument {0}.
				string connect = string.Format(comp.isICS
					? diagramTextConnectionICS : diagramTextConnection, diagramTextAdapters[adapter]);
				diag.DrawComputer(comp, connect);
			}

			diagramBitmap = diag.Bitmap;
		}

		/// <summary>
		/// Creates a list containing product tags and number of that product
		/// needed to construct the currently chosen solution
		/// </summary>
		/// <returns>The shopping list</returns>
		public ShoppingList GenerateShoppingList()
		{
			Computer comp;

			// Callout letters are handed out in order: gateway, bridge, hub, then one letter per
			// adapter type, then the operating system upgrade, then one per recommended computer
			// type.
			char calloutIndex = 'A';
			ArrayList itemList = new ArrayList();

			// An ICS gateway is the primary computer itself, so it gets no purchase line or
			// callout.
			if (gateway != ProductType.NotSpecified && gateway != ProductType.ICSEthernet)
			{
				ShoppingItem item = prodInfo.GetShoppingItem(gateway);
				item.Callout = calloutIndex;
				itemList.Add(item);
				calloutGateway = calloutIndex++;
			}
			if (bridge != ProductType.NotSpecified)
			{
				ShoppingItem item = prodInfo.GetShoppingItem(bridge);
				item.Callout = calloutIndex;
				itemList.Add(item);
				calloutBridge = calloutIndex++;
			}


			// Both hubs share one line and one letter, with quantity 2 when both are needed.
			if (needHub1 || needHub2)
			{
				ShoppingItem item = prodInfo.GetShoppingItem(ProductType.HubEthernet);
				item.Callout = calloutIndex;
				if (this.needHub1 && this.needHub2)
				{
					item.Quantity = 2;
				}
				if (needHub1)
				{
					this.calloutHub1 = calloutIndex;
				}
				if (needHub2)
				{
					this.calloutHub2 = calloutIndex;
				}
				calloutIndex++;
				itemList.Add(item);
			}

			uint pcCardToUsbCount = 0;
			uint pciToUsbCount = 0;
			ArrayList adapterTypes = new ArrayList();
			// Every computer without a NIC contributes its first required adapter, and only the
			// primary (i == 0) can add a second or third adapter.
			for (int i=0; i < numberComputers; i++)
			{
				bool needsUsbCard = false;
				comp = computerOrder[i];
					if (!comp.haveNic)
					{
						adapterTypes.Add(comp.nicRequired1);
						if (comp.USBPort == false && comp.nicRequired1 == ProductType.NicPlcUsb)
						{
							needsUsbCard = true;
						}
					}
					if (i < 1)
					{
						if (comp.needNic2)
						{
							adapterTypes.Add(comp.nicRequired2);
						}
						if (comp.nicRequired3 != ProductType.NotSpecified)
						{
							adapterTypes.Add(comp.nicRequired3);
							if (comp.USBPort == false && comp.nicRequired3 == ProductType.NicPlcUsb)
							{
								needsUsbCard = true;
							}
						}
					}
				// Each computer needing a USB port for a powerline USB adapter adds one card: PCI
				// for desktops, PC Card for laptops.
				if (needsUsbCard)
				{
					if (comp.IsDesktop)
						pciToUsbCount++;
					else
						pcCardToUsbCount++;
				}

			}

			// Sorting places identical product types next to each other, so the loop below can
			// merge them into one line by raising its quantity.
			adapterTypes.Sort();

			ShoppingItem prod = null;
			ProductType prodtype = ProductType.NotSpecified;
			foreach (ProductType ptype in adapterTypes)
			{
				if (ptype == ProductType.NotSpecified)
				{
					continue;
				}
				// Same type as the previous entry: only the quantity of the line already added
				// grows, and it keeps its letter.
				if (ptype == prodtype)
				{
					prod.Quantity++;
					continue;
				}
				prodtype = ptype;
				prod = prodInfo.GetShoppingItem(ptype);
				prod.Callout = calloutIndex;
				itemList.Add(prod);
				// The USB port cards share the callout letter of the powerline USB adapter line
				// they support.
				if (ptype == ProductType.NicPlcUsb)
				{
					if (pciToUsbCount > 0)
					{
						ShoppingItem usbCard = prodInfo.GetShoppingItem(ProductType.PciToUsb);
						usbCard.Quantity = pciToUsbCount;
						usbCard.Callout = calloutIndex;
						itemList.Add(usbCard);
					}
					if (pcCardToUsbCount > 0)
					{
						ShoppingItem usbCard = prodInfo.GetShoppingItem(ProductType.PCcardToUsb);
						usbCard.Quantity = pcCardToUsbCount;
						usbCard.Callout = calloutIndex;
						itemList.Add(usbCard);
					}
				}

				// The letter is written back to each computer and adapter slot that uses this
				// product, for the diagram to draw.
				for (int i=0; i < numberComputers; i++)
				{
					comp = computerOrder[i];
					if (!comp.haveNic && comp.nicRequired1 == ptype)
					{
						comp.calloutNIC1 = calloutIndex;
					}
					if (i == 0)
					{
						if (comp.needNic2 && comp.nicRequired2 == ptype)
						{
							comp.calloutNIC2 = calloutIndex;
						}
						if (comp.nicRequired3 == ptype)
						{
							comp.calloutNIC3 = calloutIndex;
						}
					}
				}

				calloutIndex++;
			}

			// An ICS primary not running Windows XP needs an upgrade, and the product depends on
			// whether it runs Windows 2000.
			comp = computerOrder[0];
			if (comp.isICS && comp.OS != OSType.WinXP)
			{
				ProductType pType = (comp.OS == OSType.Win2K) ? ProductType.ICSComputerXPupgrade2K : ProductType.ICSComputerXPupgradeOther;
				ShoppingItem prod2 = prodInfo.GetShoppingItem(pType);
				prod2.Callout = calloutIndex;
				itemList.Add(prod2);
				comp.calloutComputer = calloutIndex++;
			}
			bool upgradeToXP = false;
			int computerTypeCount = 0;
			ProductType[] computerTypes = new ProductType[numberComputers];
			ShoppingItem[] compItems = new ShoppingItem[numberComputers];

			// Owned computers only raise the XP upgrade flag when not on XP; each computer to buy
			// is merged into an existing line of the same recommended type or opens a new line
			// with a new letter. Two new desktops of one type give one line of quantity 2 sharing
			// a letter.
			for (int i=0; i < numberComputers; i++)
			{
				comp = computerOrder[i];
				if (comp.AlreadyOwn)
				{
					if (comp.OS != OSType.WinXP)
					{
						upgradeToXP = true;
					}
					continue;
				}
				ProductType ptype = GetRecommendedComputer(comp);
				for (int j = 0; j < computerTypeCount; j++)
				{
					if (computerTypes[j] == ptype)
					{
						compItems[j].Quantity++;
						ptype = ProductType.NotSpecified;
						comp.calloutComputer = compItems[j].Callout;
						break;
					}
				}
				if (ptype != ProductType.NotSpecified)
				{
					ShoppingItem prod1 = prodInfo.GetShoppingItem(ptype);
					prod1.Callout = calloutIndex;
					computerTypes[computerTypeCount] = ptype;
					compItems[computerTypeCount++] = prod1;
					itemList.Add(prod1);
					comp.calloutComputer = calloutIndex++;
				}
			}
			return new ShoppingList(itemList, upgradeToXP);
		}

		/// <summary>
		/// Recommends the product that a user should buy to
		/// fulfill the position of a computer
		/// </summary>
		/// <param name="comp"></param>
		/// <returns>product</returns>
		private ProductType GetRecommendedComputer(Computer comp)
		{
			ProductType prodType = ProductType.NotSpecified;
			// An ICS host whose second required adapter is the built-in Ethernet one is
			// recommended as an Ethernet-equipped model.
			bool isICSwithHP = comp.isICS && (comp.nicRequired2 == ProductType.NicEthernetBuiltin);

			if (comp.IsDesktop)
			{
				if (comp.haveNic || isICSwithHP)
				{
					prodType = ProductType.DesktopEthernet;
				}
				else
				{
					prodType = ProductType.Desktop;
				}
			}
			else
			{
				if (comp.haveNic || isICSwithHP)
				{
					// A laptop already holding a NIC on a wireless connection maps to the wireless
					// notebook; otherwise an equipped laptop maps to the Ethernet notebook.
					if (comp.haveNic && comp.connection == Connection.Wireless)
					{
						prodType = ProductType.NotebookWireless;
					}
					else
					{							
						prodType = ProductType.NotebookEthernet;
					}
				}
				else
				{
					prodType = ProductType.Notebook;
				}
			}
			return prodType;
		}

		/// <summary>
		/// Creates the setup instructions for the solution
		/// </summary>
		/// <returns>collection of instructions</returns>
		public InstructionList GenerateInstructions()
		{
			string description;
			Computer comp = null;

			SetupInstructions setup = new SetupInstructions();
			// Only a non-empty path is handed to SetupInstructions.
			if (instructionsFilePath.Length > 0)
			{
				setup.FilePath = instructionsFilePath;					
			}

			bool xpInvolved = false;

			// XP steps are involved when any computer runs XP, is new, or is the ICS host, and
			// each such computer is defined in turn as the xpcomputer parameter.
			for (int i = 0; i < numberComputers; i++)
			{
				comp = computerOrder[i];

				if (comp.OS == OSType.WinXP || comp.AlreadyOwn == false || comp.isICS == true)
				{
					xpInvolved = true;
					setup.DefineParameter("xpcomputer", comp.Name);
				}
			}

			// Runs after the xpcomputer parameter is defined.
			setup.SetPreamblePostamble();

			comp = computerOrder[0];

			string primary = comp.Name;
			string roomPrimary = rooms[comp.RoomID-1].Name;
			// These two parameters name the primary for the internet and primary sections and are
			// redefined for each other computer below.
			setup.DefineParameter("computer", primary);
			setup.DefineParameter("room", roomPrimary);


			if (needHub1 || needHub2)
			{
				description = prodInfo.GetDescription(ProductType.HubEthernet);
				setup.DefineParameter("hub", description);
			}

			#region New Challenge
			// Verify Internet
			setup.NewGoalSection(HeaderTipType.HeaderInternet);

			// Only a new primary needs its internet connection configured before it is verified.
			if (comp.AlreadyOwn == false)
			{
				setup.AddStep(SetupStepType.InternetConfig);
			}
			setup.AddStep(SetupStepType.InternetVerify);
			setup.AddTip(HeaderTipType.TipInternet);

			#endregion

			#region PrimarySetup
			// Primary Setup
			if (gatewaySolution)
			{

				// Router gateway path: set up the base station and file sharing on the primary,
				// then any HPNA or powerline bridge.
				description = prodInfo.GetDescription(gateway);
				setup.DefineParameter("base", description);
				if (bridge != ProductType.NotSpecified)
				{
					description = prodInfo.GetDescription(bridge);
					setup.DefineParameter("bridge", description);
				}

				setup.NewGoalSection(HeaderTipType.HeaderBase);
				setup.AddStep(SetupStepType.BaseSetup);
				// The file sharing step goes by the primary's OS: Windows 2000 first, then the XP
				// variants when XP is involved, otherwise the 9x step.
				if (comp.OS == OSType.Win2K)
				{
					setup.AddStep(SetupStepType.Fps2K);
				}
				else if (xpInvolved)
				{
					if (comp.OS == OSType.WinXP)
					{
						setup.AddStep(SetupStepType.FpsXP);
					}
					else
					{
						setup.AddStep(SetupStepType.FpsXPCD);
					}
				}
				else
				{
					setup.AddStep(SetupStepType.Fps9x);
				}
				setup.AddStep(SetupStepType.BaseFps);
				if (gateway == ProductType.RGEthernet)
				{
					setup.AddTip(HeaderTipType.TipWiredBase);
				}
				else
				{
					setup.AddTip(HeaderTipType.TipWirelessBase);
				}
				setup.AddTip(HeaderTipType.TipBase);

				if (bridge == ProductType.BridgeHPNA)
				{
					setup.NewGoalSection(HeaderTipType.HeaderHpnaBridge);
					setup.AddStep(SetupStepType.HpnaBridgeSetup);
					setup.AddTip(HeaderTipType.TipHpnaBridge);
				}
				else if (bridge == ProductType.BridgePLC)
				{
					setup.NewGoalSection(HeaderTipType.HeaderPlcBridge);
					setup.AddStep(SetupStepType.PlcBridgeSetup);
					setup.AddTip(HeaderTipType.TipPlcBridge);
				}
			}
			else
			{
			
				// Under ICS, SelectTopology sets no bridge other than a wireless access point, so
				// this parameter describes that access point.
				if (bridge != ProductType.NotSpecified)
				{
					description = prodInfo.GetDescription(bridge);
					setup.DefineParameter("wap", description);
				}

				setup.NewGoalSection(HeaderTipType.HeaderICS);

				// An ICS host not running XP gets the XP step first.
				if (comp.OS != OSType.WinXP)
				{
					setup.AddStep(SetupStepType.IcsWinXP);
				}				

				if (comp.connection == Connection.Ethernet)
				{
					description = prodInfo.GetDescription(comp.nicRequired1);
					setup.DefineParameter("adapter", description);
				
					setup.AddStep(SetupStepType.IcsInstallNic);
					if (needHub1)
					{
						setup.AddStep(SetupStepType.HubSetup);
						setup.AddStep(SetupStepType.NicEthHub);
						bool secondRoom = false;
						// The hub also needs a wall connection when any Ethernet client sits
						// outside the primary's room (room order above 0).
						for (int i=1; i<numberComputers; i++)
						{
							Computer used = computerOrder[i];
							if (used.connection == Connection.Ethernet && used.roomOrder > 0)
							{
								secondRoom = true;
								break;
							}
						}
						if (secondRoom)
						{
							setup.AddStep(SetupStepType.HubWall);
						}
					}
					else
					{
						setup.AddStep(SetupStepType.NicEthWall);
					}

					setup.AddTip(HeaderTipType.TipEth);
				}	
				bool allowHighPerformance = false;

				// The primary's phone-line or powerline adapter may be its main connection or its
				// third one, and either case allows the high-performance ICS step.
				if (comp.connection == Connection.HPNA || comp.connection3 == Connection.HPNA)
				{
					if (comp.connection == Connection.HPNA)
						description = prodInfo.GetDescription(comp.nicRequired1);
					else
						description = prodInfo.GetDescription(comp.nicRequired3);

					setup.DefineParameter("adapter", description);

					setup.AddStep(SetupStepType.HpnaInstallNic);
					setup.AddStep(SetupStepType.HpnaWall);
					setup.AddTip(HeaderTipType.TipHpna);
					allowHighPerformance = true;
				}
				else if (comp.connection == Connection.Powerline || comp.connection3 == Connection.Powerline)
				{		
					if (comp.connection == Connection.Powerline)
						description = prodInfo.GetDescription(comp.nicRequired1);
					else
						description = prodInfo.GetDescription(comp.nicRequired3);

					setup.DefineParameter("adapter", description);
					setup.AddStep(SetupStepType.PlcSetup);
					setup.AddTip(HeaderTipType.TipPlc);
					allowHighPerformance = true;
				}

				if (bridge == ProductType.WirelessAP)
				{
					setup.AddStep(SetupStepType.WapSetup);
					setup.AddTip(HeaderTipType.TipAP);
				}
				// IcsEnableHP replaces IcsEnable when phone-line or powerline networking is on the
				// host.
				if (allowHighPerformance)
				{
					setup.AddStep(SetupStepType.IcsEnableHP);
				}
				else
				{
					setup.AddStep(SetupStepType.IcsEnable);
				}
				setup.AddStep(SetupStepType.IcsVerify);
				setup.AddTip(HeaderTipType.TipICS);
			}

			#endregion

			#region ConnectOthers
			// show how to connect other computers to Internet

			int lHpnaRoomID = -1;
			// cComputer and lHpnaRoomID remember the first HPNA computer of a room, so later HPNA
			// computers in that room are pointed at it instead of at a wall jack.
			string cComputer = "";

			bool firstHub2 = true;

			for (int i=1; i<numberComputers; i++)
			{
				comp = computerOrder[i];

				// Parameters are redefined for the current computer before its section starts.
				setup.DefineParameter("computer", comp.Name);
				setup.DefineParameter("room", rooms[comp.RoomID-1].Name);
				description = prodInfo.GetDescription(comp.nicRequired1);
				setup.DefineParameter("adapter", description);

				setup.NewGoalSection(HeaderTipType.HeaderComputer);
				if (comp.haveNic == false)
				{
					setup.AddStep(SetupStepType.NicInstall);
				}
				if (comp.connection == Connection.HPNA)
				{
					// Because computerOrder groups computers by room, a second HPNA computer in
					// the same room follows the first one directly.
					if (comp.RoomID == lHpnaRoomID)
					{
						setup.DefineParameter("computer1", cComputer);
						setup.AddStep(SetupStepType.NicHpna2nd);
					}
					else
					{
						setup.AddStep(SetupStepType.HpnaWall);
						lHpnaRoomID = comp.RoomID;
						cComputer = comp.Name;
					}
					setup.AddTip(HeaderTipType.TipHpna);
				}
				else if (comp.connection == Connection.Powerline)
				{					
					setup.AddStep(SetupStepType.NicPlc);
					setup.AddTip(HeaderTipType.TipPlc);
				}
				else if (comp.connection == Connection.Wireless)
				{
					if (gatewaySolution)
					{
						setup.AddStep(SetupStepType.NicWapRg);
					}
					else
					{
						setup.AddStep(SetupStepType.NicWapIcs);
					}
					setup.AddTip(HeaderTipType.TipWireless);
				}
				else if (comp.connection == Connection.Ethernet)
				{
					bool hasAdapterNIC = comp.haveNic;

					// An Ethernet client in the primary's room plugs into the router or, under
					// ICS, into the hub; the X step variants apply when the computer already has a
					// NIC.
					if (comp.RoomID == computerOrder[0].RoomID)
					{
						if (gatewaySolution)
						{
							setup.AddStep(hasAdapterNIC ? SetupStepType.NicEthRgX : SetupStepType.NicEthRg);
						}
						else
						{
							setup.AddStep(hasAdapterNIC ? SetupStepType.NicEthHubX : SetupStepType.NicEthHub);
						}
					}
					else
					{
						// In the other room the first client sets up the second hub and its wall
						// connection, later clients only plug into it, and without a second hub
						// each client goes to the wall.
						if (needHub2)
						{
							if (firstHub2)
							{
								setup.AddStep(SetupStepType.HubSetup);
								setup.AddStep(hasAdapterNIC ? SetupStepType.NicEthHubX : SetupStepType.NicEthHub);
								setup.AddStep(SetupStepType.HubWall);
								firstHub2 = false;
							}
							else
							{
								setup.AddStep(hasAdapterNIC ? SetupStepType.NicEthHubX : SetupStepType.NicEthHub);
							}
						}
						else
						{
							setup.AddStep(hasAdapterNIC ? SetupStepType.NicEthWallX : SetupStepType.NicEthWall);
						}
					}
					setup.AddTip(HeaderTipType.TipEth);
				}		

				setup.AddStep(SetupStepType.VerifyWeb);

				// File sharing steps refer to the primary as computer1.
				setup.DefineParameter("computer1", primary);
				setup.DefineParameter("room1", roomPrimary);

				// The client's file sharing step follows its OS, with the same Windows 2000, XP
				// and 9x order used for the primary.
				if (gatewaySolution)
				{
					setup.AddStep(SetupStepType.FpsEnable);
					if (comp.OS == OSType.Win2K)
					{
						setup.AddStep(SetupStepType.Fps2K);
						setup.AddTip(HeaderTipType.TipFps2K);
					}
					else if (xpInvolved)
					{
						if (comp.OS == OSType.WinXP)
						{
							setup.AddStep(SetupStepType.FpsXP);
							setup.AddTip(HeaderTipType.TipNsw);
						}
						else
						{
							setup.AddStep(SetupStepType.FpsXPCD);
							setup.AddTip(HeaderTipType.TipFpsXpCd);
						}
					}
					else
					{
						setup.AddStep(SetupStepType.Fps9x);
						setup.AddTip(HeaderTipType.TipFps9x);
					}
				}
				else
				{
					if (comp.OS == OSType.Win2K)
					{
						setup.AddStep(SetupStepType.Fps2K);
						setup.AddTip(HeaderTipType.TipFps2K);
					}
					else if (comp.OS == OSType.WinXP)
					{
						setup.AddStep(SetupStepType.FpsXP);
						setup.AddTip(HeaderTipType.TipNsw);
					}
					else
					{
						setup.AddStep(SetupStepType.FpsXPdisk);
						setup.AddTip(HeaderTipType.TipNsw);
					}
				}

				// First step: this computer browses the primary, chosen by this computer's OS.
				switch (comp.OS)
				{					
					case OSType.WinXP: setup.AddStep(SetupStepType.SeeOtherXP); break;
					case OSType.Win2K: setup.AddStep(SetupStepType.SeeOther2K); break;
					case OSType.WinME: setup.AddStep(SetupStepType.SeeOtherME); break;
					case OSType.Win98: setup.AddStep(SetupStepType.SeeOther98); break;
				}

				// Parameters are swapped so the next step has the primary browse this computer.
				setup.DefineParameter("computer", primary);
				setup.DefineParameter("room", roomPrimary);
				setup.DefineParameter("computer1", comp.Name);
				setup.DefineParameter("room1", rooms[comp.RoomID-1].Name);

				// An ICS primary is treated as XP here.
				OSType pOS = computerOrder[0].isICS ? OSType.WinXP : computerOrder[0].OS;

				switch (pOS)
				{
					case OSType.WinXP: setup.AddStep(SetupStepType.SeeOtherXP); break;
					case OSType.Win2K: setup.AddStep(SetupStepType.SeeOther2K); break;
					case OSType.WinME: setup.AddStep(SetupStepType.SeeOtherME); break;
					case OSType.Win98: setup.AddStep(SetupStepType.SeeOther98); break;
				}
				setup.AddTip(HeaderTipType.TipGeneric);
			}
			#endregion

			return setup.GetInstructions();
		}



		/// <summary>
		/// Shows a chart of rooms and number of computers
		/// </summary>
		/// <returns></returns>
		public string GetLayoutString()
		{
			// Brackets each room's computers in computerOrder sequence; names PC1, PC3 in one room
			// and PC2 in another give "[ PC1  PC3 ][ PC2 ]". It needs GenerateOptions first.
			StringBuilder sb = new StringBuilder();
			sb.Append('[');
			int roomID = computerOrder[0].RoomID;
			for (int i=0; i<numberComputers; i++)
			{
				if (computerOrder[i].RoomID != roomID)
				{
					roomID = computerOrder[i].RoomID;
					sb.Append("][");
				}
				sb.AppendFormat(" {0} ", computerOrder[i].Name); 
			}
			sb.Append(']');

			return sb.ToString();
		}

		/// <summary>
		/// Shows a line with the cfgName of solution at index
		/// </summary>
		/// <param name="index">[0,2], out of range returns all configurations</param>
		/// <returns></returns>
		public string GetBestConfigString(int index)
		{
			// Any index outside 0 to ChoicesMax-1 lists all slots, padded ones shown as "unused".
			if (index < 0 || index >= ChoicesMax)
			{
				StringBuilder s = new StringBuilder();
				for (int i=0; i < ChoicesMax; i++)
				{
					s.AppendFormat("{0} ", GetConfigName(bestCfgs[i]));
				}
				return s.ToString();
			}
			return GetConfigName(bestCfgs[index]);
		}

		#endregion

		#region private utility functions

		/// <summary>
		/// Return a description and connection for a given configuration
		/// </summary>
		/// <param name="cfg"></param>
		/// <returns></returns>
		private DescProsCons GetProsCons(Cfg cfg, ArrayList helpTopics)
		{
			// Decodes the digits as SelectTopology does, but only to collect which connection
			// kinds the clients use.
			int cflags = (int)(cfg);
			ProductType ptype = ProductType.NotSpecified;
			DescProsCons res;

			Connection primaryConnection = (Connection)(cflags % 10);
			cflags /= 10;
			bool hasEthernet = false;
			bool hasWireless = false;
			bool hasPlc = false;
			bool hasHpna = false;
			bool jackSolution = false;
			bool hasEthernet1 = false;
			bool hasEthernet2 = false;
			bool noGatewayEthernetClient = false;

			// i == 1 and i == 2 mark Ethernet on the second and third computer in computerOrder,
			// which the hub rules below need.
			for (int i = 1; i < numberComputers; i++, cflags /= 10)
			{
				Connection conn = (Connection)(cflags % 10);
				switch (conn)
				{
					case Connection.Ethernet:
						hasEthernet = true;
						if (i == 1) hasEthernet1 = true;
						if (i == 2) hasEthernet2 = true;
						break;
					case Connection.Wireless:
						hasWireless = true;
						break;
					case Connection.HPNA:
						hasHpna = true;
						break;
					case Connection.Powerline:
						hasPlc = true;
						break;
				}
			}
			// ICS with a wireless client is described as an ICS wireless setup plus an access
			// point.
			if (primaryConnection == Connection.None)
			{
				ptype = hasWireless ? ProductType.ICSWireless : ProductType.ICSEthernet;
				jackSolution = hasWireless;
			}
			else if (primaryConnection == Connection.Ethernet)
			{
				if (hasWireless)
				{
					ptype = ProductType.RGWireless;
					// Two computers with a wireless router and a wireless client leave the
					// router's Ethernet ports unused, which adds the EthernetConnection notes
					// below.
					noGatewayEthernetClient = (numberComputers == 2);
				}
				else
				{
					ptype = ProductType.RGEthernet;
				}
			}
			else if (primaryConnection == Connection.Wireless)
			{
				// A wireless primary returns here with only router and wireless notes, before the
				// hub flags below are recomputed, so those fields keep their previous values.
				res = GetProsCons(ProductType.RGWireless, helpTopics);
				res.Append(GetProsCons(ProductType.ConnectionWireless, helpTopics));
				return res;
			}

			res = GetProsCons(ptype, helpTopics);
			if (jackSolution)
			{
				res.Append(GetProsCons(ProductType.WirelessAP, helpTopics));
			}

			if (hasEthernet)
			{
				res.Append(GetProsCons(ProductType.ConnectionEthernet, helpTopics));
			}
			if (hasWireless)
			{
				res.Append(GetProsCons(ProductType.ConnectionWireless, helpTopics));
			}
			if (hasPlc)
			{
				// Bridge notes are added only for router gateways, matching SelectTopology, which
				// sets HPNA and powerline bridges only then.
				if (primaryConnection != Connection.None)
				{
					res.Append(GetProsCons(ProductType.BridgePLC, helpTopics));
				}
				res.Append(GetProsCons(ProductType.ConnectionPlc, helpTopics));
			}
			if (hasHpna)
			{
				if (primaryConnection != Connection.None)
				{
					res.Append(GetProsCons(ProductType.BridgeHPNA, helpTopics));
				}
				res.Append(GetProsCons(ProductType.ConnectionHpna, helpTopics));
			}

			if ((hasEthernet && (hasWireless || hasPlc || hasHpna)) || noGatewayEthernetClient)
			{
				res.Append(GetProsCons(ProductType.EthernetConnection, helpTopics));
			}

			// Mirrors the hub rules of SelectTopology for describing options: an ICS hub for an
			// access point or for Ethernet clients in the primary's room, and a second hub when
			// both C_CC clients use Ethernet.
			needHub1 = (primaryConnection == Connection.None
				&& (jackSolution
				|| (hasEthernet1 && (layoutID == LayoutType.CC || layoutID == LayoutType.CC_C))
				|| ((hasEthernet1 || hasEthernet2) && layoutID == LayoutType.CCC)));
			needHub2 = (layoutID == LayoutType.C_CC && hasEthernet1 && hasEthernet2);

			if (needHub1 || needHub2)
			{
				res.Append(GetProsCons(ProductType.HubEthernet, helpTopics));
			}
			return res;
		}

		/// <summary>
		/// Captures product specific comments
		/// </summary>
		/// <param name="prodType"></param>
		/// <param name="helpTopics"></param>
		/// <returns></returns>
		private DescProsCons GetProsCons(ProductType prodType, ArrayList helpTopics)
		{
			return prodInfo.GetProsCons(prodType, helpTopics);
		}

		/// <summary>
		/// Generates a relative score based on computers favorable to be a gateway
		/// </summary>
		/// <param name="computer"></param>
		/// <returns></returns>
		private int EvaluatePrimaryPC(Computer computer)
		{
			// The three partial scores add up to an index from 0 to 19. A desktop on XP with an
			// Ethernet broadband modem gives 4+5+10 = 19 and scores 18; a laptop on XP with a
			// plain USB modem gives 7 and scores 11, beating a non-XP desktop on dialup at 11,
			// which scores 7.
			int[] scores = { 1, 5, 9, 0, 10, 3, 6, 11, 0, 12, 2, 7, 13, 14, 15, 4, 8, 16, 17, 18 };

			int modScore;
			switch (computer.Modem)
			{
				case ModemType.BroadBandEthernet:
					modScore = 4;
					break;
				case ModemType.BroadBandInternal:
					modScore = 3;
					break;
				case ModemType.BroadBandUSB:
					modScore = computer.UsbEthernetModem ? 4 : 2;
					break;
				case ModemType.Dialup:
					modScore = 1;
					break;
				default:
					modScore = 0;
					break;
			}

			// A computer with a modem type not listed above scores 0 for the modem and ranks by OS
			// and type alone.
			int osScore = (computer.OS == OSType.WinXP) ? 5 : 0;
			int typeScore = (computer.IsDesktop) ? 10 : 0;
			int lookup = modScore + osScore + typeScore;
			return scores[lookup];
		}

		/// <summary>
		/// Generates the first three cfgs in the cfgTable that
		/// are possible given the constraints
		/// </summary>
		/// <param name="testCase">true, to collect all possible cfgs into the test list</param>
		private void GenerateBestConfigurations(bool testCase)
		{
			// figure out which section of the table we need to look at...
			int layoutIndex = 0;
			// ethRoom is the first computerOrder position whose Ethernet digit counts against
			// ethernetPossible: 2 for CC and 3 for CCC, which no position reaches, 2 for CC_C so
			// only the computer in the second room counts, and 1 elsewhere so every client counts.
			int ethRoom = 1;

			switch (layoutID)
			{
				case LayoutType.CC:
					layoutIndex = 0;
					ethRoom = 2;
					break;
				case LayoutType.C_C:
					layoutIndex = 4;
					break;
				case LayoutType.CCC:
					layoutIndex = 8;
					ethRoom = 3;
					break;
				case LayoutType.CC_C:
					layoutIndex = 16;
					ethRoom = 2;
					break;
				case LayoutType.C_CC:
					layoutIndex = 24;
					break;
				case LayoutType.C_C_C:
					layoutIndex = 32;
					break;
			}

			if (numberComputers == 2)
			{
				// Each layout owns a block of rows: 4 for two computers and 8 for three, starting
				// at these bases. The three-computer DeskLapType values are assumed to follow the
				// four two-computer ones, so subtracting DDD puts ddd at offset 0. Example: C_C_C
				// with ddd uses row 32.
				layoutIndex += (int)deskLapCfg;
			}
			else
			{
				// A three-computer DeskLapType value is taken relative to DDD, giving offsets 0 to
				// 7 inside the layout's block of 8 rows.
				layoutIndex += ((int)deskLapCfg - (int)DeskLapType.DDD);
			}

			int bestIndex = 0;

			// Filtering is skipped when no constraint is off, so the first three table entries are
			// used unchanged.
			bool restraint = !wirelessSuitable ||
				!hpnaPossible  ||
				!ethernetPossible ||
				!hardwareGatewayPossible;

			// Entries are scanned in preference order up to the row's first Cfg.nu.
			for (int j = 0; j < cfgTable.GetLength(1); j++)
			{
				Cfg cfg = cfgTable[layoutIndex, j];
				if (cfg == Cfg.nu)
				{
					break;
				}
				if (restraint)
				{
					bool hasW = false;
					bool hasE = false;
					bool hasH = false;
					// Every digit, including the primary's, is decoded, so a wireless primary also
					// counts as using wireless.
					Connection[] clist = new Connection[NumberComputers];
					clist[NumberComputers-1] = Connection.None;
					int cflags = (int)cfg;
					for (int j1=0; j1 < numberComputers; j1++)
					{
						clist[j1] = (Connection)(cflags % 10);
						cflags /= 10;
						switch (clist[j1])
						{
							case Connection.Wireless:
								hasW = true;
								break;
							case Connection.HPNA:
								hasH = true;
								break;
							case Connection.Ethernet:
								if (j1 >= ethRoom)
								{
									hasE = true;
								}
								break;
						}
					}
					// An entry is dropped when it needs a hardware gateway, wireless, HPNA or
					// cross-room Ethernet that the inputs rule out; powerline is never filtered.
					// Example: two rooms with Ethernet not suitable drop every C_C entry whose
					// client digit is Ethernet.
					if ((clist[0] != Connection.None && !hardwareGatewayPossible)
						|| (hasW == true && !wirelessSuitable)
						|| (hasH == true && !hpnaPossible)
						|| (hasE && !ethernetPossible))
					{
						continue;
					}
				}
				// In test mode every surviving entry goes to cfgTestList and bestCfgs is left
				// untouched.
				if (testCase)
				{
					cfgTestList.Add(cfg);
					continue;
				}
				bestCfgs[bestIndex++] = cfg;
				if (bestIndex == Solution.ChoicesMax)
				{
					break;
				}
			}
			// put in a nu for the no more configs found
			while (!testCase && bestIndex < ChoicesMax)
			{
				// Padding with Cfg.nu marks the end of the real options for GenerateOptions and
				// SelectTopology.
				bestCfgs[bestIndex++] = Cfg.nu;
			}
		}

		/// <summary>
		/// Find a cfgName by config value
		/// </summary>
		/// <param name="cfg">config value</param>
		/// <returns>cfgName, "unused" if not found</returns>
		private string GetConfigName(Cfg cfg)
		{
			// A linear search is enough, since cfgIndex holds only 27 entries.
			for (int i = 0; i < cfgIndex.Length; i++)
			{
				if (cfgIndex[i] == cfg)
				{
					return cfgName[i];
				}
			}
			return cfgName[0];
		}

		/// <summary>
		/// Cycles through every configuration allowed for the current layout, one per call,
		/// activating each as choice 1 and returning all their names with the active one in
		/// brackets. It relies on GenerateOptions having run, because SelectTopology refuses a
		/// choice before then.
		/// </summary>
		public string CfgCycleTest()
		{
			// The list is rebuilt on the first call after GenerateOptions, which resets
			// cfgTestIndex to -1.
			if (cfgTestIndex < 0)
			{
				if (cfgTestList == null)
				{
					cfgTestList = new ArrayList();
				}
				else
				{
					cfgTestList.Clear();
				}

				GenerateBestConfigurations(true);
				cfgTestIndex = 0;
			}

			// After the last entry the cycle wraps back to the first.
			if (cfgTestIndex >= cfgTestList.Count)
			{
				cfgTestIndex = 0;
			}

			// The tested entry overwrites the first ranked option and is selected at once, so the
			// diagram, shopping list and instructions follow it.
			bestCfgs[0] = (Cfg)(cfgTestList[cfgTestIndex]);
			SelectTopology(1);

			StringBuilder sb = new StringBuilder();
			for (int i=0; i < cfgTestList.Count; i++)
			{
				if (i == cfgTestIndex)
				{
					sb.AppendFormat("[{0}] ", GetConfigName((Cfg)(cfgTestList[i])));
				}
				else
				{
					sb.AppendFormat("{0} ", GetConfigName((Cfg)(cfgTestList[i])));
				}
			}
			// Uses the same constraint test as GenerateBestConfigurations to flag that the list
			// was filtered.
			if (wirelessSuitable == false || hpnaPossible == false || ethernetPossible == false || hardwareGatewayPossible == false)
			{
				sb.Append(" List is constrained");
			}

			cfgTestIndex++;

			return sb.ToString();
		}
		#endregion
	}
}
