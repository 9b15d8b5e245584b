namespace NetworkPlanner.BusinessLogic {
    /* Xml.JackType - wall jack types */
	internal enum JackType {
        /// <summary>
        /// Zero means no jack, the default for an unset field.
        /// </summary>
        None     = 0,
        Ethernet = 1,
        Power    = 2,
        Phone    = 3
    }
}
