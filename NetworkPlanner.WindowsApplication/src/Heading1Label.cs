/*
 * Label that, as its window is created, takes the top-level heading font and color from the
 * application's shared styles.
 */
using System.Drawing;
using System.Windows.Forms;

namespace NetworkPlanner.WindowsApplication {
    public class Heading1Label : Label {
        protected override void OnCreateControl() {
            Font = NetworkPlannerApplication.Heading1Font;
            ForeColor = NetworkPlannerApplication.Heading1Color;

            base.OnCreateControl();
        }
    }
}
