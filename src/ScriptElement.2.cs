using System;
using UnityEngine;

internal interface ScriptElement
{
    event Action<bool> Completed;
    /// <summary>
    /// Stage is optional and defaults to null, so implementations must handle running without a
    /// stage.
    /// </summary>
    void Run(StageManager stage = null);
}
