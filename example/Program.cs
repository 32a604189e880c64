// The shortest stand-in for the console's part: it shows the plug-in's tab and, from the Settings
// button, the settings page linked to it.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.HomeServer.Extensibility;
using Microsoft.HomeServer.HomeServerConsoleTab.PD12WhsPlugIn;

static class Program
{
    [STAThread]
    static void Main()
    {
        // The plug-in only stores the size and the console services.
        IConsoleTab tab = new HomeServerTabExtender(640, 400, null);
        ISettingsTab[] settingsTabs = { new HomeServerSettingsExtender(480, 320, null) };
        Application.Run(new ConsoleForm(tab, settingsTabs));
    }

    /// <summary>
    /// Puts the plug-in's control into parent. Like a console that guards its add-ins, it shows
    /// the message of an exception from the plug-in in its place, such as Mono's refusal to make
    /// an ActiveX control's window.
    /// </summary>
    public static void Place(Control parent, Func<Control> plugInControl)
    {
        Control control = null;
        try
        {
            control = plugInControl();
            control.Dock = DockStyle.Fill;
            parent.Controls.Add(control);
            IntPtr handle = control.Handle;
        }
        catch (Exception e)
        {
            parent.Controls.Remove(control);
            parent.Controls.Add(new Label { Dock = DockStyle.Fill, Text = e.Message });
        }
    }
}

class ConsoleForm : Form
{
    private IConsoleTab tab;
    private ISettingsTab[] settingsTabs;
    private Label status = new Label { Dock = DockStyle.Bottom };

    public ConsoleForm(IConsoleTab tab, ISettingsTab[] settingsTabs)
    {
        this.tab = tab;
        this.settingsTabs = settingsTabs;
        Text = "Console";
        Size = new Size(700, 500);
        KeyPreview = true;

        TabControl tabs = new TabControl { Dock = DockStyle.Fill, ImageList = new ImageList() };
        tabs.ImageList.Images.Add(tab.TabImage);
        TabPage page = new TabPage(tab.TabText) { ImageIndex = 0 };
        tabs.TabPages.Add(page);
        Button settings = new Button { Dock = DockStyle.Bottom, Text = "Settings" };
        settings.Click += (sender, e) => ShowSettings();
        Controls.Add(tabs);
        Controls.Add(status);
        Controls.Add(settings);
        Program.Place(page, () => tab.TabControl);
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F1)
        {
            try
            {
                status.Text = tab.GetHelp() ? "Help shown." : "";
            }
            catch (Exception ex)
            {
                status.Text = ex.Message;
            }
        }
        base.OnKeyDown(e);
    }

    private void ShowSettings()
    {
        ISettingsTab page = settingsTabs.First(s => s.SettingsGuid == tab.SettingsGuid);
        Form dialog = new Form { Text = page.TabText, Size = new Size(520, 420) };
        PictureBox image = new PictureBox { Dock = DockStyle.Top, Image = page.TabImage, SizeMode = PictureBoxSizeMode.AutoSize };
        Button ok = new Button { Dock = DockStyle.Bottom, Text = "OK" };
        ok.Click += (sender, e) =>
        {
            if (page.Commit())
            {
                dialog.Close();
            }
        };
        Panel content = new Panel { Dock = DockStyle.Fill };
        dialog.Controls.Add(content);
        dialog.Controls.Add(image);
        dialog.Controls.Add(ok);
        Program.Place(content, () => page.TabControl);
        dialog.ShowDialog(this);
    }
}
