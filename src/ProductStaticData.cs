using System.Collections.Generic;
using System.Linq;

/// <summary>
/// One product of the catalogue, read from the GameConfig "products" table.
/// </summary>
public class ProductStaticData
{
    public int id;
    public string nameKey;
    public int time;
    public int unlockLevel;

    /// <summary>
    /// Made in the base mill, the village.
    /// </summary>
    public bool isBase;

    /// <summary>
    /// How many of each product, by id, one of this product takes.
    /// </summary>
    public Dictionary<int, int> ingredients = new Dictionary<int, int>();

    public static ProductStaticData Get(int productId)
    {
        return GameConfig.Instance.products[productId];
    }

    public static void GetAllBaseProducts(List<ProductStaticData> result)
    {
        result.AddRange(GameConfig.Instance.products.Values.Where(product => product.isBase));
    }
}
