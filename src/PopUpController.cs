using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows popups made from prefabs, one at a time: a new popup replaces the shown one, or, when
/// stacked, hides it until the new one is dismissed.
/// </summary>
public class PopUpController : MonoBehaviour
{
    public static PopUpController Instance { get; private set; }

    [SerializeField]
    private Transform m_PopupRoot = null;

    /// <summary>
    /// Dims the screen behind the popup; a tap on it dismisses the popup when the popup allows it.
    /// </summary>
    [SerializeField]
    private GameObject m_Background = null;

    [SerializeField]
    private GameObject m_CloseButton = null;

    public event Action OnPopupShow = () => { };
    public event Action OnPopupDismiss = () => { };

    private readonly List<GameObject> m_Popups = new List<GameObject>();
    private bool m_DismissOnBackgroundTap;

    private void Awake()
    {
        Instance = this;
    }

    public GameObject ActivePopup
    {
        get { return m_Popups.Count > 0 ? m_Popups[m_Popups.Count - 1] : null; }
    }

    public bool PopupIsActive
    {
        get { return m_Popups.Count > 0; }
    }

    public GameObject ShowPopup(GameObject prefab, bool showBackground, bool dismissOnBackgroundTap, bool stack, bool showCloseButton)
    {
        if (stack && PopupIsActive)
        {
            ActivePopup.SetActive(false);
        }
        else
        {
            foreach (GameObject replaced in m_Popups)
            {
                Destroy(replaced);
            }
            m_Popups.Clear();
        }

        GameObject popup = Instantiate(prefab, m_PopupRoot);
        m_Popups.Add(popup);
        SetBackgroundEnabled(showBackground, dismissOnBackgroundTap);
        ShowCloseButton(showCloseButton);
        OnPopupShow();
        return popup;
    }

    /// <summary>
    /// Closes the shown popup; one stacked below it comes back.
    /// </summary>
    public void DismissPopup()
    {
        if (!PopupIsActive)
        {
            return;
        }

        Destroy(ActivePopup);
        m_Popups.RemoveAt(m_Popups.Count - 1);
        if (PopupIsActive)
        {
            ActivePopup.SetActive(true);
        }
        else
        {
            SetBackgroundEnabled(false, false);
            ShowCloseButton(false);
        }
        OnPopupDismiss();
    }

    /// <summary>
    /// The popup brings its own close button, so the shared one is hidden.
    /// </summary>
    public void SetCloseButtonOverride(GameObject closeButton)
    {
        ShowCloseButton(false);
    }

    public void SetBackgroundEnabled(bool enabled, bool dismissOnTap)
    {
        m_Background.SetActive(enabled);
        m_DismissOnBackgroundTap = dismissOnTap;
    }

    public void ShowCloseButton(bool show)
    {
        m_CloseButton.SetActive(show);
    }

    /// <summary>
    /// The background's button.
    /// </summary>
    public void BackgroundTapped()
    {
        if (m_DismissOnBackgroundTap)
        {
            DismissPopup();
        }
    }
}
