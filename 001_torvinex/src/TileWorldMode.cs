/// <summary>
/// What a world is shown for. Canvas (the player's own village, also called Normal or Play) is
/// the one mode where the player builds.
/// </summary>
public enum TileWorldMode
{
	Normal = 0,
	Canvas = Normal,
	TileWorldMode_Play = Normal,
	Visiting = 1,
	Battle = 2,
	Replay = 3
}
