/*
 * Lists the bridge kinds; None is zero, so it is the default.
 */
namespace NetworkPlanner.BusinessLogic {
    /* BridgeType - Bridge types. */
	internal enum BridgeType {
        None        = 0,
        Wireless    = 1,
        HPNA        = 2,
        PLC         = 3,
    }
}
