// Stand-in for HarmonyX's Harmony.UnpatchSelf, which the loader ships and Lib.Harmony lacks.
namespace HarmonyLib;

public static class UnpatchSelfExtension
{
    public static void UnpatchSelf(this Harmony harmony) => harmony.UnpatchAll(harmony.Id);
}
