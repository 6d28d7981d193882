/*
 * Non-consumable store item whose level is the inventory count of its upgradable type. That level
 * indexes the per-level cost, currency and description arrays, and a level at or past
 * levelCosts.Length counts as maxed.
 */
using UnityEngine;

public class UpgradeItem : StoreItem {

	void Awake () {
		isConsumable = false;
	}


	public InventoryManager.UpgradeableType upgradableType;


	public float[] levelBoosts;
	public float defaultBoost;//for level 0 (no level)

	public int[] levelCosts;
	public InventoryManager.ComsumableType[] levelCurrency;
	public string[] levelDescriptions;
	public string maxUpgradeString;

	public StoreItem relatedStoreItem;

	public int GetCurrentUpdateLevel(){
		return InventoryManager.instance.GetItemCount(upgradableType);
	}

	public override string GetDescription(){
		int currentLevel = GetCurrentUpdateLevel();

		// Example: with three costs, levels 0 to 2 show their own description and level 3 shows
		// maxUpgradeString.
		if(currentLevel < levelCosts.Length)
		{
			return levelDescriptions[currentLevel];
		}
		return maxUpgradeString;
	}

	public override int GetCurrentPrice (StoreManager storeManager) {

		// Prices are refreshed through the store manager before levelCosts is read; a maxed
		// upgrade costs 0.
		storeManager.UpdateCloudPrices(this);

		int currentLevel = GetCurrentUpdateLevel();
		
		if(currentLevel < levelCosts.Length)
		{
			return levelCosts[currentLevel];
		}
		return 0;
	}

	public override InventoryManager.ComsumableType GetCurrencyUsed () {
		int currentLevel = GetCurrentUpdateLevel();
		if(currentLevel < levelCosts.Length)
			return levelCurrency[currentLevel];
		return InventoryManager.ComsumableType.Coins;
	}

	public bool IsMaxed(){
		int currentLevel = GetCurrentUpdateLevel();
		return currentLevel >= levelCosts.Length;
	}


}
