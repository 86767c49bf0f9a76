using System;
using UnityEngine;

/// <summary>
/// A decoration placed in a voxel room: which one it is and the voxel its corner stands on.
/// </summary>
public class DecoVoxelController : MonoBehaviour
{
    [Serializable]
    public class Placement
    {
        public int decoId;
        public int x;
        public int z;
    }

    public Placement data;

    public DecoStaticData staticData { get; private set; }

    /// <summary>
    /// Called before a room's decorations are placed; they keep no shared state.
    /// </summary>
    public static void StaticInit()
    {
    }

    public void Initialize(Placement placement)
    {
        data = placement;
        staticData = DecoStaticData.Get(placement.decoId);
        transform.localPosition = new Vector3(placement.x, 0, placement.z);
    }
}
