/*
 * Fixed pixel sizes and positions for laying out the windows, diagram, full panel and help topics;
 * the private constructor blocks instances, so members are read statically.
 */
using System.Drawing;

namespace NetworkPlanner.WindowsApplication {
    // Window sizing/ placement
    internal class NetworkPlannerMetrics {
        public static readonly Size AccentRuleSize = new Size(0, 5);
        public static readonly Size DiagramScreenSize = new Size(392, 125);
        public static readonly Point FullPanelLocation = new Point(0, 60);
        public static readonly Size FullPanelSize = new Size(800, 440);
        public static readonly Size HelpTopicsSize = new Size(200, 440);

        private NetworkPlannerMetrics () { }
    }
}
