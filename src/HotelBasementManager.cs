using System.Collections.Generic;
using UnityEngine;
using Zenject;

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

    [Inject]
    private Blackboard m_Blackboard = null;

    private void Awake()
    {
        instance = this;
    }

    /// <summary>
    /// Sets the hotel going: the saved rooms are read before anything saves, the village houses
    /// load, each mill is restored from its saved data, then the village is initialized.
    /// </summary>
    private void Start()
    {
        UnlockRoomManagerDataCollection saved = new UnlockRoomManagerDataCollection();
        PlayerDataManager.instance.Load(UnlockRoomManager.UNLOCK_ROOM_MANAGER_FILE_NAME, saved);
        UnlockRoomManager.Load();
        foreach (MillController mill in m_Mills)
        {
            UnlockRoomManager room = mill.GetComponent<UnlockRoomManager>();
            UnlockRoomManagerData data;
            if (saved.proxies.TryGetValue(room.roomType.ToString() + room.roomLocalId, out data))
            {
                UnlockRoomManager.UnlockState state = (UnlockRoomManager.UnlockState)System.Enum.Parse(typeof(UnlockRoomManager.UnlockState), data.currentState);
                room.InitializeForMill(room.GetMillStaticData(), state, data.placementSlotId, data.startTime);
            }
            else
            {
                room.InitializeForMill(room.GetMillStaticData(), UnlockRoomManager.UnlockState.NOT_UNLOCKABLE, 0, 0);
            }
        }
        m_BaseMill.Initialize(HotelTouchManager.Instance, m_Blackboard);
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
