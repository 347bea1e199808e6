namespace AS5X6X.Properties
{
    /// <summary>
    /// Reads the resources of Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("AS5X6X.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap 泽耀科技log64_64
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("泽耀科技log64_64"); }
        }
    }
}
