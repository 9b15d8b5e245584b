/*
 * Builds a Windows Forms page listing the products needed for a network and, below it, a panel
 * with a "where to buy" link and a button that opens printable instructions. OnEnterPage rebuilds
 * the list on each visit. Every row gets a callout image, a description (plain label, or a
 * help-topic link when the item has a topic id) and a quantity, with ShoppingSeparatorRule lines
 * between rows. It then moves the instructions panel up under the last row. OnEnterPage also
 * stores the instruction list and configuration text that the instructions button later hands to
 * InstructionsForm, so it should run before that button is used. ImageButton is a button that
 * draws only its image plus a focus rectangle.
 */
namespace NetworkPlanner.WindowsApplication
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>Page that presents a list of products that a user needs to complete a network</summary>
	public class ShoppingListUserControl : System.Windows.Forms.UserControl
	{
		private Heading3Label ConfigurationLabel;
		private Heading5Label ItemLabel;
		private System.Windows.Forms.Panel ShoppingItemsPanel;
		/// <summary>
		/// Set by OnEnterPage and null until then; the instructions handlers pass it to
		/// InstructionsForm unchanged.
		/// </summary>
		private NetworkPlanner.BusinessLogic.InstructionList instructionItems = null;
		private string configurationText = null;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private Heading5Label QuantityLabel;
        private System.Windows.Forms.PictureBox pbUpgradeArrow;
        private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.Label Label2;
		private System.Windows.Forms.Panel InstructionsPanel;
		private System.Windows.Forms.LinkLabel WhereToBuyAsTextLink;
		private ImageButton WhereToBuyAsImage;
		private ImageButton btnInstructions;
		private System.ComponentModel.Container components = null;

		/// <summary>Constructor</summary>
		public ShoppingListUserControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Layout is suspended while controls are added. When the where-to-buy image cannot be
		/// loaded, the catch branch shows the configured value as a text link instead. When the
		/// visual setting is empty, neither where-to-buy control is added to the panel.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ShoppingListUserControl));
			this.ConfigurationLabel = new Heading3Label();
			this.ItemLabel = new Heading5Label();
			this.ShoppingItemsPanel = new System.Windows.Forms.Panel();
            this.pbUpgradeArrow = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.QuantityLabel = new Heading5Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.InstructionsPanel = new System.Windows.Forms.Panel();
			this.WhereToBuyAsTextLink = new System.Windows.Forms.LinkLabel();
			this.WhereToBuyAsImage = new NetworkPlanner.WindowsApplication.ImageButton();
			this.btnInstructions = new NetworkPlanner.WindowsApplication.ImageButton();
			this.ShoppingItemsPanel.SuspendLayout();
			this.InstructionsPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// ConfigurationLabel
			// 
			this.ConfigurationLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.ConfigurationLabel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(109)), ((System.Byte)(133)), ((System.Byte)(193)));
			this.ConfigurationLabel.Location = new System.Drawing.Point(0, 40);
			this.ConfigurationLabel.Name = "ConfigurationLabel";
			this.ConfigurationLabel.Size = new System.Drawing.Size(344, 32);
			this.ConfigurationLabel.TabIndex = 1;
			this.ConfigurationLabel.Text = "(custom configuration here)";
			// 
			// ItemLabel
			// 
			this.ItemLabel.Font = new System.Drawing.Font("Tahoma", 8F);
			this.ItemLabel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(200)), ((System.Byte)(197)), ((System.Byte)(182)));
			this.ItemLabel.Location = new System.Drawing.Point(25, 80);
			this.ItemLabel.Name = "ItemLabel";
			this.ItemLabel.Size = new System.Drawing.Size(100, 16);
			this.ItemLabel.TabIndex = 2;
			this.ItemLabel.Text = "Item";
			// 
			// ShoppingItemsPanel
			// 
			this.ShoppingItemsPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                              this.pbUpgradeArrow});
            this.ShoppingItemsPanel.Location = new System.Drawing.Point(0, 96);
			this.ShoppingItemsPanel.Name = "ShoppingItemsPanel";
			this.ShoppingItemsPanel.Size = new System.Drawing.Size(352, 216);
			this.ShoppingItemsPanel.TabIndex = 4;
			// 
			// pbUpgradeArrow
			// 
			this.pbUpgradeArrow.Image = ((System.Drawing.Image)(resources.GetObject("pbUpgradeArrow.Image")));
			this.pbUpgradeArrow.Location = new System.Drawing.Point(0, 200);
			this.pbUpgradeArrow.Name = "pbUpgradeArrow";
			this.pbUpgradeArrow.Size = new System.Drawing.Size(13, 13);
			this.pbUpgradeArrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pbUpgradeArrow.TabIndex = 0;
			this.pbUpgradeArrow.TabStop = false;
            // 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(352, 19);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 7;
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Location = new System.Drawing.Point(0, 50);
			this.pictureBox2.Size = new System.Drawing.Size(300, 20);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 8;
			this.pictureBox2.TabStop = false;
			// 
			// QuantityLabel
			// 
			this.QuantityLabel.Font = new System.Drawing.Font("Tahoma", 8F);
			this.QuantityLabel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(200)), ((System.Byte)(197)), ((System.Byte)(182)));
			this.QuantityLabel.Location = new System.Drawing.Point(272, 80);
			this.QuantityLabel.Name = "QuantityLabel";
			this.QuantityLabel.Size = new System.Drawing.Size(72, 16);
			this.QuantityLabel.TabIndex = 3;
			this.QuantityLabel.Text = "Quantity";
			this.QuantityLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Label1
			// 
			this.Label1.Font = new System.Drawing.Font("Tahoma", 8F);
			this.Label1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(102)), ((System.Byte)(102)), ((System.Byte)(102)));
			this.Label1.Location = new System.Drawing.Point(0, 24);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(352, 16);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "The list of products below is needed in order to setup a";
			// 
			// Label2
			// 
			this.Label2.Font = new System.Drawing.Font("Tahoma", 8F);
			this.Label2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(102)), ((System.Byte)(102)), ((System.Byte)(102)));
			this.Label2.Location = new System.Drawing.Point(0, 74);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(344, 26);
			this.Label2.TabIndex = 0;
			this.Label2.Text = "View and print custom instructions on setting up these products for your network.";
			// 
			// WhereToBuyAsText
			// 
			if( NetworkPlannerApplication.WhereToBuyVisual != "" ) 
			{
				try
				{
					this.WhereToBuyAsImage.Image = Image.FromFile( NetworkPlannerApplication.WhereToBuyVisual );
					this.WhereToBuyAsImage.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
					this.WhereToBuyAsImage.Location = new System.Drawing.Point(0, 0);
					this.WhereToBuyAsImage.Name = "WhereToBuyAsImage";
					this.WhereToBuyAsImage.Size = new System.Drawing.Size(350, 40);
					this.WhereToBuyAsImage.TabIndex = 1;
					this.WhereToBuyAsImage.TabStop = true;
					this.WhereToBuyAsImage.Cursor = Cursors.Hand;
					this.WhereToBuyAsImage.Click += new System.EventHandler(this.WhereToBuyAsImage_Click);
					this.WhereToBuyAsImage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WhereToBuy_KeyDown);
					this.InstructionsPanel.Controls.Add(this.WhereToBuyAsImage);
				}
				catch
				{
					// show that option as text if it cannot open the visual image
					this.WhereToBuyAsTextLink.Text = NetworkPlannerApplication.WhereToBuyVisual;
					this.WhereToBuyAsTextLink.Location = new System.Drawing.Point(0, 0);
					this.WhereToBuyAsTextLink.Name = "WhereToBuyAsTextLink";
					this.WhereToBuyAsTextLink.Size = new System.Drawing.Size(350, 20);
					this.WhereToBuyAsTextLink.TabIndex = 1;
					this.WhereToBuyAsTextLink.LinkColor = NetworkPlannerApplication.LinkColor;
					this.WhereToBuyAsTextLink.ActiveLinkColor = NetworkPlannerApplication.ActiveLinkColor;
					this.WhereToBuyAsTextLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
					this.WhereToBuyAsTextLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.WhereToBuyAsText_Click);
					this.WhereToBuyAsTextLink.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WhereToBuy_KeyDown);
					this.InstructionsPanel.Controls.Add(this.WhereToBuyAsTextLink);
				}
			}
			this.InstructionsPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                              this.btnInstructions,
                                                                                              this.pictureBox2,
                                                                                              this.Label2});
			this.InstructionsPanel.Location = new System.Drawing.Point(0, 312);
			this.InstructionsPanel.Name = "InstructionsPanel";
			this.InstructionsPanel.Size = new System.Drawing.Size(352, 128);
			this.InstructionsPanel.TabIndex = 5;
			// 
			// btnInstructions
			// 
			this.btnInstructions.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnInstructions.Image = ((System.Drawing.Image)(resources.GetObject("btnInstructions.Image")));
			this.btnInstructions.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.btnInstructions.Location = new System.Drawing.Point(136, 100);
			this.btnInstructions.Name = "btnInstructions";
			this.btnInstructions.Size = new System.Drawing.Size(207, 20);
			this.btnInstructions.TabIndex = 2;
			this.btnInstructions.Cursor = Cursors.Hand;
			this.btnInstructions.Click += new System.EventHandler(this.btnInstructions_Click);
			this.btnInstructions.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnInstructions_KeyDown);
			// 
			// ShoppingListUserControl
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.InstructionsPanel,
                                                                          this.Label1,
                                                                          this.QuantityLabel,
                                                                          this.pictureBox1,
                                                                          this.ShoppingItemsPanel,
                                                                          this.ItemLabel,
                                                                          this.ConfigurationLabel});
			this.Name = "ShoppingListUserControl";
			this.Size = new System.Drawing.Size(352, 400);
			this.ShoppingItemsPanel.ResumeLayout(false);
			this.InstructionsPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>Called when this page is moved to</summary>
		public void OnEnterPage(ArrayList shoppingList, NetworkPlanner.BusinessLogic.InstructionList instructionItems, string configurationText, bool UpgradeToXP)
		{
			this.instructionItems = instructionItems;	// keep for opening instruction sheets
			this.configurationText = configurationText; // same here
			this.ConfigurationLabel.Text = configurationText;

			// clear out the old shopping list; Clear alone would leave the old rows undisposed
			for (int i = this.ShoppingItemsPanel.Controls.Count - 1; i >= 0; i--)
				this.ShoppingItemsPanel.Controls[i].Dispose();
			this.ShoppingItemsPanel.Controls.Clear();
			// Images are looked up by a lowercase one-character key built from each item's
			// callout.
			NetworkPlanner.BusinessLogic.DiagramElementImages images = new NetworkPlanner.BusinessLogic.DiagramElementImages();
			// To change paint color of shoppling item panel  
			this.ShoppingItemsPanel.BackColor = Color.White;

			// Running top of the next row, relative to ShoppingItemsPanel; it starts at 2 so the
			// first row sits just below the rule at y 0.
			int yPos = 2;

			this.ShoppingItemsPanel.Controls.Add(new ShoppingSeparatorRule(0));

			foreach(NetworkPlanner.BusinessLogic.ShoppingItem item in shoppingList) 
			{
				// create and add a new picturebox with an unique image
				PictureBox newCalloutPictureBox = new PictureBox();
				// Callout is a single character, so 'A' becomes the key "a".
				string callout = new string(item.Callout, 1);
				callout = callout.ToLower();
				newCalloutPictureBox.Location = new Point(0, yPos);
				newCalloutPictureBox.Visible = true;
				newCalloutPictureBox.Image = images[callout];
				newCalloutPictureBox.Size = newCalloutPictureBox.Image.Size;
				this.ShoppingItemsPanel.Controls.Add(newCalloutPictureBox);

				// create and add a new itemlabel
				Label newProductDescriptionLabel = null;

				// Items without a help topic id get a plain label; the rest get a link whose
				// LinkArea covers the whole description.
				if (item.ProductHelpTopicId == null || item.ProductHelpTopicId.Length == 0)
				{
					newProductDescriptionLabel = new Label();
					newProductDescriptionLabel.Location = new Point(25,yPos);
					newProductDescriptionLabel.Size = new Size(290,15);
					newProductDescriptionLabel.Text = item.Description;
					this.ShoppingItemsPanel.Controls.Add(newProductDescriptionLabel);
				}
				else
				{
					HelpTopicLinkLabel labelHelpTopic = new HelpTopicLinkLabel();
					labelHelpTopic.ID = item.ProductHelpTopicId;
					labelHelpTopic.Text = item.Description;
					labelHelpTopic.LinkArea = new LinkArea(0, item.Description.Length);
					labelHelpTopic.Location = new Point(25,yPos);
					labelHelpTopic.Size = new Size(290,15);
					this.ShoppingItemsPanel.Controls.Add(labelHelpTopic);
					labelHelpTopic.BackColor = Color.White;
					newProductDescriptionLabel = labelHelpTopic;
				}

				// create and add a new quantitylabel
				Label newProductQuantityLabel = new Label();
				newProductQuantityLabel.Location = new Point(320, yPos);
				newProductQuantityLabel.Size = new Size(15, 15);
				newProductQuantityLabel.Text = string.Format("{0}",item.Quantity);
				this.ShoppingItemsPanel.Controls.Add(newProductQuantityLabel);

				// Only the description grows to fit its text, so a wrapped description pushes
				// later rows down. For example, at a height of 30, yPos goes from 2 to 32, the
				// rule is drawn at 34 and the next row starts at 36.
				FormUtils.SizeHeightToText(newProductDescriptionLabel);
				yPos += newProductDescriptionLabel.Height;

				// The one-pixel rule sits two pixels below the row, and the +4 leaves one pixel of
				// space beneath it.
				this.ShoppingItemsPanel.Controls.Add(new ShoppingSeparatorRule(yPos + 2));
				yPos += 4;
			}
     

			// The upgrade row is placed 10 pixels below the last rule and holds the arrow image
			// plus a help link to topic "1401".
			if (UpgradeToXP)
			{
				yPos+= 10;
				this.pbUpgradeArrow.Location = new Point(0, yPos);
				this.ShoppingItemsPanel.Controls.Add(this.pbUpgradeArrow);

				HelpTopicLinkLabel newtopiclabel = new HelpTopicLinkLabel();
				newtopiclabel.Text = NetworkPlannerApplication.GetResourceString("learnxpupgrade");
				newtopiclabel.ID = "1401";
				newtopiclabel.Location = new Point(25,yPos);
				newtopiclabel.Size = new Size(300,15);
				this.ShoppingItemsPanel.Controls.Add(newtopiclabel);
				newtopiclabel.BackColor = Color.White;
				yPos += newtopiclabel.Height;
			}
			// With the designer sizes this is 400 - 128 = 272.
			int LeftoverPageSpace = this .Height - this.InstructionsPanel.Height; // real estate leftover on the page
			// Converts the panel-relative yPos to page coordinates and adds a 20-pixel gap. For
			// three 15-pixel rows: 2 + 3 * (15 + 4) = 59, and 59 + 96 + 20 = 175, which is under
			// 272, so the panel goes to 175.
			yPos+= ShoppingItemsPanel.Location.Y + 20;

			// position instructions panel directly after shopping items, but don't go beyond the page bound
			if(yPos > LeftoverPageSpace) 
			{
				yPos = LeftoverPageSpace;
			}
			InstructionsPanel.Location = new Point(0, yPos);
		}

		/// <summary>Sets focus to first control</summary>
		/// <returns>Focus was set</returns>
		public bool SetFocus()
		{
			// Returns true whether or not Focus actually succeeded.
			this.btnInstructions.Focus();
			return true;
		}

		/// <summary>Browse to the "where to buy" site</summary>
		private void BrowseWhereToBuy_Site()
		{
			System.Diagnostics.Process WhereToBuyBrowser = new System.Diagnostics.Process();
			// UseShellExecute hands the URL to the system's default handler. Disposing the Process
			// object afterwards frees only its handle and leaves the launched program running.
			WhereToBuyBrowser.StartInfo.UseShellExecute = true;
			WhereToBuyBrowser.StartInfo.FileName = NetworkPlannerApplication.WhereToBuyURL;
			WhereToBuyBrowser.Start();
			WhereToBuyBrowser.Dispose();
		}

		/// <summary>Handles the click event for the "where to buy" image button</summary>
		private void WhereToBuyAsImage_Click(object sender, System.EventArgs e)
		{
			BrowseWhereToBuy_Site();
		}

		/// <summary>Handles the click event for the "where to buy" text link</summary>
		private void WhereToBuyAsText_Click(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			BrowseWhereToBuy_Site();
		}

		/// <summary>Handles the key event for the "where to buy" image and text links</summary>
		private void WhereToBuy_KeyDown(object sender, System.Windows.Forms.KeyEventArgs kea)
		{
			// Only Enter opens the site; other keys are ignored.
			if (kea.KeyCode == Keys.Enter)
			{
				BrowseWhereToBuy_Site();
			}
		}

		/// <summary>Handles the click event for the "instructions" image button</summary>
		private void btnInstructions_Click(object sender, System.EventArgs e)
		{
			// display a printable sheet of instructions
			InstructionsForm form = new InstructionsForm( configurationText, instructionItems );
			// Each click opens a new modeless form, so several may be open at once.
			form.Show();
		}

		/// <summary>Handles the key event for the "instructions" image button</summary>
		private void btnInstructions_KeyDown(object sender, System.Windows.Forms.KeyEventArgs kea)
		{
			// Mirrors the click handler so that pressing Enter on the focused button works the
			// same way.
			if (kea.KeyCode == Keys.Enter)
			{
				// display a printable sheet of instructions
				InstructionsForm form = new InstructionsForm( configurationText, instructionItems );
				form.Show();
			}
		}
	}

