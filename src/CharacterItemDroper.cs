/*
 * Spawns a copy of the Backpack prefab at this object's position and fills its ItemBackpack with
 * cloned copies of the character's inventory items. It uses a networked spawn when running as a
 * client or server. The CharacterSystem reference is only cached in Start, so DropItem does
 * nothing if called before Start or without a Backpack prefab.
 */
using UnityEngine;

//掉落物品背包物品;
[RequireComponent(typeof(CharacterSystem))]
public class CharacterItemDroper : MonoBehaviour {
    public GameObject Backpack;//掉落物品所在背包物体;
    private CharacterSystem character;
    // Use this for initialization
    void Start() {
        character = GetComponent<CharacterSystem>();
    }

    // Update is called once per frame
    void Update() {

    }

    //掉落物品;
    public void DropItem() {
        //必须拥有背包和装备栏状态数据;
        if (character && Backpack) {
            //背包状态;
            ItemBackpack ibp = null;
            //产生掉落背包物体;
            if (Network.isClient || Network.isServer) {
                // The last argument is the network group number given to the spawned bag.
                GameObject obj = (GameObject)Network.Instantiate(
                    Backpack, transform.position, Quaternion.identity, 2);
                ibp = obj.GetComponent<ItemBackpack>();
            } else {
                GameObject obj = (GameObject)GameObject.Instantiate(
                    Backpack, transform.position, Quaternion.identity);
                ibp = obj.GetComponent<ItemBackpack>();
            }
            //在背包物体上输出物品数据;
            if (ibp) {
                //输出背包物品;
                foreach (ItemCollector collector in character.inventory.Items) {
                    if (character != null && UnitZ.itemManager != null) {
                        ItemData item = UnitZ.itemManager.CloneItemData(collector.Item);
                        if (item != null) {
                            ItemCollector ic = new ItemCollector();
                            ic.Item = item;
                            ic.Num = collector.Num;
                            ic.NumTag = collector.NumTag;
                            // Each new stack keeps the source count and tag and is marked active
                            // before it is added to the bag.
                            ic.Active = true;
                            ibp.AddItem(ic);
                        }
                    }
                }
            }
        }
    }
}
