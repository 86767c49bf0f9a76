using System.Collections.Generic;

/// <summary>
/// One guest room of the catalogue, read from the GameConfig "rooms" table.
/// </summary>
public class RoomStaticData
{
    /// <summary>
    /// What it takes to upgrade a room from one level to the next.
    /// </summary>
    public class LevelData
    {
        public int upgradeUnlockLevel;
        public int upgradeCost;
    }

    public int unlockLevel;
    public int unlockCost;
    public string nameKey;

    /// <summary>
    /// Entry i upgrades the room from level i + 1.
    /// </summary>
    public List<LevelData> levels = new List<LevelData>();

    public int MaxLevel
    {
        get { return levels.Count + 1; }
    }

    public LevelData GetLevelData(int level)
    {
        return levels[level - 1];
    }

    public static RoomStaticData Get(int roomLocalId)
    {
        return GameConfig.Instance.rooms[roomLocalId];
    }
}
