// Stand-in for the game server: the territory war (conquest). A clan that declares a restricted war
// enters the config's territory war (the active one, else the first): one war of that template
// runs at a time, on the territory nodes of its map
// (serverData.json). It takes war weapons on its nodes, a finalised node goes to the sender's clan,
// a node's battle search offers the players of the clan holding it, and at its end the clan holding
// the most territory points wins.
using System.Collections.Generic;
using System.Linq;
using com.torvinex.panda.proto;

public partial class GameServerState
{
	private class TerritoryWar
	{
		public TerritoryWarTemplate template;
		// What each clan in the war is told: the war's id, times and template.
		public ClanWarTO clanWar;
		public TerritoryWarTO state;
		public readonly List<string> clanIds = new List<string>();
		public readonly List<ActiveWarWeaponTO> weapons = new List<ActiveWarWeaponTO>();
	}

	private readonly List<TerritoryWar> territoryWars = new List<TerritoryWar>();
	// The territory node templates of every map (serverData.json).
	private readonly List<TerritoryNodeTemplate> territoryNodes;

	private TerritoryWar WarOf(string clanId)
	{
		return territoryWars.FirstOrDefault(w => w.clanIds.Contains(clanId));
	}

	/// <summary>
	/// The clan with its running territory war, as a clan load reads it.
	/// </summary>
	private RespGetClan ClanWithWar(ClanTO clan)
	{
		TerritoryWar war = WarOf(clan.id);
		return new RespGetClan { clan = clan, clanwar = war != null ? war.clanWar : null, territoryWar = war != null ? war.state : null };
	}

	/// <summary>
	/// The player's state carries the territory war their clan is in (none when it is in none).
	/// </summary>
	private void ShowTerritoryWar(ServerAccount account)
	{
		TerritoryWar war = WarOf(account.Profile.clanId);
		account.state.clanWar = war != null ? war.clanWar : null;
		account.state.territoryWarTO = war != null ? war.state : null;
	}

	/// <summary>
	/// The answer to a war weapon placement, or null for another request.
	/// </summary>
	private BaseResp HandleTerritoryWar(ServerAccount account, BaseReq req, BaseResp ok)
	{
		if (req.reqPlaceWarWeapon != null)
		{
			ReqPlaceWarWeapon place = req.reqPlaceWarWeapon;
			TerritoryWar war = WarOf(account.Profile.clanId);
			if (war == null || war.clanWar.warId != place.territoryWarId)
			{
				return NotFound("no territory war " + place.territoryWarId);
			}
			if (!war.state.nodes.Any(n => n.nodeId == place.territoryNodeId))
			{
				return NotFound("no node " + place.territoryNodeId + " in war " + place.territoryWarId);
			}
			if (!war.template.weaponTypes.Contains(place.weaponId))
			{
				return NotFound("no weapon " + place.weaponId + " in war " + place.territoryWarId);
			}
			war.weapons.Add(new ActiveWarWeaponTO { weaponId = place.weaponId, ownerClanId = account.Profile.clanId, nodeId = place.territoryNodeId });
			ok.respPlaceWarWeapon = new RespPlaceWarWeapon { placementResult = WarWeaponPlaceResult.success };
			ok.respPlaceWarWeapon.activeWarWeapons.AddRange(war.weapons);
			return ok;
		}
		return null;
	}

	/// <summary>
	/// The clan enters the running war of the config's territory war (a new one when none runs), and
	/// its members hear of it by a territory war start notification.
	/// </summary>
	private void EnterTerritoryWar(ClanTO clan)
	{
		string activeId = config != null && config.globalSettings != null ? config.globalSettings.activeTerritoryWarTemplateId : null;
		TerritoryWarTemplate template = config != null ? config.territoryWars.FirstOrDefault(t => t.id == activeId) ?? config.territoryWars.FirstOrDefault() : null;
		if (template == null || WarOf(clan.id) != null)
		{
			return;
		}
		TerritoryWar war = territoryWars.FirstOrDefault(w => w.template == template);
		if (war == null)
		{
			nextId++;
			long now = Now();
			war = new TerritoryWar { template = template, state = new TerritoryWarTO { territoryWarTemplateId = template.id } };
			war.clanWar = new ClanWarTO { warId = "war" + nextId, starttime = now, endtime = now + (long)(template.warTimeMinutes * 60000), clanwarStatus = ClanWarStatusTO.CLAN_WAR_REGULAR, isTerritoryWar = true, territoryWarTemplateId = template.id };
			war.state.nodes.AddRange(territoryNodes.Where(n => n.territoryMapId == template.territoryMapId).Select(n => new TerritoryNodeTO { nodeId = n.id }));
			territoryWars.Add(war);
		}
		war.clanIds.Add(clan.id);
		foreach (ClanMemberTO member in clan.members)
		{
			ShowTerritoryWar(FindByClide(member.clide));
		}
		NotifyClan(clan, () => new NotificationTO { notificationType = NotificationType.TERRITORY_WAR_START, territoryWarStarted = new TerritoryWarStartNotificationTO { clanWar = war.clanWar, territoryWar = war.state } });
	}

