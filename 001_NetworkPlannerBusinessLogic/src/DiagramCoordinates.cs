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
		/// All fields are static and have no assignments here, so unset Points are (0,0) and the
		/// arrays and NIC entries are null.
		/// </summary>
		static int meridian;
		static Point modem;
		static Point gateway;
		static Point gatewayWave;
		static Point gatewayCallout;
		static Point bridge;
		static Point bridgeWave;
		static Point bridgeCallout;
		static Point bridgeJumper;
		static Point bridgeJack;
		static Point primaryHub;
		static Point primaryHubCallout;
		static Point primaryHubJack;
		static Point secondaryHub;
		static Point secondaryHubCallout;
		static Point earth;
		static Rectangle earthTextArea;
		static Rectangle modemTextArea;
		static NicCoordinates icsNicRight;
		static NicCoordinates icsNic3;
		static ComputerCoordinates[] computerCoordinates;
		static RoomCoordinates[] roomCoordinates;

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
		/// These fields are not readonly, but nothing shown changes them after construction.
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
		public Rectangle Description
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
