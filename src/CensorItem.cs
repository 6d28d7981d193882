/*
 * Store item equipped in the censor slot, reporting its equip category.
 */
using UnityEngine;

public class CensorItem : EquipableItem {
	#region implemented abstract members of EquipableItem

	public override StoreManager.EquipType equipType () {
		return StoreManager.EquipType.Censor;
	}

	#endregion
}
