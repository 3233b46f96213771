/*
 * Strongly typed access to the add-in's picture resources (Properties/Resources.resx, embedded as
 * VVSdirektUI.Properties.Resources.resources). The namespace is VVSdirektUI.Properties, with a
 * lower-case 'k', as frmMain's designer code names it; VVSDirectUI.Properties must not exist.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace VVSdirektUI.Properties
{
    public class Resources
    {
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("VVSdirektUI.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>The culture used for lookups; null means the current UI culture.</summary>
        public static CultureInfo Culture { get; set; }

        public static Bitmap VVS1
        {
            get { return (Bitmap)ResourceManager.GetObject("VVS1", Culture); }
        }
    }
}
