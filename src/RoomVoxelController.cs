using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A room as a grid of floor voxels, each free or taken by a decoration.
/// </summary>
public class RoomVoxelController : MonoBehaviour
{
    private Camera m_Camera;
    private DecoVoxelController[,] m_Voxels;
    private readonly List<DecoVoxelController> m_Decos = new List<DecoVoxelController>();

    public void Initialize(Camera camera, RoomPieceRefs pieces)
    {
        m_Camera = camera;
        m_Voxels = new DecoVoxelController[pieces.width, pieces.depth];
        m_Decos.Clear();
    }

    /// <summary>
    /// Takes the voxels the decoration covers; one that would leave the room or cover another is
    /// refused with a warning.
    /// </summary>
    public void AddDeco(DecoVoxelController deco)
    {
        for (int x = deco.data.x; x < deco.data.x + deco.staticData.width; x++)
        {
            for (int z = deco.data.z; z < deco.data.z + deco.staticData.depth; z++)
            {
                if (x >= m_Voxels.GetLength(0) || z >= m_Voxels.GetLength(1) || null != m_Voxels[x, z])
                {
                    Debug.LogWarning("No room for " + deco.name + " at " + x + "," + z);
                    return;
                }
            }
        }

        for (int x = deco.data.x; x < deco.data.x + deco.staticData.width; x++)
        {
            for (int z = deco.data.z; z < deco.data.z + deco.staticData.depth; z++)
            {
                m_Voxels[x, z] = deco;
            }
        }
        m_Decos.Add(deco);
    }

    public override string ToString()
    {
        return "Room " + m_Voxels.GetLength(0) + "x" + m_Voxels.GetLength(1) + " with " + m_Decos.Count + " decorations, seen by " + m_Camera.name;
    }
}
