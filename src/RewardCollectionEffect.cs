using DG.Tweening;
using TMPro;
using UnityEngine;

/// <summary>
/// Rewards that fly from where they were earned to their place on the HUD.
/// </summary>
public class RewardCollectionEffect : MonoBehaviour
{
    public static RewardCollectionEffect Instance { get; private set; }

    [SerializeField]
    private TMP_Text m_XpText = null;

    [SerializeField]
    private Transform m_XpBar = null;

    [SerializeField]
    private float m_FlightSeconds = 1f;

    private void Awake()
    {
        Instance = this;
    }

    public void AnimateCollectingXp(int amount, Vector3 screenOrigin)
    {
        m_XpText.text = "+" + amount + " XP";
        m_XpText.transform.localPosition = screenOrigin;
        m_XpText.gameObject.SetActive(true);
        m_XpText.transform.DOLocalMove(m_XpBar.localPosition, m_FlightSeconds)
            .OnComplete(() => m_XpText.gameObject.SetActive(false));
    }

    /// <summary>
    /// Moves source from fromWorld to the target over duration seconds, then hides it.
    /// </summary>
    public void AnimateFragmentFliesToGuestBook(GameObject source, float duration, Vector3 fromWorld, Transform target)
    {
        source.transform.position = fromWorld;
        source.transform.DOLocalMove(source.transform.parent.InverseTransformPoint(target.position), duration)
            .OnComplete(() => source.SetActive(false));
    }
}
