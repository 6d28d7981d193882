/*
 * Equippable store item that reports the Fun equip category to the store.
 */
using UnityEngine;

public class FunItem : EquipableItem {
	#region implemented abstract members of EquipableItem

	public override StoreManager.EquipType equipType () {
		return StoreManager.EquipType.Fun;
	}

	#endregion
}
