using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine;

/// <summary>
/// The decorations catalogue: the voxels each decoration covers on the floor.
/// </summary>
public class DecoStaticData
{
    private static Dictionary<int, DecoStaticData> s_Catalogue = new Dictionary<int, DecoStaticData>();

    public int width = 1;
    public int depth = 1;

    /// <summary>
    /// Reads the catalogue from the Resources file of that name.
    /// </summary>
    public static void Load(string name)
    {
        s_Catalogue = JsonConvert.DeserializeObject<Dictionary<int, DecoStaticData>>(Resources.Load<TextAsset>(name).text);
    }

    public static DecoStaticData Get(int decoId)
    {
        return s_Catalogue[decoId];
    }
}
