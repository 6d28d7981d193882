/*
 * Abstract base for equippable store items carrying reward modifiers and an equip slot.
 */
using UnityEngine;

public abstract class EquipableItem : StoreItem {

	public float coinMultiplier;
	public float chanceForDollar;
	public float chanceForTrophy;

	public abstract StoreManager.EquipType equipType ();
}
