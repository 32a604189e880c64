using System;
using Microsoft.HomeServer.Extensibility;
using System.Windows.Forms;
using System.Drawing;

namespace Microsoft.HomeServer.HomeServerConsoleTab.PD12WhsPlugIn
{
    /// <summary>
    /// The settings page that the console links to HomeServerTabExtender through their shared
    /// SettingsGuid. It only shows text.
    /// </summary>
    public class HomeServerSettingsExtender : ISettingsTab
    {
        /// <summary>
        /// The width, height and console services are only stored, as in HomeServerTabExtender.
        /// </summary>
        public HomeServerSettingsExtender(int width, int height, IConsoleServices consoleServices)
        {
            this.width = width;
            this.height = height;
            this.services = consoleServices;
        }

        public string TabText
        {
            get
            {
                return Translation.GetSettingsTabText();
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
                // Created on first use in the current culture and then reused.
                if (this.control == null)
                {
                    this.control = new Label();
                    this.control.Text = Translation.GetSettingsTabContent();
                }

                return this.control;
            }
        }

        public Guid SettingsGuid
        {
            get
            {
                // The console tab's GUID, which links the two.
                return new Guid("7170FF77-1D9B-475A-B31F-706501D9B781");
            }
        }

        /// <summary>
        /// The page only shows text, so there is nothing to save.
        /// </summary>
        public bool Commit()
        {
            return true;
        }

        public bool GetHelp()
        {
            return false;
        }

        private int width;
        private int height;
        private IConsoleServices services;
        private Label control;
    }
}
