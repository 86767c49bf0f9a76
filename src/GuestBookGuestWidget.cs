using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A guest's card in the guest book.
/// </summary>
public class GuestBookGuestWidget : MonoBehaviour
{
    public enum State
    {
        Unlocked_Visited
    }

    [SerializeField]
    private TMP_Text m_Name = null;

    [SerializeField]
    private Image m_Portrait = null;

    [SerializeField]
    private GameObject m_VisitedStamp = null;

    public State state
    {
        set { m_VisitedStamp.SetActive(value == State.Unlocked_Visited); }
    }

    /// <summary>
    /// Without a portrait the card keeps its own.
    /// </summary>
    public void Initialize(GuestStaticData data, Sprite portrait)
    {
        m_Name.text = TextManager.Instance.GetText(data.nameKey);
        if (null != portrait)
        {
            m_Portrait.sprite = portrait;
        }
    }
}
