// DiagramElementImages.cs
//
// This file creates the collection of diagram bitmapped images.

using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Resources;

namespace NetworkPlanner.BusinessLogic {
	/// <summary>
	/// Loads embedded bitmap resources on first use and caches them by key for the life of the
	/// instance.
	/// </summary>
	public class DiagramElementImages 
	{
		// Properties
		private System.Collections.Hashtable images;
		private System.Reflection.Assembly assembly;
		private string namespaceText;

		// Font and Color for the room name style
		private Font roomNameFont = new Font("Tahoma", 8, FontStyle.Bold);
		private Color roomNameColor = System.Drawing.Color.FromArgb(110,105,93);

		// Font and Color for the computer name style
		private Font computerNameFont = new Font("Verdana", 8);
		private Color computerNameColor = System.Drawing.Color.FromArgb(110,105,93);

		// Font and Color for the computer description style
		private Font computerDescriptionFont = new Font("Tahoma", 8);
		private Color computerDescriptionColor = System.Drawing.Color.FromArgb(140,170,230);

		// Constructor
		public DiagramElementImages()
		{
			images = new System.Collections.Hashtable();
			assembly = this.GetType().Assembly;
			namespaceText = this.GetType().Namespace;
		}

		// Read-only indexed property, this is the primary member of this class
		// Given a key, it will return the associated Bitmap object, adding it to the collection if required.
		public Bitmap this[string key]
		{
			get
			{
				// get item in collection
				Bitmap ret = (Bitmap) images[key];
				// An unknown key makes GetManifestResourceStream return null, and the Bitmap
				// constructor then throws.
				if (null == ret) 
				{ 
					// compose resource name
					string resourceName = string.Format("{0}.{1}.{2}.{3}",namespaceText,
						"Diagram_Images",
						key,"bmp");
					ret = new Bitmap(assembly.GetManifestResourceStream(resourceName));
					images[key] = ret;
				}
				return ret;
			}
		}
	}
}
