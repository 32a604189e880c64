/*
 * Tests of the plug-in's tab and settings page: culture-dependent text, the image, the lazily
 * created control, help, the shared settings GUID and how control events reach the wrapper.
 * Culture-dependent reads switch the thread's culture only for the duration of the read.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using AxactivepdLib;
using Microsoft.HomeServer.HomeServerConsoleTab.PD12WhsPlugIn;
using Xunit;

public class PlugInTests
{
    static HomeServerTabExtender NewTab()
    {
        return new HomeServerTabExtender(800, 600, null);
    }

    static HomeServerSettingsExtender NewSettings()
    {
        return new HomeServerSettingsExtender(800, 600, null);
    }

    /// <summary>
    /// The finally block restores the saved culture even when read throws, so later tests on the
    /// same thread keep their culture.
    /// </summary>
    static string InCulture(string culture, Func<string> read)
    {
        CultureInfo saved = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
        try
        {
            return read();
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = saved;
        }
    }

    // One case per language group of Translation; it-IT falls to the default branch.
    [Theory]
    [InlineData("en-US"), InlineData("de-DE"), InlineData("ja-JP"), InlineData("fr-FR"), InlineData("it-IT")]
    public void TabTextIsTheSameTitleInEveryLanguage(string culture)
    {
        // The English title is the reference, and every other culture must return exactly the same
        // string.
        string english = InCulture("en-US", () => NewTab().TabText);
        Assert.NotEmpty(english);
        Assert.Equal(english, InCulture(culture, () => NewTab().TabText));
    }

    /// <summary>
    /// StartsWith checks only a prefix of each string. For es-ES the page must be Spanish, while
    /// it-IT gets the English text.
    /// </summary>
    [Theory]
    [InlineData("en-US", "PD12 Setting Tab", "Automatically boost")]
    [InlineData("de-DE", "Registerkarte", "Steigern Sie")]
    [InlineData("fr-FR", "Onglet Paramètres", "Améliorez la performance")]
    [InlineData("es-ES", "Ficha Configuración", "Mejore automáticamente")]
    [InlineData("it-IT", "PD12 Setting Tab", "Automatically boost")]
    public void SettingsPageTitleAndTextFollowTheCulture(string culture, string title, string text)
    {
        Assert.StartsWith(title, InCulture(culture, () => NewSettings().TabText));
        // For the settings page, TabControl's Text is the label's content.
        Assert.StartsWith(text, InCulture(culture, () => NewSettings().TabControl.Text));
    }

    [Fact]
    public void TabImageIsANewBitmapOfTheIconOnEachRead()
    {
        HomeServerTabExtender tab = NewTab();
        Bitmap first = tab.TabImage;
        // Each read returns a different Bitmap object.
        Assert.NotSame(first, tab.TabImage);
        // The icon converts to a 32 by 32 bitmap.
        Assert.Equal(new Size(32, 32), first.Size);
    }

    [Fact]
    public void TabControlIsCreatedOnceAndReused()
    {
        HomeServerTabExtender tab = NewTab();
        Control control = tab.TabControl;
        Assert.IsType<AxCActivePd>(control);
        Assert.Same(control, tab.TabControl);
    }

    [Fact]
    public void GetHelpReachesTheControlOnlyOnceItExists()
    {
        HomeServerTabExtender tab = NewTab();
        // Before TabControl has been read, GetHelp returns false without touching any control.
        Assert.False(tab.GetHelp());
        Assert.NotNull(tab.TabControl);
        // The wrapper exists but has no attached control in this test, so the call ends in
        // InvalidActiveXStateException, the same as showHelp's null check.
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => tab.GetHelp());
    }

    [Fact]
    public void SettingsGuidIsFixedAndLinksTheSettingsPage()
    {
        Assert.Equal(new Guid("7170FF77-1D9B-475A-B31F-706501D9B781"), NewTab().SettingsGuid);
        // The two classes pair up only through this equal GUID, which is also how the console form
        // finds the page.
        Assert.Equal(NewTab().SettingsGuid, NewSettings().SettingsGuid);
    }

    [Fact]
    public void ControlEventsReachTheWrapperHandlers()
    {
        AxCActivePd wrapper = (AxCActivePd)NewTab().TabControl;
        object destroyedSender = null;
        object menuSender = null;
        ICActivePdEvents_customContextMenuRequestedEvent menuArgs = null;
        wrapper.destroyed_1 += (sender, e) => destroyedSender = sender;
        wrapper.customContextMenuRequested += (sender, e) => { menuSender = sender; menuArgs = e; };

        // Uses the multicaster directly as the COM sink, bypassing the connection point, so the
        // events fire without a live control.
        activepdLib.ICActivePdEvents sink = new AxCActivePdEventMulticaster(wrapper);
        sink.destroyed_1();
        // A negative coordinate must arrive unchanged in the event arguments.
        sink.customContextMenuRequested(new activepdLib.QPoint { x = 12, y = -7 });

        // Handlers receive the wrapper, not the multicaster, as sender.
        Assert.Same(wrapper, destroyedSender);
        Assert.Same(wrapper, menuSender);
        Assert.Equal(12, menuArgs.p_pos.x);
        Assert.Equal(-7, menuArgs.p_pos.y);
    }
}
