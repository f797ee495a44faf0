namespace USDataGrid.Properties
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
                    resourceMan = new global::System.Resources.ResourceManager("USDataGrid.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static global::System.Drawing.Bitmap add24x24 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("add24x24", Culture); } }
        internal static global::System.Drawing.Bitmap openfolderHS { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("openfolderHS", Culture); } }
        internal static global::System.Drawing.Bitmap Delete1 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Delete1", Culture); } }
        internal static global::System.Drawing.Bitmap find24x24 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("find24x24", Culture); } }
        internal static global::System.Drawing.Bitmap sortAZ24x24 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sortAZ24x24", Culture); } }
        internal static global::System.Drawing.Bitmap sortZA24x24 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sortZA24x24", Culture); } }
        internal static global::System.Drawing.Bitmap filter24x24 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("filter24x24", Culture); } }
        internal static global::System.Drawing.Bitmap filterAdd24x24 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("filterAdd24x24", Culture); } }
        internal static global::System.Drawing.Bitmap filterMinus24x24 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("filterMinus24x24", Culture); } }
        internal static global::System.Drawing.Bitmap filterDel24x24 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("filterDel24x24", Culture); } }
        internal static global::System.Drawing.Bitmap SuccessComplete { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("SuccessComplete", Culture); } }
    }
}
