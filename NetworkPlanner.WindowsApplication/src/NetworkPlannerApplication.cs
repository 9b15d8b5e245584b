using System;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Xml;

using NetworkPlanner.BusinessLogic;

namespace NetworkPlanner.WindowsApplication {
    public class NetworkPlannerApplication {
        static NetworkPlannerForm mainForm;
        static Help help;
        static string productFilesDirectory;
        static Solution solution;
        static string selectedConfigurationText = null;
        static ResourceManager generalResources;

        // Was the any data entered or any customizations applied
        static bool dataEntered = false;

        // Application config
        static string name;
        static string bannerLeftFile;
        static string bannerRightFile;
        static string whereToBuyVisual;
        static string whereToBuyURL;
        static int bannerHeight = -1;

        // Spacing between the blocks of a page, in pixels
        public static readonly int Margin = 8;

        // Fonts, colors, etc.
        static Font heading1Font = new Font("Verdana", 11F, FontStyle.Bold);
        static Color heading1Color = Color.FromArgb(102, 102, 102);
        static Font heading2Font = new Font("Tahoma", 8F, FontStyle.Bold);
        static Color heading2Color = Color.FromArgb(109, 133, 193);
        static Font heading3Font = new Font("Tahoma", 8F, FontStyle.Bold);
        static Color heading3Color = Color.FromArgb(109, 133, 193);
        static Font heading4Font = new Font("Tahoma", 8F);
        static Color heading4Color = Color.FromArgb(200, 197, 182);
        static Font heading5Font = new Font("Tahoma", 8F);
        static Color heading5Color = Color.FromArgb(200, 197, 182);
        static Color linkColor = Color.FromArgb(141, 171, 233);
        static Color activeLinkColor = Color.FromArgb(132, 158, 222);
        static Color headerColor = Color.White;
        static Font bodyFont = new Font("Tahoma", 8F);
        static Font bodyPrinterFont = new Font("Tahoma", 8F);
        static Color bodyColor = Color.FromArgb(102, 102, 102);
        static Color grayedOutColor = Color.FromArgb(172, 168, 153);
        static Font buttonFont = new Font("Tahoma", 8F);
        static Font controlFont = new Font("Tahoma", 8F);
        static Color controlColor = Color.Black;
        static Color helpBackColor = Color.White;
        static Color headerBackColor = Color.White;
        static Color accentAreaColor = Color.FromArgb(224, 234, 253);
        static Color accentRuleColor = Color.FromArgb(224, 234, 253);
        static Size accentRuleSize = new Size(0, 5);

        [STAThread]
        static void Main() {
            Initialize();

            Application.Run(mainForm);
        }

        // Everything Main does before it runs the main window
        public static void Initialize() {
            // The string table comes first: even the branding error message reads it.
            generalResources = new ResourceManager("NetworkPlanner.WindowsApplication.GeneralResources", typeof(NetworkPlannerApplication).Assembly);

            string exeLocation = System.Reflection.Assembly.GetExecutingAssembly().Location;
            // The product files sit in the directory that holds the program.
            ProductFilesDirectory = Path.GetDirectoryName(exeLocation);
            // Branding must load before any form is built, since the forms read the name, banner
            // files and header colour.
            LoadBrandingConfig();

            solution = new Solution();            
            solution.ProductInfoConfigFilePath = GetProductFilePath("ProductInfo_Config.xml");
            solution.InstructionsFilePath = GetProductFilePath("Instructions.xml");

            mainForm = new NetworkPlannerForm();
            help = new Help();

            // Help is created first so the Help property is set before topics are loaded into it.
            Help.LoadHelp(GetProductFilePath("help_config.xml"));
        }

        NetworkPlannerApplication() {
        }

        // property declarations
        public static Font Heading1Font { get { return heading1Font; } }
        public static Color Heading1Color { get { return heading1Color; } }
        public static Font Heading2Font { get { return heading2Font; } }
        public static Color Heading2Color { get { return heading2Color; } }
        public static Font Heading3Font { get { return heading3Font; } }
        public static Color Heading3Color { get { return heading3Color; } }
        public static Font Heading4Font { get { return heading4Font; } }
        public static Color Heading4Color { get { return heading4Color; } }
        public static Font Heading5Font { get { return heading5Font; } }
        public static Color Heading5Color { get { return heading5Color; } }
        public static Font BodyFont { get { return bodyFont; } }
        public static Font BodyPrinterFont { get { return bodyPrinterFont; } }
        public static Color BodyColor { get { return bodyColor; } }
        public static Color ControlColor { get { return controlColor; } }
        public static Color GrayedOutColor { get { return grayedOutColor; } }
        public static Color LinkColor { get { return linkColor; } }
        public static Color ActiveLinkColor { get { return activeLinkColor; } }
        public static Color HelpBackColor { get { return helpBackColor; } }
        public static Color HeaderBackColor { get { return headerBackColor; } }
        public static Color AccentAreaColor { get { return accentAreaColor; } }
        public static Color AccentRuleColor { get { return accentRuleColor; } }
        public static Size AccentRuleSize { get { return accentRuleSize; } }
        public static Color HeaderColor { get { return headerColor; } }
        public static Font ButtonFont { get { return buttonFont; } }

