namespace GarriNor.Properties
{
    /// <summary>
    /// Strongly-typed access to the images in Resources.resx, used by the designer code.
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
                    resourceMan = new global::System.Resources.ResourceManager("GarriNor.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap About { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("About"); } }
        internal static global::System.Drawing.Bitmap Add { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Add"); } }
        internal static global::System.Drawing.Bitmap Back { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Back"); } }
        internal static global::System.Drawing.Bitmap Delete { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Delete"); } }
        internal static global::System.Drawing.Bitmap Edit { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Edit"); } }
        internal static global::System.Drawing.Bitmap Exit { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Exit"); } }
        internal static global::System.Drawing.Bitmap Help { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Help"); } }
        internal static global::System.Drawing.Bitmap List { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("List"); } }
        internal static global::System.Drawing.Bitmap Logo { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Logo"); } }
        internal static global::System.Drawing.Bitmap New { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("New"); } }
        internal static global::System.Drawing.Bitmap Open { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Open"); } }
        internal static global::System.Drawing.Bitmap Page_Setup { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Page_Setup"); } }
        internal static global::System.Drawing.Bitmap Print { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Print"); } }
        internal static global::System.Drawing.Bitmap Print_Preview { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Print_Preview"); } }
        internal static global::System.Drawing.Bitmap Purchase { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Purchase"); } }
        internal static global::System.Drawing.Bitmap QuickAdd { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("QuickAdd"); } }
        internal static global::System.Drawing.Bitmap Refresh { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Refresh"); } }
        internal static global::System.Drawing.Bitmap Save { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Save"); } }
        internal static global::System.Drawing.Bitmap SaveAs { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("SaveAs"); } }
    }
}
