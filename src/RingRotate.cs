using UnityEngine;
using System.Collections.Generic;

/*
	Description: Continously rotates a given group of rings from their parent location

*/


public class RingRotate : MonoBehaviour
{
	private RingGroup ringGroup; //RingGroup object that manages the rings
	public List<Transform> rings; //list of rings
	private int ringCount;
    		
	// Use this for initialization
	void Start () {
		ringGroup = GetComponent<RingGroup>();

		if (ringGroup == null || ringGroup.rings == null || ringGroup.rings.Count == 0)
		{
			// Disabling stops Update from running, so Update never meets a missing group.
			enabled = false;
			return;
		}
	
		ringCount = ringGroup.rings.Count;
	}
	
	// Update is called once per frame
	void Update () {
		// Rings keep their current angle while the group is off.
		if (ringGroup.on)
		{
			//make a new euler angle
			Vector3 ang = Vector3.up * (Time.deltaTime * 100);
			//then a quaternion to represent it
			Quaternion rotateAmt = Quaternion.Euler(ang);
			//do a rotation for each ring
			for (int i=0; i<ringCount; i++)
			{
				// Multiplying on the right spins each ring about its own up axis, 100 degrees per
				// second.
				ringGroup.rings[i].transform.localRotation = ringGroup.rings[i].transform.localRotation * rotateAmt;
			}
		}
	}
}
