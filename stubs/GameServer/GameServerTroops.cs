// Stand-in for the game server: what it keeps of troop donations, personal perks and map-node
// progress, from the requests and audits the client sends.
using System.Linq;
using com.torvinex.panda.proto;

public partial class GameServerState
{
	/// <summary>
	/// A troop donated by RPC joins the requester's donated troops; null for other requests.
	/// </summary>
	private BaseResp HandleTroopEvents(ServerAccount account, BaseReq req, BaseResp ok)
	{
		if (req.reqDonateTroop == null)
		{
			return null;
		}
		ServerAccount requester = FindByClide(req.reqDonateTroop.requesterClide);
		if (requester == null)
		{
			return NotFound("no player " + req.reqDonateTroop.requesterClide);
		}
		requester.state.donatedTroops.Add(new TroopDonationTO
		{
			requesterClide = requester.clide,
			donatorClide = account.clide,
			donatorName = account.Profile.username,
			troopRefID = req.reqDonateTroop.troopRefID,
			variationRefId = req.reqDonateTroop.variationRefId,
			timestamp = Now()
		});
		return ok;
	}

	/// <summary>
	/// Keeps a gained perk (one level per type) with the skill points after it, and a completed
	/// node's progress.
	/// </summary>
	private void ApplyTroopAudit(ServerAccount account, BaseAuditChange change)
	{
		if (change.gainPerk != null)
		{
			account.state.personalPerks.RemoveAll(p => p.type == change.gainPerk.perkType);
			account.state.personalPerks.Add(new PersonalPerkTO { type = change.gainPerk.perkType, level = change.gainPerk.level });
			account.Profile.skillPointsAvailable = change.gainPerk.skillPointsAvailableAfter;
			account.Profile.skillPointsSpent = change.gainPerk.skillPointsSpentAfter;
		}
		if (change.completeNode != null && change.completeNode.nodeProgress != null)
		{
			account.state.nodeProgress.RemoveAll(p => p.nodeId == change.completeNode.nodeProgress.nodeId);
			account.state.nodeProgress.Add(change.completeNode.nodeProgress);
		}
	}
}
