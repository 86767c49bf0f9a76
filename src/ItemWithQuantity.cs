/// <summary>
/// An item and how many of it.
/// </summary>
public class ItemWithQuantity<T>
{
    public T item;
    public int quantity;
}
