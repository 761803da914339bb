/*
 * Holds the plugin's identifier, display name and version, which the plugin attribute reads.
 */
namespace HalfEllipsoidEUFix
{
    public static class MyPluginInfo
    {
        public const string PLUGIN_GUID = "HalfEllipsoidEUFix";
        public const string PLUGIN_NAME = "HalfEllipsoidEUFix";
        public const string PLUGIN_VERSION = "1.0.0";
    }
}
