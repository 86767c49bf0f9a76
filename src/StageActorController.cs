using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// An actor on the cut-scene stage, loaded from Resources by the actor's name. The speaker is
/// lit; the others are darkened.
/// </summary>
public class StageActorController : MonoBehaviour
{
    private static readonly Color DARKENED = new Color(0.4f, 0.4f, 0.4f);

    [SerializeField]
    private Image m_Figure = null;

    public void SetDarkened(bool darkened)
    {
        m_Figure.color = darkened ? DARKENED : Color.white;
    }
}