        public static string Name { get { return name; } }
        public static string WhereToBuyVisual { get { return whereToBuyVisual; } }
        public static string WhereToBuyURL { get { return whereToBuyURL; } }

        public static NetworkPlannerForm MainForm { get { return mainForm; } }
        public static Help Help { get { return help; } }
        public static string ProductFilesDirectory { get { return productFilesDirectory; } set { productFilesDirectory = value; } }

        // Returns the current solution
        public static Solution Solution { get { return solution; } }

        // keep track of the display name of the selected configuration for the summary page (e.g., standard or premier)
        // this cannot be added to the solution since the solution only stores data applicable to the next page
        public static string SelectedConfigurationText { get { return selectedConfigurationText; } set { selectedConfigurationText = value; } }

        // Returns true if the user entered in any data or did any customizations
        public static bool DataEntered { get { return dataEntered; } set { dataEntered = value; } }

        // Retrieves a resource string (e.g., button text) out of an embedded resource file
        public static string GetResourceString(string key) {
            return generalResources.GetString(key);
        }

        // top and bottom accent lines for any screen
        public static void AddAccentLabels(Form form) {
            Label topAccentLabel = new Label();
            // Width 0 is fine because docking stretches the label across the form; only the
            // 5-pixel height counts.
            topAccentLabel.Size = new Size(0, 5);
            topAccentLabel.BackColor = NetworkPlannerApplication.AccentAreaColor;
            topAccentLabel.Dock = DockStyle.Top;

            Label bottomAccentLabel = new Label();
            bottomAccentLabel.Size = new Size(0, 5);
            bottomAccentLabel.BackColor = NetworkPlannerApplication.AccentAreaColor;
            bottomAccentLabel.Dock = DockStyle.Bottom;

            // Layout is suspended so both docked labels are added before one layout pass runs.
            form.SuspendLayout();

            form.Controls.Add(topAccentLabel);
            form.Controls.Add(bottomAccentLabel);
            // SendToBack puts the accent labels first in docking order, so they take the outer
            // edges before the other docked controls.
            topAccentLabel.SendToBack();
            bottomAccentLabel.SendToBack();

            form.ResumeLayout();
        }

        // Load a header, topic, or background bitmap. If the file cannot be loaded, a single white pixel is returned.
        public static Bitmap LoadBitmap(string nameExtension) {
            Bitmap bitmap;
            try {
                // The path is joined inside the try: a banner file name left null by a missing
                // branding file takes the fallback too.
                bitmap = new Bitmap(GetImageFilePath(nameExtension));
            } catch (Exception) {
                // The fallback is a 1x1 white pixel, so callers can always size and draw the
                // result without a null check.
                bitmap = new Bitmap(1, 1);
                Graphics graphics = Graphics.FromImage(bitmap);
                graphics.FillRectangle(Brushes.White, 0, 0, 1, 1);
                graphics.Dispose();
            }
            return bitmap;
        }

        // The specified file should be in the Product Files Directory
        public static string GetProductFilePath(string nameExtension) {
            return Path.Combine(ProductFilesDirectory, nameExtension);
        }

        // The specified file should be in the Images subdirectory of the Product Files Directory
        public static string GetImageFilePath(string nameExtension) {
            return Path.Combine(ProductFilesDirectory, "Images", nameExtension);
        }

        // Get the display name for the specified computer. If its a computer they already own, we
        // display "Yours:" instead of "(Brand) computer (New):".
        public static string GetDisplayName (Computer computer) {
            if (computer.AlreadyOwn) {
                return String.Format ("{0}:", computer.Name);
            } else {
                // The "computernamenew" resource text is added only for computers not already
                // owned.
                return String.Format ("{0} {1}:", computer.Name, GetResourceString ("computernamenew"));
            }
        }

        // Get the application name
        public static string GetApplicationName () {
            return name;
        }

