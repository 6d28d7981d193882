/*
 * Default audience choices with explicit values 0 to 3, where NONE is 0 and the default.
 */
using UnityEngine;

public enum FacebookSessionDefaultAudience
{
	NONE = 0,
	ONLY_ME = 1,
	FRIENDS = 2,
	EVERYONE = 3
}
