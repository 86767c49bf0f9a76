using UnityEngine;

/// <summary>
/// Shows the whole HUD in the hotel view and hides the hotel's own elements in a kitchen.
/// </summary>
public class HUDElementsVisibilityManager : MonoBehaviour
{
    public enum VisibilityMode
    {
        ALL_VISIBLE,
        KITCHEN
    }

    public static HUDElementsVisibilityManager Instance { get; private set; }

    [SerializeField]
    private GameObject[] m_HotelOnlyElements = null;

    /// <summary>
    /// Where guest cards fly to.
    /// </summary>
    public GameObject guestBookButton;

    private void Awake()
    {
        Instance = this;
    }

    public void SetHUDElementsVisibilityMode(VisibilityMode mode)
    {
        foreach (GameObject element in m_HotelOnlyElements)
        {
            element.SetActive(mode == VisibilityMode.ALL_VISIBLE);
        }
    }
}
