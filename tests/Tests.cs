/*
 * Checks that, with the plugin loaded, SetMeta reads dot decimals under a German culture, and that
 * unloading restores the game's culture-bound parsing.
 */
#:project ../src/HalfEllipsoidEUFix.csproj
#:package xunit.v3@4.0.3
#:property PublishAot=false
using System.Globalization;
using System.Reflection;
using HalfEllipsoidEUFix;
using Xunit;

public class PluginTests
{
    static void Host(Plugin plugin, string step) =>
        typeof(Plugin).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(plugin, null);

    [Fact]
    public void LoadedReadsDotsThenUnloadRestoresGameParsing()
    {
        // de-DE uses a comma for decimals and a dot for grouping.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        var plugin = new Plugin();
        var ui = new HalfEllipsoidGeneratorUI();
        Host(plugin, "Awake");
        ui.SetMeta("0.5,1.25");
        Assert.Equal((0.5f, 1.25f), (ui.caveAmount.value, ui.landHeight.value));
        // With one part, landHeight keeps its previous value.
        ui.SetMeta("2");
        Assert.Equal((2f, 1.25f), (ui.caveAmount.value, ui.landHeight.value));
        Assert.Throws<FormatException>(() => ui.SetMeta("0.5,x"));

        Host(plugin, "OnDestroy");
        ui.SetMeta("0.5,1.25");
        // Dots now count as group separators, so "0.5" gives 5 and "1.25" gives 125.
        Assert.Equal((5f, 125f), (ui.caveAmount.value, ui.landHeight.value));
    }
}
