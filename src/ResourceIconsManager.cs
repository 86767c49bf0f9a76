using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The icon over a building that shows a product is ready; all of them hide while a station is
/// viewed.
/// </summary>
public class ResourceIconsManager : MonoBehaviour
{
    private static readonly List<ResourceIconsManager> s_Managers = new List<ResourceIconsManager>();
    private static bool s_IconsEnabled = true;

    [SerializeField]
    private GameObject m_ReadyIcon = null;

    private bool m_Ready;

    private void Awake()
    {
        s_Managers.Add(this);
    }

    private void OnDestroy()
    {
        s_Managers.Remove(this);
    }

    public static void SetIconsEnabled(bool enabled)
    {
        s_IconsEnabled = enabled;
        foreach (ResourceIconsManager manager in s_Managers)
        {
            manager.Refresh();
        }
    }

    public void SetReady(bool ready)
    {
        m_Ready = ready;
        Refresh();
    }

    private void Refresh()
    {
        m_ReadyIcon.SetActive(s_IconsEnabled && m_Ready);
    }
}
