namespace rennolix.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// The images of Resources.resx, each read from the assembly on first use.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private Resources() { }

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("rennolix.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap logo_32
        {
            get { return (Bitmap)ResourceManager.GetObject("logo_32"); }
        }

        internal static Bitmap add
        {
            get { return (Bitmap)ResourceManager.GetObject("add"); }
        }

        internal static Bitmap chart
        {
            get { return (Bitmap)ResourceManager.GetObject("chart"); }
        }

        internal static Bitmap option
        {
            get { return (Bitmap)ResourceManager.GetObject("option"); }
        }

        internal static Bitmap usdate
        {
            get { return (Bitmap)ResourceManager.GetObject("usdate"); }
        }

        internal static Bitmap sdate
        {
            get { return (Bitmap)ResourceManager.GetObject("sdate"); }
        }

        internal static Bitmap arrow_up
        {
            get { return (Bitmap)ResourceManager.GetObject("arrow_up"); }
        }

        internal static Bitmap arrow_down
        {
            get { return (Bitmap)ResourceManager.GetObject("arrow_down"); }
        }

        internal static Bitmap back
        {
            get { return (Bitmap)ResourceManager.GetObject("back"); }
        }

        internal static Bitmap tkback
        {
            get { return (Bitmap)ResourceManager.GetObject("tkback"); }
        }

        internal static Bitmap BuyNow_copy
        {
            get { return (Bitmap)ResourceManager.GetObject("BuyNow_copy"); }
        }

        internal static Bitmap WLink
        {
            get { return (Bitmap)ResourceManager.GetObject("WLink"); }
        }

        internal static Bitmap upin
        {
            get { return (Bitmap)ResourceManager.GetObject("upin"); }
        }

        internal static Bitmap pin
        {
            get { return (Bitmap)ResourceManager.GetObject("pin"); }
        }

        internal static Bitmap star
        {
            get { return (Bitmap)ResourceManager.GetObject("star"); }
        }

        internal static Bitmap unstar
        {
            get { return (Bitmap)ResourceManager.GetObject("unstar"); }
        }

        internal static Bitmap check
        {
            get { return (Bitmap)ResourceManager.GetObject("check"); }
        }

        internal static Bitmap alert
        {
            get { return (Bitmap)ResourceManager.GetObject("alert"); }
        }

        internal static Bitmap focus
        {
            get { return (Bitmap)ResourceManager.GetObject("focus"); }
        }

        internal static Bitmap done
        {
            get { return (Bitmap)ResourceManager.GetObject("done"); }
        }

        internal static Bitmap redo
        {
            get { return (Bitmap)ResourceManager.GetObject("redo"); }
        }

        internal static Bitmap edit
        {
            get { return (Bitmap)ResourceManager.GetObject("edit"); }
        }

        internal static Bitmap delete
        {
            get { return (Bitmap)ResourceManager.GetObject("delete"); }
        }
    }
}
