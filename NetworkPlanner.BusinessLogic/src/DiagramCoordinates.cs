using System;
using System.Drawing;

namespace NetworkPlanner.BusinessLogic
{
	/// <summary>
	/// Contains the layout coordinates for the various elements of the parts used in the diagram
	/// </summary>
	class DiagramCoordinates
	{
		/// <summary>
		/// All fields are static. The values fit a 626x200 diagram: the Internet outside on the
		/// left, then three room columns (x 70-287, 293-453, 459-623) that the backgrounds join
		/// into one, two or three rooms. The modem, gateway, bridge and hub stand in the top of
		/// the first column, the computers below with their adapters on the left, wiring runs
		/// along the floor at y 139, and the names and descriptions are written underneath.
		/// </summary>
		static int meridian = 313;
		static Point modem = new Point(78, 42);
		static Point gateway = new Point(130, 42);
		static Point gatewayWave = new Point(172, 34);
		static Point gatewayCallout = new Point(130, 25);
		static Point bridge = new Point(196, 42);
		static Point bridgeWave = new Point(232, 34);
		static Point bridgeCallout = new Point(196, 25);
		static Point bridgeJumper = new Point(210, 62);
		static Point bridgeJack = new Point(207, 70);
		static Point primaryHub = new Point(130, 44);
		static Point primaryHubCallout = new Point(130, 25);
		static Point primaryHubJack = new Point(174, 46);
		static Point secondaryHub = new Point(430, 60);
		static Point secondaryHubCallout = new Point(445, 42);
		static Point earth = new Point(6, 30);
		static Rectangle earthTextArea = new Rectangle(2, 72, 66, 14);
		static Rectangle modemTextArea = new Rectangle(74, 64, 60, 14);
		static NicCoordinates icsNicRight = new NicCoordinates(new Point(202, 104), new Point(206, 126),
			new Point(224, 103), new Point(202, 103), new Point(204, 86));
		static NicCoordinates icsNic3 = new NicCoordinates(new Point(100, 104), new Point(104, 126),
			new Point(78, 103), new Point(100, 103), new Point(102, 86));
		// The first computer's jack is the wall jack by the wall of its room, through which the
		// wiring leads to the other rooms; its own adapters use IcsNicRight and IcsNic3.
		static ComputerCoordinates[] computerCoordinates = new ComputerCoordinates[]
		{
			new ComputerCoordinates(new Point(150, 84), new Point(166, 66), new Rectangle(76, 146, 205, 14), new Rectangle(76, 160, 205, 36),
				new NicCoordinates(new Point(124, 104), new Point(262, 126), new Point(106, 103), new Point(124, 103), new Point(126, 86))),
			new ComputerCoordinates(new Point(370, 84), new Point(386, 66), new Rectangle(299, 146, 148, 14), new Rectangle(299, 160, 148, 36),
				new NicCoordinates(new Point(344, 104), new Point(348, 126), new Point(326, 103), new Point(344, 103), new Point(346, 86))),
			new ComputerCoordinates(new Point(536, 84), new Point(552, 66), new Rectangle(465, 146, 152, 14), new Rectangle(465, 160, 152, 36),
				new NicCoordinates(new Point(510, 104), new Point(514, 126), new Point(492, 103), new Point(510, 103), new Point(512, 86)))
		};
		// The first room's wiring point starts the floor wiring; the others are where the jumper
		// from the wall jack to the adapter of the computer in that column goes.
		static RoomCoordinates[] roomCoordinates = new RoomCoordinates[]
		{
			new RoomCoordinates(new Rectangle(76, 6, 205, 14), new Point(130, 139)),
			new RoomCoordinates(new Rectangle(299, 6, 148, 14), new Point(351, 118)),
			new RoomCoordinates(new Rectangle(465, 6, 152, 14), new Point(517, 118))
		};

		/// <summary>
		/// Coordinates of meridian
		/// </summary>
		public static int Meridian{ get{ return meridian;}}

		/// <summary>
		/// Coordinates of the outline for the symbol for the modem
		/// </summary>
		public static Point Modem{get{ return modem;}}

