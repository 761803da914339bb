/*
 * Runs as a BepInEx plugin that replaces the half-ellipsoid generator UI's SetMeta with a prefix
 * that reads comma-separated values under invariant culture.
 */
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using System.Globalization;

namespace HalfEllipsoidEUFix
{
    [BepInPlugin(MyPluginInfo.PLUGIN_GUID, MyPluginInfo.PLUGIN_NAME, MyPluginInfo.PLUGIN_VERSION)]
    public class Plugin : BaseUnityPlugin
    {
        internal static new ManualLogSource Logger;
        internal static Harmony harmonyInstance;

        private void Awake()
        {
            Logger = base.Logger;
            Logger.LogInfo($"Plugin {MyPluginInfo.PLUGIN_NAME} is loaded!");

            // Patches only the attributed methods declared in Plugin, and keeps the instance so
            // OnDestroy can remove them.
            harmonyInstance = Harmony.CreateAndPatchAll(typeof(Plugin));
        }

        private void OnDestroy()
        {
            harmonyInstance?.UnpatchSelf();
        }

        [HarmonyPatch(typeof(HalfEllipsoidGeneratorUI), "SetMeta")]
        [HarmonyPrefix]
        public static bool HalfEllipsoidGeneratorUI_SetMeta(HalfEllipsoidGeneratorUI __instance, string meta)
        {
            var parts = meta.Split(',');
            if(parts.Length > 0)
            {
                // With invariant culture, "0.5,2" sets caveAmount to 0.5 and landHeight to 2, and
                // any parts after the second are ignored.
                __instance.caveAmount.value = float.Parse(parts[0], CultureInfo.InvariantCulture);
            }
            if(parts.Length > 1)
            {
                __instance.landHeight.value = float.Parse(parts[1], CultureInfo.InvariantCulture);
            }
            // Returning false skips the original SetMeta.
            return false;
        }
    }
}
