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
				if (wizardNextButton != null) wizardNextButton.Click -= new EventHandler(NextButton_Click);
				wizardNextButton = value;
				wizardNextButton.Click += new EventHandler(NextButton_Click);
			}
		}

		public Button WizardBackButton
		{
			get { return wizardBackButton; }
			set
			{
				if (wizardBackButton != null) wizardBackButton.Click -= new EventHandler(BackButton_Click);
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
			WizardButtonClickEventArgs args = new WizardButtonClickEventArgs(currentPageIndex + 1);
			pages[currentPageIndex].OnWizardNext(args);
			if (args.Cancel) return;

			int index = args.NextStepIndex;
			while (index < pages.Count - 1 && pages[index].QuerySkipPage())
			{
				index++;
			}
			CurrentPageIndex = index;
		}

		private void BackButton_Click(object sender, EventArgs e)
		{
			WizardButtonClickEventArgs args = new WizardButtonClickEventArgs(currentPageIndex - 1);
			pages[currentPageIndex].OnWizardBack(args);
			if (args.Cancel) return;

			int index = args.NextStepIndex;
			while (index > 0 && pages[index].QuerySkipPage())
			{
				index--;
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
