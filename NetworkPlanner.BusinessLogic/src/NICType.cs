/*
 * Zero, NotSpecified, is the default and is distinct from None.
 */
namespace NetworkPlanner.BusinessLogic {
	public enum NICType {
	    NotSpecified = 0, 
        None = 1,
        Ethernet = 2, EthernetBuiltin = 3,
        Wireless = 4, WirelessBuiltin = 5 
	}
}
