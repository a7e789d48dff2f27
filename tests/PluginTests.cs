/*
 * Tests the plugin against its settings file. The static constructor writes the file, runs Awake
 * once and keeps the four loaded values. The tests then check those values, check that every
 * select method rewrites the Game Settings section with all four globals, and check that the home
 * screen's Start ends with the saved choices. All tests share the one file and the static globals.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Keep_My_Boner.Tests
{
    /// <summary>
    /// Loads the plugin once, as the loader does, from a settings file written before Awake.
    /// </summary>
    public class PluginTests
    {
        private static readonly string ConfigPath = AppContext.BaseDirectory + "BepInEx/config/Keep_My_Boner.cfg";
        private static readonly int[] Loaded;

        static PluginTests()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigPath));
            // SelectedVibe sits under Other rather than Game Settings, and "x" fails the int
            // converter's check, so both of those fall back to the default; the first test expects
            // that default to be 0.
            File.WriteAllText(ConfigPath, "[Other]\nSelectedVibe = 9\n[Game Settings]\nSelectedCharacter = 3\nSelectedTrombone = 5\nSelectedSoundSet = x\n");
            typeof(Plugin).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new Plugin(), null);
            Loaded = new[] { Plugin.selectedCharacter.Value, Plugin.selectedTrombone.Value, Plugin.selectedSound.Value, Plugin.selectedVibe.Value };
        }

        private static int[] Globals() =>
            new[] { GlobalVariables.chosen_character, GlobalVariables.chosen_trombone, GlobalVariables.chosen_soundset, GlobalVariables.chosen_vibe };

        [Fact]
        public void LoadGivesSavedValuesAndZeroWhereMissingOrUnparsable()
        {
            Assert.Equal(new[] { 3, 5, 0, 0 }, Loaded);
        }

        [Theory]
        [InlineData("selectCharacter", 10)]
        [InlineData("selectTrombone", 20)]
        [InlineData("selectSound", 30)]
        [InlineData("selectVibe", 40)]
        [InlineData("selectColor", 50)]
        public void EachSelectSavesAllFourChoices(string method, int number)
        {
            (GlobalVariables.chosen_character, GlobalVariables.chosen_trombone, GlobalVariables.chosen_soundset, GlobalVariables.chosen_vibe)
                = (number + 1, number + 2, number + 3, number + 4);
            // The globals were set to four distinct numbers first, so the file shows whether all
            // four were saved and not only the one chosen; selectColor changes no global, yet the
            // file must still match.
            typeof(CharSelectController).GetMethod(method).Invoke(new CharSelectController(), new object[] { number });

            var g = Globals();
            // EndsWith allows for the Other section, which is written ahead of Game Settings;
            // ReplaceLineEndings evens out the platform's newlines.
            Assert.EndsWith($"[Game Settings]\nSelectedCharacter = {g[0]}\nSelectedTrombone = {g[1]}\nSelectedSoundSet = {g[2]}\nSelectedVibe = {g[3]}\n",
                File.ReadAllText(ConfigPath).ReplaceLineEndings("\n"));
        }

        [Fact]
        public void HomeStartEndsWithTheSavedChoices()
        {
            (Plugin.selectedCharacter.Value, Plugin.selectedTrombone.Value, Plugin.selectedSound.Value, Plugin.selectedVibe.Value) = (4, 6, 7, 8);
            // The stub's Start sets all four globals to 0, so getting 4, 6, 7, 8 back shows the
            // saved choices are applied after its body runs.
            new HomeController().Start();

            Assert.Equal(new[] { 4, 6, 7, 8 }, Globals());
        }
    }
}
