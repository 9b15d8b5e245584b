using System;
using System.Drawing;
using System.Drawing.Printing;

using System.Xml.XPath;

using NetworkPlanner.BusinessLogic;

namespace NetworkPlanner.WindowsApplication
{
	/// <summary>
	/// Summary description for InstructionsPrintDocument.
	/// </summary>
	class InstructionsPrintDocument : PrintDocument
	{
		/// <summary>
		/// Index of the goal to draw next; it persists across OnPrintPage calls, carrying progress
		/// from page to page.
		/// </summary>
		int				nextGoalIndex;

		float			y;

		InstructionsForm		form;
		InstructionList			instructions;

		GoalDrawState	goalState;

		public InstructionsPrintDocument(InstructionsForm form, InstructionList instructions)
		{
			// Record parameters
			this.form = form;
			this.instructions = instructions;

			// This is used to track page breaks
			nextGoalIndex = 0;

			// This is used to track state within a goal
			goalState = new GoalDrawState();
		}

		protected void DrawHeader(Graphics g, RectangleF headerRect)
		{
			// The banner uses the application's banner height, not the 75-unit header band, so a
			// taller banner overlaps the text area.
			Rectangle bannerRect = new Rectangle((int) headerRect.Left, (int) headerRect.Top,
							     (int) headerRect.Width, NetworkPlannerApplication.GetBannerHeight());
			NetworkPlannerApplication.DrawBrandBanner(g, bannerRect);
		}

		protected void DrawFooter(Graphics g, RectangleF footerRect)
		{
			// No footer
		}

		protected float DrawPreamble(Graphics g, Font font, Brush brush, RectangleF rect, StringFormat stringFormat, float verticalPad)
		{
			if (instructions.Preamble != null)
				return FormUtils.DrawAndMeasureString(instructions.Preamble, rect, g, font, brush, stringFormat, 2.0F * verticalPad);
			return 0.0F;
		}

		protected float DrawPostamble(Graphics g, Font font, Brush brush, RectangleF rect, StringFormat stringFormat, float verticalPad)
		{
			if (instructions.Postamble != null)
				return FormUtils.DrawAndMeasureString(instructions.Postamble, rect, g, font, brush, stringFormat, 2.0F * verticalPad);
			return 0.0F;
		}

		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			Font font = NetworkPlannerApplication.BodyPrinterFont;
			Brush brush = new SolidBrush(NetworkPlannerApplication.BodyColor);
			StringFormat stringFormat = new StringFormat();
			Graphics g = e.Graphics;

			// We need to hack the margin bounds, because Windows seems to be returning something wrong...

			RectangleF marginBounds = new RectangleF(e.MarginBounds.Left - (e.PageBounds.Width - g.VisibleClipBounds.Width) / 2.0F,
								 e.MarginBounds.Top - (e.PageBounds.Height - g.VisibleClipBounds.Height) / 2.0F,
								 e.MarginBounds.Width, e.MarginBounds.Height);

			// Compute header rectangle
			RectangleF headerRect = new RectangleF(marginBounds.Left, marginBounds.Top,
							       marginBounds.Width, 75.0F);

			// Compute footer rectangle
			RectangleF footerRect = new RectangleF(marginBounds.Left, marginBounds.Bottom - 10.0F,
							       marginBounds.Width, 10.0F);

			// Compute the text area; no page counter for this one...
			RectangleF textRect = new RectangleF(marginBounds.Left, marginBounds.Top + 75.0F,
							     marginBounds.Width, marginBounds.Height - 85.0F);

			// Draw header and footer
			DrawHeader(g, headerRect);

			y = textRect.Top;

			// The preamble prints once, on the first page: a later page that resumes the first goal
			// still has index 0, but its goal state is no longer empty.
			if (nextGoalIndex == 0 && goalState.IsEmpty())
				y += DrawPreamble(g, font, brush, textRect, stringFormat, 4.0F);

			while (nextGoalIndex < instructions.Goals.Count)
			{
				GoalSection goal = (GoalSection) instructions.Goals[nextGoalIndex];

				y = form.DrawGoalSection(goal, nextGoalIndex + 1, y, textRect.Left, textRect.Width, textRect.Bottom, goalState, g, font, brush);

				// An incomplete goal ran out of room on this page; goalState keeps its progress so
				// the next page resumes it rather than restarting the goal.
				if (!goalState.IsComplete(goal))
					break;

				nextGoalIndex++;
				// Reset only after a goal finishes, so the next goal starts from a clean state.
				goalState.Reset();
			}

			// Leftover goals mean another page; the postamble is drawn only after the last goal, 8
			// units below it.
			if (nextGoalIndex < instructions.Goals.Count)
			{
				e.HasMorePages = true;
			}
			// A postamble that does not fit below the last goal goes on a page of its own.
			else if (y > textRect.Top && instructions.Postamble != null &&
				 y + 8.0F + g.MeasureString(instructions.Postamble, font, textRect.Size, stringFormat).Height > textRect.Bottom)
			{
				e.HasMorePages = true;
			}
			else
			{
				// The height is the full text area, not what remains below y, so a postamble
				// alone on its page is not clipped.
				RectangleF rect = new RectangleF(textRect.Left, y + 8.0F, textRect.Width, textRect.Height);

				DrawPostamble(g, font, brush, rect, stringFormat, 4.0F);
			}

			DrawFooter(g, footerRect);
			brush.Dispose();
			stringFormat.Dispose();

			base.OnPrintPage(e);
		}
	}
}
