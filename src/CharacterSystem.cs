/*
 * Component that gives each character object its own inventory instance.
 */
using UnityEngine;

public class CharacterSystem : MonoBehaviour {
    public CharacterInventory inventory = new CharacterInventory();
}
