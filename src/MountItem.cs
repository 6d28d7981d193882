/*
 * Consumable store item tied to a powerup type and an upgrade.
 */
using UnityEngine;

public class MountItem : ConsumableItem {

	public UpgradeItem mountUpgrade;
	public PowerupManager.PowerupType mountType;
	
}
