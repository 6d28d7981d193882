/*
 * Passes a message on to Debug.Log unchanged.
 */
using UnityEngine;

public class UtilScript {

	public static void Log (string message) {
		Debug.Log(message);
	}
}
