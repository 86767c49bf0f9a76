using System.Collections.Generic;
using Persister;

/// <summary>
/// The player's stock of products by id, loaded from the player's data ("Inventory").
/// </summary>
public class Inventory
{
    private const string FILE_NAME = "Inventory";

    private static Inventory s_Instance;

    public static Inventory Instance
    {
        get
        {
            if (s_Instance == null)
            {
                s_Instance = new Inventory();
                PlayerDataManager.instance.Load(FILE_NAME, s_Instance);
            }
            return s_Instance;
        }
    }

    [CloudSerialized] public Dictionary<int, int> items = new Dictionary<int, int>();

    /// <summary>
    /// Fills required with the product's ingredients; true when the stock holds all of them.
    /// </summary>
    public bool HasResourcesToCreateProduct(int productId, List<ItemWithQuantity<int>> required)
    {
        required.Clear();
        bool hasAll = true;
        foreach (KeyValuePair<int, int> ingredient in ProductStaticData.Get(productId).ingredients)
        {
            required.Add(new ItemWithQuantity<int> { item = ingredient.Key, quantity = ingredient.Value });
            int held;
            items.TryGetValue(ingredient.Key, out held);
            hasAll &= held >= ingredient.Value;
        }
        return hasAll;
    }
}
