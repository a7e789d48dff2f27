/*
 * Registers the plugin with BepInEx, binds four integer config entries that hold the player's
 * selections, then applies every Harmony patch in the assembly; the patches read and write these
 * entries through SaveManager.
 */
using BepInEx;
using HarmonyLib;
using BepInEx.Configuration;
using UnityEngine;

namespace Keep_My_Boner
{
    [BepInPlugin(MyPluginInfo.PLUGIN_GUID, MyPluginInfo.PLUGIN_NAME, MyPluginInfo.PLUGIN_VERSION)]
    public class Plugin : BaseUnityPlugin
    {
        /// <summary>
        /// Shared with SaveManager; these stay null until Awake binds them.
        /// </summary>
        public static ConfigEntry<int> selectedCharacter;
        public static ConfigEntry<int> selectedTrombone;
        public static ConfigEntry<int> selectedSound;
        public static ConfigEntry<int> selectedVibe;

        private void Awake()
        {
            Logger.LogInfo($"Plugin {MyPluginInfo.PLUGIN_GUID} is loading...");

            selectedCharacter = Config.Bind("Game Settings", "SelectedCharacter", 0, "");
            selectedTrombone = Config.Bind("Game Settings", "SelectedTrombone", 0, "");
            selectedSound = Config.Bind("Game Settings", "SelectedSoundSet", 0, "");
            selectedVibe = Config.Bind("Game Settings", "SelectedVibe", 0, "");

            Logger.LogInfo($"Plugin {MyPluginInfo.PLUGIN_GUID} is loaded!");
            // Patching comes after binding so no patch can reach an unbound entry.
            var harmony = new Harmony(MyPluginInfo.PLUGIN_GUID);
            harmony.PatchAll();
        }
    }
}
