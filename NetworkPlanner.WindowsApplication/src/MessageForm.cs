/*
 * Builds a fixed-size modal dialog in code: a headline across the top, an optional picture on the
 * left with an optional text column to its right, and an OK button at the bottom right, with the
 * window sized around them. Subclasses pass a headline, text and bitmap to the protected
 * constructor, while the static Show turns a MessageBoxIcon into a system-icon bitmap and keeps
 * the dialog open until it is closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NetworkPlanner.WindowsApplication
{
	/// <summary>
	/// A small modal window: a headline, a picture with a text beside it, and an OK button.
	/// Show opens it with the system icon of a message box.
	/// </summary>
	public class MessageForm : Form
	{
		private const int TextWidth = 320;

		protected MessageForm(string headline, string text, Image image)
		{
			Text = NetworkPlannerApplication.GetApplicationName();
			BackColor = Color.White;
			ForeColor = NetworkPlannerApplication.BodyColor;
			Font = NetworkPlannerApplication.BodyFont;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;

			// Content width: empty text reserves no text column, a picture adds its width plus a
			// 12-pixel gap, and the total is never narrower than 320; a 32-pixel icon with text
			// gives 44 + 320 = 364.
			int textWidth = FormUtils.StringIsEmpty(text) ? 0 : TextWidth;
			int imageWidth = (image == null) ? 0 : image.Width + 12;
			int width = Math.Max(imageWidth + textWidth, TextWidth);

			Heading1Label headlineLabel = new Heading1Label();
			headlineLabel.Font = NetworkPlannerApplication.Heading1Font;
			headlineLabel.Text = headline;
			headlineLabel.Bounds = new Rectangle(12, 12, width, 0);
			Controls.Add(headlineLabel);
			// The label starts 0 high and is grown to fit its text here, so its Bottom is read
			// only after sizing.
			FormUtils.SizeHeightToText(headlineLabel);

			int top = headlineLabel.Bottom + 8;
			int bottom = top;
			if (image != null)
			{
				PictureBox picture = new PictureBox();
				picture.Image = image;
				picture.Bounds = new Rectangle(new Point(12, top), image.Size);
				Controls.Add(picture);
				bottom = picture.Bottom;
			}
			if (textWidth > 0)
			{
				Label textLabel = new Label();
				textLabel.Text = text;
				textLabel.Bounds = new Rectangle(12 + imageWidth, top, textWidth, 0);
				Controls.Add(textLabel);
				FormUtils.SizeHeightToText(textLabel);
				bottom = Math.Max(bottom, textLabel.Bottom);
			}

			Button okButton = new Button();
			okButton.Text = NetworkPlannerApplication.GetResourceString("ok");
			okButton.DialogResult = DialogResult.OK;
			okButton.BackColor = SystemColors.Control;
			okButton.ForeColor = NetworkPlannerApplication.ControlColor;
			// Right-aligned to the content edge at 12 + width, and placed 12 pixels below the
			// lower of picture and text.
			okButton.Location = new Point(12 + width - okButton.Width, bottom + 12);
			Controls.Add(okButton);
			// Being both accept and cancel button, it lets Enter and Esc close the dialog like a
			// click.
			AcceptButton = okButton;
			CancelButton = okButton;

			ClientSize = new Size(okButton.Right + 12, okButton.Bottom + 12);
		}

		public static void Show(string headline, string description, MessageBoxIcon icon)
		{
			Icon systemIcon;
			switch (icon)
			{
				case MessageBoxIcon.Error:
					systemIcon = SystemIcons.Error;
					break;
				case MessageBoxIcon.Question:
					systemIcon = SystemIcons.Question;
					break;
				case MessageBoxIcon.Warning:
					systemIcon = SystemIcons.Warning;
					break;
				// Any other value, None included, shows the information icon.
				default:
					systemIcon = SystemIcons.Information;
					break;
			}
			using (MessageForm form = new MessageForm(headline, description, systemIcon.ToBitmap()))
			{
				form.ShowDialog();
			}
		}
	}
}
