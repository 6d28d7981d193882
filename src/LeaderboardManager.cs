/*
 * Loads the player's friends from the social platform, then their all-time distance scores, and
 * uses them to tell which friend the current score has just passed. InitLeaderboard starts the
 * chain: LoadFriends fills idToUserName, LoadScores checks that the weekly friends board has
 * entries, and LoadAllTime records one score per friend in scoreToName and the sorted scoreList.
 * CheckForFriendsScore reads those collections during play.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;

public class LeaderboardManager : MonoBehaviour {

	public static string scoreLeaderboardID = "com.brinerex.streaker.lead_highscore";
	public static string distanceLeaderboardID = "com.brinerex.streaker.lead_distance";
	public static string coinLeaderboardID = "com.brinerex.streaker.lead_coin";

	/// <summary>
	/// The first instance wins; later copies return early in Awake and leave instance and syncGC
	/// untouched.
	/// </summary>
	public static LeaderboardManager instance;

	Dictionary<string, string> idToUserName = new Dictionary<string, string>();

	Dictionary<long , string> scoreToName = new Dictionary<long , string>();
	List<long> scoreList = new List<long>();


	/// <summary>
	/// Set in Awake so achievement progress is pushed once, on the first InitLeaderboard call.
	/// </summary>
	private bool syncGC;

	void Awake(){
		if(instance != null){
			return;
		}
		instance = this;
		syncGC = true;
	}

	public void InitLeaderboard(){

		if(syncGC){
			AchievementsManager.instance.UpdateAchievementProgress();
			syncGC = false;
		}

		Social.localUser.LoadFriends ( (success) => {
			if(success){
				// Cleared so friends gone since the last load are dropped; scoreToName and
				// scoreList are not cleared here.
				idToUserName.Clear();

				foreach(var user in Social.localUser.friends){

					if(!idToUserName.ContainsKey(user.id)){
						idToUserName.Add(user.id, user.userName);
					}

				}

				LoadScores();

			}
			else{
				UtilScript.Log("Leaderboard initializing failed to load friends");
			}
		});

	}

	/// <summary>
	/// Highest friend score already reported; reset to 0 when currScore falls below it.
	/// </summary>
	long lastFriendScoreToBeat;
	public string CheckForFriendsScore(float currScore){

		if(!Social.localUser.authenticated){
			return null;
		}

		if(currScore < lastFriendScoreToBeat){
			lastFriendScoreToBeat = 0;
		}

		// scoreList is ascending, so the first match is the lowest friend score passed and not yet
		// reported. Example: scores 100, 250, 400 and currScore 300: the first call returns the
		// name for 100, the next for 250, then null until 400 is passed.
		foreach(var scoreRecord in scoreList){
			if(scoreRecord != 0 &&  currScore > scoreRecord && scoreRecord > lastFriendScoreToBeat){
				lastFriendScoreToBeat = scoreRecord;

				if(scoreToName.ContainsKey(scoreRecord)){
					return scoreToName[scoreRecord];
				}

				return null;
			}
		}
		return null;
	}

	void LoadScores(){
		var leaderboard = Social.CreateLeaderboard();
		leaderboard.id = distanceLeaderboardID;

		leaderboard.userScope = UserScope.FriendsOnly;
		leaderboard.timeScope = TimeScope.Week;

		leaderboard.LoadScores((success) => {

				// The weekly result only gates the next step: all-time scores load only if the
				// weekly friends board has at least one entry.
				if(success && leaderboard.scores.Length > 0){
					LoadAllTime();
				}

				});
	}

	void LoadAllTime(){
		var leaderboard = Social.CreateLeaderboard();
		leaderboard.id = distanceLeaderboardID;

		leaderboard.userScope = UserScope.FriendsOnly;
		leaderboard.timeScope = TimeScope.AllTime;

		leaderboard.LoadScores((success) => {

			if(success && leaderboard.scores.Length > 0){
				var resultStr = "Leaderboard:\n";
				foreach (var score in leaderboard.scores)
				{
						// Only scores from loaded friends are kept; the guard skips a value
						// already stored and a friend already named, so tied friends keep only the
						// first and a later load does not replace a friend's earlier score.
						if(idToUserName.ContainsKey(score.userID)){
							//got to keep these from overwriting...
							if(!scoreToName.ContainsKey(score.value) && !scoreToName.ContainsValue(idToUserName[score.userID]))
							{
								long key = score.value;
								scoreToName.Add(key, idToUserName[score.userID]);
								scoreList.Add(key);
							}

						}


				resultStr += "\t" + score.userID +
							" " + score.formattedValue +
							" " + score.date + "\n";
				}

				UtilScript.Log(resultStr);

				// Keeps scoreList ascending, which the search in CheckForFriendsScore relies on.
				scoreList.Sort();
			}

		});
	}


}
