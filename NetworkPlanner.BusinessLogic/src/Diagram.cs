// Diagram.cs
//
// Create image maps for diagram screens
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Resources;

namespace NetworkPlanner.BusinessLogic 
{
	/// <summary>
	/// Renders one network diagram onto an in-memory bitmap. DrawBackground must be called first,
	/// because it creates the bitmap and the Graphics object that every other Draw method paints
	/// through; until then graphics is null. DrawConnectivityComponents should run before any
	/// DrawComputer call, since it records whether the primary and secondary hubs are shown, and
	/// DrawNICs reads those flags to decide whether to draw Ethernet jacks. Images come from the
	/// DiagramElementImages cache and positions from DiagramCoordinates.
	/// </summary>
	internal class Diagram 
	{
		// properties
		private DiagramElementImages imageElements;
		/// <summary>
		/// Each DrawBackground call replaces this with a fresh copy of the background image, and
		/// the Bitmap property hands it out as the finished diagram.
		/// </summary>
		private Bitmap bitmap;
		/// <summary>
		/// Drawing surface over bitmap, created in DrawBackground and used by every later drawing
		/// call.
		/// </summary>
		private Graphics graphics;
		/// <summary>
		/// Set from showPrimaryHub in DrawConnectivityComponents. While true, DrawNICs leaves out
		/// the Ethernet jack beside a two-NIC ICS computer's right-hand NIC.
		/// </summary>
		private bool usingHub1=false;
		/// <summary>
		/// Set from showSecondaryHub in DrawConnectivityComponents. While true, DrawNICs leaves out
		/// the Ethernet jack of every non-primary Ethernet computer, and the hub itself draws a
		/// single jack at computer slot 1.
		/// </summary>
		private bool usingHub2=false;

		// Properties and Accessors
		public Bitmap Bitmap { get { return bitmap; } }
		/// <summary>
		/// Keyed image lookup. On first use of a key, the bitmap is read from the assembly's
		/// embedded resource whose name joins the namespace, Diagram_Images, the key and bmp with
		/// dots. It is then kept in a hashtable, so later lookups of the same key return the same
		/// Bitmap object.
		/// </summary>
		protected DiagramElementImages ImageElements { get { return imageElements; } }

		// Constructor
		public Diagram () 
		{
            // Each Diagram creates its own image cache, so loaded images are not shared with other
            // Diagram instances.
            imageElements = new DiagramElementImages();
			// Stays null until DrawBackground runs.
			bitmap = null;
		}

		// Draws the background image for the diagram
        public void DrawBackground(RoomLayoutType roomLayout, string room1Name, string room2Name, string room3Name)
        {
            // Only the four listed layouts assign a background. The image numbering does not
            // follow the case order: TwoRooms12 uses bg_03 and TwoRooms21 uses bg_02.
            Bitmap background = null;
            // Only its comparison with 3 is used below, so every layout other than ThreeRooms
            // takes the two-name branch.
            int numDrawnRooms = 0;      // number of visible rooms with drawn names

            switch (roomLayout)
            {
                case RoomLayoutType.OneRoom:
                    background = ImageElements["bg_01"];
                    numDrawnRooms = 1;
                    break;

                case RoomLayoutType.TwoRooms12:
                    numDrawnRooms = 2;
                    background = ImageElements["bg_03"];
                    break;

                case RoomLayoutType.TwoRooms21:
                    numDrawnRooms = 2;
                    background = ImageElements["bg_02"];
                    break;

                case RoomLayoutType.ThreeRooms:
                    numDrawnRooms = 3;
                    background = ImageElements["bg_04"];
                    break;

            }

            // Create bitmap/graphics object
            bitmap = new Bitmap(background);
            // new Bitmap(background) copies the cached image, so names and elements drawn through
            // graphics change only this diagram's bitmap and not the cached background that later
            // calls reuse.
            graphics = Graphics.FromImage(bitmap);

            // Draw room names
            Font font = new Font("Verdana", 8, FontStyle.Bold);
            // Same grey-brown text colour as the computer names and the modem and internet labels.
            SolidBrush brush = new SolidBrush(Color.FromArgb(110,105,93));
            // With fewer than three rooms, the second name goes into the third name slot
            // (Rooms[2]) rather than Rooms[1]. A OneRoom layout still draws room2Name there.
            if (numDrawnRooms < 3)
            {
                graphics.DrawString(room1Name, font, brush, DiagramCoordinates.Rooms[0].NameArea);
                graphics.DrawString(room2Name, font, brush, DiagramCoordinates.Rooms[2].NameArea);
            }
            else
            {
                graphics.DrawString(room1Name, font, brush, DiagramCoordinates.Rooms[0].NameArea);
                graphics.DrawString(room2Name, font, brush, DiagramCoordinates.Rooms[1].NameArea);
                graphics.DrawString(room3Name, font, brush, DiagramCoordinates.Rooms[2].NameArea);
            }
            // A new font and brush are created on every call, so they are disposed here; graphics
            // and bitmap stay alive for later drawing.
            font.Dispose();
            brush.Dispose();
        }

