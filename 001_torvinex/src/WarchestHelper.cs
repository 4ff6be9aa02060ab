using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// Reads the war chest of the player's clan. WarChestTO declares no fields of its own, so its
/// content is read as field 1 (repeated ResourceTO, one entry per resource), which protobuf-net
/// keeps in the message's extension data.
/// </summary>
public static class WarchestHelper
{
	public const int RESOURCES_FIELD = 1;

	/// <summary>
	/// How much of the resource the player's clan war chest holds; 0 without a clan or chest.
	/// </summary>
	public static int GetMyWarchest(ResourceTypes resource)
	{
		UserProfile profile = GameManager.instance.profile;
		Clan clan = profile != null ? profile.GetClan() : null;
		if (clan == null || clan.warChest == null)
		{
			return 0;
		}
		return GetAmount(clan.warChest, resource);
	}

	public static int GetAmount(WarChestTO chest, ResourceTypes resource)
	{
		int total = 0;
		foreach (ResourceTO entry in GetResources(chest))
		{
			if (ResourceTypesUtil.FromTransferObject(entry.resourceType) == resource)
			{
				total += entry.amount;
			}
		}
		return total;
	}

	public static IEnumerable<ResourceTO> GetResources(WarChestTO chest)
	{
		return ProtoBuf.Extensible.GetValues<ResourceTO>(chest, RESOURCES_FIELD);
	}
}
