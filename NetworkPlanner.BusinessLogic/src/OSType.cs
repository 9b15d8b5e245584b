/*
 * Operating system kinds; zero, NotSpecified, is the default value.
 */
namespace NetworkPlanner.BusinessLogic {
	public enum OSType {
        NotSpecified = 0,
		WinXP = 1, Win2K = 2, WinME = 3, Win98 = 4, 
		Other = 5
	}
}
