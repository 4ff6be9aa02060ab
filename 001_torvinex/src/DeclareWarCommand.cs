/*
 * Declares a war for the player's clan. It updates the local clan war state with the declare type,
 * tracks one of two analytics events depending on that type, and fills a declare-war audit
 * carrying the type.
 */
using System.Collections.Generic;
using com.torvinex.panda.proto;

public class DeclareWarCommand : AuditChangeCommand 
{
	private DeclareTypeTO dType;
	
	public DeclareWarCommand(DeclareTypeTO declareType)
	{
		this.dType = declareType;
	}
	
	public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
	{
		Clan myclan = GameManager.instance.profile.GetClan();
		ClanWar clanwar = myclan.ClanWar;
		// The profile must belong to a clan with a ClanWar. The local state changes before the
		// audit is filled.
		clanwar.DeclaredWar(dType);
		
		// Restricted wars report a conquest event with clan level, the player's Gas resource, both
		// war chest balances and player honour. Every other type reports a shorter event with only
		// clan name and alliance honour.
		if (this.dType == DeclareTypeTO.DECLARE_RESTRICTED_WAR)
		{
			string eventName = "conquest_declared";
			Dictionary<string, object> eventParams = new Dictionary<string, object>();
			eventParams.Add("clan_name", myclan.GetName());
			eventParams.Add("alliance_honor", myclan.GetClanHonourPoints());
			eventParams.Add(Analytics.ALLIANCE_LEVEL_PARAM, myclan.Level);
			eventParams.Add(Analytics.ONYX_PARAM, GameManager.instance.profile.GetResource(ResourceTypes.Gas));
			eventParams.Add(Analytics.WARCHEST_LIQUID_PARAM, WarchestHelper.GetMyWarchest(ResourceTypes.Liquid));
			eventParams.Add(Analytics.WARCHEST_SOLID_PARAM, WarchestHelper.GetMyWarchest(ResourceTypes.Solid));
			eventParams.Add("player_honor", GameManager.instance.profile.honour);
			Analytics.TrackEvent(eventName, eventParams);
		}
		else
		{
			string warDeclareAnalyticEvent = "war_declared";
			Dictionary<string, object> warDecalreAnalyticParams = new Dictionary<string, object>();
			warDecalreAnalyticParams.Add("clan_name",myclan.GetName());
			warDecalreAnalyticParams.Add("alliance_honor",myclan.GetClanHonourPoints());
			Analytics.TrackEvent(warDeclareAnalyticEvent,warDecalreAnalyticParams);
		}

		DeclareWar declareWar = new DeclareWar();
		declareWar.declareType = dType;
		baseAuditChange.type = AuditChangeType.AUDIT_DECLARE_WAR;
		baseAuditChange.declareWar = declareWar;
	}
	
}