        // Draws a computer and connectivity information on the diagram
        public void DrawComputer(Computer computer, string connectionText)
        {
            // computer.order selects this computer's slot in DiagramCoordinates.Computers. The
            // same index picks its name area, description area, box and callout here, and its NIC
            // coordinates in DrawNICs.
            int ndx = computer.order;
            // Print name
            Font font = new Font("Verdana", 8);
            SolidBrush brush = new SolidBrush(Color.FromArgb(110,105,93));
            // The name uses Verdana in grey-brown and the connection text below uses Tahoma in
            // light blue. Each font and brush pair is disposed before the next one is made.
            graphics.DrawString(computer.Name, font, brush, DiagramCoordinates.Computers[ndx].NameArea);
            font.Dispose();
            brush.Dispose();

            // Print connectivity description
            font = new Font("Tahoma", 8);
            brush = new SolidBrush(Color.FromArgb(140, 170, 230));
            graphics.DrawString(connectionText, font, brush, DiagramCoordinates.Computers[ndx].DescriptionArea);
            font.Dispose();
            brush.Dispose();

            // Draw Computer with callout
            DrawElement((computer.IsDesktop) ? "desktop" : "notebook", DiagramCoordinates.Computers[ndx].Box);
            // The callout is drawn only when its letter is not a space; see DrawCallout.
            DrawCallout(computer.calloutComputer, DiagramCoordinates.Computers[ndx].BoxCallout);

            // Draw NICs for this computer
            DrawNICs(computer);
        }

        // Draws a jack of specified type at given location
        protected void DrawJack(JackType jackType, Point jackLocation)
        {
            // Jacks left of the meridian use the "_01" image and those right of it the "_02"
            // image, which faces the other way.
            bool isLeft = jackLocation.X < DiagramCoordinates.Meridian;
            
            // Each known type picks its left- or right-facing image. JackType.None draws nothing,
            // and any value outside the enum reaches default and throws. The default label sits
            // before None, but label order does not affect which case matches.
            switch (jackType)
            {
                case JackType.Ethernet:
                    DrawElement( isLeft ? "ejack_01" : "ejack_02", jackLocation);
                    break;

                case JackType.Phone:
                    DrawElement( isLeft ? "hjack_01" : "hjack_02", jackLocation);
                    break;

                case JackType.Power:
                    DrawElement( isLeft ? "pjack_01" : "pjack_02", jackLocation);
                    break;

                default:
                    throw new ArgumentOutOfRangeException("jackType", jackType, "Unknown value for enumeration JackType");

                case JackType.None:
                    break;
            }
        }

