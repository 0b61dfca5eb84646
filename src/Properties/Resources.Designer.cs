namespace YY_NET_BMS_PC_TOOL.Properties
{
    /// <summary>
    /// Strongly typed access to Properties/Resources.resx: the lamp and switch images of the form.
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
                    resourceMan = new global::System.Resources.ResourceManager("YY_NET_BMS_PC_TOOL.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap greenlight
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("greenlight"); }
        }

        internal static global::System.Drawing.Bitmap redlight
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("redlight"); }
        }

        internal static global::System.Drawing.Bitmap ON
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ON"); }
        }

        internal static global::System.Drawing.Bitmap OFF
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("OFF"); }
        }
    }
}
