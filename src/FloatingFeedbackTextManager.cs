using DG.Tweening;
using TMPro;
using UnityEngine;

/// <summary>
/// A short message that floats up over the screen and goes away.
/// </summary>
public class FloatingFeedbackTextManager : MonoBehaviour
{
    public static FloatingFeedbackTextManager Instance { get; private set; }

    [SerializeField]
    private TMP_Text m_Text = null;

    private void Awake()
    {
        Instance = this;
    }

    public void ShowNotEnoughSC1Text()
    {
        ShowText(TextManager.Instance.GetText("floating_text-not_enough_softCurrency1"), 100f, 2f);
    }

    public void ShowText(string text, float distance, float duration)
    {
        ShowText(text, new Vector2(Screen.width * 0.5f, Screen.height * 0.5f), distance, duration);
    }

    /// <summary>
    /// Shows the text at the screen position, rising by distance over duration seconds.
    /// </summary>
    public void ShowText(string text, Vector2 screenPos, float distance, float duration)
    {
        m_Text.text = text;
        m_Text.transform.localPosition = screenPos;
        m_Text.gameObject.SetActive(true);
        m_Text.transform.DOLocalMove(m_Text.transform.localPosition + Vector3.up * distance, duration)
            .OnComplete(() => m_Text.gameObject.SetActive(false));
    }
}
