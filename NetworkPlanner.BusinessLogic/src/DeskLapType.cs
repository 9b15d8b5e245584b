/*
 * Lists two- and three-letter combinations, numbered consecutively from zero.
 */
namespace NetworkPlanner.BusinessLogic {
	public enum DeskLapType {
        DD = 0, DL = 1, LD = 2, LL = 3,
        DDD = 4, DDL = 5, DLD = 6, DLL = 7, 
        LDD = 8, LDL = 9, LLD = 10, LLL = 11,
    }
}
