using System;
using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// A world map node fought as a battle against a stored village. The node can give the village
/// resources and defending troops, lend the attacker troops, and keeps the result of the battle.
/// Troop lists in the template read "troopId:count,troopId:count".
/// </summary>
public class BattleNode : Node
{
	private static Random promptRandom = new Random();

	public BattleNode(NodeTemplate template) : base(template)
	{
	}

	/// <summary>
	/// Shows one of the comma separated prompt keys at random; onClosed runs when it is dismissed.
	/// </summary>
	public static void PickRandomPrompt(string prompts, Action onClosed)
	{
		string[] keys = StringUtils.SplitByComma(prompts);
		List<string> usable = new List<string>();
		foreach (string key in keys)
		{
			if (!string.IsNullOrEmpty(key.Trim()))
			{
				usable.Add(key.Trim());
			}
		}
		if (usable.Count == 0)
		{
			if (onClosed != null)
			{
				onClosed();
			}
			return;
		}
		string text = Lang.GetString(usable[promptRandom.Next(usable.Count)]);
		if (onClosed == null)
		{
			BasicDialog.Show(text);
		}
		else
		{
			BasicDialog.Show(text, Lang.GetString("OK"), delegate (bool clickedOk) { onClosed(); }, false);
		}
	}

	public static Dictionary<string, int> ParseTroopList(string troops)
	{
		Dictionary<string, int> result = new Dictionary<string, int>();
		if (string.IsNullOrEmpty(troops))
		{
			return result;
		}
		foreach (string entry in troops.Split(','))
		{
			string[] parts = entry.Trim().Split(':');
			if (parts[0].Length == 0)
			{
				continue;
			}
			int count = 1;
			if (parts.Length > 1 && !int.TryParse(parts[1].Trim(), out count))
			{
				Logger.WarnCh("battle", "Bad troop count in node troop list entry '" + entry + "'");
				continue;
			}
			int current;
			result.TryGetValue(parts[0], out current);
			result[parts[0]] = current + count;
		}
		return result;
	}

	public void ApplyPlayerTroopAvailabilityToBattle(BattleManager battle)
	{
		foreach (KeyValuePair<string, int> troop in ParseTroopList(nodeTemplate.playerTroops))
		{
			battle.AddGivenTroops(troop.Key, troop.Value);
		}
	}

	public void GiveResources(UserProfile owner)
	{
		if (nodeTemplate.battleResourcesSolid > 0)
		{
			owner.AddResource(new Cost(nodeTemplate.battleResourcesSolid, ResourceTypes.Solid));
		}
		if (nodeTemplate.battleResourcesLiquid > 0)
		{
			owner.AddResource(new Cost(nodeTemplate.battleResourcesLiquid, ResourceTypes.Liquid));
		}
	}

	/// <summary>
	/// Places the node's defending troops in the owner's world, around the middle of the map.
	/// </summary>
	public void GiveDefensiveTroops(UserProfile owner)
	{
		GameWorld world = owner.world;
		if (world == null)
		{
			return;
		}
		TilePosition centre = new TilePosition(world.tilemap.size.x / 2, world.tilemap.size.y / 2);
		foreach (KeyValuePair<string, int> troop in ParseTroopList(nodeTemplate.defensiveTroops))
		{
			TroopTemplate template = GameManager.instance.gameConfig.getTroopTemplate(troop.Key, true);
			if (template == null)
			{
				continue;
			}
			for (int i = 0; i < troop.Value; i++)
			{
				TileEntity unit = BattleManager.CreateUnit(template, OwnerType.Owner_Defence, null);
				unit.SetTilePosition(world.tilemap.FindFreeTileNear(centre), false);
				world.AddEntity(unit);
			}
		}
	}

	/// <summary>
	/// Keeps what the finished battle cost and won, for CompleteNodeCommand.
	/// </summary>
	public void RecordBattle(BattleManager battle, BattleOutcome outcome)
	{
		troopsSpent = new Dictionary<string, int>(battle.GetTroopsSpent());
		attackDonatedTroopsUsed = battle.HasSpentDonatedAttackingTroops();
		heroDamageTaken = new List<HeroDamageTO>(outcome.heroDamage);
		spentBonusCamps = new List<SpentCampTO>(battle.GetSpentBonusCamps());
		starsEarned = outcome.stars;
		solidStolen = outcome.solidStolen;
		liquidStolen = outcome.liquidStolen;
	}
}
