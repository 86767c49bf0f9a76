using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine;

/// <summary>
/// The static game data tables, read once from Resources/GameConfig.
/// </summary>
public class GameConfig
{
    private static GameConfig s_Instance;

    public static GameConfig Instance
    {
        get
        {
            if (s_Instance == null)
            {
                s_Instance = JsonConvert.DeserializeObject<GameConfig>(Resources.Load<TextAsset>("GameConfig").text);
            }
            return s_Instance;
        }
    }

    public Dictionary<int, Dictionary<string, object>> mills_serial;
    public Dictionary<int, Dictionary<string, object>> mills_parallel;
    public Dictionary<int, Dictionary<string, object>> mills_base;
    public Dictionary<int, RoomStaticData> rooms;
    public Dictionary<int, ProductStaticData> products;
    public Dictionary<int, GuestStaticData> guests;

    /// <summary>
    /// Entry i is the level i + 1: the total XP it needs and its rewards.
    /// </summary>
    public List<Dictionary<string, int>> levels;

    /// <summary>
    /// Entry i is the floor i + 1 of the hotel: its price, and the player level and star rating it
    /// needs.
    /// </summary>
    public List<Dictionary<string, int>> floors;

    public int tutorial_end_level;

    /// <summary>
    /// What one gem is worth in coins when it pays for missing coins.
    /// </summary>
    public int coins_per_premium;
}
