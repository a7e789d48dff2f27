/*
 * Holds the plugin's identifier, display name and version constants for registration.
 */
namespace Keep_My_Boner
{
    public static class MyPluginInfo
    {
        public const string PLUGIN_GUID = "Keep_My_Boner";
        public const string PLUGIN_NAME = "Keep_My_Boner";
        public const string PLUGIN_VERSION = "1.0.1";
    }
}
