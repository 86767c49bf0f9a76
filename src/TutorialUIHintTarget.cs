using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Lets a tutorial hint point at this UI element by any of its aliases.
/// </summary>
public class TutorialUIHintTarget : MonoBehaviour
{
    private readonly List<string> m_Aliases = new List<string>();

    public void AddAlias(string alias)
    {
        m_Aliases.Add(alias);
    }
}
