/// <summary>
/// How a tile stops a walking unit: free, blocked, or blocked by a wall that can be looked past.
/// </summary>
public enum BlockType
{
	not_blocked,
	blocked,
	wall
}
