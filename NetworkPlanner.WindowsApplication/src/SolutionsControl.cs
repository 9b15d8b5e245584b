/*
 * Shows up to three recommended solutions, each as a radio button with a bulleted list of
 * advantages and disadvantages, and reports which one the user picked. SetSolutionInfo must run
 * before the lists paint. It stores the options, shows or hides each solution slot through
 * BuildOption, and then has SolutionsLayout measure the lists and stack the sections down the
 * page. On every repaint, the paint handler redraws the lists from the stored options with the
 * same routine layout used for measuring, so drawn and measured heights agree. A key handler
 * scrolls the page.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using NetworkPlanner.BusinessLogic;

namespace NetworkPlanner.WindowsApplication
{
	public class SolutionsControl : UserControl
	{
		private Heading1Label Headline;
		private System.Windows.Forms.Label Description;
		/// <summary>
		/// Each slot n uses SolutionNHeadline, SolutionN, AdvantagesNLabel, AdvantagesN,
		/// DisadvantagesNLabel and DisadvantagesN, and the paint handler and layout read
		/// Descriptions entry n-1 for it.
		/// </summary>
		private System.Windows.Forms.RadioButton Solution1;
		private Heading3Label Advantages1Label;
		private Heading3Label Disadvantages1Label;
		private System.Windows.Forms.Label Advantages1;
		private System.Windows.Forms.Label Disadvantages1;
		private System.Windows.Forms.Label Disadvantages2;
		private System.Windows.Forms.Label Advantages2;
		private Heading3Label Disadvantages2Label;
		private Heading3Label Advantages2Label;
		private System.Windows.Forms.RadioButton Solution2;
		private System.Windows.Forms.Label Disadvantages3;
		private System.Windows.Forms.Label Advantages3;
		private Heading3Label Disadvantages3Label;
		private Heading3Label Advantages3Label;
		private System.Windows.Forms.RadioButton Solution3;
		private System.Windows.Forms.PictureBox Solution1Headline;
		private System.Windows.Forms.PictureBox Solution2Headline;
		private System.Windows.Forms.PictureBox Solution3Headline;
		private System.Windows.Forms.Panel ChoicePanel;
		/// <summary>
		/// Stays null until SetSolutionInfo stores it; the paint handler and SolutionsLayout both
		/// read it afterwards.
		/// </summary>
		private Options options;

		/// <summary>
		/// Numbering starts at 1, and -1 means no solution is checked. The setter ignores values
		/// outside 1 to 3 and always moves focus to the first radio button.
		/// </summary>
		public int SelectedIndex 
		{
			get
			{
				// All three buttons share ChoicePanel as parent, so checking one clears the others
				// and at most one branch can match.
				if (Solution1.Checked)
					return 1;

				if (Solution2.Checked)
					return 2;

				if (Solution3.Checked)
					return 3;

				return -1;
			}
			
			set
			{
				// Setting Checked on one button clears its siblings in the panel, so for example
				// value 2 unchecks Solution1 and Solution3.
				switch (value)
				{
					case 1:
						Solution1.Checked = true;
						break;
					case 2:
						Solution2.Checked = true;
						break;
					case 3:
						Solution3.Checked = true;
						break;
				}
				Solution1.Focus();
			}
		}
		
		public string SelectedConfigurationText 
		{
			get
			{
				// The text returned is the option Description that BuildOption copied into the
				// button, or the designer placeholder if the slot was never built.
				if (Solution1.Checked)
					return Solution1.Text;

				if (Solution2.Checked)
					return Solution2.Text;

				if (Solution3.Checked)
					return Solution3.Text;

				// Returns null when no solution is checked.
				return null;
			}
		}

		private System.ComponentModel.Container components = null;

		public SolutionsControl()
		{
			// These fonts and colours are set after InitializeComponent, so they replace the
			// designer values for the radio buttons.
			InitializeComponent();

			Solution1.Font = NetworkPlannerApplication.Heading2Font;
			Solution1.ForeColor = NetworkPlannerApplication.Heading2Color;
			Solution2.Font = NetworkPlannerApplication.Heading2Font;
			Solution2.ForeColor = NetworkPlannerApplication.Heading2Color;
			Solution3.Font = NetworkPlannerApplication.Heading2Font;
			Solution3.ForeColor = NetworkPlannerApplication.Heading2Color;
		}

		/// <summary>
		/// Descriptions[0] is read unconditionally, so options must hold at least one entry. Only
		/// the first three entries are shown.
		/// </summary>
		public void SetSolutionInfo(Options options)
		{
			// assuming DescProsCons object model. keep this in mind if
			// OM changes

			this.options = options;
			
			// The explicit cast throws InvalidCastException if an entry is not a DescProsCons.
			BuildOption ( 1,
				(DescProsCons)options.Descriptions[0],
				Solution1Headline,
				Solution1,
				Advantages1Label,
				Advantages1,
				Disadvantages1Label,
				Disadvantages1
				);
			// The first solution is selected by default, so SelectedIndex is 1 until the user
			// picks another.
			Solution1.Checked = true;

			// Slots beyond options.Count get null, which makes BuildOption hide the whole slot;
			// with a Count of 1 only the first solution is visible.
			BuildOption ( 2,
				(options.Count > 1) ? (DescProsCons)options.Descriptions[1] : null,
				Solution2Headline,
				Solution2,
				Advantages2Label,
				Advantages2,
				Disadvantages2Label,
				Disadvantages2
				);

			BuildOption ( 3,
				(options.Count > 2) ? (DescProsCons)options.Descriptions[2] : null,
				Solution3Headline,
				Solution3,
				Advantages3Label,
				Advantages3,
				Disadvantages3Label,
				Disadvantages3
				);
		
			// Layout comes last because it needs the slot visibility and the option data stored
			// above.
			SolutionsLayout();
		}
		
		/// <summary>
		/// Treats the six controls of one slot as a group. For a present option it also copies
		/// Description into the radio button text; the list labels get no text and their bullets
		/// are drawn by the paint handler.
		/// </summary>
		protected void BuildOption(
			int optionNumber,
			DescProsCons option,
			PictureBox	headline,
			RadioButton	radioButton,
			Label		advantagesLabel,
			Label		advantagesDescriptionLabel,
			Label		disadvantagesLabel,
			Label		disadvantagesDescriptionLabel
			)
		{
			// A null option marks an absent solution, and all of its controls are hidden.
			if (option == null)
			{
				// hide unused stuff
				headline.Hide();
				radioButton.Hide();
				advantagesLabel.Hide();
				advantagesDescriptionLabel.Hide();
				disadvantagesLabel.Hide();
				disadvantagesDescriptionLabel.Hide();
				return;
			}

			// show stuff
			headline.Show();
			radioButton.Show();
			advantagesLabel.Show();
			advantagesDescriptionLabel.Show();
			disadvantagesLabel.Show();
			disadvantagesDescriptionLabel.Show();

			// set heading
			radioButton.Text = option.Description;
		}

		protected override void Dispose( bool disposing )
		{
			// Child controls added to Controls are released by base.Dispose; the container is
			// disposed only when it exists.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Locations here are starting values only; SolutionsLayout later resizes the list labels
		/// and repositions the second and third headlines from the measured heights.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SolutionsControl));
			this.Headline = new NetworkPlanner.WindowsApplication.Heading1Label();
			this.Description = new System.Windows.Forms.Label();
			this.Solution1 = new System.Windows.Forms.RadioButton();
			this.Advantages1Label = new NetworkPlanner.WindowsApplication.Heading3Label();
			this.Disadvantages1Label = new NetworkPlanner.WindowsApplication.Heading3Label();
			this.Advantages1 = new System.Windows.Forms.Label();
			this.Disadvantages1 = new System.Windows.Forms.Label();
			this.Disadvantages2 = new System.Windows.Forms.Label();
			this.Advantages2 = new System.Windows.Forms.Label();
			this.Disadvantages2Label = new NetworkPlanner.WindowsApplication.Heading3Label();
			this.Advantages2Label = new NetworkPlanner.WindowsApplication.Heading3Label();
			this.Solution2 = new System.Windows.Forms.RadioButton();
			this.Disadvantages3 = new System.Windows.Forms.Label();
			this.Advantages3 = new System.Windows.Forms.Label();
			this.Disadvantages3Label = new NetworkPlanner.WindowsApplication.Heading3Label();
			this.Advantages3Label = new NetworkPlanner.WindowsApplication.Heading3Label();
			this.Solution3 = new System.Windows.Forms.RadioButton();
			this.Solution1Headline = new System.Windows.Forms.PictureBox();
			this.Solution2Headline = new System.Windows.Forms.PictureBox();
			this.Solution3Headline = new System.Windows.Forms.PictureBox();
			this.ChoicePanel = new System.Windows.Forms.Panel();
			this.ChoicePanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// Headline
			// 
			this.Headline.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold);
			this.Headline.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(102)), ((System.Byte)(102)), ((System.Byte)(102)));
			this.Headline.Location = new System.Drawing.Point(72, 48);
			this.Headline.Name = "Headline";
			this.Headline.Size = new System.Drawing.Size(464, 24);
			this.Headline.TabIndex = 0;
			this.Headline.Text = "Here are your possible solutions";
			// 
			// Description
			// 
			this.Description.Font = new System.Drawing.Font("Tahoma", 8F);
			this.Description.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(102)), ((System.Byte)(102)), ((System.Byte)(102)));
			this.Description.Location = new System.Drawing.Point(72, 88);
			this.Description.Name = "Description";
			this.Description.Size = new System.Drawing.Size(464, 32);
			this.Description.TabIndex = 1;
			this.Description.Text = "Based on your answers, here are some recommended network solutions. To see detai" +
				"ls for each solution, select it, and then click Next.";
			// 
			// Solution1
			// 
			this.Solution1.Location = new System.Drawing.Point(72, 160);
			this.Solution1.Name = "Solution1";
			this.Solution1.Size = new System.Drawing.Size(464, 28);
			this.Solution1.TabIndex = 2;
			this.Solution1.Text = "(solution 1)";
			this.Solution1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SolutionsControl_KeyDown);
			// 
			// Advantages1Label
			// 
			this.Advantages1Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Advantages1Label.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(109)), ((System.Byte)(133)), ((System.Byte)(193)));
			this.Advantages1Label.Location = new System.Drawing.Point(96, 192);
			this.Advantages1Label.Name = "Advantages1Label";
			this.Advantages1Label.Size = new System.Drawing.Size(100, 16);
			this.Advantages1Label.TabIndex = 3;
			this.Advantages1Label.Text = "Advantages";
			// 
			// Disadvantages1Label
			// 
			this.Disadvantages1Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Disadvantages1Label.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(109)), ((System.Byte)(133)), ((System.Byte)(193)));
			this.Disadvantages1Label.Location = new System.Drawing.Point(328, 192);
			this.Disadvantages1Label.Name = "Disadvantages1Label";
			this.Disadvantages1Label.Size = new System.Drawing.Size(100, 16);
			this.Disadvantages1Label.TabIndex = 4;
			this.Disadvantages1Label.Text = "Disadvantages";
			// 
			// Advantages1
			// 
			this.Advantages1.Location = new System.Drawing.Point(96, 216);
			this.Advantages1.Name = "Advantages1";
			this.Advantages1.Size = new System.Drawing.Size(208, 16);
			this.Advantages1.TabIndex = 5;
			this.Advantages1.Paint += new System.Windows.Forms.PaintEventHandler(this.AdvantageDisadvantage_Paint);
			// 
			// Disadvantages1
			// 
			this.Disadvantages1.Location = new System.Drawing.Point(328, 216);
			this.Disadvantages1.Name = "Disadvantages1";
			this.Disadvantages1.Size = new System.Drawing.Size(208, 16);
			this.Disadvantages1.TabIndex = 6;
			this.Disadvantages1.Paint += new System.Windows.Forms.PaintEventHandler(this.AdvantageDisadvantage_Paint);
			// 
			// Disadvantages2
			// 
			this.Disadvantages2.Location = new System.Drawing.Point(328, 304);
			this.Disadvantages2.Name = "Disadvantages2";
			this.Disadvantages2.Size = new System.Drawing.Size(208, 16);
			this.Disadvantages2.TabIndex = 11;
			this.Disadvantages2.Paint += new System.Windows.Forms.PaintEventHandler(this.AdvantageDisadvantage_Paint);
			// 
			// Advantages2
			// 
			this.Advantages2.Location = new System.Drawing.Point(96, 304);
			this.Advantages2.Name = "Advantages2";
			this.Advantages2.Size = new System.Drawing.Size(208, 16);
			this.Advantages2.TabIndex = 10;
			this.Advantages2.Paint += new System.Windows.Forms.PaintEventHandler(this.AdvantageDisadvantage_Paint);
			// 
			// Disadvantages2Label
			// 
			this.Disadvantages2Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Disadvantages2Label.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(109)), ((System.Byte)(133)), ((System.Byte)(193)));
			this.Disadvantages2Label.Location = new System.Drawing.Point(328, 280);
			this.Disadvantages2Label.Name = "Disadvantages2Label";
			this.Disadvantages2Label.Size = new System.Drawing.Size(100, 16);
			this.Disadvantages2Label.TabIndex = 9;
			this.Disadvantages2Label.Text = "Disadvantages";
			// 
			// Advantages2Label
			// 
			this.Advantages2Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Advantages2Label.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(109)), ((System.Byte)(133)), ((System.Byte)(193)));
			this.Advantages2Label.Location = new System.Drawing.Point(96, 280);
			this.Advantages2Label.Name = "Advantages2Label";
			this.Advantages2Label.Size = new System.Drawing.Size(100, 16);
			this.Advantages2Label.TabIndex = 8;
			this.Advantages2Label.Text = "Advantages";
			// 
			// Solution2
			// 
			this.Solution2.Location = new System.Drawing.Point(72, 248);
			this.Solution2.Name = "Solution2";
			this.Solution2.Size = new System.Drawing.Size(464, 28);
			this.Solution2.TabIndex = 7;
			this.Solution2.Text = "(solution 2)";
			this.Solution2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SolutionsControl_KeyDown);
			// 
			// Disadvantages3
			// 
			this.Disadvantages3.Location = new System.Drawing.Point(328, 392);
			this.Disadvantages3.Name = "Disadvantages3";
			this.Disadvantages3.Size = new System.Drawing.Size(208, 16);
			this.Disadvantages3.TabIndex = 16;
			this.Disadvantages3.Paint += new System.Windows.Forms.PaintEventHandler(this.AdvantageDisadvantage_Paint);
			// 
			// Advantages3
			// 
			this.Advantages3.Location = new System.Drawing.Point(96, 392);
			this.Advantages3.Name = "Advantages3";
			this.Advantages3.Size = new System.Drawing.Size(208, 16);
			this.Advantages3.TabIndex = 15;
			this.Advantages3.Paint += new System.Windows.Forms.PaintEventHandler(this.AdvantageDisadvantage_Paint);
			// 
			// Disadvantages3Label
			// 
			this.Disadvantages3Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Disadvantages3Label.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(109)), ((System.Byte)(133)), ((System.Byte)(193)));
			this.Disadvantages3Label.Location = new System.Drawing.Point(328, 368);
			this.Disadvantages3Label.Name = "Disadvantages3Label";
			this.Disadvantages3Label.Size = new System.Drawing.Size(100, 16);
			this.Disadvantages3Label.TabIndex = 14;
			this.Disadvantages3Label.Text = "Disadvantages";
			// 
			// Advantages3Label
			// 
			this.Advantages3Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.Advantages3Label.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(109)), ((System.Byte)(133)), ((System.Byte)(193)));
			this.Advantages3Label.Location = new System.Drawing.Point(96, 368);
			this.Advantages3Label.Name = "Advantages3Label";
			this.Advantages3Label.Size = new System.Drawing.Size(100, 16);
			this.Advantages3Label.TabIndex = 13;
			this.Advantages3Label.Text = "Advantages";
			// 
			// Solution3
			// 
			this.Solution3.Location = new System.Drawing.Point(72, 336);
			this.Solution3.Name = "Solution3";
			this.Solution3.Size = new System.Drawing.Size(464, 28);
			this.Solution3.TabIndex = 12;
			this.Solution3.Text = "(solution 3)";
			this.Solution3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SolutionsControl_KeyDown);
			// 
			// Solution1Headline
			// 
			this.Solution1Headline.Image = ((System.Drawing.Image)(resources.GetObject("Solution1Headline.Image")));
			this.Solution1Headline.Location = new System.Drawing.Point(72, 136);
			this.Solution1Headline.Name = "Solution1Headline";
			this.Solution1Headline.Size = new System.Drawing.Size(464, 16);
			this.Solution1Headline.TabIndex = 19;
			this.Solution1Headline.TabStop = false;
			// 
			// Solution2Headline
			// 
			this.Solution2Headline.Image = ((System.Drawing.Image)(resources.GetObject("Solution2Headline.Image")));
			this.Solution2Headline.Location = new System.Drawing.Point(72, 232);
			this.Solution2Headline.Name = "Solution2Headline";
			this.Solution2Headline.Size = new System.Drawing.Size(280, 16);
			this.Solution2Headline.TabIndex = 20;
			this.Solution2Headline.TabStop = false;
			// 
			// Solution3Headline
			// 
			this.Solution3Headline.Image = ((System.Drawing.Image)(resources.GetObject("Solution3Headline.Image")));
			this.Solution3Headline.Location = new System.Drawing.Point(72, 312);
			this.Solution3Headline.Name = "Solution3Headline";
			this.Solution3Headline.Size = new System.Drawing.Size(216, 16);
			this.Solution3Headline.TabIndex = 21;
			this.Solution3Headline.TabStop = false;
			// 
			// ChoicePanel
			// 
			this.ChoicePanel.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.Solution3Headline,
																					  this.Solution2Headline,
																					  this.Solution1Headline,
																					  this.Disadvantages3,
																					  this.Advantages3,
																					  this.Disadvantages3Label,
																					  this.Advantages3Label,
																					  this.Solution3,
																					  this.Disadvantages2,
																					  this.Advantages2,
																					  this.Disadvantages2Label,
																					  this.Advantages2Label,
																					  this.Solution2,
																					  this.Disadvantages1,
																					  this.Advantages1,
																					  this.Disadvantages1Label,
																					  this.Advantages1Label,
																					  this.Solution1,
																					  this.Description,
																					  this.Headline});
			this.ChoicePanel.Name = "ChoicePanel";
			this.ChoicePanel.Size = new System.Drawing.Size(542, 424);
			this.ChoicePanel.TabIndex = 1;
			// 
			// SolutionsControl
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.ChoicePanel});
			this.Name = "SolutionsControl";
			this.Size = new System.Drawing.Size(597, 424);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SolutionsControl_KeyDown);
			this.ChoicePanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Hidden labels do not paint, and BuildOption hides the labels of absent solutions, so
		/// each branch only reads a Descriptions entry that exists.
		/// </summary>
		protected void AdvantageDisadvantage_Paint(object sender, PaintEventArgs e)
		{
			// The cast holds because this handler is attached only to the six list labels.
			Label label = (Label)sender;
			DescProsCons option;

			if (label == Advantages1)
			{
				option = (DescProsCons)options.Descriptions[0];
				DrawAdvantageDisadvantage(e.Graphics,Advantages1, option.Pros);
			}
			else if (label == Disadvantages1)
			{
				option = (DescProsCons)options.Descriptions[0];
				DrawAdvantageDisadvantage(e.Graphics,Disadvantages1, option.Cons);
			}
			else if (label == Advantages2)
			{
				option = (DescProsCons)options.Descriptions[1];
				DrawAdvantageDisadvantage(e.Graphics,Advantages2, option.Pros);
			}
			else if (label == Disadvantages2)
			{
				option = (DescProsCons)options.Descriptions[1];
				DrawAdvantageDisadvantage(e.Graphics,Disadvantages2, option.Cons);
			}
			else if (label == Advantages3)
			{
				option = (DescProsCons)options.Descriptions[2];
				DrawAdvantageDisadvantage(e.Graphics,Advantages3, option.Pros);
			}
			else if (label == Disadvantages3)
			{
				option = (DescProsCons)options.Descriptions[2];
				DrawAdvantageDisadvantage(e.Graphics,Disadvantages3, option.Cons);
			}
		}

		/// <summary>
		/// Draws a bulleted list onto the label and returns its total height. Layout relies on that
		/// return value to size the label.
		/// </summary>
		protected float DrawAdvantageDisadvantage(Graphics graphics, Label label, ArrayList list)
		{
			// Height grows by each item's wrapped height. For two items measuring 13 and 26
			// pixels, the second is drawn at y 13 and the method returns 39; an empty list returns
			// 0.
			float height = 0;
			// The pen and brush are created per call and disposed at the end, but the shared font
			// is left alone.
			Pen pen  = new Pen(NetworkPlannerApplication.BodyColor);
			Font font = NetworkPlannerApplication.BodyFont;
			Brush brush = new SolidBrush(NetworkPlannerApplication.BodyColor);
			RectangleF rect;

			// Each bullet is a 4 by 4 outlined square at x 4, placed 4 pixels below the top of its
			// item.
			foreach (string s in list)
			{
				// draw dot
				graphics.DrawRectangle(pen, 4, height + 4, 4, 4);

				// draw text
				rect = new RectangleF(NetworkPlannerApplication.Margin + 4, height, label.Width - (NetworkPlannerApplication.Margin + 4), 1000);
				// Measuring against a 1000 pixel tall box lets long items wrap to the label width
				// without being cut short, so each line advances by the full wrapped height.
				height += graphics.MeasureString(s,font,rect.Size).Height;
				graphics.DrawString(s,font,brush,rect);
			}
			pen.Dispose();
			brush.Dispose();

			return height;
		}
		/// <summary>
		/// Needs SetSolutionInfo to have stored options with at least one entry. List heights are
		/// measured first, because the spacing below depends on each label's final height.
		/// </summary>
		protected void SolutionsLayout()
		{
			// The lists are drawn through this Graphics as well while being measured, but only the
			// returned heights are used here.
			Graphics graphics = CreateGraphics();

			int number = options.Count;

			DescProsCons opt;
			float height;

			// set advantage/disadvantage locations and sizes
			opt = (DescProsCons)options.Descriptions[0];

			height = DrawAdvantageDisadvantage(graphics,Advantages1,opt.Pros);
			// The float height is truncated to whole pixels.
			Advantages1.Height = (int)height;

			height = DrawAdvantageDisadvantage(graphics,Disadvantages1,opt.Cons);
			Disadvantages1.Height = (int)height;
			
			// The second and third slots are only measured when options.Count reaches them, which
			// matches the slots BuildOption left visible.
			if (number > 1)
			{
				opt = (DescProsCons)options.Descriptions[1];

				height = DrawAdvantageDisadvantage(graphics,Advantages2,opt.Pros);
				Advantages2.Height = (int)height;

				height = DrawAdvantageDisadvantage(graphics,Disadvantages2,opt.Cons);
				Disadvantages2.Height = (int)height;
			}


			if (number > 2)
			{
				opt = (DescProsCons)options.Descriptions[2];
				
				height = DrawAdvantageDisadvantage(graphics,Advantages3,opt.Pros);
				Advantages3.Height = (int)height;

				height = DrawAdvantageDisadvantage(graphics,Disadvantages3,opt.Cons);
				Disadvantages3.Height = (int)height;
			}

			// space controls vertically
			FormUtils.VerticallySpaceControls(NetworkPlannerApplication.Margin, Solution1, Advantages1Label);
			FormUtils.VerticallySpaceControls(NetworkPlannerApplication.Margin, Solution1, Disadvantages1Label);
			
			FormUtils.VerticallySpaceControls(10, Advantages1Label, Advantages1);
			FormUtils.VerticallySpaceControls(10, Disadvantages1Label, Disadvantages1);
			
			// bottom tracks the lower of the two lists in the last visible section; with bottoms
			// of 250 and 280 it is 280, so the next headline sits at y 309.
			int bottom = Math.Max(Advantages1.Bottom, Disadvantages1.Bottom);

			if (options.Count > 1)
			{
				// set the headline position by adjusting its left point along with the panel left point
				Solution2Headline.Location = new Point( Solution2.Location.X, bottom +29);

				FormUtils.VerticallySpaceControls(12, Solution2Headline, Solution2);

				FormUtils.VerticallySpaceControls(NetworkPlannerApplication.Margin, Solution2, Advantages2Label);
				FormUtils.VerticallySpaceControls(NetworkPlannerApplication.Margin, Solution2, Disadvantages2Label);
			
				FormUtils.VerticallySpaceControls(10, Advantages2Label, Advantages2);
				FormUtils.VerticallySpaceControls(10, Disadvantages2Label, Disadvantages2);

				bottom = Math.Max(Advantages2.Bottom, Disadvantages2.Bottom);
			}

			if (options.Count > 2)
			{
				// set the headline position by adjusting its left point along with the panel left point
				Solution3Headline.Location = new Point( Solution2.Location.X, bottom +29);

				FormUtils.VerticallySpaceControls(12, Solution3Headline, Solution3);

				FormUtils.VerticallySpaceControls(NetworkPlannerApplication.Margin, Solution3, Advantages3Label);
				FormUtils.VerticallySpaceControls(NetworkPlannerApplication.Margin, Solution3, Disadvantages3Label);
			
				FormUtils.VerticallySpaceControls(10, Advantages3Label, Advantages3);
				FormUtils.VerticallySpaceControls(10, Disadvantages3Label, Disadvantages3);

				bottom = Math.Max(Advantages3.Bottom, Disadvantages3.Bottom);
			}

			// The control scrolls automatically, so the panel height sets how far the page can
			// scroll.
			ChoicePanel.Height = bottom + (int)(NetworkPlannerApplication.Margin * 0.5);
			// The Graphics from CreateGraphics is released here because it holds a device context.
			graphics.Dispose();
		}

		/// <summary>
		/// Wired to the control and to all three radio buttons, so these keys scroll the page
		/// whichever of them has focus. The AutoScrollPosition getter returns negative offsets but
		/// the setter takes positive ones, so the sign is flipped before adjusting.
		/// </summary>
		public void SolutionsControl_KeyDown(object sender, KeyEventArgs kea)
		{
			// For a scroll position of (0, -120) the working value becomes (0, 120) before any key
			// adjusts it.
			Point p = AutoScrollPosition;
			p.X = -p.X;
			p.Y = -p.Y;

			// Each Up or Down press moves the page by 16 pixels.
			const int increment = 16;

			switch (kea.KeyCode)
			{
				case Keys.Down: p.Y += increment; break;
				case Keys.Up:	 p.Y -= increment;	break;
				
				// 7/8
				case Keys.PageDown: p.Y += ClientSize.Height * 7 / 8; break;
				// Integer arithmetic: with a ClientSize height of 424, PageDown or PageUp moves by
				// 424 * 7 / 8 = 371 pixels.
				case Keys.PageUp:	 p.Y -= ClientSize.Height * 7 / 8;	break;

				case Keys.Home:	p.Y = 0; break;
				// The setter clamps out-of-range positions, so an oversized value lands at the
				// bottom and a negative one from Up or PageUp lands at the top.
				case Keys.End:		p.Y = 1000000; break;
			}

			// For keys that are not handled, p keeps the current offsets, so the position stays
			// the same.
			AutoScrollPosition = p;
		}
	}

}
