namespace Microsoft.HomeServer.HomeServerConsoleTab.PD12WhsPlugIn.pd12WhsPlugInGlobal.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Strongly typed access to Resources.resx. PD2008_product is a blank placeholder for the
    /// tab's icon.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Microsoft.HomeServer.HomeServerConsoleTab.PD12WhsPlugIn.pd12WhsPlugInGlobal.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Icon PD2008_product
        {
            get
            {
                return (Icon)ResourceManager.GetObject("PD2008_product");
            }
        }
    }
}
