/*
 * Shows the planned network in detail: a diagram image beside a shopping list control, both placed
 * in the main form's detail panel. Each OnEnterPage rebuilds the shopping list, instructions and
 * diagram from the shared Solution. Only on the first entry does it hook the form's Print and
 * Close buttons and set the diagram labels. Printing builds a landscape page with a banner, the
 * diagram in the left half and the shopping list in the right half. It reuses the shoppingList
 * field and the diagram image stored by the latest OnEnterPage.
 */
namespace NetworkPlanner.WindowsApplication
{
	using System;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using NetworkPlanner.BusinessLogic;
	using NetworkPlanner.Wizard;

	/// <summary>
	///		Summary description for SolutionsDetailPage.
	/// </summary>
	public class SolutionsDetailPage : WizardPage
	{
		private PictureBox diagram;
		private ShoppingList shoppingList;
		private ShoppingListUserControl shoppingListControl;
		/// <summary>
		/// Stays true until the first OnEnterPage finishes. It guards one-time work: subscribing
		/// the button handlers again on each re-entry would make one click run them several times.
		/// </summary>
		private bool firstOnEnter = true;
		private System.ComponentModel.Container components = null;

		public SolutionsDetailPage()
		{
			InitializeComponent();

			// The diagram and list controls are created once here, but they are only added to the
			// form's panel in OnEnterPage.
			diagram = new PictureBox();
			diagram.Location = new Point(8,8);
			diagram.Size = NetworkPlannerMetrics.DiagramScreenSize;
			diagram.SizeMode = PictureBoxSizeMode.Zoom;
			diagram.Visible = true;

			shoppingListControl = new ShoppingListUserControl();
			shoppingListControl.Location = new Point(408,24);
			shoppingListControl.Size = new Size(352,400);
			shoppingListControl.Visible = true;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SolutionsDetailPage));
			this.AccessibleDescription = ((System.String)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((System.String)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((System.Boolean)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((System.Boolean)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "SolutionsDetailPage";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((System.Int32)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((System.Boolean)(resources.GetObject("$this.Visible")));

		}
		#endregion

		public override void OnEnterPage()
		{
			NetworkPlannerForm form = NetworkPlannerApplication.MainForm;
			Solution solution = NetworkPlannerApplication.Solution;

			form.ProgressBarAmount = 0;

			if (firstOnEnter)
			{
				form.PrintButton.Click += new EventHandler(PrintButton_Click);
				form.CloseButton.Click += new EventHandler(CloseButton_Click);
			}

			// replace answer panel with full controls
			form.SolutionDetailPanel.Controls.Clear();
			// Because the panel is cleared first, re-entering the page adds these controls again
			// without duplicating them.
			form.SolutionDetailPanel.Controls.Add(diagram);
			form.SolutionDetailPanel.Controls.Add(shoppingListControl);
			form.SolutionDetailPanel.BringToFront();
			form.ShiftToDetails();

			// generate shopping list control
			shoppingList = solution.GenerateShoppingList();
			InstructionList instructions = solution.GenerateInstructions();
			shoppingListControl.OnEnterPage(shoppingList.ShoppingItems, instructions, NetworkPlannerApplication.SelectedConfigurationText, shoppingList.UpgradeToXP);
		
			// generate diagram
			if (firstOnEnter)
            {
				// The diagram labels are set only on the first entry; later entries draw with the
				// labels set then.
				solution.SetDiagramText(NetworkPlannerApplication.GetResourceString("internet"),
					NetworkPlannerApplication.GetResourceString("modem"), NetworkPlannerApplication.GetResourceString("connectiontext"),
					NetworkPlannerApplication.GetResourceString("connectiontextics"), NetworkPlannerApplication.GetResourceString("ethernetadapter"), 
					NetworkPlannerApplication.GetResourceString("wirelessadapter"), NetworkPlannerApplication.GetResourceString("powerlineadapter"), 
					NetworkPlannerApplication.GetResourceString("phonelineadapter"), NetworkPlannerApplication.GetResourceString("etherpoweradapters"),
					NetworkPlannerApplication.GetResourceString("etherphoneadapters"));

            }
			// The bitmap comes back through the out parameter and replaces the previous image on
			// each entry; printing draws this same image.
			Bitmap img;
			solution.GenerateDiagram(out img);
			diagram.Image = img;

			firstOnEnter = false;

			base.OnEnterPage();
		}

		public override void OnWizardBack(WizardButtonClickEventArgs e)
		{
			// remove full screen panel and shift back to more standard format (so same as other pages)
			NetworkPlannerApplication.MainForm.ShiftFromDetails();

			base.OnWizardBack (e);
		}

		protected void CloseButton_Click(object sender, System.EventArgs e)
		{
			NetworkPlannerApplication.MainForm.Close();
		}


		protected void PrintButton_Click(object sender, System.EventArgs e)
		{
			// create the document
			PrintDocument doc = new PrintDocument();
			doc.DocumentName = NetworkPlannerApplication.Name;
			// Landscape gives the diagram and the shopping list side-by-side halves of the page
			// width.
			doc.DefaultPageSettings.Landscape = true;
			doc.PrintPage += new PrintPageEventHandler(PrintDocumentOnPrintPage);

			PrintDialog pd = new PrintDialog();
			pd.Document = doc;
			pd.AllowPrintToFile = true;
			pd.AllowSelection = false;
			pd.AllowSomePages = false;
			pd.ShowHelp = false;
			pd.ShowNetwork = false;

			// The document prints only if the user confirms the dialog; print errors are shown in
			// a message instead of propagating.
			if (pd.ShowDialog() == DialogResult.OK)
			{
				try
				{
					doc.Print();
				}
				catch (Exception ex)
				{
					MessageForm.Show(NetworkPlannerApplication.GetResourceString("printfailed"), ex.Message, MessageBoxIcon.Error);
				}
			}
		}
		
		private void PrintDocumentOnPrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// MarginBounds is the page area inside the margins; all drawing below is placed
			// relative to it.
			RectangleF rect = e.MarginBounds;

			// draw banner
			Rectangle bannerRect = new Rectangle((int)rect.Left, (int)rect.Top, (int)rect.Width, NetworkPlannerApplication.GetBannerHeight());
			NetworkPlannerApplication.DrawBrandBanner(e.Graphics, bannerRect);
	
			// Content starts 100 units below the top margin, under the banner, and its height
			// shrinks by the same 100 so it ends at the bottom margin.
			RectangleF bounds = new RectangleF(rect.Left, rect.Top + 100, rect.Width, rect.Height - 100);
			
			// draw diagram
			RectangleF diagramRect = new RectangleF(bounds.Left, bounds.Top, bounds.Width / 2, bounds.Height);
			// The diagram is drawn into the rectangle that FitSizeToBounds derives from the image
			// size and the left half.
			RectangleF bestFitDiagRect = FormUtils.FitSizeToBounds(diagram.Image.Size, diagramRect);
			e.Graphics.DrawImage(diagram.Image, bestFitDiagRect.Left, bestFitDiagRect.Top, bestFitDiagRect.Width,
				bestFitDiagRect.Height);

			// draw shopping list
			RectangleF shoppingListRect = new RectangleF(bounds.Left + bounds.Width / 2, bounds.Top, bounds.Width / 2, bounds.Height);
			RectangleF bestFitShoppingListRect = shoppingListRect;
			// Inflate with -50 narrows the rectangle by 50 on each side; a 500-wide half becomes
			// 400 wide, starting 50 in.
			bestFitShoppingListRect.Inflate(-50, 0);
			
			DrawShoppingList(e.Graphics, bestFitShoppingListRect, NetworkPlannerApplication.BodyFont);
		}



		private float DrawShoppingListItem(Graphics graphics, PointF point, float width, Font font, Bitmap callout, string description, string quantity)
		{
			
			float calloutColumnWidth = graphics.MeasureString("XXX", font).Width;

			// draw callout and separator
			Brush brush = new SolidBrush(NetworkPlannerApplication.BodyColor);

			if (callout != null)
			{
				graphics.DrawImage(callout, point.X, point.Y, callout.Width, callout.Height);
			}

			// draw quantity
			StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Far;
			graphics.DrawString(quantity, font, brush, point.X + width, point.Y, format);

			// draw description
			graphics.DrawString(description, font, brush, point.X + calloutColumnWidth, point.Y);

			// draw line
			graphics.FillRectangle(brush, point.X, point.Y + font.Height + 6, width, 1);
			// The brush and format are created for each row, so they are released here after every
			// row.
			brush.Dispose();
			format.Dispose();

			return font.Height + 12;
		}


		/// <summary>
		/// Draws a header row (no callout, "Item" and "Quantity") and then one row for each
		/// shopping item, stacking rows by adding each returned height to y.
		/// </summary>
		private void DrawShoppingList(Graphics graphics, RectangleF rect, Font font)
		{
			// draw header
			DiagramElementImages images = new DiagramElementImages();
			float y = rect.Top;
			y += DrawShoppingListItem(graphics, new PointF(rect.Left, y), rect.Width, font, null, "Item", "Quantity");

			foreach (ShoppingItem item in shoppingList.ShoppingItems)
			{
				// The item's callout character becomes a one-character lowercase key into the
				// image set; for example, 'A' becomes "a".
				string calloutKey = new string(item.Callout, 1).ToLower();
				Bitmap img = images[calloutKey];

				y += DrawShoppingListItem(graphics, new PointF(rect.Left, y), rect.Width, font, img, item.Description, item.Quantity.ToString());
			}
		}

		public override bool SetFocus()
		{
			return shoppingListControl.SetFocus();
		}
	}
}
