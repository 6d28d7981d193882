/// <summary>
/// Seven tile format values, numbered zero to six in declaration order.
/// </summary>
public enum TileFormat
{
	terrain,
	straight,
	turn,
	pit,
	trench,
	specific,
	any
}
