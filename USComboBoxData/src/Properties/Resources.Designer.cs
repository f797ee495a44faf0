namespace USComboBoxData.Properties
{
    // Strongly typed access to the images of Resources.resx (all of them the blank placeholder in art/).
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("USComboBoxData.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static global::System.Drawing.Bitmap find_16x16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("find_16x16", Culture); } }
        internal static global::System.Drawing.Bitmap clear16x16 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("clear16x16", Culture); } }
    }
}
