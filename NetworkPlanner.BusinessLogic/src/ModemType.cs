/*
 * Modem kinds; NotSpecified is zero, so it is the default value.
 */
namespace NetworkPlanner.BusinessLogic {
	public enum ModemType {
        NotSpecified = 0,
		NotConnected = 1,
        BroadBandInternal = 2, 
		BroadBandEthernet = 3, 
        BroadBandUSB = 4, 
        Dialup = 5
	}
}
