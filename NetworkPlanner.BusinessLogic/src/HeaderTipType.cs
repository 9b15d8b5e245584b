/*
 * Gives each header and tooltip a fixed integer ID. The values are not consecutive, so a member's
 * position in the list does not give its number.
 */
namespace NetworkPlanner.BusinessLogic {
    /* HeaderTipType - IDs for englishText.xml headers & tooltips */
    public enum HeaderTipType {
        HeaderInternet      = 1000,
        /// <summary>
        /// Each tip ID sits in the 900 range of its header's thousand, for example TipInternet 1900
        /// for HeaderInternet 1000.
        /// </summary>
        TipInternet         = 1900,
        HeaderICS           = 2000,
        TipAP               = 2900,
        TipICS              = 2901,
        HeaderBase          = 3000,
        TipWiredBase        = 3900,
        TipWirelessBase     = 3901,
        TipBase             = 3902,
        /// <summary>
        /// Bridge headers take 3030 and 3050, inside the 3000 band, between HeaderBase and the base
        /// tips.
        /// </summary>
        HeaderPlcBridge     = 3030,
        TipPlcBridge        = 3904,
        HeaderHpnaBridge    = 3050,
        TipHpnaBridge       = 3905,
        HeaderComputer      = 4000,
        TipWireless         = 4900,
        TipNsw              = 4901,
        TipFps2K            = 4902,
        TipFps9x            = 4903,
        TipFpsXpCd          = 4904,
        TipGeneric          = 4905,
        TipPlc              = 13000,
        TipHpna             = 13001,
        TipEth              = 13002,
    }
}
