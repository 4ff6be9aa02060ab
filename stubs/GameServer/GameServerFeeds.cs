// Stand-in for the game server: the players' notifications (rewards, top-ups, feed items it holds
// for them) and how it delivers them, the prize gachas, and the shop purchases it records.
using System;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.panda.proto;

public partial class GameServerState
{
	private const int HISTORY_SIZE = 100;
	private long lastSequence;
	private readonly Random gachaRandom = new Random();

	/// <summary>
	/// Holds a notification for the player (as an admin tool or another player's action would):
	/// it goes out with their next audit reply, and stays in their history until they process it.
	/// Stamps the time and sequenced timestamp when not set.
	/// </summary>
	public NotificationTO Notify(string clide, NotificationTO notification)
	{
		lock (sync)
		{
			ServerAccount account = FindByClide(clide);
			if (account == null)
			{
				throw new ArgumentException("no player " + clide);
			}
			long now = Now();
			if (notification.timestamp == 0)
			{
				notification.timestamp = now;
			}
			if (string.IsNullOrEmpty(notification.sequencedTimestamp))
			{
				lastSequence = Math.Max(lastSequence + 1, now * 1000);
				notification.sequencedTimestamp = lastSequence.ToString("D19");
			}
			account.notifications.Add(notification);
			account.pendingNotifications.Add(notification);
			return notification;
		}
	}

	/// <summary>
	/// The notifications not yet sent to the player; they count as sent from now on.
	/// </summary>
	private static NotificationsTO TakeLiveNotifications(ServerAccount account)
	{
		NotificationsTO live = new NotificationsTO();
		live.notifications.AddRange(account.pendingNotifications);
		account.pendingNotifications.Clear();
		return live;
	}

	/// <summary>
	/// At login the whole history goes along, so nothing is pending any more.
	/// </summary>
	private static NotificationsTO LoginHistory(ServerAccount account)
	{
		account.pendingNotifications.Clear();
		return History(account, 0).historicNotifications;
	}

	/// <summary>
	/// The latest notifications before endTime (any time when 0), oldest first; startTime is where
	/// the slice begins (0 when it holds the whole history).
	/// </summary>
	private static RespGetNotifications History(ServerAccount account, long endTime)
	{
		List<NotificationTO> held = account.notifications.Where(n => endTime <= 0 || n.timestamp < endTime).ToList();
		List<NotificationTO> slice = held.Skip(Math.Max(0, held.Count - HISTORY_SIZE)).ToList();
		RespGetNotifications resp = new RespGetNotifications { historicNotifications = new NotificationsTO() };
		resp.startTime = slice.Count < held.Count ? slice[0].timestamp : 0;
		resp.historicNotifications.notifications.AddRange(slice);
		return resp;
	}

	/// <summary>
	/// The answer to a shop request (the prize gacha), or null for another request.
	/// </summary>
	private BaseResp HandleShop(ServerAccount account, BaseReq req, BaseResp ok)
	{
		if (req.reqClaimGacha != null)
		{
			return ClaimGacha(account, req.reqClaimGacha.gachaId, ok);
		}
		return null;
	}

