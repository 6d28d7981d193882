/*
 * Checks LeaderboardManager against the in-memory game service: loading friends' scores, naming a
 * friend when a score first passes theirs, and reporting achievement progress. Each test builds
 * the same two friends through Leaderboard, changing only sign-in and the age of Ann's score.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using Xunit;

public class LeaderboardTests : GameTest {

	/// <summary>
	/// daysSinceAnnsScore moves Ann's score inside or outside the last seven days; Bo's score is
	/// always 30 days old.
	/// </summary>
	LeaderboardManager Leaderboard (bool signIn, int daysSinceAnnsScore) {
		if (signIn) {
			Social.localUser.Authenticate((success) => {});
		}
		GameService.friends.Add(new UserProfile {id = "ann", userName = "Ann"});
		GameService.friends.Add(new UserProfile {id = "bo", userName = "Bo"});
		GameService.scores.Add(new Score {leaderboardID = LeaderboardManager.distanceLeaderboardID, userID = "ann", value = 100, date = DateTime.Now.AddDays(-daysSinceAnnsScore)});
		GameService.scores.Add(new Score {leaderboardID = LeaderboardManager.distanceLeaderboardID, userID = "bo", value = 200, date = DateTime.Now.AddDays(-30)});
		PlayerPrefs.SetFloat("first_run", 50);
		scene.AddComponent<AchievementsManager>().achievementIDs = new List<string> {"first_run"};
		return scene.AddComponent<LeaderboardManager>();
	}

	[Fact]
	public void FriendsPassedAreNamedOnceAndAgainAfterDroppingBelow () {
		LeaderboardManager leaderboard = Leaderboard(true, 1);
		string log = Output(leaderboard.InitLeaderboard);
		Assert.Contains("ann 100", log);
		Assert.Contains("bo 200", log);
		Assert.Equal(50, GameService.progress["first_run"]);

		// 50 is below both friends, so nobody is named. 150 passes Ann's 100 and names her, and
		// 160 does not name her again. After the score drops to 10, 150 names her anew.
		Assert.Null(leaderboard.CheckForFriendsScore(50));
		Assert.Equal("Ann", leaderboard.CheckForFriendsScore(150));
		Assert.Null(leaderboard.CheckForFriendsScore(160));
		Assert.Equal("Bo", leaderboard.CheckForFriendsScore(250));
		Assert.Null(leaderboard.CheckForFriendsScore(10));
		Assert.Equal("Ann", leaderboard.CheckForFriendsScore(150));
	}

	[Fact]
	public void NobodySignedInLoadsNoFriendsAndNamesNobody () {
		// Without sign-in, the stub's LoadFriends reports failure; the manager logs it and has
		// nobody to name, even at 500.
		LeaderboardManager leaderboard = Leaderboard(false, 1);
		Assert.Contains("failed to load friends", Output(leaderboard.InitLeaderboard));
		Assert.Null(leaderboard.CheckForFriendsScore(500));
	}

	[Fact]
	public void NoFriendScoreThisWeekLoadsNoNames () {
		// Ann's score from 10 days ago leaves no friend score within the week, so nobody is named
		// at 500.
		LeaderboardManager leaderboard = Leaderboard(true, 10);
		leaderboard.InitLeaderboard();
		Assert.Null(leaderboard.CheckForFriendsScore(500));
	}

	[Fact]
	public void FirstInstanceIsKeptAndAchievementsPushOnItsFirstInitOnly () {
		LeaderboardManager first = Leaderboard(true, 1);
		// The second manager's Awake must leave instance pointing at the first.
		scene.AddComponent<LeaderboardManager>();
		Assert.Same(first, LeaderboardManager.instance);

		first.InitLeaderboard();
		// The saved progress rises to 80, yet 50 stays reported after the second InitLeaderboard,
		// so progress is pushed on the first call only.
		PlayerPrefs.SetFloat("first_run", 80);
		first.InitLeaderboard();
		Assert.Equal(50, GameService.progress["first_run"]);
	}
}
