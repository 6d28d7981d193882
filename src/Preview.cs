/*
 * Abstract base for store previews that react to item selection and clearing.
 */
using UnityEngine;

public abstract class Preview : MonoBehaviour{
	public StoreManager storeManager;
	
	public abstract void ItemSelected (StoreItem item);
	
	public abstract void Clear ();
	public abstract void DestroyPreview ();
}
