/*
 * Once a vibe is selected, stores the current choices in the plugin's config.
 */
using HarmonyLib;

namespace Keep_My_Boner.Patches
{
    [HarmonyPatch(typeof(CharSelectController), "selectVibe")]
    internal class VibeSelectPatch
    {
        static void Postfix(CharSelectController __instance)
        {
            SaveManager.UpdateSave();
        }
    }
}
