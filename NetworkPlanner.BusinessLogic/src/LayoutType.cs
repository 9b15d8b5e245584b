/*
 * Names the layouts as sequences of C and underscore, numbered consecutively from zero.
 */
namespace NetworkPlanner.BusinessLogic {
	public enum LayoutType {
		CC = 0, C_C = 1, CCC = 2, CC_C = 3, C_CC = 4, C_C_C = 5,
	}
}
