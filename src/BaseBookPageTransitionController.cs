using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// The station's book: it turns open or shut over m_Seconds; onShown is its opening animation's
/// end event.
/// </summary>
public class BaseBookPageTransitionController : MonoBehaviour
{
    [SerializeField]
    private CanvasGroup m_Book = null;

    [SerializeField]
    private float m_Seconds = 0.5f;

    public UnityEvent onShown = new UnityEvent();

    private bool m_Transitioning;

    public bool IsTransitioning()
    {
        return m_Transitioning;
    }

    public void Show()
    {
        m_Book.gameObject.SetActive(true);
        Turn(1f, onShown.Invoke);
    }

    public void Hide()
    {
        Turn(0f, () => m_Book.gameObject.SetActive(false));
    }

    private void Turn(float alpha, Action done)
    {
        m_Transitioning = true;
        DOTween.To(() => m_Book.alpha, a => m_Book.alpha = a, alpha, m_Seconds)
            .OnComplete(() =>
            {
                m_Transitioning = false;
                done();
            });
    }
}
