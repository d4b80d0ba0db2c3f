/*
 * Before DamageText.AddInworldText runs, replaces a label holding only a decimal number with its
 * rounded whole value.
 */
using HarmonyLib;

namespace WiresDecimalsBegone;

[HarmonyPatch(typeof(DamageText), "AddInworldText")]
internal static class IncomingNumberPatch
{
    [HarmonyPrefix]
    [HarmonyPriority(Priority.First)]
    private static void Prefix(ref string text)
    {
        text = WholeNumbers.RoundLabel(text);
    }
}
