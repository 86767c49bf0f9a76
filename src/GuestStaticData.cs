using System.Collections.Generic;
using System.Linq;

/// <summary>
/// One guest of the catalogue, read from the GameConfig "guests" table, with the hotel level at
/// which the guest arrives.
/// </summary>
public class GuestStaticData
{
    public string nameKey;
    public int hotelLevel;

    /// <summary>
    /// Adds the guests of that hotel level, or of every level up to it.
    /// </summary>
    public static void GetAllNonAlloc(List<GuestStaticData> result, int hotelLevel, bool includeLowerLevels)
    {
        result.AddRange(GameConfig.Instance.guests.Values.Where(guest => includeLowerLevels ? guest.hotelLevel <= hotelLevel : guest.hotelLevel == hotelLevel));
    }
}
