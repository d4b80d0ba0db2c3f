/*
 * Rounds the float damage passed to the float overload of DamageText.ShowText before the original
 * method runs, using WholeNumbers.Round.
 */
using HarmonyLib;

namespace WiresDecimalsBegone;

[HarmonyPatch(typeof(DamageText), nameof(DamageText.ShowText),
    new[] { typeof(DamageText.TextType), typeof(UnityEngine.Vector3), typeof(float), typeof(bool) })]
internal static class FloatNumberPatch
{
    // Priority.First makes this prefix run before other prefixes, so later ones see the rounded
    // value.
    [HarmonyPrefix]
    [HarmonyPriority(Priority.First)]
    private static void Prefix(ref float dmg)
    {
        dmg = WholeNumbers.Round(dmg);
    }
}
