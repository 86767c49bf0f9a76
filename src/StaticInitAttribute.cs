using System;

/// <summary>
/// Marks a static method that StaticInitializer runs when a scene starts, before the scene's
/// objects wake.
/// </summary>
[AttributeUsage(AttributeTargets.Method)]
public sealed class StaticInitAttribute : Attribute
{
    public StaticInitAttribute(StaticInitGroup group)
    {
        Group = group;
    }

    public StaticInitGroup Group { get; private set; }
}
