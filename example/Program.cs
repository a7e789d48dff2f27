// Does the host's part (BepInEx loader and game) and no more, e.g. `character 3 trombone 2 sound 1 vibe 4 color 5`.
using System;
using System.Reflection;

namespace Keep_My_Boner.Example
{
    /// <summary>
    /// Runs the plugin's Awake by reflection, runs the home screen's Start and prints the four
    /// global choices, then reads the arguments as name and number pairs. For each pair it calls
    /// the character select method of that name with the number and prints the globals again.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            typeof(Plugin).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new Plugin(), null);
            new HomeController().Start();
            Print("Home screen");
            // A trailing name with no number after it is skipped, because the loop needs i + 1 to
            // be in range.
            for (var i = 0; i + 1 < args.Length; i += 2)
            {
                // The name match ignores case, so "character" finds selectCharacter; an unknown
                // name makes GetMethod return null, and Invoke on it throws.
                typeof(CharSelectController).GetMethod("select" + args[i], BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase)
                    .Invoke(new CharSelectController(), new object[] { int.Parse(args[i + 1]) });
                Print("Character select screen");
            }
        }

        private static void Print(string screen)
        {
            Console.WriteLine($"{screen}: character {GlobalVariables.chosen_character}, trombone {GlobalVariables.chosen_trombone}, "
                + $"sound set {GlobalVariables.chosen_soundset}, vibe {GlobalVariables.chosen_vibe}");
        }
    }
}
