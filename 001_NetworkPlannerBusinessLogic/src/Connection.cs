namespace NetworkPlanner.BusinessLogic {
    /* Connection - connection types as represented in a
     * "ProductSetting" or in a ProductValues.xml. */
    public enum Connection {
        None        = 0,
        /// <summary>
        /// ICS shares zero with None, so the two cannot be told apart once stored or parsed.
        /// </summary>
        ICS         = 0,
        Ethernet    = 1,
        Wireless    = 2,
        Powerline   = 3,
        HPNA        = 4,
    }
}
