/// <summary>
/// A slot pairing an item definition with a count, a numeric tag and an active flag.
/// </summary>
public class ItemCollector {
    public ItemData Item;
    public int Num;
    public int NumTag;
    public bool Active;
}
