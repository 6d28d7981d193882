using UnityEngine;
 

public class Ring : MonoBehaviour {
 
	[HideInInspector]
	public int _value; //used to set the amount a ring adds to the total ring count
    [HideInInspector]
	public bool collected; //tracker for collectable sake
	[HideInInspector]
	public bool movedToHud;	
	[HideInInspector]
	public MeshRenderer myRenderer;
    [HideInInspector]
    public Collider myCollider;
	
	void Awake ()
	{
		// Checks this object first, then its children, and keeps the first MeshRenderer found.
		myRenderer = GetComponentInChildren<MeshRenderer>();
        // The legacy collider shorthand returns the Collider attached to this object.
        myCollider = collider;
	}
}
