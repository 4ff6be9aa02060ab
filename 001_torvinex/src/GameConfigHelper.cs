using com.torvinex.panda.proto;

/// <summary>
/// Config helpers: in-app purchase texts and placing a reward building in the village.
/// </summary>
public static class GameConfigHelper
{
	private const long MS_PER_DAY = 24L * 60 * 60 * 1000;

	/// <summary>
	/// Puts a new building of the template on the first free spot of the player's village, built
	/// at once; with expiresDays above 0 it removes itself after that many days. Null when the
	/// template is unknown, there is no village or no spot is free.
	/// </summary>
	public static TileEntity AddTimedBuildingAutoPlace(UserProfile profile, string buildingId, int expiresDays)
	{
		BuildingTemplate template = GameManager.instance.gameConfig.getBuildingTemplate(buildingId, true);
		if (template == null || profile == null || profile.world == null || profile.world.tilemap == null)
		{
			return null;
		}

		TileMap map = profile.world.tilemap;
		TilePosition? spot = FindFreeSpot(map, template.tileWidth, template.tileHeight);
		if (spot == null)
		{
			Logger.WarnCh("config", "No free spot for reward building " + buildingId);
			return null;
		}

		TileEntity entity = template.createEntity(OwnerType.Owner_Defence, null, false);
		entity.SetId(profile.NextItemId());
		entity.SetTilePosition(spot.Value, false);
		profile.world.AddEntity(entity);
		if (expiresDays > 0)
		{
			StructureTileEntityComponent structure = entity.FindComponentType<StructureTileEntityComponent>();
			if (structure != null)
			{
				structure.SetExpireTimeInMillisFromNow(expiresDays * MS_PER_DAY);
			}
		}
		return entity;
	}

	/// <summary>
	/// The first position, row by row, where a width by height footprint is on free tiles.
	/// </summary>
	private static TilePosition? FindFreeSpot(TileMap map, int width, int height)
	{
		width = width > 0 ? width : 1;
		height = height > 0 ? height : 1;
		for (int y = 0; y + height <= map.size.y; y++)
		{
			for (int x = 0; x + width <= map.size.x; x++)
			{
				if (map.IsAreaFree(new TilePosition(x, y), width, height))
				{
					return new TilePosition(x, y);
				}
			}
		}
		return null;
	}

	/// <summary>
	/// The purchase's name text; its id when it has no name key.
	/// </summary>
	public static string GetLocalName(InAppPurchaseTemplate template)
	{
		return Lang.GetString(string.IsNullOrEmpty(template.nameKey) ? template.id : template.nameKey);
	}

	/// <summary>
	/// The purchase's description text; its id when it has no description key.
	/// </summary>
	public static string GetLocalDescription(InAppPurchaseTemplate template)
	{
		return Lang.GetString(string.IsNullOrEmpty(template.descKey) ? template.id : template.descKey);
	}
}
