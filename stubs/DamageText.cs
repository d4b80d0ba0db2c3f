// Stand-in for the game: its DamageText keeps each label in Labels, where the game would draw it in the world.
using System.Collections.Generic;
using System.Globalization;

public class DamageText
{
    public enum TextType { Normal }

    public readonly List<string> Labels = new List<string>();

    public void ShowText(TextType type, UnityEngine.Vector3 pos, float dmg, bool mine) =>
        ShowText(type, pos, dmg.ToString(CultureInfo.InvariantCulture), mine);

    public void ShowText(TextType type, UnityEngine.Vector3 pos, string text, bool mine) =>
        AddInworldText(type, pos, text, mine);

    private void AddInworldText(TextType type, UnityEngine.Vector3 pos, string text, bool mine) => Labels.Add(text);
}

namespace UnityEngine
{
    public struct Vector3 { }
}