        // Get the banner height
        public static int GetBannerHeight () {
            // The height is read from the left banner only once and cached; -1 means it has not
            // been measured yet.
            if (bannerHeight < 0) {
                Bitmap bannerLeft = LoadBitmap (bannerLeftFile);
                bannerHeight = bannerLeft.Height;
                bannerLeft.Dispose();
            }

            return bannerHeight;
        }

        // Paint the brand banner into the given rectangle
        public static void DrawBrandBanner (Graphics graphics, Rectangle rect) {
            Bitmap left = LoadBitmap (bannerLeftFile);
            Bitmap right = LoadBitmap (bannerRightFile);

            // The header colour fills the whole rectangle first, so any gap between the two images
            // shows it.
            Brush headerBackgroundBrush = new SolidBrush (headerColor);

            graphics.FillRectangle (headerBackgroundBrush, rect);

            // Each image is clipped to the rectangle; on a narrow rectangle the right image is
            // drawn after the left and overlaps it.
            int width = left.Width;
            if (width > rect.Width) { width = rect.Width; }

            int height = left.Height;
            if (height > rect.Height) { height = rect.Height; }

            graphics.DrawImage (left, rect.Left, rect.Top, width, height);

            width = right.Width;
            if (width > rect.Width) { width = rect.Width; }

            height = right.Height;
            if (height > rect.Height) { height = rect.Height; }

            // The right image is aligned to the right edge, so its left edge sits at rect.Right
            // minus its clipped width.
            graphics.DrawImage (right, rect.Right - width, rect.Top, width, height);
            left.Dispose ();
            right.Dispose ();
            headerBackgroundBrush.Dispose ();
        }

        // Get the brand banner image for the print form
        public static Image GetBrandBanner (int width, int height) {
            // The caller owns the returned bitmap; the banner is drawn onto it at its full size.
            Bitmap banner = new Bitmap (width, height);
            Graphics graphics = Graphics.FromImage (banner);

            DrawBrandBanner (graphics, new Rectangle (0, 0, width, height));
            graphics.Dispose ();

            return banner;
        }

        // Get the left portion of the brand banner
        public static Image GetLeftBanner () {
            return LoadBitmap (bannerLeftFile);
        }

        // Load in custom branding config file
        public static void LoadBrandingConfig () {
            // Load the XML
            string brandingConfigFilename = GetProductFilePath ("Branding_Config.xml");

            XmlDocument doc = new XmlDocument ();
            XmlTextReader xmlReader = null;
            bool success = false;

            try {
                xmlReader = new XmlTextReader (brandingConfigFilename);
                // With no resolver, the reader does not fetch external entities or DTDs named in
                // the file.
                xmlReader.XmlResolver = null;
                doc.Load (xmlReader);
                success = true;
            } catch (Exception) {
                // generalResources is loaded at the start of Initialize, before this runs.
                string errMessage = String.Format (GetResourceString ("configfilenotfound"), brandingConfigFilename);
                MessageForm.Show (GetResourceString ("missingfile"), errMessage, MessageBoxIcon.Warning);
            } finally {
                if (xmlReader != null) {
                    xmlReader.Close ();
                }
            }

            // On a failed load every branding field keeps its default, so the name and banner
            // files may be null.
            if (!success) {
                // can't load the branding config
                return;
            }

            // extract application configuration
            XmlNode node = doc.SelectSingleNode ("//ApplicationName");
            if (node != null) { name = node.InnerText; }

            node = doc.SelectSingleNode ("//BannerLeftImage");
            if (node != null) { bannerLeftFile = node.InnerText; }

            node = doc.SelectSingleNode ("//BannerRightImage");
            if (node != null) { bannerRightFile = node.InnerText; }

            node = doc.SelectSingleNode ("//WhereToBuyVisual");
            if (node != null) { whereToBuyVisual = node.InnerText; }

            node = doc.SelectSingleNode ("//WhereToBuyURL");
            if (node != null) { whereToBuyURL = node.InnerText; }

            node = doc.SelectSingleNode ("//HeaderColorRGB");
            if (node != null) {
                // A value that is not valid hex is ignored and the header colour stays at its
                // default.
                try {
                    int rgb = int.Parse (node.InnerText, NumberStyles.HexNumber);
                    // The file gives only RGB, so the top byte is forced to FF to make the colour
                    // opaque; "1E90FF" becomes 0xFF1E90FF.
                    headerColor = Color.FromArgb (rgb | unchecked((int)0xFF000000));
                } catch { }
            }
        }
    }
}
