/*
 * Server results come in through PopulateFromTransferObject, which marks the outcome as known. The
 * recorded inputs come in separately through PopulateReplayFromTO, so a replay can exist without a
 * known result. Stars are always worked out on the client from the damage percent, using the
 * config's thresholds.
 */
using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// The result of one attack: from the server for attacks on the player, or from a BattleManager
/// for the player's own attack, with the recorded inputs to replay it.
/// </summary>
public class BattleOutcome
{
	public int damagePercent;
	public int stars;
	public bool castleDestroyed;
	public int solidStolen;
	public int liquidStolen;
	public string stolenCollectableId;
	public bool retreated;
	public Dictionary<string, int> troopsSpent = new Dictionary<string, int>();
	public List<HeroDamageTO> heroDamage = new List<HeroDamageTO>();

	public string replayId;
	public long contentTime;
	public BattleInputReplay inputReplay;
	public bool isPve;
	public bool outcomeKnown;
	public string battleNodeId;
	public TerritoryNode TerritoryNode;

	public void PopulateFromTransferObject(BattleResultTO to)
	{
		damagePercent = to.damagePercent;
		castleDestroyed = to.castleDestroyed;
		// Stars come from damagePercent, not from the transfer object; with the default
		// thresholds, 80% gives 2 stars.
		stars = StarsForDamage(damagePercent);
		// If the defender total is 0 or less, the per-building thefts are summed instead; thefts
		// of 300 and 200 give 500.
		solidStolen = to.solidStolenFromDefender > 0 ? to.solidStolenFromDefender : SumTheft(to.stolenSolid);
		liquidStolen = to.liquidStolenFromDefender > 0 ? to.liquidStolenFromDefender : SumTheft(to.stolenLiquid);
		stolenCollectableId = to.collectableWasStolen ? to.stolenCollectableId : null;
		// Clearing first keeps a reused outcome from keeping old troop types; if a troop type
		// repeats, its last quantity wins.
		troopsSpent.Clear();
		foreach (SpentTroopTypeTO spent in to.troopsSpent)
		{
			troopsSpent[spent.troopType] = spent.quantity;
		}
		heroDamage = new List<HeroDamageTO>(to.attackerHeroDamage);
		replayId = to.replayID;
		contentTime = to.contentTime;
		isPve = false;
		outcomeKnown = true;
		if (!string.IsNullOrEmpty(to.territoryNodeId))
		{
			// Only the id is set on this template; its other fields keep their defaults.
			TerritoryNodeTemplate template = new TerritoryNodeTemplate();
			template.id = to.territoryNodeId;
			TerritoryNode = new TerritoryNode(template);
		}
	}

	public void PopulateReplayFromTO(BattleReplayTO to)
	{
		inputReplay = new BattleInputReplay();
		inputReplay.PopulateFromTransferObject(to);
	}

	private static int SumTheft(List<BuildingTheftTO> thefts)
	{
		int total = 0;
		foreach (BuildingTheftTO theft in thefts)
		{
			total += theft.amount;
		}
		return total;
	}

	/// <summary>
	/// One star for each of the config's destruction thresholds reached (50, 75 and 100% when
	/// the config has none).
	/// </summary>
	public static int StarsForDamage(int percent)
	{
		GlobalSettings gs = GameManager.instance.gameConfig.globalSettings;
		int[] thresholds = new int[]
		{
			gs.percentage1Star > 0 ? gs.percentage1Star : 50,
			gs.percentage2Star > 0 ? gs.percentage2Star : 75,
			gs.percentage3Star > 0 ? gs.percentage3Star : 100
		};
		int result = 0;
		// Each threshold is checked on its own, so 100% gives 3 stars and 60% gives 1 with the
		// defaults, even if the config lists them out of order.
		foreach (int t in thresholds)
		{
			if (percent >= t)
			{
				result++;
			}
		}
		return result;
	}
}
