using System.Collections.Generic;
using CollectionExtensions;

/// <summary>
/// One mill of the catalogue, read from the GameConfig table of its category (serial, parallel,
/// or base for the village houses).
/// </summary>
public class MillStaticData
{
    public enum Category
    {
        Base,
        Parallel,
        Serial
    }

    /// <summary>
    /// Stands for no mill; its tracking id is 0.
    /// </summary>
    public static readonly MillStaticData Empty = new MillStaticData(Category.Base, 0, new Dictionary<string, object>());

    private readonly int m_LocalId;
    private readonly Dictionary<string, object> m_Row;

    private MillStaticData(Category category, int localId, Dictionary<string, object> row)
    {
        this.category = category;
        m_LocalId = localId;
        m_Row = row;
    }

    public Category category { get; private set; }

    public int unlockLevel
    {
        get { return m_Row.GetAs("unlock_level", 0); }
    }

    public int costSoftCurrency
    {
        get { return m_Row.GetAs("cost_soft_currency1", 0); }
    }

    public string nameKey
    {
        get { return m_Row.GetAs("text_key", string.Empty); }
    }

    public int unlockDurationSeconds
    {
        get { return m_Row.GetAs("time", 0); }
    }

    private static Dictionary<int, Dictionary<string, object>> Table(Category category)
    {
        switch (category)
        {
            case Category.Serial:
                return GameConfig.Instance.mills_serial;
            case Category.Parallel:
                return GameConfig.Instance.mills_parallel;
            default:
                return GameConfig.Instance.mills_base;
        }
    }

    /// <summary>
    /// The mill, or null when the table has no such id.
    /// </summary>
    public static MillStaticData Get(Category category, int localId)
    {
        Dictionary<string, object> row;
        return Table(category).TryGetValue(localId, out row) ? new MillStaticData(category, localId, row) : null;
    }

    /// <summary>
    /// Adds every mill of every category.
    /// </summary>
    public static void GetAllNonAlloc(List<MillStaticData> result)
    {
        foreach (Category category in System.Enum.GetValues(typeof(Category)))
        {
            foreach (KeyValuePair<int, Dictionary<string, object>> row in Table(category))
            {
                result.Add(new MillStaticData(category, row.Key, row.Value));
            }
        }
    }

    /// <summary>
    /// Adds the ids of the products the mill makes.
    /// </summary>
    public void GetProductIds(List<int> result)
    {
        object products;
        if (m_Row.TryGetValue("products", out products))
        {
            foreach (object id in (System.Collections.IEnumerable)products)
            {
                result.Add(System.Convert.ToInt32(id));
            }
        }
    }

    /// <summary>
    /// The category in the high byte and the local id below it, so the pair is one number.
    /// </summary>
    public static uint MakeUniqueId(Category category, int localId)
    {
        return ((uint)category << 24) | (uint)localId;
    }

    public uint GetUniqueId()
    {
        return MakeUniqueId(category, m_LocalId);
    }

    public int GetTrackingID()
    {
        return (int)GetUniqueId();
    }
}
