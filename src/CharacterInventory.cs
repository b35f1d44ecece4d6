/*
 * Holds a character's item slots as an ordered list, empty when created.
 */
using System.Collections.Generic;

public class CharacterInventory {
    public List<ItemCollector> Items = new List<ItemCollector>();
}
