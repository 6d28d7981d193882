using UnityEngine;

public class InventoryManager : MonoBehaviour {

	public enum ComsumableType {Coins, Dollars}

	public enum UpgradeableType {Magnet, Mount}

	public static InventoryManager instance;

	void Awake () {
		instance = this;
	}

	/// <summary>
	/// The count saved under the type's name; 0 means not bought.
	/// </summary>
	public int GetItemCount (UpgradeableType type) {
		return PlayerPrefs.GetInt(type.ToString(), 0);
	}
}
