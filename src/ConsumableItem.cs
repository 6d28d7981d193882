/*
 * Store item granting a count of one consumable type, flagged consumable on Awake.
 */
using UnityEngine;

public class ConsumableItem : StoreItem {

	public InventoryManager.ComsumableType consumableType;
	public int numberOfConsumables;
	void Awake () {
		isConsumable = true;
	}
}
