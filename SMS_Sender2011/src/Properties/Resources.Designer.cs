namespace SMS_Sender2011.Properties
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
                    resourceMan = new global::System.Resources.ResourceManager("SMS_Sender2011.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static global::System.Drawing.Bitmap AddTableHS { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("AddTableHS", Culture); } }
        internal static global::System.Drawing.Bitmap Delete { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Delete", Culture); } }
        internal static global::System.Drawing.Bitmap PauseHS { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("PauseHS", Culture); } }
        internal static global::System.Drawing.Bitmap PlayHS { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("PlayHS", Culture); } }
        internal static global::System.Drawing.Bitmap PrintHS { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("PrintHS", Culture); } }
        internal static global::System.Drawing.Bitmap StopHS { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("StopHS", Culture); } }
        internal static global::System.Drawing.Bitmap WarningHS { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("WarningHS", Culture); } }
        internal static global::System.Drawing.Bitmap close1 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("close1", Culture); } }
        internal static global::System.Drawing.Bitmap excel { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("excel", Culture); } }
        internal static global::System.Drawing.Bitmap fonHeader { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("fonHeader", Culture); } }
        internal static global::System.Drawing.Bitmap information { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("information", Culture); } }
        internal static global::System.Drawing.Bitmap question { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("question", Culture); } }
        internal static global::System.Drawing.Bitmap saveHS1 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("saveHS1", Culture); } }
        internal static global::System.Drawing.Bitmap sms_b { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sms_b", Culture); } }
        internal static global::System.Drawing.Bitmap userform { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("userform", Culture); } }
        internal static global::System.Drawing.Bitmap warning { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("warning", Culture); } }
        internal static global::System.Drawing.Bitmap mainBaner { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("mainBaner", Culture); } }
        internal static global::System.Drawing.Bitmap banerAbout { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("banerAbout", Culture); } }
        internal static global::System.Drawing.Icon iconMain { get { return (global::System.Drawing.Icon)ResourceManager.GetObject("iconMain", Culture); } }
    }
}
