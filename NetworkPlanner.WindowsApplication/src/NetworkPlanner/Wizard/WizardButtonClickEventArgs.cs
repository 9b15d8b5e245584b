using System;

namespace NetworkPlanner.Wizard
{
	/// <summary>
	/// Passed to a page when Next or Back is clicked. NextStepIndex starts at the default target
	/// (the next or the previous page); a page may point it elsewhere, or set Cancel to stay.
	/// </summary>
	public class WizardButtonClickEventArgs : EventArgs
	{
		private bool cancel = false;
		private int nextStepIndex;

		public WizardButtonClickEventArgs(int nextStepIndex)
		{
			this.nextStepIndex = nextStepIndex;
		}

		public bool Cancel
		{
			get { return cancel; }
			set { cancel = value; }
		}

		public int NextStepIndex
		{
			get { return nextStepIndex; }
			set { nextStepIndex = value; }
		}
	}
}
