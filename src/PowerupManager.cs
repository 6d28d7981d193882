/*
 * Declares the power-up kinds; Mount is the only one.
 */
using UnityEngine;

public class PowerupManager : MonoBehaviour {

	public enum PowerupType {Mount}
}
