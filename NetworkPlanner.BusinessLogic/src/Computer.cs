using System;
using System.Text;

namespace NetworkPlanner.BusinessLogic
{
	/// <summary>
	/// A description of a computer in the network
	/// </summary>
	public class Computer : Component
	{
		/// <summary>
		/// Create a computer description
		/// </summary>
		/// <param name="id">A unique identifier for this computer</param>
		public Computer(int id) 
		{
			// Only the ID is set here; until ResetInputs runs or the properties are assigned, name
			// stays null and Validate would fail on name.Length.
			computerID = id;
		}
		
		/// <summary>
		/// Initialize the inputs to value appropriate for creating a
		/// new system entry
		/// </summary>
		public void ResetInputs()
		{
			// Leaves the entry deliberately invalid: an empty name and room 0 both fail Validate,
			// so the user must supply them before solving.
			name = "";
			roomID = 0;
			isDesktop = true;
			alreadyOwn = true;
			os = OSType.WinXP;
			modem = ModemType.NotConnected;
			usbEthModem = false;
			usbPort = true;
			nic = NICType.None;
		}

		/// <summary>
		/// Get/set the name of the computer
		/// </summary>
		public string Name
		{
			get { return name; }
			set 
			{ 
				// Names are capped at 25 characters, so a 30-character value keeps only its first
				// 25. A null value throws here.
				if ( value.Length <= Solution.NameMax )
					name = value;
				else
					name = value.Substring(0, Solution.NameMax);
			}
		}

		/// <summary>
		/// Indicate that this computer already exists in the system
		/// </summary>
		public bool AlreadyOwn 
		{
			get { return alreadyOwn; }
			set { alreadyOwn = value; }
		}

		/// <summary>
		/// Indicate whether this computer is a desktop as opposed
		/// to a laptop 
		/// </summary>
		public bool IsDesktop	
		{
			get { return isDesktop; }
			set { isDesktop = value; }
		}

		/// <summary>
		/// Get/set which room this computer resides in
		/// </summary>
		public int RoomID
		{
			get 
			{ 
				// The getter accepts 0, the unset value left by ResetInputs, but the setter never
				// accepts it.
				if ( roomID < 0 || roomID > Solution.RoomsMax ) 
					throw new ArgumentOutOfRangeException("RoomID Property", "Invalid to read"); 
				return roomID; 
			}
			set 
			{ 
				// Valid rooms are 1 to 3. Zero is rejected, so a room can only be cleared through
				// ResetInputs.
				if ( value <= 0 || value > Solution.RoomsMax ) 
				{
					string range = string.Format( "Expected range: {0} to {1}", 1, Solution.RoomsMax );
					throw new ArgumentOutOfRangeException( "RoomID", range );
				}

				roomID = value; 
			}
		}

		/// <summary>
		/// The operating system this computer is running
		/// </summary>
		public OSType OS
		{
			get { return os; }
			set { os = value; }
		}

		/// <summary>
		/// Get/Set the modem this computer has installed
		/// </summary>
		public ModemType Modem
		{
			get { return modem; }
			set 
			{
				// Setting the same modem again keeps any UsbEthernetModem value set by hand.
				// Changing it re-derives the flag, true only for BroadBandUSB.
				if ( value != modem )
				{
					if ( value == ModemType.BroadBandUSB )
						usbEthModem = true;
					else
						usbEthModem = false;
				}
				modem = value; 
			}
		}

		/// <summary>
		/// Indicate that the USB modem for this computer is an Ethernet modem
		/// </summary>
		public bool UsbEthernetModem
		{
			get { return usbEthModem; }
			set { usbEthModem = value; }
		}

		/// <summary>
		/// Indicate whether the computer has a free USB port on which a network adapter can be installed
		/// </summary>
		public bool USBPort
		{
			get { return usbPort; }
			set { usbPort = value; }
		}

		/// <summary>
		/// The type of network adapter in this computer
		/// </summary>
		public NICType NIC
		{
			get { return nic; }
			set { nic = value; }
		}

		/// <summary>
		/// A convenience method to indicate if this computer has
		/// a wireless network adapter installed
		/// </summary>
		public bool HaveWirelessNIC
		{
			get { return ( nic == NICType.Wireless || nic == NICType.WirelessBuiltin ); }
		}