		/// <summary>
		/// Coordinates of the outline for the symbol for the gateway
		/// </summary>
		public static Point Gateway{get{ return gateway;}}

		/// <summary>
		/// Coordinates of the callout for the symbol for the gateway
		/// </summary>
		public static Point GatewayCallout{get{ return gatewayCallout;}}

		/// <summary>
		/// Coordinates for the wireless waves for the symbol for the gateway
		/// </summary>
		public static Point GatewayWave{get{ return gatewayWave;}}

		/// <summary>
		/// Coordinates of the outline for the symbol for the bridge
		/// </summary>
		public static Point Bridge{get{ return bridge;}}

		/// <summary>
		/// Coordinates for the wireless waves for the symbol for the bridge
		/// </summary>
		public static Point BridgeWave{get{ return bridgeWave;}}

		/// <summary>
		/// Coordinates for the jumper symbol for the bridge
		/// </summary>
		public static Point BridgeJumper{get{ return bridgeJumper;}}

		/// <summary>
		/// Coordinates for the uplink jack symbol for the bridge
		/// </summary>
		public static Point BridgeJack{get{ return bridgeJack;}}

		/// <summary>
		/// Coordinates for the callout for the symbol for the bridge
		/// </summary>
		public static Point BridgeCallout{get{ return bridgeCallout;}}

		/// <summary>
		/// Coordinates of the outline for the symbol for the primary hub
		/// </summary>
		public static Point PrimaryHub{get{ return primaryHub;}}

		/// <summary>
		/// Coordinates for the callout for the symbol for the primary hub
		/// </summary>
		public static Point PrimaryHubCallout{get{ return primaryHubCallout;}}

		/// <summary>
		/// Coordinates for the uplink jack symbol for the hub
		/// </summary>
		public static Point PrimaryHubJack{get{ return primaryHubJack;}}

		/// <summary>
		/// Coordinates of the outline for the symbol for the secondary hub
		/// </summary>
		public static Point SecondaryHub{get{ return secondaryHub;}}

		/// <summary>
		/// Coordinates for the callout for the symbol for the secondary hub
		/// </summary>
		public static Point SecondaryHubCallout{get{ return secondaryHubCallout;}}

		/// <summary>
		/// Coordinates for the earth ground symbol
		/// </summary>
		public static Point Earth{get{ return earth;}}

		/// <summary>
		/// Text area for the earth ground symbol
		/// </summary>
		public static Rectangle EarthTextArea{get{ return earthTextArea;}}

		/// <summary>
		/// Text area for the modem symbol
		/// </summary>
		public static Rectangle ModemTextArea{get{ return modemTextArea;}}

		/// <summary>
		/// Coordinates for the NIC layout for a computer configured to use Internet Connection Sharing (Windows).
		/// The 2nd NIC is a special case - it is the only NIC drawn on the right hand side of an ICS computer.
		/// </summary>
		public static NicCoordinates IcsNicRight{get{ return icsNicRight;}}

		/// <summary>
		/// Coordinates for the NIC layout for a computer configured to use Internet Connection Sharing (Windows).
		/// The 3rd NIC is a special case - it is drawn in the default position on the left side of the computer.
		/// </summary>
		public static NicCoordinates IcsNic3{get{ return icsNic3;}}

		/// <summary>
		/// Array of coordinates for locating computer objects in the diagram.
		/// </summary>
		public static ComputerCoordinates[] Computers{get{ return computerCoordinates;}}

		/// <summary>
		/// Array of coordinates for locating room labels in the diagram.
		/// </summary>
		public static RoomCoordinates[] Rooms{get{ return roomCoordinates;}}


	}

	/// <summary>
	/// Contains coordinates for the text area for room labels
	/// </summary>
	public class RoomCoordinates
	{
		/// <summary>
		/// Readonly, so an instance cannot change after construction.
		/// </summary>
		readonly Rectangle nameArea;
		readonly Point    wiring;

		/// <summary>
		/// Coordinates of the room name text area
		/// </summary>
		public Rectangle NameArea{ get{ return nameArea;}}

