using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Lets a tutorial move the camera to this object by any of its aliases.
/// </summary>
public class TutorialTransitionTarget : MonoBehaviour
{
    private readonly List<string> m_Aliases = new List<string>();

    public void AddAlias(string alias)
    {
        m_Aliases.Add(alias);
    }
}
