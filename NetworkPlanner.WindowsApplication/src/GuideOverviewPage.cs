/*
 * Shows the opening page of a wizard-style guide: a headline, text labels, and three links and
 * three thumbnail images that each open a popup preview of a diagram, a shopping list or
 * instructions. InitializeComponent builds every control and loads its text, layout and images
 * from the page's resources, then wires the link and thumbnail click events to the handlers below.
 * When the wizard enters the page, OnEnterPage resets state on the application's main form.
 * SetFocus then puts keyboard focus on the wizard's Next button.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using NetworkPlanner.BusinessLogic;
using NetworkPlanner.Wizard;

namespace NetworkPlanner.WindowsApplication {
	/// <summary>
	/// Summary description for GuideOverviewPage.
	/// </summary>
	public class GuideOverviewPage : WizardPage {
		/// <summary>
		/// Each control's text and layout are loaded from resources under the string key passed to
		/// ApplyResources. That key is what decides what is loaded, so renaming a field does not
		/// change it.
		/// </summary>
		private Heading1Label HeadlineLabel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private HoverLinkLabel DiagramLinkLabel;
		private HoverLinkLabel ShoppingListLinkLabel;
		private HoverLinkLabel InstructionsLinkLabel;
		/// <summary>
		/// The thumbnails use a hand cursor and open the same popups as the three links.
		/// </summary>
		private System.Windows.Forms.PictureBox pbDiagramThumb;
		private System.Windows.Forms.PictureBox pbListThumb;
		private System.Windows.Forms.PictureBox pbInstructionsThumb;
		private System.Windows.Forms.Label label1a;
		/// <summary>
		/// The bullets are images only: they have no click handlers and TabStop is off.
		/// </summary>
		private System.Windows.Forms.PictureBox Bullet1;
		private System.Windows.Forms.PictureBox Bullet2;
		private System.Windows.Forms.PictureBox Bullet3;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public GuideOverviewPage() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Managed components are released only on an explicit Dispose, not from the finalizer.
			if( disposing ) {
				if( components != null )
					components.Dispose();
			}
			// The base class is always disposed, whatever the value of disposing.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GuideOverviewPage));
			this.HeadlineLabel = new NetworkPlanner.WindowsApplication.Heading1Label();
			this.label1 = new System.Windows.Forms.Label();
			this.DiagramLinkLabel = new NetworkPlanner.WindowsApplication.HoverLinkLabel();
			this.ShoppingListLinkLabel = new NetworkPlanner.WindowsApplication.HoverLinkLabel();
			this.InstructionsLinkLabel = new NetworkPlanner.WindowsApplication.HoverLinkLabel();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.pbDiagramThumb = new System.Windows.Forms.PictureBox();
			this.pbListThumb = new System.Windows.Forms.PictureBox();
			this.pbInstructionsThumb = new System.Windows.Forms.PictureBox();
			this.label1a = new System.Windows.Forms.Label();
			this.Bullet1 = new System.Windows.Forms.PictureBox();
			this.Bullet2 = new System.Windows.Forms.PictureBox();
			this.Bullet3 = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			//
			// HeadlineLabel
			//
			resources.ApplyResources(this.HeadlineLabel, "HeadlineLabel");
			this.HeadlineLabel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(102)), ((System.Byte)(102)), ((System.Byte)(102)));
			this.HeadlineLabel.Name = "HeadlineLabel";
			//
			// label1
			//
			resources.ApplyResources(this.label1, "label1");
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(102)), ((System.Byte)(102)), ((System.Byte)(102)));
			this.label1.Name = "label1";
			//
			// DiagramLinkLabel
			//
			resources.ApplyResources(this.DiagramLinkLabel, "DiagramLinkLabel");
			this.DiagramLinkLabel.ActiveLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(132)), ((System.Byte)(158)), ((System.Byte)(222)));
			this.DiagramLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.DiagramLinkLabel.LinkColor = System.Drawing.Color.FromArgb(((System.Byte)(141)), ((System.Byte)(171)), ((System.Byte)(233)));
			this.DiagramLinkLabel.Name = "DiagramLinkLabel";
			this.DiagramLinkLabel.TabStop = true;
			this.DiagramLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DiagramLinkLabel_LinkClicked);
			//
			// ShoppingListLinkLabel
			//
			resources.ApplyResources(this.ShoppingListLinkLabel, "ShoppingListLinkLabel");
			this.ShoppingListLinkLabel.ActiveLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(132)), ((System.Byte)(158)), ((System.Byte)(222)));
			this.ShoppingListLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.ShoppingListLinkLabel.LinkColor = System.Drawing.Color.FromArgb(((System.Byte)(141)), ((System.Byte)(171)), ((System.Byte)(233)));
			this.ShoppingListLinkLabel.Name = "ShoppingListLinkLabel";
			this.ShoppingListLinkLabel.TabStop = true;
			this.ShoppingListLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ShoppingListLinkLabel_LinkClicked);
			//
			// InstructionsLinkLabel
			//
			resources.ApplyResources(this.InstructionsLinkLabel, "InstructionsLinkLabel");
			this.InstructionsLinkLabel.ActiveLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(132)), ((System.Byte)(158)), ((System.Byte)(222)));
			this.InstructionsLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.InstructionsLinkLabel.LinkColor = System.Drawing.Color.FromArgb(((System.Byte)(141)), ((System.Byte)(171)), ((System.Byte)(233)));
			this.InstructionsLinkLabel.Name = "InstructionsLinkLabel";
			this.InstructionsLinkLabel.TabStop = true;
			this.InstructionsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.InstructionsLinkLabel_LinkClicked);
			//
			// label2
			//
			resources.ApplyResources(this.label2, "label2");
			this.label2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(102)), ((System.Byte)(102)), ((System.Byte)(102)));
			this.label2.Name = "label2";
			//
			// label3
			//
			resources.ApplyResources(this.label3, "label3");
			this.label3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(102)), ((System.Byte)(102)), ((System.Byte)(102)));
			this.label3.Name = "label3";
			//
			// label4
			//
			resources.ApplyResources(this.label4, "label4");
			this.label4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(102)), ((System.Byte)(102)), ((System.Byte)(102)));
			this.label4.Name = "label4";
			//
			// label5
			//
			resources.ApplyResources(this.label5, "label5");
			this.label5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(102)), ((System.Byte)(102)), ((System.Byte)(102)));
			this.label5.Name = "label5";
			//
			// pbDiagramThumb
			//
			resources.ApplyResources(this.pbDiagramThumb, "pbDiagramThumb");
			this.pbDiagramThumb.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbDiagramThumb.Image = ((System.Drawing.Bitmap)(resources.GetObject("pbDiagramThumb.Image")));
			this.pbDiagramThumb.Name = "pbDiagramThumb";
			this.pbDiagramThumb.TabStop = false;
			this.pbDiagramThumb.Click += new System.EventHandler(this.pbDiagramThumb_Click);
			//
			// pbListThumb
			//
			resources.ApplyResources(this.pbListThumb, "pbListThumb");
			this.pbListThumb.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbListThumb.Image = ((System.Drawing.Bitmap)(resources.GetObject("pbListThumb.Image")));
			this.pbListThumb.Name = "pbListThumb";
			this.pbListThumb.TabStop = false;
			this.pbListThumb.Click += new System.EventHandler(this.pbListThumb_Click);
			//
			// pbInstructionsThumb
			//
			resources.ApplyResources(this.pbInstructionsThumb, "pbInstructionsThumb");
			this.pbInstructionsThumb.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbInstructionsThumb.Image = ((System.Drawing.Bitmap)(resources.GetObject("pbInstructionsThumb.Image")));
			this.pbInstructionsThumb.Name = "pbInstructionsThumb";
			this.pbInstructionsThumb.TabStop = false;
			this.pbInstructionsThumb.Click += new System.EventHandler(this.pbInstructionsThumb_Click);
			//
			// label1a
			//
			resources.ApplyResources(this.label1a, "label1a");
			this.label1a.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(102)), ((System.Byte)(102)), ((System.Byte)(102)));
			this.label1a.Name = "label1a";
			//
			// Bullet1
			//
			resources.ApplyResources(this.Bullet1, "Bullet1");
			this.Bullet1.Image = ((System.Drawing.Bitmap)(resources.GetObject("Bullet1.Image")));
			this.Bullet1.Name = "Bullet1";
			this.Bullet1.TabStop = false;
			//
			// Bullet2
			//
			resources.ApplyResources(this.Bullet2, "Bullet2");
			this.Bullet2.Image = ((System.Drawing.Bitmap)(resources.GetObject("Bullet2.Image")));
			this.Bullet2.Name = "Bullet2";
			this.Bullet2.TabStop = false;
			//
			// Bullet3
			//
			resources.ApplyResources(this.Bullet3, "Bullet3");
			this.Bullet3.Image = ((System.Drawing.Bitmap)(resources.GetObject("Bullet3.Image")));
			this.Bullet3.Name = "Bullet3";
			this.Bullet3.TabStop = false;
			//
			// GuideOverviewPage
			//
			this.Controls.Add(this.label1a);
			this.Controls.Add(this.pbInstructionsThumb);
			this.Controls.Add(this.pbListThumb);
			this.Controls.Add(this.pbDiagramThumb);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.InstructionsLinkLabel);
			this.Controls.Add(this.ShoppingListLinkLabel);
			this.Controls.Add(this.DiagramLinkLabel);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.HeadlineLabel);
			this.Controls.Add(this.Bullet1);
			this.Controls.Add(this.Bullet3);
			this.Controls.Add(this.Bullet2);
			resources.ApplyResources(this, "$this");
			this.Name = "GuideOverviewPage";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Runs each time the wizard lands on this page, so it resets the shared main-form state:
		/// no help topics, progress at zero, and no Back button, since this page has no earlier
		/// step.
		/// </summary>
		public override void OnEnterPage() {
			// The main form is reached through the static NetworkPlannerApplication.MainForm, not
			// through this page's parent.
			NetworkPlannerForm f = NetworkPlannerApplication.MainForm;
			// An empty array means this page lists no help topics.
			f.HelpTopicsControl.SetHelpTopics(new string[0]);
			f.ProgressBarAmount = 0;
			// The button is hidden rather than disabled, so it stays hidden until other code shows
			// it again.
			f.WizardBackButton.Hide();
		}

		/// <summary>
		/// Each link and its thumbnail open the same preview type, so change them in pairs.
		/// </summary>
		private void DiagramLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			ImagePopup.Show(ImagePopup.ImageType.Diagram);
		}

		private void ShoppingListLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			// ImagePopup.Show is called statically, and this page keeps no reference to the popup.
			ImagePopup.Show(ImagePopup.ImageType.ShoppingList);
		}

		private void InstructionsLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			ImagePopup.Show(ImagePopup.ImageType.Instructions);
		}

		private void pbDiagramThumb_Click(object sender, System.EventArgs e) {
			ImagePopup.Show(ImagePopup.ImageType.Diagram);
		}

		private void pbListThumb_Click(object sender, System.EventArgs e) {
			ImagePopup.Show(ImagePopup.ImageType.ShoppingList);
		}

		private void pbInstructionsThumb_Click(object sender, System.EventArgs e) {
			ImagePopup.Show(ImagePopup.ImageType.Instructions);
		}

		/// <summary>
		/// Focus goes to Next so that pressing Enter or Space starts the guide.
		/// </summary>
		public override bool SetFocus() {
			// Returns true whether or not the Focus call succeeds.
			WizardForm.WizardNextButton.Focus();
			return true;
		}
	}

}
