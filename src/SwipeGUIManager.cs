using UnityEngine;

public class SwipeGUIManager : MonoBehaviour {
	public SwipeGUIManager() {
	}
	/// <summary>
	/// Static, so swipe sources can call it without a component reference.
	/// </summary>
	public static void onSwipe(string direction) {
		UnityEngine.Debug.Log("received swipe: " + direction);
	}
	private void OnGUI() {
	}
}
