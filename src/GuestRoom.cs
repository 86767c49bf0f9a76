using System.Collections.Generic;
using System.Linq;
using Persister;
using UnityEngine;

/// <summary>
/// A guest room of the hotel: its upgrade level and whether a guest is in it, loaded from the
/// player's data ("GuestRoom" and its id). Its unlock manager registers and takes its saved
/// state when the room wakes, and starts following the player's level on the first frame.
/// </summary>
[RequireComponent(typeof(UnlockRoomManager))]
public class GuestRoom : MonoBehaviour
{
    private static readonly List<GuestRoom> s_Rooms = new List<GuestRoom>();

    [CloudSerialized] public int upgradeLevel;
    [CloudSerialized] public bool occupied;

    public int roomId
    {
        get { return GetComponent<UnlockRoomManager>().roomLocalId; }
    }

    public int level
    {
        get { return upgradeLevel; }
    }

    private void Awake()
    {
        s_Rooms.Add(this);
        PlayerDataManager.instance.Load("GuestRoom" + roomId, this);

        UnlockRoomManager unlockRoomManager = GetComponent<UnlockRoomManager>();
        unlockRoomManager.Register();
        UnlockRoomManagerDataCollection saved = new UnlockRoomManagerDataCollection();
        PlayerDataManager.instance.Load(UnlockRoomManager.UNLOCK_ROOM_MANAGER_FILE_NAME, saved);
        saved.UpdateManagers(new[] { unlockRoomManager });
    }

    private void Start()
    {
        GetComponent<UnlockRoomManager>().Initialize(false);
    }

    private void OnDestroy()
    {
        s_Rooms.Remove(this);
    }

    public bool IsFull()
    {
        return occupied;
    }

    public static GuestRoom RoomById(int roomLocalId)
    {
        return s_Rooms.FirstOrDefault(room => room.roomId == roomLocalId);
    }

    /// <summary>
    /// The active, unlocked rooms with a level from minLevel to maxLevel and no guest in them.
    /// </summary>
    public static GuestRoom[] GetAvailableRooms(int minLevel, int maxLevel)
    {
        return s_Rooms.Where(room => room.gameObject.activeInHierarchy
            && !room.GetComponent<UnlockRoomManager>().locked
            && room.level >= minLevel && room.level <= maxLevel
            && !room.IsFull()).ToArray();
    }
}
