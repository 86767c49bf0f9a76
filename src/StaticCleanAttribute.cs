using System;

/// <summary>
/// Marks a static method that StaticInitializer runs when a scene ends.
/// </summary>
[AttributeUsage(AttributeTargets.Method)]
public sealed class StaticCleanAttribute : Attribute
{
}
