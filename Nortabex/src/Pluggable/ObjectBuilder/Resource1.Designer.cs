namespace Nortabex.PluggableCoreLibrary.ObjectBuilder
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Strongly-typed access to Resource1.resx: the line icon, its tooltip and its menu text.
    /// </summary>
    internal class Resource1
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Nortabex.PluggableCoreLibrary.ObjectBuilder.Resource1", typeof(Resource1).Assembly);
                }

                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap line
        {
            get { return (Bitmap)ResourceManager.GetObject("line", Culture); }
        }

        internal static string MenuText
        {
            get { return ResourceManager.GetString("MenuText", Culture); }
        }

        internal static string Tooltip
        {
            get { return ResourceManager.GetString("Tooltip", Culture); }
        }
    }
}
