/*
 * Label for fifth-level headings, styled on creation with the shared font and color, which hold
 * the fourth level's values.
 */
using System.Drawing;
using System.Windows.Forms;

namespace NetworkPlanner.WindowsApplication {
    public class Heading5Label : Label {
        protected override void OnCreateControl() {
            Font = NetworkPlannerApplication.Heading5Font;
            ForeColor = NetworkPlannerApplication.Heading5Color;
            base.OnCreateControl();
        }
    }
}
