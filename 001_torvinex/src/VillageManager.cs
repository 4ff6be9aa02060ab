using System.Collections.Generic;

/// <summary>
/// Keeps the villages fetched from the server by id, so a node's village is fetched once.
/// </summary>
public class VillageManager
{
	private static VillageManager instance;
	private Dictionary<string, Village> villages = new Dictionary<string, Village>();

	public static VillageManager GetInstance()
	{
		if (instance == null)
		{
			instance = new VillageManager();
		}
		return instance;
	}

	public Village GetVillageInMemory(string villageId)
	{
		Village village;
		if (villageId != null && villages.TryGetValue(villageId, out village))
		{
			return village;
		}
		return null;
	}

	/// <summary>
	/// Hands the village to callback, from memory or else fetched with GetVillageCommand.
	/// </summary>
	public void GetVillage(string villageId, VillageCallback callback)
	{
		Village village = GetVillageInMemory(villageId);
		if (village != null)
		{
			callback(village);
			return;
		}
		new GetVillageCommand(villageId, delegate (Village fetched)
		{
			if (fetched != null)
			{
				villages[villageId] = fetched;
			}
			callback(fetched);
		}).execute();
	}
}
