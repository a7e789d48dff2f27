/*
 * Once a color is selected, stores the current character, trombone, sound and vibe choices.
 */
using HarmonyLib;

namespace Keep_My_Boner.Patches
{
    [HarmonyPatch(typeof(CharSelectController), "selectColor")]
    internal class ColorSelectPatch
    {
        static void Postfix(CharSelectController __instance)
        {
            SaveManager.UpdateSave();
        }
    }
}
