using System.Collections;
using UnityEngine;

/// <summary>
/// The unlock animation of a room: Show puts it on screen, Play runs it and then tells
/// animationCompleted.
/// </summary>
public class RoomUnlockAnimationManager : MonoBehaviour
{
    public delegate void completedAnimation(RoomUnlockAnimationManager am);

    public event completedAnimation animationCompleted = (am) => { };

    [SerializeField]
    private float m_Duration = 1f;

    public void Show()
    {
        gameObject.SetActive(true);
    }

    public void Play()
    {
        gameObject.SetActive(true);
        StartCoroutine(PlayRoutine());
    }

    private IEnumerator PlayRoutine()
    {
        yield return new WaitForSeconds(m_Duration);
        animationCompleted(this);
    }
}