	private void NotifyClan(ClanTO clan, System.Func<NotificationTO> notification, System.Func<ProfileTO, bool> only = null)
	{
		foreach (ClanMemberTO member in clan.members.Where(m => only == null || only(FindByClide(m.clide).Profile)))
		{
			Notify(member.clide, notification());
		}
	}

	/// <summary>
	/// A restricted war declaration enters the player's clan in the territory war; a finalised node
	/// of the clan's war goes to the clan, and the war's clans hear of it.
	/// </summary>
	private void ApplyTerritoryWarAudit(ServerAccount account, BaseAuditChange change)
	{
		ClanTO clan;
		if (string.IsNullOrEmpty(account.Profile.clanId) || !clans.TryGetValue(account.Profile.clanId, out clan))
		{
			return;
		}
		if (change.declareWar != null && change.declareWar.declareType == DeclareTypeTO.DECLARE_RESTRICTED_WAR)
		{
			// The clan's members hear who declared, then that the war started.
			NotifyClan(clan, () => new NotificationTO { notificationType = NotificationType.CLAN_WAR_DECLARED, warDeclared = new ClanWarDeclaredTO { initiatorClide = account.clide, initiatorName = account.Profile.username, declaredTime = Now(), declareType = change.declareWar.declareType } });
			EnterTerritoryWar(clan);
		}
		TerritoryWar war = WarOf(clan.id);
		TerritoryNodeTO node = change.finaliseTerritoryNode != null && war != null && war.clanWar.warId == change.finaliseTerritoryNode.warId
			? war.state.nodes.FirstOrDefault(n => n.nodeId == change.finaliseTerritoryNode.nodeId) : null;
		if (node != null)
		{
			node.ownedClanId = clan.id;
			foreach (string clanId in war.clanIds.Where(clans.ContainsKey))
			{
				NotifyClan(clans[clanId], () => new NotificationTO { notificationType = NotificationType.ALLIANCE_HQ_CHANGE, territoryNodeClanChange = new TerritoryNodeClanChangeNotificationTO { clanId = clan.id, nodeId = node.nodeId, points = NodePoints(node.nodeId), owned = true } });
			}
		}
	}

	private int NodePoints(string nodeId)
	{
		TerritoryNodeTemplate template = territoryNodes.FirstOrDefault(n => n.id == nodeId);
		return template != null ? template.territoryPoints : 0;
	}

	/// <summary>
	/// The battle search of a node of the player's clan's war: the players of the clan holding it.
	/// </summary>
	private BaseResp NodeDefenders(ServerAccount account, string nodeId, BaseResp ok)
	{
		TerritoryWar war = WarOf(account.Profile.clanId);
		TerritoryNodeTO node = war != null ? war.state.nodes.FirstOrDefault(n => n.nodeId == nodeId) : null;
		if (node == null)
		{
			return NotFound("no territory war holds node " + nodeId);
		}
		ok.respPlayersToAttack = new RespPlayersToAttack();
		ok.respPlayersToAttack.otherPlayers.AddRange(Others(account).Where(a => !string.IsNullOrEmpty(node.ownedClanId) && a.Profile.clanId == node.ownedClanId).Select(a => new PlayerRivalTO { playerState = a.state }));
		return ok;
	}

	/// <summary>
	/// Ends the wars whose time is up: each clan's territory points are those of the nodes it holds,
	/// the clan with the most (any) wins, and every clan's members hear the results.
	/// </summary>
	private void FinishTerritoryWars()
	{
		foreach (TerritoryWar war in territoryWars.Where(w => Now() >= w.clanWar.endtime).ToList())
		{
			territoryWars.Remove(war);
			foreach (ServerAccount member in byClide.Values.Where(a => war.clanIds.Contains(a.Profile.clanId)))
			{
				ShowTerritoryWar(member);
			}
			TerritoryWarFinishedResultsTO results = new TerritoryWarFinishedResultsTO { maxTerritoryPoints = war.state.nodes.Sum(n => NodePoints(n.nodeId)) };
			List<ClanTO> fought = war.clanIds.Where(clans.ContainsKey).Select(id => clans[id]).ToList();
			results.clanResults.AddRange(fought.Select(c => new TerritoryWarFinishedClanResultTO { clanId = c.id, territoryPoints = war.state.nodes.Where(n => n.ownedClanId == c.id).Sum(n => NodePoints(n.nodeId)) }).OrderByDescending(r => r.territoryPoints));
			foreach (ClanTO clan in fought)
			{
				clan.territoryWarsFought++;
				if (results.clanResults[0].territoryPoints > 0 && results.clanResults[0].clanId == clan.id)
				{
					clan.territoryWarsWon++;
				}
				NotifyClan(clan, () => new NotificationTO { notificationType = NotificationType.TERRITORY_WAR_STOP, territoryWarFinished = new TerritoryWarFinishedNotificationTO { clanWar = war.clanWar, territoryWarFinishedResults = results } });
			}
		}
	}
}
