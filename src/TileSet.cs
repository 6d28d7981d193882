/// <summary>
/// Seven tile set values, numbered zero to six in declaration order, StartingScene last.
/// </summary>
public enum TileSet
{
	Road,
	Roof,
	Yard,
	RoadTerrain,
	RoofTerrain,
	YardTerrain,
	StartingScene
}
