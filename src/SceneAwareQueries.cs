/*
 * Queries that each inspect live game state (mills, slot queues, guest rooms, currency,
 * refinements) and return whether a condition holds for the given Blackboard. Several read
 * timestamp facts from the blackboard to stay quiet for a while after a visit. On success, most
 * write facts naming what was found and point blackboard.cameraTarget at it. Each Verify stops at
 * the first candidate that passes, so later candidates are never checked.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;
using TimeExtensions;
using CollectionExtensions;

class IdleMillExists : Query
{

  public IdleMillExists() {}

  override public bool Verify(Blackboard blackboard)
  {
    // Return false if the user has recently entered a mill
    if (blackboard.FactExistsAsNumber("last_mill_entered_time"))
    {
      var currentTime = DateTime.UtcNow;
      double lastMillEnteredTime = blackboard.getFactAsNumber("last_mill_entered_time");
      if (currentTime.SecondsSinceUnixTime(lastMillEnteredTime) < 120)
        return false;
    }

    List<MillController> availableMills = new List<MillController>();
    HotelBasementManager.instance.GetAvailableMills(availableMills);
    foreach(MillController mill in availableMills)
    {
      var slotQueue = mill.GetSlotQueueController();
      int unlockedSlots = slotQueue.GetUnlockedSlotCount();
      int busySlots = slotQueue.GetBusySlotCount();
      int readySlots = slotQueue.GetReadySlotCount();
      // A mill qualifies only when nothing is waiting to be collected and the busy count differs
      // from the unlocked count. For example, 3 unlocked, 2 busy and 0 ready passes, while 3
      // unlocked and 3 busy fails.
      if (readySlots == 0 && unlockedSlots != busySlots)
      {
        var millData = MillStaticData.Get(slotQueue.Category, slotQueue.InstanceId);
        List<int> productIds = new List<int>();
        millData.GetProductIds(productIds);

        // One list is shared by every product check of this mill.
        List<ItemWithQuantity<int>> required = new List<ItemWithQuantity<int>>();
        foreach(int productId in productIds)
        {
          if (Inventory.Instance.HasResourcesToCreateProduct(productId, required))
          {
            // The first product the inventory can make ends the whole search, and the camera goes
            // to that mill.
            blackboard.cameraTarget = mill.transform;

            // Set ui hint target
            string millQueueKey = "hint_target_" + slotQueue.typeId;
            TutorialUIHintTarget uiHintTarget = mill.GetOrAddComponent<TutorialUIHintTarget>();
            uiHintTarget.AddAlias(millQueueKey);
            blackboard.addFact("@idle_mill_ui_hint_target", millQueueKey, true);

            // Set transition target
            TutorialTransitionTarget transitionTarget = mill.GetOrAddComponent<TutorialTransitionTarget>();
            transitionTarget.AddAlias(millQueueKey);
            blackboard.addFact("@idle_mill_transition_key", millQueueKey, true);

            return true;
          }
        }
      }
    }

    return false;
  }
}

class BaseProductionHasCapacity : Query
{

  public BaseProductionHasCapacity() {}

  override public bool Verify(Blackboard blackboard)
  {

    // Return false if the player has recently visited the base mill
    if (blackboard.FactExistsAsNumber("last_basemill_entered_time"))
    {
      var currentTime = DateTime.UtcNow;
      double lastBaseMillEnteredTime = blackboard.getFactAsNumber("last_basemill_entered_time");
      if (currentTime.SecondsSinceUnixTime(lastBaseMillEnteredTime) < 120)
        return false;
    }

    var baseMill = HotelBasementManager.instance.GetBaseMill();
    // With no base mill the query fails; on success no facts or camera target are set.
    if (baseMill == null)
      return false;

    var slotQueue = baseMill.slotQueueController;
    int unlockedSlots = slotQueue.GetUnlockedSlotCount();
    int busySlots = slotQueue.GetBusySlotCount();

    // True when at least one unlocked slot is not busy.
    if (unlockedSlots != busySlots)
      return true;
    return false;
  }
}


class MillToUnveilExists : Query
{

  public MillToUnveilExists() {}

  override public bool Verify(Blackboard blackboard)
  {

    // The loop returns on its first item, so only the first ready mill is used; an empty result
    // gives false. A missing text_key yields an empty name.
    var readyRooms =  UnlockRoomManager.GetReadyToUnlockMills();
    foreach (var room in readyRooms)
    {
        var millData = UnlockRoomManager.GetMillsStaticData(room.roomType, room.roomLocalId);
        var millName = millData.GetAs("text_key", string.Empty);
        blackboard.addFact("ready_to_unlock_mill_name", millName);
        blackboard.cameraTarget = room.transform;
        return true;
    }

    return false;
  }

}

class AffordableMillUnlockExists : Query
{
  private List<MillStaticData> m_AllMillList = new List<MillStaticData>();

  /// <summary>
  /// The mill list is built once, when the query is constructed, with base-category mills removed.
  /// </summary>
  public AffordableMillUnlockExists()
  {
    m_AllMillList.Clear();
    MillStaticData.GetAllNonAlloc(m_AllMillList);
    m_AllMillList.RemoveAll(x => MillStaticData.Category.Base == x.category);
  }

  private bool HasUnlockedMill(MillStaticData data)
  {
    return ProgressionModel.Instance.LevelIsUnlocked(data.unlockLevel);
  }

  /// <summary>
  /// Maps a room to the same unique-id scheme as MillStaticData.GetUniqueId. Room types other than
  /// parallel and serial mills map to 0.
  /// </summary>
  private uint GetMillUniqueId(UnlockRoomManager urm)
  {
    uint id = 0;
    switch (urm.roomType)
    {
      case UnlockRoomManager.RoomType.PARALLEL_MILL:
        id = MillStaticData.MakeUniqueId(MillStaticData.Category.Parallel, urm.roomLocalId);
        break;
      case UnlockRoomManager.RoomType.SERIAL_MILL:
        id = MillStaticData.MakeUniqueId(MillStaticData.Category.Serial, urm.roomLocalId);
        break;
    }

    return id;
  }

  override public bool Verify(Blackboard blackboard)
  {
    // ToLookup accepts duplicate keys, so several rooms that map to the same id (such as 0) do not
    // throw.
    var existingMills = UnlockRoomManager.GetPurchasedMills().ToLookup(x => GetMillUniqueId(x));
    foreach (var mill in m_AllMillList)
    {
      var uid = mill.GetUniqueId();
      // A mill qualifies when its unlock level is reached, it is not yet purchased and its soft
      // cost is affordable. The first match in list order wins, and no camera target is set.
      if (HasUnlockedMill(mill) &&
        !existingMills.Contains(uid) &&
        Currency.Instance.CanAffordSoft1(mill.costSoftCurrency))
      {
        string millName = mill.nameKey;
        blackboard.addFact("affordable_mill_name", millName);
        return true;
      }
    }

    return false;
  }
}

class AffordableGuestRoomExists : Query
{
  public AffordableGuestRoomExists() {}

  override public bool Verify(Blackboard blackboard)
  {

    var rooms =  UnlockRoomManager.GetUnlockableGuestRooms();
    foreach (var room in rooms)
    {
        var roomData = RoomStaticData.Get(room.roomLocalId);
        int unlockCost = roomData.unlockCost;
        // Rooms are checked in the order returned; the first affordable one is reported and
        // focused.
        if (Currency.Instance.CanAffordSoft1(unlockCost))
        {
          string roomName = roomData.nameKey;
          blackboard.addFact("affordable_guest_room_name", roomName);
          blackboard.cameraTarget = room.transform;
          return true;
        }
    }

    return false;
  }

}

/// <summary>
/// Checks unlocked guest rooms for an affordable upgrade; a room that fails a check is passed over
/// for the next.
/// </summary>
class UpgradableGuestRoomExists : Query
{
  public UpgradableGuestRoomExists() {}

  override public bool Verify(Blackboard blackboard)
  {
    var rooms =  UnlockRoomManager.GetUnlockedGuestRooms();
    foreach (var room in rooms)
    {
      var guestRoom = GuestRoom.RoomById(room.roomLocalId);
      // Only full rooms are considered for upgrade.
      if (!guestRoom.IsFull())
        continue;

      int currentLevel = guestRoom.level;
      int roomId = guestRoom.roomId;
      var roomData = RoomStaticData.Get(roomId);
      // The level must be at least 1 and below MaxLevel. With MaxLevel 3, levels 1 and 2 pass and
      // level 3 fails.
      bool validLevel = currentLevel > 0 &&
        roomData.MaxLevel > currentLevel;

      if(!validLevel)
        continue;

      // Upgrade requirements and cost come from the entry for the room's current level.
      var levelData = roomData.GetLevelData(currentLevel);

      int upgradeUnlockLevel = levelData.upgradeUnlockLevel;
      bool canUpgradeWithCurrentLevel = upgradeUnlockLevel <= ProgressionModel.Instance.currentLevel;
      if(!canUpgradeWithCurrentLevel)
        continue;

      int unlockCost = levelData.upgradeCost;

      if (!Currency.Instance.CanAffordSoft1(unlockCost))
        continue;

      string roomName = roomData.nameKey;
      blackboard.addFact("affordable_guest_room_upgrade_name", roomName);
      blackboard.cameraTarget = room.transform;
      return true;
    }

    return false;
  }

}

class CollectibleProductExistsTimeGreaterThan : Query
{
  /// <summary>
  /// Threshold in seconds; a product must have been ready for strictly longer than this.
  /// </summary>
  double elapse;
  public CollectibleProductExistsTimeGreaterThan(int _elapse)
  {
    elapse = _elapse;
  }

  override public bool Verify(Blackboard blackboard)
  {
    foreach (var item in Refinements.Contents)
    {
      if(item.Value.isCompleted){
        //it is possible product is completed but refinement is not relaly complete
        if(!blackboard.FactExistsAsNumber(item.Key + "_ready_time"))
          continue;
        
        var currentTime = DateTime.UtcNow;
        double productReadyTime = blackboard.getFactAsNumber(item.Key + "_ready_time");
        // The fact is read as a Unix time. With elapse 30 and the product ready 45 seconds ago, 45
        // > 30 passes.
        var diff = currentTime - productReadyTime.FromUnixTime();
        
        Refinement refinement = item.Value;
        
        if (diff.TotalSeconds > elapse)
        {
          blackboard.addFact("collectible_hint_product_id", item.Value.ProductId);
          
          // The scene is searched on every qualifying call. The camera goes to a mill whose typeId
          // starts the SlotId; if several match, the last one wins. The query returns true even
          // when none match.
          SlotQueueController[] mills = GameObject.FindObjectsOfType<SlotQueueController>();
          foreach (var mill in mills)
          {
            if(refinement.SlotId.IndexOf(mill.typeId) == 0)
              blackboard.cameraTarget = mill.transform;
          }
          
          return true;
        }
      }

    }
    return false;
  }
    
}
