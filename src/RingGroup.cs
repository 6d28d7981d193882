using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A group of rings that RingRotate spins while on is set.
/// </summary>
public class RingGroup : MonoBehaviour {

	public List<Ring> rings;
	public bool on;
}
