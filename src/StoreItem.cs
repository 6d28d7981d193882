using UnityEngine;

/// <summary>
/// Base of every item in the store; answers from its own inspector fields.
/// </summary>
public class StoreItem : MonoBehaviour {

	public string description;
	public int price;
	public InventoryManager.ComsumableType currency;

	[HideInInspector]
	public bool isConsumable;

	public virtual string GetDescription () {
		return description;
	}

	public virtual int GetCurrentPrice (StoreManager storeManager) {
		return price;
	}

	public virtual InventoryManager.ComsumableType GetCurrencyUsed () {
		return currency;
	}
}