		/// <summary>
		/// A convenience method to indicate if this computer has
		/// an Ethernet network adapter installed
		/// </summary>
		public bool HaveEthernetNIC
		{
			get { return ( nic == NICType.Ethernet || nic == NICType.EthernetBuiltin ); }
		}

		/// <summary>
		/// Check the inputs for this computer to ensure they describe
		/// a configuration that can be solved
		/// </summary>
		/// <param name="errors">A collection of messages describing the errors found, if any</param>
		/// <returns>true = success, false = inputs are in error</returns>
		public bool Validate(StringBuilder errors )
		{
			// Every check runs even after one fails, so all problems are reported at once rather
			// than just the first.
			bool validationFailed = false;

			if ( name.Length == 0 )
			{
				validationFailed = true;
				errors.AppendFormat( "Computer {0}: has no name\n", computerID );
			}

			if ( os == OSType.NotSpecified )
			{
				validationFailed = true;
				errors.AppendFormat( "Computer {0}: OS is not specified\n", computerID );
			}

			if ( modem == ModemType.NotSpecified )
			{
				validationFailed = true;
				errors.AppendFormat( "Computer {0}: modem is not specified\n", computerID );
			}

			// A desktop recorded with a built-in wireless NIC is rejected, yet a built-in Ethernet
			// NIC on a desktop passes.
			if ( isDesktop && nic == NICType.WirelessBuiltin )
			{
				validationFailed = true;
				errors.AppendFormat( "Computer {0}: Desktops don't have built-in wireless NICs\n", computerID );
			}

			if ( roomID <= 0 || roomID > Solution.RoomsMax )
			{
				validationFailed = true;
				errors.AppendFormat( "Computer {0}: invalid roomID = {1}\n", computerID, roomID );
			}

			// Computers still to be bought are assumed to come with WinXP and a free USB port.
			// Validate enforces both so the solver can rely on them.
			if ( !alreadyOwn && os != OSType.WinXP )
			{
				validationFailed = true;
				errors.AppendFormat( "New Computer {0}: must be set to WinXP\n", computerID );
			}

			if ( !alreadyOwn && !usbPort )
			{
				validationFailed = true;
				errors.AppendFormat( "New Computer {0}: must be set to USB available\n", computerID );
			}

			return ( ! validationFailed );
		}

