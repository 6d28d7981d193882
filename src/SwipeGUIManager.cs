/*
 * Writes each reported swipe direction to the Unity console and draws no GUI.
 */
using UnityEngine;

public class SwipeGUIManager : MonoBehaviour {
	/// <summary>
	/// Static, so callers can report swipes without a reference to this component.
	/// </summary>
	public static void onSwipe(string direction) {
		Debug.Log("received swipe: " + direction);
	}
	private void OnGUI() {
	}
}
