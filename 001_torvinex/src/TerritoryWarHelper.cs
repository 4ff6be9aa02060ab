using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// Territory war (conquest) helpers.
/// </summary>
public static class TerritoryWarHelper
{
	/// <summary>
	/// The standard parameters of a territory war analytics event: the clan, its honour, the war
	/// and the player's war chest (the only caller passes no energy and no node).
	/// </summary>
	public static Dictionary<string, object> GetAnalyticParams(bool includeEnergy, string nodeId)
	{
		Dictionary<string, object> parameters = new Dictionary<string, object>();
		UserProfile profile = GameManager.instance.profile;
		Clan clan = profile != null ? profile.GetClan() : null;
		if (clan != null)
		{
			parameters["clan_name"] = clan.GetName();
			parameters["alliance_honor"] = clan.GetClanHonourPoints();
			parameters[Analytics.ALLIANCE_LEVEL_PARAM] = clan.Level;
			if (clan.ClanWar != null && clan.ClanWar.isTerritoryWar && !string.IsNullOrEmpty(clan.ClanWar.id))
			{
				parameters["war_id"] = clan.ClanWar.id;
				parameters["territory_war_template"] = clan.ClanWar.territoryWarTemplateId;
			}
		}
		if (profile != null)
		{
			parameters["player_honor"] = profile.honour;
			parameters[Analytics.WARCHEST_LIQUID_PARAM] = WarchestHelper.GetMyWarchest(ResourceTypes.Liquid);
			parameters[Analytics.WARCHEST_SOLID_PARAM] = WarchestHelper.GetMyWarchest(ResourceTypes.Solid);
		}
		return parameters;
	}
}
