using NetworkPlanner.BusinessLogic;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NetworkPlanner.WindowsApplication
{
    /// <summary>
    /// ToString supplies the text the ComboBox shows for this item.
    /// </summary>
    class NicItem
    {
        public NICType nic;
        public String name;

        public NicItem(NICType nic, String name)
        {
            this.nic = nic;
            this.name = name;
        }

        override
        public String ToString()
        {
            return name;
        }

        public static void SetSelectedItem(ComboBox cb, NICType nic)
        {
            for (int index = 0; index < cb.Items.Count; index++)
            {
                // The cast assumes every item in the list is a NicItem; any other item type throws
                // InvalidCastException.
                NicItem nicItem = (NicItem)cb.Items[index];
                if (nicItem.nic == nic)
                {
                    cb.SelectedIndex = index;
                    return;
                }
            }

            // Clears the selection when no item holds the given type, so a stale selection never
            // remains.
            cb.SelectedIndex = -1;
        }
    }

    /// <summary>
    /// A ComboBox item holding a ModemType, shown by its name.
    /// </summary>
    class ModemItem
    {
        public ModemType modem;
        public String name;

        public ModemItem(ModemType modem, String name)
        {
            this.modem = modem;
            this.name = name;
        }

        override
        public String ToString()
        {
            return name;
        }

        public static void SetSelectedItem(ComboBox cb, ModemType modem)
        {
            cb.SelectedIndex = -1;
            for (int index = 0; index < cb.Items.Count && cb.SelectedIndex < 0; index++)
            {
                if (((ModemItem)cb.Items[index]).modem == modem) cb.SelectedIndex = index;
            }
        }
    }

    /// <summary>
    /// A ComboBox item holding an OSType, shown by its name.
    /// </summary>
    class OSItem
    {
        public OSType os;
        public String name;

        public OSItem(OSType os, String name)
        {
            this.os = os;
            this.name = name;
        }

        override
        public String ToString()
        {
            return name;
        }

        public static void SetSelectedItem(ComboBox cb, OSType os)
        {
            cb.SelectedIndex = -1;
            for (int index = 0; index < cb.Items.Count && cb.SelectedIndex < 0; index++)
            {
                if (((OSItem)cb.Items[index]).os == os) cb.SelectedIndex = index;
            }
        }
    }

    public class FormUtils
    {
        /// <summary>
        /// Utility class; private contructor so that it can't be instantiated accidentally.
        /// </summary>
        FormUtils()
        {
        }

        /// <summary>
        /// Position //controls// from top to bottom with //pad// pixels between them.
        /// </summary>
        /// <param name="pad"></param>
        /// <param name="controls"></param>
        public static void VerticallySpaceControls(int pad, params Control[] controls)
        {
            // Starts at the second control: the first keeps its position and anchors the stack.
            // Only Y changes, so each control keeps its own X.
            for (int i = 1; i < controls.Length; i++)
            {
                Control control = controls[i];
                Control previous = controls[i - 1];

                control.Location = new Point(control.Location.X, previous.Location.Y + previous.Size.Height + pad);
            }
        }

        /// <summary>
        /// Resize the control's height so that its text fits at its current width.
        /// </summary>
        /// <param name="control"></param>
        public static void SizeHeightToText(Control control)
        {
            Graphics g = control.CreateGraphics();
            StringFormat format = StringFormat.GenericDefault;
            SizeF size = g.MeasureString(control.Text, control.Font, control.Width, format);
            format.Dispose();
            g.Dispose();

            // The 1.15 factor adds 15% headroom to the measured height; a 40-pixel text measure
            // gives a client height of 46. The cast truncates, so 40.9 becomes 47.
            int height = (int)(size.Height * 1.15);

            control.ClientSize = new Size(control.Width, height);
        }

        /// <summary>
        /// Scale //size// by a constant scaling factor so that it fits in 
        /// //bound// at its maximum possible size.
        /// </summary>
        /// <param name="size"></param>
        /// <param name="bounds"></param>
        /// <returns>The newly scaled size.</returns>
        public static SizeF ScaleSizeToBounds(SizeF size, SizeF bounds)
        {
            float xScale = bounds.Width / size.Width;
            float yScale = bounds.Height / size.Height;

            // The smaller ratio makes both sides fit. Size 200x100 in bounds 100x100 gives scales
            // 0.5 and 1, so the result is 100x50. A zero width or height in the size gives an
            // infinite or NaN scale.
            float scale = Math.Min(xScale, yScale);

            return new SizeF(size.Width * scale, size.Height * scale);
        }

        public static RectangleF FitSizeToBounds(SizeF size, RectangleF bounds)
        {
            SizeF newSize = ScaleSizeToBounds(size, bounds.Size);

            // Centres the scaled size in the spare space on each axis, offset by the bounds'
            // origin. For 100x50 in bounds at (10, 10) sized 100x100, the result is (10, 35, 100,
            // 50).
            float x = bounds.Left + (bounds.Width - newSize.Width) / 2;
            float y = bounds.Top + (bounds.Height - newSize.Height) / 2;

            return new RectangleF(x, y, newSize.Width, newSize.Height);
        }

        /// <summary>
        /// Calculate the coordinates of a rectangle with size //size// that is
        /// in a rectangle with size and coordinates 0, 0, //rect.Width//, //rect.Height//.
        /// </summary>
        /// <param name="size"></param>
        /// <param name="rect"></param>
        /// <returns></returns>
        public static RectangleF CenterSizeInRect(SizeF size, RectangleF rect)
        {
            // Unlike FitSizeToBounds, this ignores rect's X and Y, so the result is relative to
            // the rect's own origin. A size larger than the rect gives negative coordinates.
            return new RectangleF(
              (rect.Width - size.Width) / 2,
              (rect.Height - size.Height) / 2,
              size.Width,
              size.Height
            );
        }

        /// <summary>
        /// Draw //text// in //rect//, return the description height
        /// plus a given vertical pad.
        /// </summary>
        /// <param name="text"></param>
        /// <param name="rect"></param>
        /// <param name="graphics"></param>
        /// <param name="font"></param>
        /// <param name="brush"></param>
        /// <param name="format"></param>
        /// <param name="verticalPad"></param>
        /// <returns></returns>
        public static float DrawAndMeasureString(
          String text,
          RectangleF rect,
          Graphics graphics,
          Font font,
          Brush brush,
          StringFormat format,
          float verticalPad)
        {
            graphics.DrawString(text, font, brush, rect, format);

            // Measures with the same layout size and format used for drawing, so wrapping matches
            // the drawn text.
            return graphics.MeasureString(text, font, rect.Size, format).Height + verticalPad;
        }

        /// <summary>
        /// Draw //text// in //rect//, return the description height.
        /// </summary>
        /// <returns></returns>
        public static float DrawAndMeasureString(
          String text,
          RectangleF rect,
          Graphics graphics,
          Font font,
          Brush brush,
          StringFormat format)
        {
            return DrawAndMeasureString(text, rect, graphics, font, brush, format, 0.0F);
        }


        /// <summary>
        /// Null-safe method to determine if //text// is of zero length or is null.
        /// </summary>
        public static bool StringIsEmpty(String text)
        {
            return text == null || text.Length == 0;
        }
    }
}
