using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// The war weapons placed on territory nodes changed; the latest list is kept, never shown.
/// </summary>
public class FeedTerritoryWeaponChange : BaseFeedItem
{
	private static List<ActiveWarWeaponTO> activeWeapons = new List<ActiveWarWeaponTO>();

	private TerritoryNodeWeaponChangeNotificationTO change;

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedTerritoryWeaponChange { change = to.territoryNodeWeaponChange };
	}

	/// <summary>
	/// The weapons on the node, from the latest change.
	/// </summary>
	public static List<ActiveWarWeaponTO> GetWeaponsOnNode(string nodeId)
	{
		return activeWeapons.FindAll(w => w.nodeId == nodeId);
	}

	public override bool Process(bool isHistoric)
	{
		if (!isHistoric && change != null)
		{
			activeWeapons = new List<ActiveWarWeaponTO>(change.weapons);
		}
		return false;
	}
}
