/*
 * Once character selection runs, stores the current choices in the plugin's config.
 */
using HarmonyLib;

namespace Keep_My_Boner.Patches
{
    [HarmonyPatch(typeof(CharSelectController), "selectCharacter")]
    internal class CharacterSelectPatch
    {
        static void Postfix(CharSelectController __instance)
        {
            SaveManager.UpdateSave();
        }
    }
}
