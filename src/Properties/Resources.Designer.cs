namespace SQL_Elite.Properties
{
    /// <summary>
    /// A strongly-typed resource class, for looking up the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("SQL_Elite.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap bluesand
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("bluesand"))); }
        }

        internal static global::System.Drawing.Bitmap sqlElite11
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("sqlElite11"))); }
        }
    }
}