	/// <summary>
	/// Claims a gacha that is open and recharged: a reward of that gacha picked by its
	/// probabilityPoints (a winOnce reward already won is left out), recorded on the player.
	/// </summary>
	private BaseResp ClaimGacha(ServerAccount account, string gachaId, BaseResp ok)
	{
		GachaTemplate gacha = config != null ? config.gachas.FirstOrDefault(g => g.id == gachaId) : null;
		if (gacha == null)
		{
			return NotFound("no gacha " + gachaId);
		}
		long now = Now();
		if ((gacha.startTimeMs > 0 && now < gacha.startTimeMs) || (gacha.endTimeMs > 0 && now >= gacha.endTimeMs))
		{
			return Error("gacha " + gachaId + " is not open");
		}
		ProfileDataTO data = account.state.profileData ?? (account.state.profileData = new ProfileDataTO());
		GachaClaimTimeTO claim = data.gachaClaimTimes.FirstOrDefault(c => c.gachaTemplateId == gachaId);
		if (claim != null && now < claim.lastClaimedTime + gacha.rechargeTimeSeconds * 1000L)
		{
			return Error("gacha " + gachaId + " is recharging");
		}
		List<GachaRewardTemplate> rewards = config.gachaRewards.Where(r => r.gachaId == gachaId && r.probabilityPoints > 0
			&& !(r.winOnce && data.claimedGachaRewardIds.Contains(r.id))).ToList();
		if (rewards.Count == 0)
		{
			return NotFound("gacha " + gachaId + " has no reward left");
		}
		int roll = gachaRandom.Next(rewards.Sum(r => r.probabilityPoints));
		GachaRewardTemplate won = rewards.First(r => (roll -= r.probabilityPoints) < 0);
		if (claim == null)
		{
			claim = new GachaClaimTimeTO { gachaTemplateId = gachaId };
			data.gachaClaimTimes.Add(claim);
		}
		claim.lastClaimedTime = now;
		data.claimedGachaRewardIds.Add(won.id);
		ok.respClaimGacha = new RespClaimGacha { gachaRewardTemplateId = won.id };
		return ok;
	}

	/// <summary>
	/// What shop and notification audits change on the server: shields bought, tokens bought,
	/// starter pack pop-ups, and processed notifications (no longer held; a trophy adjustment
	/// applies its trophies, a resource reward its gas, an admin's respec frees the spent skill
	/// points, a building reward puts its building, a building upgrade reward upgrades the building).
	/// </summary>
	private void ApplyShopAudit(ServerAccount account, BaseAuditChange change)
	{
		ProfileTO profile = account.Profile;
		ProfileDataTO data = account.state.profileData ?? (account.state.profileData = new ProfileDataTO());
		if (change.buyShield != null)
		{
			ShieldTemplate shield = config != null ? config.shields.FirstOrDefault(s => s.id == change.buyShield.shieldId) : null;
			if (shield != null)
			{
				profile.shieldExpiry = Math.Max(Now(), profile.shieldExpiry) + shield.shieldMinutes * 60000L;
			}
		}
		if (change.buyRewardToken != null && !data.rewardTokenIds.Contains(change.buyRewardToken.RewardTokenId))
		{
			data.rewardTokenIds.Add(change.buyRewardToken.RewardTokenId);
		}
		if (change.setPackLastPopUpTime != null)
		{
			StarterPackDetailsTO pack = data.starterPacks.FirstOrDefault(p => p.inAppPurchaseId == change.setPackLastPopUpTime.starterPackId);
			if (pack != null)
			{
				pack.lastPopUpTime = ChangeTime(change);
			}
		}
		if (change.processQueuedNotification != null)
		{
			NotificationTO processed = account.notifications.FirstOrDefault(n => n.sequencedTimestamp == change.processQueuedNotification.sequencedTimestamp);
			if (processed != null)
			{
				account.notifications.Remove(processed);
				account.pendingNotifications.Remove(processed);
				if (processed.adminTrophyAdjustNotification != null)
				{
					profile.trophy += processed.adminTrophyAdjustNotification.trophies;
				}
				if (processed.resourceRewardNotification != null && processed.resourceRewardNotification.resource != null)
				{
					AddUncounted(profile, change, processed.resourceRewardNotification.resource.resourceType, processed.resourceRewardNotification.resource.amount);
				}
				if (processed.notificationType == NotificationType.ADMIN_RESPEC)
				{
					profile.skillPointsAvailable += profile.skillPointsSpent;
					profile.skillPointsSpent = 0;
					account.state.personalPerks.Clear();
				}
			}
			PutBuilding(account.state.world, change.processQueuedNotification.buildingAdded);
			BuildingUpgradedTO upgraded = change.processQueuedNotification.buildingUpgraded;
			BuildingTO building = upgraded != null ? account.state.world.buildings.FirstOrDefault(b => b.id == upgraded.id) : null;
			if (building != null)
			{
				// Upgraded at once, as a level upgrade: any boost ends.
				building.refID = upgraded.targetRefId;
				building.boostFinishTime = 0;
			}
		}
	}
}
