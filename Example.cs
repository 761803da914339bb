#:project src/HalfEllipsoidEUFix.csproj
#:property PublishAot=false
// Does the host's part: loads the plugin, hands the meta to SetMeta, then unloads it.
using System.Reflection;

var plugin = new HalfEllipsoidEUFix.Plugin();
var ui = new HalfEllipsoidGeneratorUI();
foreach (var step in new[] { "Awake", "OnDestroy" })
{
    typeof(HalfEllipsoidEUFix.Plugin).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(plugin, null);
    ui.SetMeta(args[0]);
    Console.WriteLine($"after {step}: caveAmount {ui.caveAmount.value}, landHeight {ui.landHeight.value}");
}
