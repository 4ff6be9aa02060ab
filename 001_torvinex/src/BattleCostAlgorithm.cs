using com.torvinex.panda.proto;

/// <summary>
/// What starting a battle costs. Hunting a collectable costs its gemToFind in premium; otherwise
/// the attack costs the PVPAttackCost of the attack cost entry keyed by the command center level
/// ("1", "2", ...) in solid, or nothing when the config has no entry for the level.
/// </summary>
public static class BattleCostAlgorithm
{
	public static Cost GetBattleCost(UserProfile profile, string collectableId)
	{
		GameConfig config = GameManager.instance.gameConfig;
		if (!string.IsNullOrEmpty(collectableId))
		{
			Collectable collectable = config.collectables.Find(c => c.id == collectableId);
			if (collectable != null)
			{
				return new Cost(collectable.gemToFind, ResourceTypes.Premium);
			}
			Logger.WarnCh("config", "No collectable " + collectableId);
		}

		string key = profile.GetCommandCenterLevel().ToString();
		AttackCostTemplate attackCost = config.attackCosts.Find(c => c.key == key);
		return new Cost(attackCost != null ? attackCost.PVPAttackCost : 0, ResourceTypes.Solid);
	}
}
