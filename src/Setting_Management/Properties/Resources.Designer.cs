namespace Setting_Management.Properties
{
    /// <summary>
    /// 强类型资源类：the start screen's pictures and the shared texts of Resources.resx.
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
                    resourceMan = new global::System.Resources.ResourceManager("Setting_Management.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string unconnect => ResourceManager.GetString("unconnect");

        internal static global::System.Drawing.Bitmap _2210 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("_2210");

        internal static global::System.Drawing.Bitmap wait => (global::System.Drawing.Bitmap)ResourceManager.GetObject("wait");

        internal static global::System.Drawing.Bitmap tp2108透明底_1_ => (global::System.Drawing.Bitmap)ResourceManager.GetObject("tp2108透明底_1_");

        internal static global::System.Drawing.Bitmap _5600_3 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("_5600_3");

        internal static global::System.Drawing.Bitmap _5601_3 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("_5601_3");

        internal static global::System.Drawing.Bitmap _5610_3 => (global::System.Drawing.Bitmap)ResourceManager.GetObject("_5610_3");
    }
}
