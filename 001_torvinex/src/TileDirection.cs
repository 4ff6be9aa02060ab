/// <summary>
/// One of the eight grid directions a unit can step in.
/// </summary>
public enum TileDirection
{
	NotDefined,
	North,
	NorthEast,
	East,
	SouthEast,
	South,
	SouthWest,
	West,
	NorthWest
}
