// Stand-in for the BepInEx loader: the plug-in attributes and the base class whose logger writes to the console.
using System;

namespace BepInEx;

[AttributeUsage(AttributeTargets.Class)]
public sealed class BepInPlugin : Attribute
{
    public BepInPlugin(string guid, string name, string version) { }
}

[AttributeUsage(AttributeTargets.Class)]
public sealed class BepInProcess : Attribute
{
    public BepInProcess(string processName) { }
}

public abstract class BaseUnityPlugin
{
    protected ManualLogSource Logger { get; } = new ManualLogSource();
}

public sealed class ManualLogSource
{
    public void LogInfo(object data) => Console.WriteLine(data);
}
