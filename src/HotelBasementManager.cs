using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The mills of the hotel's basement and its base mill, the village.
/// </summary>
public class HotelBasementManager : MonoBehaviour
{
    public static HotelBasementManager instance { get; private set; }

    [SerializeField]
    private List<MillController> m_Mills = null;

    [SerializeField]
    private VillageManager m_BaseMill = null;

    private void Awake()
    {
        instance = this;
    }

    /// <summary>
    /// Adds the mills that are unlocked.
    /// </summary>
    public void GetAvailableMills(List<MillController> result)
    {
        result.AddRange(m_Mills.FindAll(mill => !mill.GetComponent<UnlockRoomManager>().locked));
    }

    public VillageManager GetBaseMill()
    {
        return m_BaseMill;
    }
}
