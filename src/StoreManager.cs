using UnityEngine;

public class StoreManager : MonoBehaviour {

	public enum EquipType {Streaker, Censor, Fun, GameMode}

	/// <summary>
	/// Puts the level costs that FetchPrices fetched for the item's type into it; leaves them when
	/// none were fetched.
	/// </summary>
	public void UpdateCloudPrices (UpgradeItem item) {
		if(FetchPrices.upgradeCosts.ContainsKey(item.upgradableType))
		{
			item.levelCosts = FetchPrices.upgradeCosts[item.upgradableType];
		}
	}
}
