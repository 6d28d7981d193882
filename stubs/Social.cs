// Stand-in for Unity's Social API and the game service behind it: an in-memory service where
// sign-in succeeds and the caller puts friends and scores in (GameService).
using System;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;

namespace UnityEngine {

	public static class Social {
		public static LocalUser localUser = new LocalUser();

		public static Leaderboard CreateLeaderboard () {
			return new Leaderboard();
		}

		public static void ReportProgress (string id, double progress, Action<bool> callback) {
			GameService.progress[id] = progress;
			callback(true);
		}
	}
}

namespace UnityEngine.SocialPlatforms {

	public enum UserScope { Global, FriendsOnly }

	public enum TimeScope { AllTime, Week }

	public class UserProfile {
		public string id;
		public string userName;
	}

	public class LocalUser : UserProfile {
		public bool authenticated;
		public UserProfile[] friends = new UserProfile[0];

		public void Authenticate (Action<bool> callback) {
			authenticated = true;
			callback(true);
		}

		// Fails when nobody is signed in.
		public void LoadFriends (Action<bool> callback) {
			if (authenticated) {
				friends = GameService.friends.ToArray();
			}
			callback(authenticated);
		}
	}

	public class Score {
		public string leaderboardID;
		public string userID;
		public long value;
		public DateTime date;

		public string formattedValue {
			get { return value.ToString(); }
		}
	}

	public class Leaderboard {
		public string id;
		public UserScope userScope;
		public TimeScope timeScope;
		public Score[] scores = new Score[0];

		// Filters the held scores by id, scope and time, best first.
		public void LoadScores (Action<bool> callback) {
			List<Score> found = GameService.scores.FindAll(score => score.leaderboardID == id
				&& (userScope == UserScope.Global || score.userID == Social.localUser.id
					|| GameService.friends.Exists(friend => friend.id == score.userID))
				&& (timeScope == TimeScope.AllTime || score.date > DateTime.Now.AddDays(-7)));
			found.Sort((a, b) => b.value.CompareTo(a.value));
			scores = found.ToArray();
			callback(true);
		}
	}

	// The game service's data: friends and scores the caller puts in, progress reported to it.
	public static class GameService {
		public static List<UserProfile> friends = new List<UserProfile>();
		public static List<Score> scores = new List<Score>();
		public static Dictionary<string, double> progress = new Dictionary<string, double>();

		public static void Reset () {
			Social.localUser = new LocalUser();
			friends.Clear();
			scores.Clear();
			progress.Clear();
		}
	}
}
