using UnityEngine;
using System.Collections.Generic;

public class AchievementsManager : MonoBehaviour {

	public static AchievementsManager instance;

	public List<string> achievementIDs;

	void Awake () {
		instance = this;
	}

	/// <summary>
	/// Reports the progress saved under each achievement id to the game service.
	/// </summary>
	public void UpdateAchievementProgress () {
		foreach(var id in achievementIDs)
		{
			Social.ReportProgress(id, PlayerPrefs.GetFloat(id, 0), (success) => {
				if(!success){
					UtilScript.Log("Failed to report achievement " + id);
				}
			});
		}
	}
}
