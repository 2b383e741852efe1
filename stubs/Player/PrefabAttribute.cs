// Stand-in for a Unity prefab file: marks a static method that builds the prefab loaded from Resources at this path and returns its root.
using System;

[AttributeUsage(AttributeTargets.Method)]
public sealed class PrefabAttribute : Attribute
{
    public string Path;

    public PrefabAttribute(string path) { Path = path; }
}
