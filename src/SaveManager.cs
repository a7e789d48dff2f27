/*
 * Moves the player's selections between the game's globals and the plugin's config entries:
 * LoadSave restores them on the home screen, and UpdateSave stores them after each selection.
 */
using BepInEx;
using HarmonyLib;
using UnityEngine;

namespace Keep_My_Boner
{
    public static class SaveManager
    {
        public static void LoadSave()
        {
            // With no stored value, each entry yields its default of 0.
            GlobalVariables.chosen_character = Plugin.selectedCharacter.Value;
            GlobalVariables.chosen_trombone = Plugin.selectedTrombone.Value;
            GlobalVariables.chosen_soundset = Plugin.selectedSound.Value;
            GlobalVariables.chosen_vibe = Plugin.selectedVibe.Value;
        }

        public static void UpdateSave()
        {
            Plugin.selectedCharacter.Value = GlobalVariables.chosen_character;
            Plugin.selectedTrombone.Value = GlobalVariables.chosen_trombone;
            Plugin.selectedSound.Value = GlobalVariables.chosen_soundset;
            Plugin.selectedVibe.Value = GlobalVariables.chosen_vibe;
        }
    }
}
