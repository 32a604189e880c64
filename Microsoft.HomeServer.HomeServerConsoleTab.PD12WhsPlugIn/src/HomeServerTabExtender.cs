/*
 * Supplies a tab for the home server console through IConsoleTab: the tab text comes from
 * Translation, the image from the assembly's resources, the settings GUID is fixed, and the
 * control is created lazily on first request. GetHelp depends on that same control instance, so
 * help appears only after TabControl has been read.
 */
using System;
using Microsoft.HomeServer.Extensibility;
using System.Windows.Forms;
using System.Drawing;

namespace Microsoft.HomeServer.HomeServerConsoleTab.PD12WhsPlugIn
{
    public class HomeServerTabExtender : IConsoleTab
    {
        public HomeServerTabExtender(int width, int height, IConsoleServices consoleServices)
        {
            this.width = width;
            this.height = height;
            this.services = consoleServices;
        }

        public string TabText
        {
            get
            {
                return Translation.GetMainTabText();
            }
        }

        public Bitmap TabImage
        {
            get
            {
                return Microsoft.HomeServer.HomeServerConsoleTab.PD12WhsPlugIn.pd12WhsPlugInGlobal.Properties.Resources.PD2008_product.ToBitmap();
            }
        }

        public Control TabControl
        {
            get
            {
                // Lazy creation means every read after the first returns the same control
                // instance.
                if (this.control == null)
                {
                    this.control = new AxactivepdLib.AxCActivePd();
                }

                return this.control;
            }
        }

        public Guid SettingsGuid
        {
            get
            {
                return new Guid("7170FF77-1D9B-475A-B31F-706501D9B781");
            }
        }

        public virtual bool GetHelp()
        {
            // If TabControl was never read, no help is shown; the method returns false in both
            // cases.
            if (this.control != null)
                this.control.showHelp();

            return false;
        }

        private int width;
        private int height;
        private IConsoleServices services;
        private AxactivepdLib.AxCActivePd control;
    }
}