/// <summary>Looks like a horizontal line in the shopping list</summary>
internal class ShoppingSeparatorRule : Label 
{
	/// <summary>Constructor</summary>
	/// <param name="y">y position where this rule should appear</param>
	public ShoppingSeparatorRule(int y) 
	{
		// position and size the rule
		this.Location = new Point(0, y);
		// The 400-pixel width is wider than the 352-pixel list panel, so the parent clips the rule
		// and it reaches the panel's full width.
		this.Size = new Size(400, 1);
		this.BackColor = Color.FromArgb(243, 243, 243);
	}
} // class ShoppingSeparatorRule

	
	/// <summary>
	/// Button that draws only its image.
	/// </summary>
	public class ImageButton : System.Windows.Forms.Button
	{
		/// <summary>
		/// The button resizes itself to its Image when the control is created, so Image must be
		/// assigned before then.
		/// </summary>
		public ImageButton()
		{
		}

		/// <summary>
		/// Occurs when a control is first created. Resizes the button to
		/// fit its image.
		/// </summary>
		protected override void OnCreateControl()
		{
			// Resize button to fit image
			Size = Image.Size;
		}

		/// <summary>
		/// Base painting is not called, so no button face, border or text is drawn, only the image
		/// at its natural size from the top-left corner.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			// Draw image
			g.DrawImage(Image,0,0, Image.Width, Image.Height);
			if(Focused)
			{
				// When the button has focus, the focus rectangle is inset one pixel on each side
				// of the client area.
				Rectangle r = new Rectangle(1, 1, ClientRectangle.Width-2,
					ClientRectangle.Height-2);

				ControlPaint.DrawFocusRectangle(g, r);
			}
		}
	}
}
