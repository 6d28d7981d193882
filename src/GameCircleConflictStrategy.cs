/*
 * Ways to settle a conflict: take the cloud copy, let the player choose, or ignore it.
 */
using UnityEngine;

public enum GameCircleConflictStrategy
{
	AUTO_RESOLVE_TO_CLOUD,
	PLAYER_SELECT,
	AUTO_RESOLVE_TO_IGNORE
}
