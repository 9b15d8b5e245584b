/*
 * Link label that takes the application's shared link and active-link colors on creation and
 * underlines only while the pointer hovers.
 */
using System.Windows.Forms;

namespace NetworkPlanner.WindowsApplication {
    public class HoverLinkLabel : LinkLabel {
        protected override void OnCreateControl() {
            LinkColor = NetworkPlannerApplication.LinkColor;
            ActiveLinkColor = NetworkPlannerApplication.ActiveLinkColor;
            LinkBehavior = LinkBehavior.HoverUnderline;
            base.OnCreateControl();
        }
    }
}
