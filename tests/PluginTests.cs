/*
 * Tests drive a Plugin through its non-public Awake and OnDestroy by reflection, around a
 * DamageText whose Labels list records every shown label. xUnit builds a fresh instance per test,
 * so the constructor patches and Dispose unpatches.
 */
using System;
using System.IO;
using System.Reflection;
using WiresDecimalsBegone;
using Xunit;

namespace Tests;

// Harmony's patches are process-wide, so every test stays in this one class and none run at once.
public sealed class PluginTests : IDisposable
{
    private readonly StringWriter _log = new StringWriter();
    private readonly Plugin _plugin = new Plugin();
    private readonly DamageText _damageText = new DamageText();

    public PluginTests()
    {
        // Redirect before Awake so the load message, written through Console by the logger, lands
        // in _log.
        Console.SetOut(_log);
        Call("Awake");
    }

    public void Dispose() => Call("OnDestroy");

    private void Call(string name) =>
        typeof(Plugin).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(_plugin, null);

    [Fact]
    public void LoadingPatchesAndOnDestroyRemovesThePatches()
    {
        Assert.Contains("loaded.", _log.ToString());
        _damageText.ShowText(default, default, 12.5f, false);
        Call("OnDestroy");
        _damageText.ShowText(default, default, 12.5f, false);
        // Only the label shown while patched is rounded; after OnDestroy the plain text comes
        // back.
        Assert.Equal(new[] { "13", "12.5" }, _damageText.Labels);
    }

    [Theory]
    [InlineData(12.5f, "13")]
    [InlineData(0.4f, "0.4")]
    public void FloatNumbersAreRounded(float dmg, string label)
    {
        _damageText.ShowText(default, default, dmg, false);
        // 0.4 is expected to keep its decimal rather than round down to 0.
        Assert.Equal(label, Assert.Single(_damageText.Labels));
    }

    [Theory]
    [InlineData(" -12,5 ", " -13 ")]
    [InlineData("+012", "+012")]
    [InlineData("0,5", "0,5")]
    [InlineData("12.5 x", "12.5 x")]
    [InlineData(null, null)]
    public void TextLabelsAreRoundedWhenPlainDecimals(string text, string label)
    {
        // Comma decimals round keeping padding and sign; other forms and null pass unchanged.
        _damageText.ShowText(default, default, text, false);
        Assert.Equal(label, Assert.Single(_damageText.Labels));
    }

    [Fact]
    public void LabelsPassedStraightToAddInworldTextAreRounded()
    {
        // Reflection reaches the private method directly, proving rounding happens below both
        // ShowText overloads.
        typeof(DamageText).GetMethod("AddInworldText", BindingFlags.Instance | BindingFlags.NonPublic)!
            .Invoke(_damageText, new object[] { default(DamageText.TextType), default(UnityEngine.Vector3), "2.5", false });
        Assert.Equal("3", Assert.Single(_damageText.Labels));
    }
}
