// The start: loads the plug-in as the loader does, then shows each argument as a damage label as the game does.
using System;
using System.Globalization;
using System.Reflection;
using WiresDecimalsBegone;

var plugin = new Plugin();
Call("Awake");
var damageText = new DamageText();
foreach (string arg in args)
{
    if (float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out float dmg))
    {
        damageText.ShowText(default, default, dmg, false);
    }
    else
    {
        damageText.ShowText(default, default, arg, false);
    }

    Console.WriteLine($"{arg} -> {damageText.Labels[damageText.Labels.Count - 1]}");
}

Call("OnDestroy");

void Call(string name) =>
    typeof(Plugin).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(plugin, null);
