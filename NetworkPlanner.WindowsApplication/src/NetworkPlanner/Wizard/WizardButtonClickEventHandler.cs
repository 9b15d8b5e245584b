/*
 * Declares the delegate and button kinds that wizard navigation clicks are reported with, each
 * kind numbered 0 to 3.
 */
using System.Windows.Forms;

namespace NetworkPlanner.Wizard
{
	public delegate void WizardButtonClickEventHandler(object sender, WizardButtonClickEventArgs e);

	public enum WizardButtonType
	{
		Back    = 0,
		Next    = 1,
		Finish  = 2,
		Cancel  = 3
	}
}
