using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// The collectable items a player has found, by collectable id.
/// </summary>
public class UserCollectables
{
	private readonly List<string> collectableIds = new List<string>();

	public void PopulateFromTransferObject(List<string> ids)
	{
		collectableIds.Clear();
		collectableIds.AddRange(ids);
	}

	public List<string> GetCollectableIds()
	{
		return collectableIds;
	}

	/// <summary>
	/// Removes every found collectable that the config puts in the group, as when the group's
	/// reward is claimed.
	/// </summary>
	public void RemoveAllCollectablesFromGroup(CollectableGroup group)
	{
		List<Collectable> all = GameManager.instance.gameConfig.collectables;
		collectableIds.RemoveAll(id => all.Exists(c => c.id == id && c.group == group.id));
	}
}