        // Draws the NICs for this computer, the callouts on the NICs, NIC activity (wave) and/or 
        // connectivity symbols (jacks)
        protected void DrawNICs(Computer computer)
        {
            // Starts at this computer's own NIC slot. The ICS branches below switch nicCoord to
            // the shared IcsNicRight and IcsNic3 slots, so each later use of nicCoord depends on
            // which reassignment ran last.
            NicCoordinates nicCoord = DiagramCoordinates.Computers[computer.order].Nic;
            string nicSymbol;
            
            // Handles three layouts: a primary ICS computer with two or three NICs, a primary
            // computer without ICS, and any non-primary computer.
            if (computer.isPrimary)
            {
                // ICS computer: the optional second NIC stays in the computer's own slot on the
                // left, and the first NIC moves to the shared right-hand slot. When a third NIC is
                // specified, it takes the right slot and pushes the first NIC to the IcsNic3 slot.
                if (computer.isICS)
                {
                    // A built-in Ethernet adapter as NIC2 is not drawn. Other NIC2 types use the
                    // left, plain image column.
                    if (computer.UseNIC2 && computer.nicRequired2 != ProductType.NicEthernetBuiltin)
                    {
                        nicSymbol = ImageNames.Nic(computer.nicRequired2, computer.IsDesktop, ImageNames.NicLoc.Left);
                        DrawElement( nicSymbol, nicCoord.Box);
                        DrawCallout(computer.calloutNIC2, nicCoord.Callout);
                    }
                    // NotSpecified for the third NIC means a two-NIC setup.
                    if(computer.nicRequired3 == ProductType.NotSpecified)
                    {
                        nicCoord = DiagramCoordinates.IcsNicRight;
                        // Built-in Ethernet and built-in wireless adapters get no picture and no
                        // callout. Built-in HPNA passes this test but maps to a null image name,
                        // which DrawElement skips.
                        if (computer.nicRequired1 != ProductType.NicEthernetBuiltin && computer.nicRequired1 != ProductType.NicWirelessBuiltin)
                        {
                            nicSymbol = ImageNames.Nic(computer.nicRequired1, computer.IsDesktop, ImageNames.NicLoc.Right);
                            DrawElement( nicSymbol, nicCoord.Box);
                            DrawCallout(computer.calloutNIC1, nicCoord.Callout);
                        }
                        // Chooses the connection symbol beside the right-hand NIC. A wireless link
                        // draws no waves here, and Ethernet draws a jack only when no primary hub
                        // is shown. Any other connection value throws.
                        switch(computer.connection)
                        {
                            case Connection.Wireless:
                                break;
                            
                            case Connection.Ethernet:
                                if (!usingHub1)
                                    DrawJack(JackType.Ethernet, nicCoord.Jack);
                                break;
                            
                            case Connection.Powerline:
                                DrawJack(JackType.Power, nicCoord.Jack);
                                break;
                           
                            case Connection.HPNA:
                                DrawJack(JackType.Phone, nicCoord.Jack);
                                break;

                            default:
                                throw new SolutionException("DrawNics invalid ICS connection");
                        }
                    }
                    else
                    {
                        // Three-NIC ICS: NIC3 is drawn in the right-hand slot with the ICS image.
                        // Its jack follows connection3, and only Powerline and HPNA produce a
                        // symbol.
                        nicCoord = DiagramCoordinates.IcsNicRight;
                        nicSymbol = ImageNames.Nic(computer.nicRequired3, computer.IsDesktop, ImageNames.NicLoc.Right);
                        DrawElement( nicSymbol, nicCoord.Box);
                        DrawCallout(computer.calloutNIC3, nicCoord.Callout);
                        // Draw Connectivity symbols
                        if (computer.connection3 == Connection.Powerline)
                        {
                            DrawJack(JackType.Power, nicCoord.Jack);
                        }
                        else if (computer.connection3 == Connection.HPNA)
                        {
                            DrawJack(JackType.Phone, nicCoord.Jack);
                        }
                        // NIC1 moves to the third slot. With NicLoc.Third an Ethernet NIC1 gets a
                        // dedicated NIC3_ image, while other types use the ICS column.
                        nicCoord = DiagramCoordinates.IcsNic3;
                        if (computer.nicRequired1 != ProductType.NicEthernetBuiltin && computer.nicRequired1 != ProductType.NicWirelessBuiltin)
                        {
                            nicSymbol = ImageNames.Nic(computer.nicRequired1, computer.IsDesktop, ImageNames.NicLoc.Third);
                            DrawElement( nicSymbol, nicCoord.Box);
                            DrawCallout(computer.calloutNIC1, nicCoord.Callout);
                        }
                    }
                }
                else
                {
                    // Primary computer without ICS: NIC1 is drawn on the left with the plain
                    // image, plus right-facing waves when the connection is wireless.
                    if (computer.nicRequired1 != ProductType.NicEthernetBuiltin && computer.nicRequired1 != ProductType.NicWirelessBuiltin)
                    {
                        nicSymbol = ImageNames.Nic(computer.nicRequired1, computer.IsDesktop, ImageNames.NicLoc.Left);
                        DrawElement( nicSymbol, nicCoord.Box);
                        DrawCallout(computer.calloutNIC1, nicCoord.Callout);
                    }
                    if (computer.connection == Connection.Wireless)
                    {
                        // Built-in wireless uses the WaveInt position and an add-in card the Wave
                        // position; Waves(true) gives the right-facing image.
                        if (computer.nicRequired1 == ProductType.NicWirelessBuiltin)
                            DrawElement(ImageNames.Waves(true), nicCoord.WaveInt);
                        else
                            DrawElement(ImageNames.Waves(true), nicCoord.Wave);
                    }
                }
            }
            else
            {
                // Draw NIC1-callout
                if (computer.nicRequired1 != ProductType.NicEthernetBuiltin && computer.nicRequired1 != ProductType.NicWirelessBuiltin)
                {
                    nicSymbol = ImageNames.Nic(computer.nicRequired1, computer.IsDesktop, ImageNames.NicLoc.Left);
                    DrawElement( nicSymbol, nicCoord.Box);
                    DrawCallout(computer.calloutNIC1, nicCoord.Callout);
                }
                // Every non-primary computer gets its connection symbol here, and its waves face
                // left (Waves(false)). Any connection value other than the four listed throws
                // SolutionException.
                switch (computer.connection)
                {
                    case Connection.Ethernet:
                        // No Ethernet jack is drawn for roomOrder 0, nor for any computer while
                        // the secondary hub is shown. In that case DrawConnectivityComponents
                        // draws a single jack at computer slot 1.
                        if (computer.roomOrder > 0 && !usingHub2)
                            DrawJack(JackType.Ethernet, nicCoord.Jack);
                        break;
                    
                    case Connection.Wireless:
                        if (computer.nicRequired1 == ProductType.NicWirelessBuiltin)
                            DrawElement(ImageNames.Waves(false), nicCoord.WaveInt);
                        else
                            DrawElement(ImageNames.Waves(false), nicCoord.Wave);
                        break;
                    
                    case Connection.Powerline:
                        DrawJack(JackType.Power, nicCoord.Jack);
                        break;
                    
                    case Connection.HPNA:
                        DrawJack(JackType.Phone, nicCoord.Jack);
                        break;
                    
                    default:
                        throw new SolutionException("DrawNics invalid connection");
                }
            }			
        }
		// Draws the internet connectivity-related parts of the diagram
		public void DrawConnectivityComponents(RoomLayoutType roomLayout, bool showModem, GatewayType gatewayType, char gatewayCallout, 
            BridgeType bridgeType, char bridgeCallout, bool showPrimaryHub, char primaryHubCallout, 
			bool showSecondaryHub, char secondaryHubCallout, string textInternet, string textModem)
        {
			// Draw the Modem
			Font fontInternet = null, fontModem = null;
			// Both modem objects stay null unless showModem is true, which lets the clean-up at
			// the end skip them.
			SolidBrush brushInternet = null, brushModem = null;
			if (showModem) 
			{
				// The modem image and its text are drawn only when showModem is set.
				DrawElement("modem", DiagramCoordinates.Modem);
				// print text
				fontModem = new Font("Verdana", 8);
				brushModem = new SolidBrush(Color.FromArgb(110,105,93));
				graphics.DrawString( textModem, fontModem, brushModem, DiagramCoordinates.ModemTextArea);
			}

			// Draw the gateway with callout letter
			switch (gatewayType)
			{
				// Draws the gateway image by type, and a wireless gateway also gets right-facing
				// waves. None draws nothing and an unknown value throws.
				case GatewayType.Wired:
					DrawElement("wired_rg", DiagramCoordinates.Gateway);
					break;

				case GatewayType.Wireless:
					DrawElement("wireless_rg", DiagramCoordinates.Gateway);
					DrawElement("waves_right", DiagramCoordinates.GatewayWave);
					break;

				default:
					throw new ArgumentOutOfRangeException("gatewayType", gatewayType, "Unknown enumeration value in GatewayType");

				case GatewayType.None:
                    break;
			}
			// Drawn whatever the gateway type; only a space as the letter suppresses it, so a None
			// gateway needs a space to show no callout.
			DrawCallout(gatewayCallout, DiagramCoordinates.GatewayCallout);

			// Draw the bridge with callout letter
			switch (bridgeType)
			{
				// Draws the bridge image by type plus its link symbol: waves for wireless, a phone
				// jack for HPNA, a power jack for PLC. None draws nothing and an unknown value
				// throws.
				case BridgeType.Wireless:
					DrawElement("wireless_ap", DiagramCoordinates.Bridge);
					DrawElement("waves_right", DiagramCoordinates.BridgeWave);
					break;

				case BridgeType.HPNA:
					DrawElement("hpna_bridge", DiagramCoordinates.Bridge);
					DrawJack(JackType.Phone, DiagramCoordinates.BridgeJack);
					break;

				case BridgeType.PLC:
					DrawElement("plc_bridge", DiagramCoordinates.Bridge);
					DrawJack(JackType.Power, DiagramCoordinates.BridgeJack);
					break;

				default:
					throw new ArgumentOutOfRangeException("bridgeType", bridgeType, "Unknown enumeration value in BridgeType");

				case BridgeType.None:
                    break;
			}
			// Like the gateway callout, drawn whenever the letter is not a space.
			DrawCallout(bridgeCallout, DiagramCoordinates.BridgeCallout);

			// Draw Ethernet Hubs
            usingHub1 = showPrimaryHub;
            // usingHub1 is stored even when false, so an earlier flag never carries over into a
            // later drawing. It must be set before DrawComputer for DrawNICs to see it.
            if (showPrimaryHub)
            {
                DrawElement("ethernet_switch", DiagramCoordinates.PrimaryHub);
                DrawCallout(primaryHubCallout, DiagramCoordinates.PrimaryHubCallout);
            }

            usingHub2 = showSecondaryHub;
            if (showSecondaryHub)
            {
                DrawElement("ethernet_switch", DiagramCoordinates.SecondaryHub);
                DrawCallout(secondaryHubCallout, DiagramCoordinates.SecondaryHubCallout);
                // While a secondary hub is shown, this is the only Ethernet jack, placed at
                // computer slot 1's jack position. DrawNICs suppresses the per-computer jacks
                // while usingHub2 is true.
                DrawJack(JackType.Ethernet, DiagramCoordinates.Computers[1].Nic.Jack);
            }

			// Draw internet cloud
			DrawElement("internet", DiagramCoordinates.Earth);
			// print text
			fontInternet = new Font("Verdana", 8);
			brushInternet = new SolidBrush(Color.FromArgb(110,105,93));
            // Unlike the modem, the internet cloud and its text are always drawn.
            graphics.DrawString(textInternet, fontInternet, brushInternet, DiagramCoordinates.EarthTextArea);
			// brushModem is created together with fontModem, so checking the font covers both.
			if (fontModem != null)
			{
				fontModem.Dispose();
				brushModem.Dispose();
			}
			fontInternet.Dispose();
			brushInternet.Dispose();
		}

