// Plain stand-ins for the Unity engine's MonoBehaviour and the game's own classes that the patches name.
// Patched methods are not inlined, so every call runs its postfix.
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }
}

public static class GlobalVariables
{
    public static int chosen_character, chosen_trombone, chosen_soundset, chosen_vibe;
}

public class CharSelectController
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void selectCharacter(int number) => GlobalVariables.chosen_character = number;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void selectTrombone(int number) => GlobalVariables.chosen_trombone = number;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void selectSound(int number) => GlobalVariables.chosen_soundset = number;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void selectVibe(int number) => GlobalVariables.chosen_vibe = number;

    /// <summary>
    /// Changes none of the four choices.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void selectColor(int number)
    {
    }
}

public class HomeController
{
    /// <summary>
    /// Sets the home screen's own starting choice, 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Start()
    {
        GlobalVariables.chosen_character = GlobalVariables.chosen_trombone = 0;
        GlobalVariables.chosen_soundset = GlobalVariables.chosen_vibe = 0;
    }
}
