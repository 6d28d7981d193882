/// <summary>
/// Seventeen tile type values, numbered zero to sixteen in declaration order, TutorialTrigger last.
/// </summary>
public enum TileType
{
	JumpAvoidDeath,
	JumpLeanAvoidDeath,
	JumpSlideAvoidDeath,
	CarRow,
	SlideAvoidDeath,
	Straight,
	StumbleCenter,
	StumbleSide,
	PitRow,
	Turn,
	Exclude,
	ToRoof,
	ToFrontYard,
	TerrainTile,
	FastTurn,
	ToYard,
	TutorialTrigger
}
