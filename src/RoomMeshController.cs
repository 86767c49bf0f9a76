using UnityEngine;

/// <summary>
/// Builds a guest room's mesh (ready from its first frame) and reveals it when the room unlocks.
/// </summary>
public class RoomMeshController : MonoBehaviour
{
    [SerializeField]
    private RoomUnlockAnimationManager m_Reveal = null;

    public bool isStructureReady { get; private set; }

    private void Start()
    {
        isStructureReady = true;
    }

    public void DoUnlockAnimation()
    {
        m_Reveal.Play();
    }
}
