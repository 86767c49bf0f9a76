using System;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// A black screen over the stage: Fade brings it in and UnFade takes it away, each over
/// m_Duration seconds, then the callback runs.
/// </summary>
public class FadeToBlackFX : MonoBehaviour
{
    [SerializeField]
    private CanvasGroup m_Black = null;

    [SerializeField]
    private float m_Duration = 0.5f;

    public void Fade(Action completed)
    {
        m_Black.gameObject.SetActive(true);
        DOTween.To(() => m_Black.alpha, a => m_Black.alpha = a, 1f, m_Duration)
            .OnComplete(() => completed());
    }

    public void UnFade(Action completed)
    {
        DOTween.To(() => m_Black.alpha, a => m_Black.alpha = a, 0f, m_Duration)
            .OnComplete(() =>
            {
                m_Black.gameObject.SetActive(false);
                completed();
            });
    }
}