		/// <summary>
		/// Determines what NICs are required for a given computer
		/// </summary>
		/// <param name="cfg">Network adapter configuration for the selected topology</param>
		/// <param name="wantNewWithNic">Indicates whether we should purchase a computer
		/// with NIC or upgrade an existing one</param>
		internal void DetermineNICsRequired( Cfg cfg, bool wantNewWithNic )
		{
			// First, determine the connection used, for first NIC

			isICS = false;
			// Per-solve outputs are cleared first so a second run does not carry values over from
			// an earlier topology. nicRequired1 is not cleared, because every branch below either
			// assigns it or leaves a value set by the caller.
			haveNic = false;
			needNic2 = false;
			nicRequired2 = ProductType.NotSpecified;
			nicRequired3 = ProductType.NotSpecified;
			connection3 = Connection.None;

			bool builtInExclusivelyReserved = false;
			bool useBuiltIn = true;
			bool useEthernet = false;

			switch ( connection )
			{
				case Connection.None:
					isICS = true;
					// An owned computer already wired to a broadband Ethernet modem has its
					// built-in port taken by that modem, so it cannot be offered for the network
					// link.
					useBuiltIn = ( !alreadyOwn || modem != ModemType.BroadBandEthernet );

					if ( cfg == Cfg.iH || cfg == Cfg.iHH )
					{
						nicRequired1 = ( isDesktop ? ( usbPort ? ProductType.NicHpnaUsb : ProductType.NicHpnaPcmcia ) :
							( useBuiltIn ? ProductType.NicHpnaBuiltIn : ProductType.NicHpnaUsb ) );
						// HPNA takes the built-in slot; clearing useBuiltIn stops the Ethernet
						// logic below from also choosing a built-in adapter.
						useBuiltIn = false;
						connection = Connection.HPNA;
						builtInExclusivelyReserved = true;
					}
					else if ( cfg == Cfg.iP || cfg == Cfg.iPP )
					{
						// PLC USB requires use of a USB port, so the laptop must have one when needed.
						// We do not allow PLCs to use the other NIC ports
						nicRequired1 = ProductType.NicPlcUsb;
						connection = Connection.Powerline;
						builtInExclusivelyReserved = true;
					}
					else 
					{
						// In iEH and iEP the main link is Ethernet and a third adapter joins the
						// HPNA or Powerline segment. The iEH choice never offers a built-in HPNA
						// adapter to a laptop.
						if ( cfg == Cfg.iEH )
						{
							nicRequired3 = ( isDesktop ? ( usbPort ? ProductType.NicHpnaUsb : ProductType.NicHpnaPcmcia ) :
								( ProductType.NicHpnaUsb ));
							connection3 = Connection.HPNA;
						}
						else if ( cfg == Cfg.iEP )
						{
							nicRequired3 = ProductType.NicPlcUsb;
							connection3 = Connection.Powerline;
						}
						connection = Connection.Ethernet;
						useEthernet = true;
					}
					break;

				case Connection.Ethernet:
					useEthernet = true;
					break;

				case Connection.Wireless:
					nicRequired1 = ( isDesktop ? ( usbPort ? ProductType.NicWirelessUsb : ProductType.NicWirelessPcmcia ) :
						( useBuiltIn ? ProductType.NicWirelessBuiltin : ProductType.NicWirelessUsb ) );

					// A laptop bought new with a NIC is assumed to have built-in wireless,
					// whatever the owned-computer fields say.
					if ( nic == NICType.WirelessBuiltin || ( !isDesktop && wantNewWithNic && !alreadyOwn ) )
						nicRequired1 = ProductType.NicWirelessBuiltin;
					else
						// turn off further use of builtin NIC
						useBuiltIn = false;

					// haveNic is true only when no adapter purchase is needed: a new laptop bought
					// with one, or an owned computer that already has a wireless NIC.
					haveNic = ( (!alreadyOwn) && (!isDesktop) && wantNewWithNic ) || ( (alreadyOwn) && (HaveWirelessNIC) );
					break;

				case Connection.Powerline:
					// PLC USB requires use of a USB port, so the laptop must have one when needed.
					// We do not allow PLCs to use the other NIC ports
					nicRequired1 = ProductType.NicPlcUsb;
					break;

				case Connection.HPNA:
					nicRequired1 = ( isDesktop ? ( usbPort ? ProductType.NicHpnaUsb : ProductType.NicHpnaPcmcia ) :
						( useBuiltIn ? ProductType.NicHpnaBuiltIn : ProductType.NicHpnaUsb ) );
					useBuiltIn = false;
					break;
			}

			if ( useEthernet )
			{
				nicRequired1 = ( isDesktop ? ( usbPort ? ProductType.NicEthernetUsb : ProductType.NicEthernetPcmcia ) :
					( useBuiltIn ? ProductType.NicEthernetBuiltin : ProductType.NicEthernetUsb ) );

				// For Ethernet the new-with-NIC assumption covers desktops too, unlike the
				// wireless case, which applies it only to laptops.
				if ( nic == NICType.EthernetBuiltin || ( wantNewWithNic && !alreadyOwn ) )
					nicRequired1 = ProductType.NicEthernetBuiltin;
				else
					// turn off further use of builtin NIC
					useBuiltIn = false;

				haveNic = ( (!alreadyOwn) && (wantNewWithNic) ) || ( (alreadyOwn) && HaveEthernetNIC );
			}

			// The secondary NIC (nicRequired2) is used only on the primary computer

			if ( isPrimary && isICS )
			{
				// An owned computer on an Ethernet broadband modem already has the Ethernet NIC
				// that faces the modem; here a desktop is given a PC Card type and a laptop a
				// built-in one.
				if ( alreadyOwn && modem == ModemType.BroadBandEthernet )
					// The secondary NIC is the Ethernet NIC connected to the modem
					nicRequired2 = ( isDesktop ? ProductType.NicEthernetPcmcia : ProductType.NicEthernetBuiltin );
				else if ( !alreadyOwn )
				{
					needNic2 = true;
					nicRequired2 = ProductType.NicEthernetUsb;
				
					// When the main link reserved the built-in slot for HPNA or Powerline, the
					// modem-side Ethernet adapter must come from elsewhere. Buying with a NIC
					// supplies it built in, so nothing extra is needed.
					if ( builtInExclusivelyReserved )
					{
						// If main NIC is HPNA or Powerline, the Ethernet NIC must be added.
						if ( wantNewWithNic )
						{
							nicRequired2 = ProductType.NicEthernetBuiltin;
							needNic2 = false;
						}
						else if ( !isDesktop )
							nicRequired2 = ProductType.NicEthernetPcmcia;
					}
					
					// Even though the node is defined with one NIC (nicRequired1), when
					// it becomes the primary it acquires another NIC for Ethernet. Depending
					// on the topology selected, we may need to modify the first NIC requirement
					// to exert exclusive use of a special kind of adapter.

					if ( connection == Connection.HPNA )
						// use the exclusively reserved NIC
						nicRequired1 = ProductType.NicHpnaUsb;

					// Changing connection3 affects only this step; the iEH branch above is the
					// only place that sets it to HPNA.
					if ( connection3 == Connection.HPNA )
						// use the exclusively reserved NIC
						nicRequired3 = ProductType.NicHpnaUsb;
				}
			}
			// if we already have an existing DSL/cable broadband modem computer that is an active client
			// where there is no existing ICS infrastructure, and we are supplementing with HPNA/PLC.
			// it must be the primary and we must have an existing Ethernet NIC.
			else if ( isPrimary && !isICS && alreadyOwn && modem == ModemType.BroadBandEthernet && connection == Connection.Ethernet )
			{
				// The owned Ethernet NIC that talks to the modem is reused as the main NIC, so no
				// purchase is needed.
				nicRequired1 = ( isDesktop ? ProductType.NicEthernetPcmcia : ProductType.NicEthernetBuiltin );
				haveNic = true;							
			}
			
			// Callout letters are cleared on each solve so stale labels never survive a
			// recalculation.
			this.calloutComputer = this.calloutNIC1 = this.calloutNIC2 = this.calloutNIC3 = ' ';
		}

