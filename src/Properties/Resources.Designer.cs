namespace POS.Properties
{
    /// <summary>
    /// The images of Resources.resx: blank placeholders for the module icons and the pictures the
    /// screens ask for by name.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("POS.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap pos
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pos", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap delete
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("delete", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap logo_label
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("logo_label", resourceCulture))); }
        }
    }
}
