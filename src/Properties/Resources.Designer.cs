namespace Tasks.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx; its images are blank placeholders.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Tasks.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap AddFolder
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("AddFolder"); }
        }

        internal static global::System.Drawing.Bitmap AddWindow
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("AddWindow"); }
        }

        internal static global::System.Drawing.Bitmap Complete
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Complete"); }
        }

        internal static global::System.Drawing.Bitmap Delete2
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Delete2"); }
        }

        internal static global::System.Drawing.Bitmap Forward
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Forward"); }
        }

        internal static global::System.Drawing.Bitmap Log
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Log"); }
        }

        internal static global::System.Drawing.Bitmap Ontop
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Ontop"); }
        }

        internal static global::System.Drawing.Bitmap Reset
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Reset"); }
        }

        internal static global::System.Drawing.Bitmap Save
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Save"); }
        }

        internal static global::System.Drawing.Bitmap Start
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Start"); }
        }

        internal static global::System.Drawing.Bitmap Stop
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Stop"); }
        }
    }
}
