// Stand-in for a Unity scene file: marks a static method that builds the scene of this name in code.
using System;

[AttributeUsage(AttributeTargets.Method)]
public sealed class SceneAttribute : Attribute
{
    public string Name;

    public SceneAttribute(string name) { Name = name; }
}
