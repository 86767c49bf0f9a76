using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The first object of a scene: runs the [StaticInit] methods, group by group, when the scene
/// starts, and the [StaticClean] methods when it ends.
/// </summary>
public class StaticInitializer : MonoBehaviour
{
    private static MethodInfo[] Marked(Type attribute)
    {
        return typeof(StaticInitializer).Assembly.GetTypes()
            .SelectMany(t => t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            .Where(m => m.IsDefined(attribute, false))
            .ToArray();
    }

    private void Awake()
    {
        foreach (StaticInitGroup group in Enum.GetValues(typeof(StaticInitGroup)))
        {
            foreach (MethodInfo method in Marked(typeof(StaticInitAttribute)).Where(m => m.GetCustomAttribute<StaticInitAttribute>().Group == group))
            {
                method.Invoke(null, null);
            }
        }
    }

    private void OnDestroy()
    {
        foreach (MethodInfo method in Marked(typeof(StaticCleanAttribute)))
        {
            method.Invoke(null, null);
        }
    }
}
