// Stand-in for the console's SDK assembly (HomeServerExt), which only the console installs. It
// holds just the members that the plug-in implements or uses; the console itself is not here.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.HomeServer.Extensibility
{
    /// <summary>
    /// A tab that the console shows, with its caption, image and content.
    /// </summary>
    public interface IConsoleTab
    {
        string TabText { get; }
        Bitmap TabImage { get; }
        Control TabControl { get; }
        Guid SettingsGuid { get; }
        bool GetHelp();
    }

    /// <summary>
    /// A page of the console's settings. Commit is called when the user presses OK or Apply.
    /// </summary>
    public interface ISettingsTab : IConsoleTab
    {
        bool Commit();
    }

    /// <summary>
    /// What the console hands to the tabs it creates.
    /// </summary>
    public interface IConsoleServices
    {
    }
}
