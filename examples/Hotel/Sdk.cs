// The host's part for the SDK: the scene's GarreraSdk object, as the scene file would hold it.
using System;
using UnityEngine;

public static partial class Program
{
    /// <summary>
    /// The GarreraSdk object with its controller, which starts the SDK as it wakes. `crash TEXT`
    /// logs an uncaught exception, as the engine does when a script throws.
    /// </summary>
    public static void BuildSdk()
    {
        new GameObject("GarreraSdk").AddComponent<GarreraSdkController>();
        Commands["crash"] = a => Debug.LogException(new Exception(string.Join(" ", a, 1, a.Length - 1)));
    }
}
