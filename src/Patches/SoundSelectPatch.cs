/*
 * Once a sound set is selected, stores the current choices in the plugin's config.
 */
using HarmonyLib;

namespace Keep_My_Boner.Patches
{
    [HarmonyPatch(typeof(CharSelectController), "selectSound")]
    internal class SoundSelectPatch
    {
        static void Postfix(CharSelectController __instance)
        {
            SaveManager.UpdateSave();
        }
    }
}
