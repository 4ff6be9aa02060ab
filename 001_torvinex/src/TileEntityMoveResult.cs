/// <summary>
/// Payload of ArrivedAtTile: whether the step onto newTile succeeded or was blocked.
/// </summary>
public class TileEntityMoveResult
{
	public bool success;
	public bool stuck;
	public TilePosition newTile;
}
