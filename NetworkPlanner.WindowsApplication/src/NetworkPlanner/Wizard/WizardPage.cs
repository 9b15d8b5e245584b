using System.Windows.Forms;

namespace NetworkPlanner.Wizard
{
	/// <summary>
	/// One step of a WizardForm. The form calls OnEnterPage and SetFocus when it shows the page,
	/// and OnWizardNext or OnWizardBack when Next or Back is clicked.
	/// </summary>
	public class WizardPage : UserControl
	{
		/// <summary>
		/// False until Next has once left the page.
		/// </summary>
		protected bool pageFinished = false;

		public WizardForm WizardForm
		{
			get { return (WizardForm)FindForm(); }
		}

		public virtual void OnEnterPage()
		{
		}

		public virtual void OnWizardNext(WizardButtonClickEventArgs e)
		{
			if (!e.Cancel)
			{
				pageFinished = true;
			}
		}

		public virtual void OnWizardBack(WizardButtonClickEventArgs e)
		{
		}

		/// <summary>
		/// True when the page has nothing to ask and the wizard moves past it.
		/// </summary>
		public virtual bool QuerySkipPage()
		{
			return false;
		}

		/// <summary>
		/// Returns true when the page has put the focus on one of its controls.
		/// </summary>
		public virtual bool SetFocus()
		{
			return false;
		}
	}
}
