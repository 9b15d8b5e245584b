using System;
using System.Collections;
using System.Windows.Forms;

namespace NetworkPlanner.Wizard
{
	/// <summary>
	/// A form that shows one WizardPage at a time in WizardPagePanel and moves between the pages
	/// with WizardNextButton and WizardBackButton.
	/// </summary>
	public class WizardForm : Form
	{
		private Panel wizardPagePanel;
		private Button wizardNextButton;
		private Button wizardBackButton;
		private WizardPageCollection pages = new WizardPageCollection();
		private int currentPageIndex = -1;

		public Panel WizardPagePanel
		{
			get { return wizardPagePanel; }
			set { wizardPagePanel = value; }
		}

		public Button WizardNextButton
		{
			get { return wizardNextButton; }
			set
			{
				wizardNextButton = value;
				wizardNextButton.Click += new EventHandler(NextButton_Click);
			}
		}

		public Button WizardBackButton
		{
			get { return wizardBackButton; }
			set
			{
				wizardBackButton = value;
				wizardBackButton.Click += new EventHandler(BackButton_Click);
			}
		}

		public WizardPageCollection Pages
		{
			get { return pages; }
		}

		/// <summary>
		/// Setting the index shows that page.
		/// </summary>
		public int CurrentPageIndex
		{
			get { return currentPageIndex; }
			set
			{
				WizardPage page = pages[value];
				currentPageIndex = value;
				wizardPagePanel.Controls.Clear();
				wizardPagePanel.Controls.Add(page);
				wizardBackButton.Visible = value > 0;
				wizardNextButton.Visible = true;
				// Pages hide buttons in OnEnterPage, so it runs after the buttons are shown.
				page.OnEnterPage();
				if (!page.SetFocus())
				{
					wizardNextButton.Focus();
				}
			}
		}

		private void NextButton_Click(object sender, EventArgs e)
		{
			MovePage(1);
		}

		private void BackButton_Click(object sender, EventArgs e)
		{
			MovePage(-1);
		}

		/// <summary>
		/// Moves one page forward (step 1) or back (step -1): the page may cancel the move or
		/// choose another target, and pages that ask to be skipped are passed over in the same
		/// direction.
		/// </summary>
		private void MovePage(int step)
		{
			WizardButtonClickEventArgs args = new WizardButtonClickEventArgs(currentPageIndex + step);
			if (step > 0)
				pages[currentPageIndex].OnWizardNext(args);
			else
				pages[currentPageIndex].OnWizardBack(args);
			if (args.Cancel) return;

			int index = args.NextStepIndex;
			while (index + step >= 0 && index + step < pages.Count && pages[index].QuerySkipPage())
			{
				index += step;
			}
			CurrentPageIndex = index;
		}
	}

	/// <summary>
	/// The pages of a WizardForm, in the order they were added.
	/// </summary>
	public class WizardPageCollection : CollectionBase
	{
		public WizardPage this[int index]
		{
			get { return (WizardPage)List[index]; }
		}

		public int Add(WizardPage page)
		{
			return List.Add(page);
		}

		/// <summary>
		/// The index of the first page of the given type, or -1.
		/// </summary>
		public int IndexOf(Type pageType)
		{
			for (int i = 0; i < Count; i++)
			{
				if (this[i].GetType() == pageType) return i;
			}
			return -1;
		}
	}
}