		// Draw a callout with the specified letter
		protected void DrawCallout(char calloutLetter, Point calloutLocation) 
		{
			// A space means no callout for this element.
			if (calloutLetter == ' ')
				return;
			// The image key is the letter as a one-character lower-case string, so 'B' loads the
			// image keyed b.
			DrawElement(new String(calloutLetter, 1).ToLower(), calloutLocation);
		}

		// Draws immages according to the layout
		protected void DrawElementByLayout(Point location, RoomLayoutType roomLayout, string OneRoomElementKey,
			string TwoRoom21ElementKey, string TwoRoom12ElementKey, string ThreeRoomElementKey) {

			// Picks the key for the current layout. A null key draws nothing because DrawElement
			// skips it, and a layout outside the four cases draws nothing either. The TwoRooms21
			// key comes before the TwoRooms12 key in the parameter list.
			switch(roomLayout) {

				case RoomLayoutType.OneRoom:		DrawElement(OneRoomElementKey, location); break;
				case RoomLayoutType.TwoRooms21:		DrawElement(TwoRoom21ElementKey, location); break;
				case RoomLayoutType.TwoRooms12:		DrawElement(TwoRoom12ElementKey, location); break;
				case RoomLayoutType.ThreeRooms:		DrawElement(ThreeRoomElementKey, location); break;
			}
		}

