using System;

/// <summary>
/// The pieces a voxel room is built of: a floor of width by depth voxels.
/// </summary>
[Serializable]
public class RoomPieceRefs
{
    public int width = 8;
    public int depth = 8;
}
