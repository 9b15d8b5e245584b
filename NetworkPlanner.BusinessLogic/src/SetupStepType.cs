/*
 * Assigns each setup step a fixed numeric ID. The IDs are grouped in bands such as the 1000s,
 * 2000s, 3000s, 4000s and 12000s.
 */
namespace NetworkPlanner.BusinessLogic {
    /* SetupStepType - used in HTML XMLs */
    public enum SetupStepType {
        Intro = 10,
        InternetConfig = 1010,
        InternetVerify = 1020,
        IcsWinXP = 2010,
        IcsInstallNic = 2020,
        HpnaInstallNic = 2030,
        PlcSetup = 2040,
        WapSetup = 2050,
        IcsEnable = 2060,
        IcsEnableHP = 2070,
        IcsVerify = 2080,
        BaseSetup = 3010,
        BaseFps = 3020,
        PlcBridgeSetup = 3040,
        HpnaBridgeSetup = 3060,
        NicInstall = 4010,
        NicHpna2nd = 4020,
        NicPlc = 4025,
        NicWapIcs = 4030,
        NicWapRg = 4040,
        NicEthRg = 4050,
        /// <summary>
        /// NicEthRgX takes 4055, between the multiples of ten that its neighbours use.
        /// </summary>
        NicEthRgX = 4055,
        VerifyWeb = 4060,
        FpsEnable = 4070,
        FpsXPdisk = 4090,
        Fps9x = 12000,
        Fps2K = 12010,
        FpsXPCD = 12020,
        HubSetup = 12030,
        NicEthHub = 12040,
	    NicEthHubX = 12045,
        HubWall = 12050,
        NicEthWall = 12060,
	    NicEthWallX = 12065,
        HpnaWall = 12070,
        SeeOther2K = 12080,
        SeeOtherXP = 12090,
        SeeOtherME = 12100,
        SeeOther98 = 12110,
        FpsXP = 12120,
        /// <summary>
        /// Finished is declared last, but its value 5000 lies below the 12000 band. Ordering by
        /// value therefore places it before Fps9x and the other 12000 steps.
        /// </summary>
        Finished = 5000,
    }
}
