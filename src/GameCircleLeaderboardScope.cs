/*
 * Leaderboard scopes: friends all-time, or global all-time, daily or weekly.
 */
using UnityEngine;

public enum GameCircleLeaderboardScope
{
	FriendsAllTime,
	GlobalAllTime,
	GlobalDay,
	GlobalWeek
}
