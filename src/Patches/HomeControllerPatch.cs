/*
 * When the home screen starts, restores the saved choices into the game's globals.
 */
using HarmonyLib;

namespace Keep_My_Boner.Patches
{
    [HarmonyPatch(typeof(HomeController), "Start")]
    internal class HomeControllerPatch
    {
        static void Postfix(HomeController __instance)
        {
            SaveManager.LoadSave();
        }
    }
}
