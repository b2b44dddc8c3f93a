namespace Dresser.Properties
{
    /// <summary>
    /// Strongly typed access to the program's resources in Properties/Resources.resx.
    /// </summary>
    internal static class Resources
    {
        static System.Resources.ResourceManager resourceManager;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                {
                    resourceManager = new System.Resources.ResourceManager("Dresser.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceManager;
            }
        }

        internal static System.Drawing.Bitmap IconYes
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("IconYes");
            }
        }
    }
}
