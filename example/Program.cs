/*
 * Builds one character at x = 3 holding two named stacks and one empty slot, adds a dropper whose
 * Backpack is a template object, calls DropItem, then prints name, count and x position for every
 * entry in every ItemBackpack found.
 */
using System;
using UnityEngine;

// The engine's part: drops a character's items and prints what landed in the backpack.
public class Program {
    static void Main() {
        GameObject character = new GameObject();
        character.transform.position = new Vector3 { x = 3 };
        CharacterSystem system = (CharacterSystem)character.AddComponent(typeof(CharacterSystem));
        system.inventory.Items.Add(new ItemCollector { Item = new ItemData { ItemName = "Apple" }, Num = 2 });
        system.inventory.Items.Add(new ItemCollector { Item = new ItemData { ItemName = "Rope" }, Num = 1 });
        // A default ItemCollector: Item is null and Num is 0.
        system.inventory.Items.Add(new ItemCollector());
        CharacterItemDroper droper = (CharacterItemDroper)character.AddComponent(typeof(CharacterItemDroper));
        droper.Backpack = new GameObject();
        droper.Backpack.AddComponent(typeof(ItemBackpack));
        droper.DropItem();
        // The template's own ItemBackpack is included, because every GameObject registers itself
        // when constructed.
        foreach (ItemBackpack backpack in GameObject.FindObjectsOfType<ItemBackpack>())
            foreach (ItemCollector item in backpack.Items)
                Console.WriteLine(item.Item.ItemName + " " + item.Num + " " + backpack.transform.position.x);
    }
}
