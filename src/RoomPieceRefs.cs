using System;
using UnityEngine;

/// <summary>
/// The pieces a voxel room is built of: its floor, which is width by depth voxels.
/// </summary>
[Serializable]
public class RoomPieceRefs
{
    public Transform floor;
    public int width = 8;
    public int depth = 8;
}
