public class ItemManager {
    // A new ItemData with the item's values; null for an empty slot.
    public ItemData CloneItemData(ItemData item) {
        return item == null ? null : new ItemData { ItemName = item.ItemName };
    }
}
