/*
 * Component storing item stacks; AddItem appends as given, keeping duplicates and order.
 */
using System.Collections.Generic;
using UnityEngine;

public class ItemBackpack : MonoBehaviour {
    public List<ItemCollector> Items = new List<ItemCollector>();

    public void AddItem(ItemCollector item) {
        Items.Add(item);
    }
}
