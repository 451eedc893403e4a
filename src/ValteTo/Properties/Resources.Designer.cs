namespace ValteTo.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Strongly typed access to the images of Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                    resourceManager = new ResourceManager("ValteTo.Properties.Resources", typeof(Resources).Assembly);
                return resourceManager;
            }
        }

        internal static Bitmap Find
        {
            get { return (Bitmap)ResourceManager.GetObject("Find"); }
        }

        internal static Bitmap Plus
        {
            get { return (Bitmap)ResourceManager.GetObject("Plus"); }
        }
    }
}
