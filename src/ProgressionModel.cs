using System;
using System.Collections.Generic;
using CollectionExtensions;
using Persister;

/// <summary>
/// The player's level and XP, loaded from and saved to the player's data ("Progression").
/// </summary>
public class ProgressionModel
{
    public enum XpSourceType
    {
        MillUnlocked
    }

    private const string FILE_NAME = "Progression";

    private static ProgressionModel s_Instance;

    public static ProgressionModel Instance
    {
        get
        {
            if (s_Instance == null)
            {
                s_Instance = new ProgressionModel();
                PlayerDataManager.instance.Load(FILE_NAME, s_Instance);
            }
            return s_Instance;
        }
    }

    [CloudSerialized] public int level = 1;
    [CloudSerialized] public int xp;
    [CloudSerialized] public int hotelLevel = 1;
    [CloudSerialized] public int hotelStarRating;

    /// <summary>
    /// Raised on a level-up with the new level and its soft, second soft and hard currency rewards.
    /// </summary>
    public event Action<int, int, int, int> OnLevelUpdate = (levelId, soft1, soft2, hard) => { };

    public int currentLevel
    {
        get { return level; }
    }

    public int currentHotelLevel
    {
        get { return hotelLevel; }
    }

    public int highestHotelStarRating
    {
        get { return hotelStarRating; }
    }

    /// <summary>
    /// The next floor of the hotel: its price, the player level and the star rating it needs.
    /// With no floor left, all three are int.MaxValue.
    /// </summary>
    public void GetNextFloorUnlockCostAndLevel(out int amount, out int requiredLevel, out int newStarLevel)
    {
        List<Dictionary<string, int>> floors = GameConfig.Instance.floors;
        Dictionary<string, int> next = hotelLevel < floors.Count ? floors[hotelLevel] : new Dictionary<string, int>();
        amount = next.GetAs("cost_soft_currency1", int.MaxValue);
        requiredLevel = next.GetAs("unlock_level", int.MaxValue);
        newStarLevel = next.GetAs("star_level", int.MaxValue);
    }

    public bool LevelIsUnlocked(int requiredLevel)
    {
        return currentLevel >= requiredLevel;
    }

    public bool IsBeforeTutorialEndLevel()
    {
        return currentLevel < GameConfig.Instance.tutorial_end_level;
    }

    /// <summary>
    /// Adds XP and levels up while the total reaches the next level's XP.
    /// </summary>
    public void AddXP(int amount, XpSourceType source)
    {
        xp += amount;
        List<Dictionary<string, int>> levels = GameConfig.Instance.levels;
        while (level < levels.Count && xp >= levels[level]["xp"])
        {
            Dictionary<string, int> reached = levels[level++];
            OnLevelUpdate(level, reached.GetAs("reward_soft_currency1", 0), reached.GetAs("reward_soft_currency2", 0), reached.GetAs("reward_hard_currency", 0));
        }
        PlayerDataManager.instance.Save(FILE_NAME, this);
    }
}
