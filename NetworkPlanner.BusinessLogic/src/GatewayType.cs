namespace NetworkPlanner.BusinessLogic {
    /* GatewayType - WAN gateway (like INTERNET tooltip) */
	internal enum GatewayType {
        /// <summary>
        /// Zero means no gateway, the default for an unset field.
        /// </summary>
        None        = 0,
        Wired       = 1,
        Wireless    = 2,
    }
}
