/*
 * Equippable store item for a named streaker, reporting the Streaker equip category.
 */
using UnityEngine;

public class StreakerItem : EquipableItem {

	public string streakerName;
	#region implemented abstract members of EquipableItem

	public override StoreManager.EquipType equipType () {
		return StoreManager.EquipType.Streaker;
	}

	#endregion
}
