using System;
using System.Collections.Generic;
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

    private static readonly List<DecoVoxelController> s_Placed = new List<DecoVoxelController>();

    public Placement data;

    public DecoStaticData staticData { get; private set; }

    /// <summary>
    /// Forgets the decorations of an earlier room.
    /// </summary>
    public static void StaticInit()
    {
        s_Placed.Clear();
    }

    public void Initialize(Placement placement)
    {
        data = placement;
        staticData = DecoStaticData.Get(placement.decoId);
        transform.localPosition = new Vector3(placement.x, 0, placement.z);
        s_Placed.Add(this);
    }
}