		/// <summary>
		/// Indicates whether a secondary NIC is used
		/// </summary>
		internal bool UseNIC2 { get { return ( nicRequired2 != ProductType.NotSpecified ); } }

	
		//=============================================
		// Private members
		//=============================================

		private int computerID;			// Unique ID assigned to this computer
		private string name;			// The name assigned to the computer
		private bool isDesktop = true;	// desktop as opposed to laptop
		private bool alreadyOwn = true; // Does this computer already exist in the network?
		private int roomID = 0;			// which room is the computer in
		private OSType os = OSType.WinXP;		// the operating system on this computer
		private ModemType modem = ModemType.NotConnected;	// the modem the computer has
		private bool usbEthModem = false;	// if the modem is USB, determines if it is an USB or Ethernet modem
		private bool usbPort = true;		// does the computer have a free USB port?
		private NICType nic = NICType.None;			// the NIC attached
		/// <summary>
		/// Stays at -1 until the solver assigns an order.
		/// </summary>
		internal int order = -1;	        // order in which the computers should be configured
		internal int roomOrder = -1;	    // The physical room ordering of the computers
		/// <summary>
		/// isPrimary marks the computer holding the internet connection; isICS is set by
		/// DetermineNICsRequired when the computer starts with no connection.
		/// </summary>
		internal bool isPrimary = false;	// If we know we are in ICS or not
		internal bool isICS = false;	    // This computer is the primary in ICS
		internal bool haveNic = false;	    // Does this computer have a NIC already?
		internal bool needNic2 = false;		// This computer needs a secondary NIC
		internal Connection connection = Connection.None;
		internal Connection connection3 = Connection.None;
		internal ProductType nicRequired1 = ProductType.NotSpecified; // This is the main NIC
		internal ProductType nicRequired2 = ProductType.NotSpecified; // This is the opt NIC
		internal ProductType nicRequired3 = ProductType.NotSpecified; // This is the opt NIC
		internal char calloutComputer = ' ';
		internal char calloutNIC1 = ' ';
		internal char calloutNIC2 = ' ';
		internal char calloutNIC3 = ' ';
	}
}
