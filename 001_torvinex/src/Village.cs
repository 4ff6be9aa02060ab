using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// A stored village layout (a PvE node's defence, or a village for the editor) that can be
/// loaded into a world.
/// </summary>
public class Village
{
	public string name;
	public List<BuildingTO> buildings = new List<BuildingTO>();

	public Village(VillageTO to)
	{
		name = to.name;
		if (to.world != null)
		{
			buildings.AddRange(to.world.buildings);
		}
	}

	/// <summary>
	/// Fills the world's tile map with this village's buildings.
	/// </summary>
	public void PopulateWorld(GameWorld world)
	{
		world.PopulateBuildings(buildings, true);
	}
}
