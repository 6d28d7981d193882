/// <summary>
/// Four orientation values, zero to three; each name carries both a turn and a lane meaning.
/// </summary>
public enum TurnOrLaneOrientation
{
	FRONT_OR_CENTER,
	RIGHT,
	BACK_OR_NONE,
	LEFT
}
