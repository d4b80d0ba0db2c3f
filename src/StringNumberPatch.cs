/*
 * Rounds a label that is only a number in the string overload of DamageText.ShowText before the
 * original runs; any other text passes through unchanged.
 */
using HarmonyLib;

namespace WiresDecimalsBegone;

[HarmonyPatch(typeof(DamageText), nameof(DamageText.ShowText),
    new[] { typeof(DamageText.TextType), typeof(UnityEngine.Vector3), typeof(string), typeof(bool) })]
internal static class StringNumberPatch
{
    [HarmonyPrefix]
    [HarmonyPriority(Priority.First)]
    private static void Prefix(ref string text)
    {
        text = WholeNumbers.RoundLabel(text);
    }
}