		// Draw wiring between hubs, computers, surge protectors, networks for certain configurations
		public void DrawWiring(Cfg config, RoomLayoutType roomLayout)
		{
			// Anchor points for the wiring images: the bridge jumper, the wiring point of each of
			// the three rooms, computer slot 0's NIC jack and the primary hub's jack.
			Point bridgeJumper = DiagramCoordinates.BridgeJumper;
			Point room1Coord = DiagramCoordinates.Rooms[0].Wiring;
			Point room2Coord = DiagramCoordinates.Rooms[1].Wiring;
			Point room3Coord = DiagramCoordinates.Rooms[2].Wiring;
			Point c1jack = DiagramCoordinates.Computers[0].Nic.Jack;
            Point primaryHubJack = DiagramCoordinates.PrimaryHubJack;

            // Each configuration draws up to four wiring pieces, each chosen by layout, and null
            // entries leave that piece out for that layout. For example, Cfg.EEE with TwoRooms12
            // draws eee_03 at room 1, nothing at rooms 2 and 3, and ejack_01 at computer slot 0's
            // jack.
            switch(config)
			{
				case Cfg.iE:
					DrawElementByLayout(room1Coord, roomLayout, "ie_01", null, "ie_02", null);
					DrawElementByLayout(room2Coord, roomLayout, null, null, "p_jumper", null);
					break;

				case Cfg.EE:
					DrawElementByLayout(room1Coord, roomLayout, "ee_01", null, "eew_01", null);
					DrawElementByLayout(room2Coord, roomLayout, null, null, "e_jumper", null);
					DrawElementByLayout(c1jack, roomLayout, null, null, "ejack_01", null);
					break;

				case Cfg.iW:
					DrawElementByLayout(room1Coord, roomLayout, "iww_01", null, "iww_01", null);
					break;

				case Cfg.EW:
					DrawElementByLayout(room1Coord, roomLayout, "eww_01", null, "eww_01", null);
					break;

				case Cfg.WW:
					DrawElementByLayout(room1Coord, roomLayout, "www_01", null, "www_01", null);
					break;

				// iEH draws wiring only for the TwoRooms21 layout; the other layouts get null
				// keys.
				case Cfg.iEH:
					DrawElementByLayout(room1Coord, roomLayout, null, "iep_01", null, null);
					DrawElementByLayout(room3Coord, roomLayout, null, "h_jumper", null, null);
					break;

				case Cfg.EEW:
					DrawElementByLayout(room1Coord, roomLayout, "eew", "eew_02", "eew_01","eew_01");
					DrawElementByLayout(room2Coord, roomLayout, null, null, "e_jumper", "e_jumper");
					DrawElementByLayout(c1jack, roomLayout, null, null, "ejack_01", "ejack_01");
					break;

				case Cfg.EEE:
					DrawElementByLayout(room1Coord, roomLayout, "eee_01", "eee_02", "eee_03", "eew_01");
					DrawElementByLayout(room2Coord, roomLayout, null, null, null, "e_jumper");
					DrawElementByLayout(room3Coord, roomLayout, null, "e_jumper", null, "e_jumper");
					DrawElementByLayout(c1jack, roomLayout, null, "ejack_01", "ejack_01", "ejack_01");
					break;

				case Cfg.EWW:
					DrawElementByLayout(room1Coord, roomLayout, "eww_01", "eww_01", "eww_01", "eww_01");
					break;

				case Cfg.EWE:
					DrawElementByLayout(room1Coord, roomLayout, "ewe_01", "eee_04", "eee_04", "eee_04");
					DrawElementByLayout(room3Coord, roomLayout, null, "e_jumper", "e_jumper", "e_jumper");
					DrawElementByLayout(c1jack, roomLayout, null, "ejack_01", "ejack_01", "ejack_01");
					break;

				// EEP, like EEH, draws its room and bridge pieces only for TwoRooms21, while its
				// computer jack appears only for TwoRooms12 and ThreeRooms.
				case Cfg.EEP:
					DrawElementByLayout(room1Coord, roomLayout, null, "eeh_01", null, null);
					DrawElementByLayout(room3Coord, roomLayout, null, "p_jumper", null, null);
					DrawElementByLayout(bridgeJumper, roomLayout, null, "p_jumper_02", null, null);
					DrawElementByLayout(c1jack, roomLayout, null, null, "ejack_01", "ejack_01");
					break;

				case Cfg.EEH:
					DrawElementByLayout(room1Coord, roomLayout, null, "eeh_01", null, null);
					DrawElementByLayout(room3Coord, roomLayout, null, "h_jumper", null, null);
					DrawElementByLayout(bridgeJumper, roomLayout, null, "h_jumper_02", null, null);
					DrawElementByLayout(c1jack, roomLayout, null, null, "ejack_01", "ejack_01");
					break;

				case Cfg.iEE:
					DrawElementByLayout(room1Coord, roomLayout, "iee_01", "iee_02", "iee_03", "iee_04");
					DrawElementByLayout(room2Coord, roomLayout, null, null, null, "e_jumper");
					DrawElementByLayout(room3Coord, roomLayout, null, "e_jumper", null, "e_jumper");
					DrawElementByLayout(primaryHubJack, roomLayout, null, "ejack_01", null, null);
					break;

				case Cfg.iH:
					DrawElementByLayout(room1Coord, roomLayout, "ihh_01", null, "ihh_01", null);
					DrawElementByLayout(room2Coord, roomLayout, "h_jumper", null, "h_jumper", null);
					break;

				case Cfg.iWW:
					DrawElementByLayout(room1Coord, roomLayout, "iww_01", "iww_01", "iww_01", "iww_01");
					break;

				case Cfg.iWE:
					DrawElementByLayout(room1Coord, roomLayout, "iwe_01", "iew_03", "iew_03", "iew_03");
					DrawElementByLayout(room3Coord, roomLayout, null, "e_jumper", "e_jumper", "e_jumper");
					DrawElementByLayout(c1jack, roomLayout, null, "ejack_01", "ejack_01", "ejack_01");
					break;

				case Cfg.iEW:
					DrawElementByLayout(room1Coord, roomLayout, "iew_01", "iew_02", "iew_03","iew_03");
					DrawElementByLayout(room2Coord, roomLayout, null, null, "e_jumper", "e_jumper");
					DrawElementByLayout(c1jack, roomLayout, null, null, "ejack_01", "ejack_01");
					break;

				case Cfg.iEP:
					DrawElementByLayout(room1Coord, roomLayout, null, "iep_01", null, null);
					DrawElementByLayout(room3Coord, roomLayout, null, "p_jumper", null, null);
					break;

				case Cfg.EP:
					DrawElementByLayout(room1Coord, roomLayout, null, null, "eh_01", null);
					DrawElementByLayout(room2Coord, roomLayout, null, null, "p_jumper", null);
					DrawElementByLayout(bridgeJumper, roomLayout, null, null, "p_jumper_02", null);
					break;

				case Cfg.EH:
					DrawElementByLayout(room1Coord, roomLayout, null, null, "eh_01", null);
					DrawElementByLayout(room2Coord, roomLayout, null, null, "h_jumper", null);
					DrawElementByLayout(bridgeJumper, roomLayout, null, null, "h_jumper_02", null);
					break;

				case Cfg.WWW:
					DrawElementByLayout(room1Coord, roomLayout, "www_01", "www_01", "www_01", "www_01");
					break;

				case Cfg.iP:
					DrawElementByLayout(room1Coord, roomLayout, "ihh_01", null, "ihh_01", null);
					DrawElementByLayout(room2Coord, roomLayout, "p_jumper", null, "p_jumper", null);
					break;

				case Cfg.EHH:
					DrawElementByLayout(room1Coord, roomLayout, null, null, "eh_01", "eh_01");
					DrawElementByLayout(room2Coord, roomLayout, null, null, "h_jumper", "h_jumper");
					DrawElementByLayout(room3Coord, roomLayout, null, null, "h_jumper", "h_jumper");
					DrawElementByLayout(bridgeJumper, roomLayout, null, null, "h_jumper_02", "h_jumper_02");
					break;

				case Cfg.EPP:
					DrawElementByLayout(room1Coord, roomLayout, "eh_01", "eh_01", "eh_01", "eh_01");
					DrawElementByLayout(room2Coord, roomLayout, "p_jumper", "p_jumper", "p_jumper", "p_jumper");
					DrawElementByLayout(room3Coord, roomLayout, "p_jumper", "p_jumper", "p_jumper", "p_jumper");
					DrawElementByLayout(bridgeJumper, roomLayout, "p_jumper_02", "p_jumper_02", "p_jumper_02", "p_jumper_02");
					break;

				case Cfg.iHH:
					DrawElementByLayout(room1Coord, roomLayout, null, null, "ihh_01", "ihh_01");
					DrawElementByLayout(room2Coord, roomLayout, null, null, "h_jumper", "h_jumper");
					DrawElementByLayout(room3Coord, roomLayout, null, null, "h_jumper", "h_jumper");
					break;

				case Cfg.iPP:
					DrawElementByLayout(room1Coord, roomLayout, "ihh_01", "ihh_01", "ihh_01", "ihh_01");
					DrawElementByLayout(room2Coord, roomLayout, "p_jumper", "p_jumper", "p_jumper", "p_jumper");
					DrawElementByLayout(room3Coord, roomLayout, "p_jumper", "p_jumper", "p_jumper", "p_jumper");
					break;

				// Any Cfg value not listed above throws instead of producing a diagram without
				// wiring.
				default:
					throw new ArgumentOutOfRangeException("config", config, "Unhandled Cfg enumeration value.");
			}
		}

		// Sets up information for drawing on the bitmap object using the parameters specified.
		protected void DrawElement(string key, Point pt) 
		{
			// Overload that takes the location as a Point.
			DrawElement(key, pt.X, pt.Y);
		}
		
		// Sets up information for drawing on the bitmap object using the parameters specified.
		protected void DrawElement(string key, int x, int y) 
		{
            // A null key does nothing. DrawElementByLayout and the null row of the NIC image table
            // both rely on this to skip drawing.
            if (key != null)
            {
                Bitmap image = ImageElements[key];
                // Each image is drawn at its own pixel size with its top-left corner at (x, y), on
                // top of earlier drawing, so call order decides which element ends up in front.
                graphics.DrawImage(image, x, y, image.Width, image.Height);
            }
		}
	}
}
