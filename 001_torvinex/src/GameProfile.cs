using System.Collections.Generic;

/// <summary>
/// A profile with a village: the world holding its buildings, which the building look-ups search.
/// </summary>
public abstract class GameProfile : Profile
{
	public GameWorld world;

	/// <summary>
	/// The player's own buildings, or none without a world.
	/// </summary>
	protected List<TileEntity> GetOwnEntities()
	{
		if (world == null || world.tilemap == null)
		{
			return new List<TileEntity>();
		}
		return world.tilemap.getAllEntitiesByOwnerType(OwnerType.Owner_Defence);
	}

	/// <summary>
	/// The first own building of the type, or null.
	/// </summary>
	public override TileEntity FindEntityOfType(string type)
	{
		return GetOwnEntities().Find(entity => entity.template != null && entity.template.type == type);
	}

	public override int FindEntitiesCountOfType(string type)
	{
		return GetOwnEntities().FindAll(entity => entity.template != null && entity.template.type == type).Count;
	}
}
