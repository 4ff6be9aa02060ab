/// <summary>
/// Range checks between tile entities.
/// </summary>
public class DistanceUtils
{
	/// <summary>
	/// Whether any part of the entity's footprint lies within rangeTiles of the other entity
	/// (TileMap's rough distance is measured to the nearest part).
	/// </summary>
	public static bool IsAnyPartInRange(TileEntity entity, float rangeTiles, TileEntity from)
	{
		if (entity == null || from == null)
		{
			return false;
		}
		return TileMap.GetRoughDistance(entity, from) <= rangeTiles;
	}
}
