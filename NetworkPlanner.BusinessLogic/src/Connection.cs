namespace NetworkPlanner.BusinessLogic {
    /* Connection - connection types as represented in a
     * "ProductSetting" or in a ProductValues.xml. */
    public enum Connection {
        None        = 0,
        ICS         = 5,
        Ethernet    = 1,
        Wireless    = 2,
        Powerline   = 3,
        HPNA        = 4,
    }
}
