using Lean;
using UnityEngine;

/// <summary>
/// Decoration editing in a voxel room: a press on a decoration selects it, a press anywhere else
/// lets the selection go.
/// </summary>
public class RoomVoxelTouchManager : MonoBehaviour
{
    private RoomVoxelController m_Room;
    private Camera m_Camera;
    private bool m_Handling;

    private DecoVoxelController m_Selected;

    /// <summary>
    /// Without a camera, the main camera is used.
    /// </summary>
    public void Initialize(RoomVoxelController room, Camera camera)
    {
        m_Room = room;
        m_Camera = null != camera ? camera : Camera.main;
    }

    public void StartHandlingTouches()
    {
        m_Handling = true;
    }

    public void onFingerDown(LeanFinger finger)
    {
        if (!m_Handling || finger.IsOverGui)
        {
            return;
        }

        RaycastHit hit;
        m_Selected = Physics.Raycast(finger.GetRay(m_Camera), out hit, float.PositiveInfinity, -1) ? hit.transform.GetComponentInParent<DecoVoxelController>() : null;
        Debug.Log(null != m_Selected ? "Selected " + m_Selected.name + " in " + m_Room : "Nothing selected in " + m_Room);
    }

    public void onFingerUp(LeanFinger finger)
    {
    }

    /// <summary>
    /// Nothing moves between presses.
    /// </summary>
    public void TouchUpdate()
    {
    }
}
