/*
 * Records the start of a battle against a defender as an audit change. If a territory node is
 * selected and the profile has both a clan war and a territory war template, it spends war energy
 * and records the node with the energy before and after. If either is missing, it logs an error
 * instead. In both cases the selection is then cleared, so it applies to one battle only.
 */
using com.torvinex.panda.proto;

public class BattleStartCommand : AuditChangeCommand
{
	private string defenderClide;
	
	public BattleStartCommand(string defenderClide)
	{
		this.defenderClide = defenderClide;
	}

	public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
	{
		BattleStartAuditChange change = new BattleStartAuditChange();
		change.defenderClide = defenderClide;

		UserProfile userProfile = GameManager.instance.profile;
		if(userProfile != null)
		{
			// energyBefore is set whenever a profile exists, but energyAfter is set only when
			// energy was actually spent.
			change.energyBefore = userProfile.GetEnergyTo();
			if(!string.IsNullOrEmpty(userProfile.TerritoryNodeSelection))
			{
				TerritoryWarTemplate twt = userProfile.GetTerritoryWarTemplate();
				ClanWar clanWar = userProfile.GetClanWar();
				if(clanWar != null && twt != null)
				{
					change.territoryNodeId = userProfile.TerritoryNodeSelection;
					userProfile.SpendEnergyForWar(clanWar.id);
					change.energyAfter = userProfile.GetEnergyTo();
				}
				else
				{
					Logger.ErrorCh("battle", ErrorCode.TW_BATTLE_START_ERROR, "Tried to start battle with territory node " + userProfile.TerritoryNodeSelection + " selected, but no active territory war");
				}

				userProfile.TerritoryNodeSelection = null;
			}
		}

		baseAuditChange.type = AuditChangeType.BATTLE_START;
		baseAuditChange.battleStart = change;
	}
}
