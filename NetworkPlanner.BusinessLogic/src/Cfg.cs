/*
 * Names configuration codes by explicit, widely spaced values; nu is zero, so it is the default.
 */
namespace NetworkPlanner.BusinessLogic {
    /* Cfg - <root><enum></enum></root> */
    public enum Cfg {
        nu  = 0,
        iE  = 10, iW = 20, iP = 30, iH = 40,
        EE  = 11, EW = 21, EP = 31, EH = 41, WW = 22,
        /// <summary>
        /// Three-letter names get three-digit values and two-letter names get two-digit values.
        /// </summary>
        iEE = 110, iEW = 210, iEP = 310, iEH = 410,
        iWE = 120, iWW = 220, iPP = 330, iHH = 440,
        EEE = 111, EEW = 211, EEP = 311, EEH = 411,
        EWE = 121, EWW = 221, EPP = 331, EHH = 441, WWW = 222,
    }
}
