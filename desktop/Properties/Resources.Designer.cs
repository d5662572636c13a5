namespace Practice1.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// A strongly-typed resource class for looking up the program's images.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Practice1.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap nextButton { get { return (Bitmap)ResourceManager.GetObject("nextButton", Culture); } }
        internal static Bitmap next_150_90 { get { return (Bitmap)ResourceManager.GetObject("next_150_90", Culture); } }
        internal static Bitmap fore_1_ { get { return (Bitmap)ResourceManager.GetObject("fore_1_", Culture); } }
        internal static Bitmap diamond { get { return (Bitmap)ResourceManager.GetObject("diamond", Culture); } }
        internal static Bitmap logo_with_word { get { return (Bitmap)ResourceManager.GetObject("logo_with_word", Culture); } }
    }
}