		/// <summary>
		/// Starting coordinate used by the drawing algorithm for the wiring to a computer in this room
		/// </summary>
		public Point Wiring{ get { return wiring; } }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="nameArea">Area to place the room name</param>
		/// <param name="wiring">Starting point of the line to any computer in this room</param>
		public RoomCoordinates( Rectangle nameArea, Point wiring )
		{
			this.nameArea = nameArea;
			this.wiring = wiring;
		}

	}

	/// <summary>
	/// Coordinates that define where a NIC is to be drawn
	/// </summary>
	public class NicCoordinates
	{
		/// <summary>
		/// These fields are not readonly, but nothing changes them after construction.
		/// </summary>
		Point box;
		Point jack;
		Point wave;
		Point waveInt;
		Point callout;

		/// <summary>
		/// Coordinates for the outline of the NIC
		/// </summary>
		public Point Box{ get{return box;}}

		/// <summary>
		/// Coordinates for the jack connector on the NIC
		/// </summary>
		public Point Jack{ get{return jack;}}

		/// <summary>
		/// Coordinates for the wireless waves for the NIC
		/// </summary>
		public Point Wave{ get{return wave;}}

		/// <summary>
		/// Coordinates for the wireless waves interference symbol for the NIC
		/// </summary>
		public Point WaveInt{ get{return waveInt;}}

		/// <summary>
		/// Coordinates for the NIC callout
		/// </summary>
		public Point Callout{ get{return callout;}}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="box">Coordinates of the box outline</param>
		/// <param name="jack">Coordinates of the jack emblem</param>
		/// <param name="wave">Coordinates of the wireless waves emblem</param>
		/// <param name="waveInt">Coordinates of the wireless waves interference emblem</param>
		/// <param name="callout">Coordinates of the callout emblem</param>
		public NicCoordinates( Point box, Point jack, Point wave, Point waveInt, Point callout )
		{
			this.box = box;
			this.jack = jack;
			this.wave = wave;
			this.waveInt = waveInt;
			this.callout = callout;
		}
	}

	/// <summary>
	/// Coordinates that define where a computer and its components are to be drawn
	/// </summary>
	public class ComputerCoordinates
	{
		readonly Point box;						// Outline of the computer
		readonly Point boxCallout;			// Callout for the computer
		readonly NicCoordinates nic;	// Coordinates that define where the NIC is drawn
		readonly Rectangle nameArea; // Area where the computer name is drawn
		readonly Rectangle descriptionArea; // Area where the computer description is drawn

		/// <summary>
		/// Coordinates of the outline of the computer
		/// </summary>
		public Point Box 
		{ 
			get{return box;}
		}
		
		/// <summary>
		/// Coordinates of the outline of the computer callout
		/// </summary>
		public Point BoxCallout 
		{ 
			get{return boxCallout;}
		}
		
		/// <summary>
		/// Coordinates of the NIC drawn in the computer
		/// </summary>
		public NicCoordinates Nic 
		{ 
			get{return nic;}
		}

		/// <summary>
		/// Area where the computer name is drawn
		/// </summary>
		public Rectangle NameArea
		{
			get{ return nameArea;}
		}

		/// <summary>
		/// Area where the computer description is drawn
		/// </summary>
		public Rectangle DescriptionArea
		{
			get{ return descriptionArea;}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="box">Outline of the computer</param>
		/// <param name="boxCallout">Callout for the computer</param>
		/// <param name="nameArea">Area where the computer name is drawn</param>
		/// <param name="descriptionArea">Area where the computer description is drawn</param>
		/// <param name="nicCoordinates">Coordinates for a NIC</param>
		public ComputerCoordinates( Point box, Point boxCallout, 
			Rectangle nameArea, Rectangle descriptionArea, NicCoordinates nicCoordinates )
		{
			this.box = box;
			this.boxCallout = boxCallout;
			this.nameArea = nameArea;
			this.descriptionArea = descriptionArea;
			this.nic = nicCoordinates;
		}

		/// <summary>
		/// Private, so every instance must come through the full constructor.
		/// </summary>
		private ComputerCoordinates()
		{
		}
	}

	
}
