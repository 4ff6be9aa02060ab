// Stand-in for the game server: what it keeps of troops, troop upgrades and variations, heroes,
// troop donations, energy, personal perks and map-node progress, from the requests and audits the
// client sends.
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
		return Donate(account, req.reqDonateTroop.requesterClide, req.reqDonateTroop.troopRefID, req.reqDonateTroop.variationRefId) ? ok
			: NotFound("no player " + req.reqDonateTroop.requesterClide);
	}

	/// <summary>
	/// A donated troop joins the requester's donated troops; false when there is no such player.
	/// </summary>
	private bool Donate(ServerAccount account, string requesterClide, string troopRefID, string variationRefId)
	{
		ServerAccount requester = FindByClide(requesterClide);
		if (requester == null)
		{
			return false;
		}
		requester.state.donatedTroops.Add(new TroopDonationTO
		{
			requesterClide = requester.clide,
			donatorClide = account.clide,
			donatorName = account.Profile.username,
			troopRefID = troopRefID,
			variationRefId = variationRefId,
			timestamp = Now()
		});
		return true;
	}

	/// <summary>
	/// Keeps the troops counted after the change, a troop's new level, a variation's new level and
	/// the variation a troop type uses (in the profile's tags, as the client keeps them), a donated
	/// troop, a troop deployed in a battle, the recharged energy and that a territory-war battle
	/// spent, the heroes' upgrades and healing, a gained perk (one level per type) with the skill
	/// points after it, and a completed node's progress and reward token (the node the player's
	/// friends see them on).
	/// </summary>
	private void ApplyTroopAudit(ServerAccount account, BaseAuditChange change)
	{
		// Commands that check troops send the counts before and after; the level held for a troop
		// type stays.
		if (change.troopsBefore.Count > 0 || change.troopsAfter.Count > 0)
		{
			foreach (TroopTO after in change.troopsAfter)
			{
				TroopTO held = account.state.troops.FirstOrDefault(t => t.type == after.type);
				after.level = held != null ? held.level : after.level;
			}
			account.state.troops.Clear();
			account.state.troops.AddRange(change.troopsAfter);
		}
		FinishUpgradingTroopAuditChange upgrade = change.finishUpgradeTroop;
		if (upgrade != null && upgrade.upgradeType == UpgradeType.TROOP)
		{
			TroopTO troop = account.state.troops.FirstOrDefault(t => t.type == upgrade.targetRefType);
			if (troop == null)
			{
				account.state.troops.Add(troop = new TroopTO { type = upgrade.targetRefType });
			}
			troop.level = upgrade.newLevel;
		}
		else if (upgrade != null && upgrade.upgradeType == UpgradeType.TROOP_VARIATION)
		{
			int level;
			int.TryParse(Tag(account.Profile, UserProfile.TAG_VARIATION_LEVEL + upgrade.targetRefType), out level);
			SetTag(account.Profile, UserProfile.TAG_VARIATION_LEVEL + upgrade.targetRefType, (level + 1).ToString());
		}
		if (change.switchTroopVariant != null)
		{
			SetTag(account.Profile, UserProfile.TAG_ACTIVE_VARIATION + change.switchTroopVariant.troopType, change.switchTroopVariant.variantId);
		}
		if (change.donateTroop != null)
		{
			Donate(account, change.donateTroop.requesterClide, change.donateTroop.troopRefID, change.donateTroop.variationRefId);
		}
		if (change.rechargeEnergy != null && change.rechargeEnergy.newEnergyState != null)
		{
			account.Profile.energy = change.rechargeEnergy.newEnergyState;
		}
		if (change.battleStart != null && change.battleStart.energyAfter != null)
		{
			account.Profile.energy = change.battleStart.energyAfter;
		}
		if (change.battleUpdate != null)
		{
			// A troop deployed in a battle (a free one aside) leaves the attacker's army.
			foreach (AddUnitTO unit in change.battleUpdate.battleInputs.Where(i => i.addUnit != null && !i.addUnit.freeUnit).Select(i => i.addUnit))
			{
				TroopTemplateTo template = config != null ? config.troops.FirstOrDefault(t => t.entityTo != null && t.entityTo.id == unit.unitID) : null;
				TroopTO troop = template != null ? account.state.troops.FirstOrDefault(t => t.type == template.entityTo.type) : null;
				if (troop != null)
				{
					troop.count = System.Math.Max(0, troop.count - 1);
				}
			}
		}
		ApplyHeroAudit(account, change);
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
			account.Profile.lastActiveNodeId = change.completeNode.nodeProgress.nodeId;
		}
		// A completed node's reward token, or one a login found missing and refreshed, is the player's.
		string nodeId = change.completeNode != null && change.completeNode.nodeProgress != null ? change.completeNode.nodeProgress.nodeId
			: change.refreshNodeReward != null ? change.refreshNodeReward.nodeId : null;
		NodeTemplate node = config != null && nodeId != null ? config.nodes.FirstOrDefault(n => n.id == nodeId) : null;
		if (node != null && !string.IsNullOrEmpty(node.rewardTokenId) && !account.state.profileData.rewardTokenIds.Contains(node.rewardTokenId))
		{
			account.state.profileData.rewardTokenIds.Add(node.rewardTokenId);
		}
	}

	/// <summary>
	/// A hero starts upgrading for its template's upgrade time (the player's hero of that type
	/// from then on); a skipped or finished upgrade reaches the next level; healing is paid for.
	/// </summary>
	private void ApplyHeroAudit(ServerAccount account, BaseAuditChange change)
	{
		string type = change.startUpgradingHero != null ? change.startUpgradingHero.heroType
			: change.skipUpgradingHero != null ? change.skipUpgradingHero.heroType
			: change.finishUpgradingHero != null ? change.finishUpgradingHero.heroType : null;
		HeroTO hero = account.state.heroes.FirstOrDefault(h => h.type == type || (change.skipHeroRecharge != null && HeroTemplateId(h) == change.skipHeroRecharge.heroId));
		if (hero == null && change.startUpgradingHero != null)
		{
			account.state.heroes.Add(hero = new HeroTO { type = type, level = 1 });
		}
		if (hero == null)
		{
			return;
		}
		if (change.startUpgradingHero != null)
		{
			HeroTemplate template = HeroTemplateOf(hero);
			hero.upgradeFinishTime = ChangeTime(change) + (template != null ? template.upgradeTime * 1000L : 0);
		}
		else if (hero.upgradeFinishTime > 0 && (change.skipUpgradingHero != null || change.finishUpgradingHero != null))
		{
			hero.level++;
			hero.upgradeFinishTime = 0;
		}
		if (change.skipHeroRecharge != null)
		{
			hero.rechargeFinishTime = 0;
		}
	}

	private HeroTemplate HeroTemplateOf(HeroTO hero)
	{
		return config != null ? config.heroes.FirstOrDefault(t => t.heroType == hero.type && t.heroLevel == hero.level) : null;
	}

	/// <summary>
	/// The id the client names the hero by: its template's, or type + level without one.
	/// </summary>
	private string HeroTemplateId(HeroTO hero)
	{
		HeroTemplate template = HeroTemplateOf(hero);
		return template != null ? template.id : hero.type + hero.level;
	}

	/// <summary>
	/// The value of the profile's tag "name=value", or null.
	/// </summary>
	private static string Tag(ProfileTO profile, string name)
	{
		string tag = profile.tags.FirstOrDefault(t => t.StartsWith(name + "="));
		return tag != null ? tag.Substring(name.Length + 1) : null;
	}

	/// <summary>
	/// Sets the profile's tag "name=value" (removes it for an empty value).
	/// </summary>
	private static void SetTag(ProfileTO profile, string name, string value)
	{
		profile.tags.RemoveAll(t => t.StartsWith(name + "="));
		if (!string.IsNullOrEmpty(value))
		{
			profile.tags.Add(name + "=" + value);
		}
	}
}
