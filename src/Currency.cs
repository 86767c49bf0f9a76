using Persister;

/// <summary>
/// The player's wallet: coins (soft currency 1) and gems (premium currency), loaded from and
/// saved to the player's data ("Currency").
/// </summary>
public class Currency
{
    public enum CoinSpendType
    {
        Unknown
    }

    public enum GemSpendType
    {
        Unknown,
        BuildMillSpeedup
    }

    private const string FILE_NAME = "Currency";

    private static Currency s_Instance;

    public static Currency Instance
    {
        get
        {
            // Loaded once, on first access; every later read shares this instance.
            if (s_Instance == null)
            {
                s_Instance = new Currency();
                PlayerDataManager.instance.Load(FILE_NAME, s_Instance);
            }
            return s_Instance;
        }
    }

    [CloudSerialized] public int coins;
    [CloudSerialized] public int gems;

    public int SoftCurrency1
    {
        get { return coins; }
    }

    public int PremiumCurrency
    {
        get { return gems; }
    }

    public bool CanAffordSoft1(int amount)
    {
        return coins >= amount;
    }

    public bool CanAffordPremium(int amount)
    {
        return gems >= amount;
    }

    /// <summary>
    /// Takes the amount without checking the balance, so coins can go below zero. The whole wallet
    /// is saved on every call.
    /// </summary>
    public void DeductSoft1(int amount, CoinSpendType type)
    {
        coins -= amount;
        PlayerDataManager.instance.Save(FILE_NAME, this);
    }

    /// <summary>
    /// As with coins: no balance check, and the wallet is saved at once.
    /// </summary>
    public void DeductPremium(int amount, GemSpendType type)
    {
        gems -= amount;
        PlayerDataManager.instance.Save(FILE_NAME, this);
    }
}
