using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// The requirement checks of the game's operations. Each gives a RequirementResult whose reason is
/// null when the operation may go ahead. Debug switches can turn the checks off.
/// </summary>
public static class RequirementChecker
{
	private static bool debugDisabled;

	/// <summary>
	/// With troop requirements off, every troop type counts as available.
	/// </summary>
	public static bool DebugTroopRequirementsDisabled { get; private set; }

	public static void ToggleDebugDisable(bool disable)
	{
		debugDisabled = disable;
		Logger.InfoCh("debug", "Requirement checks " + (disable ? "off" : "on"));
	}

	public static void ToggleDebugTroopDisable(bool disable)
	{
		DebugTroopRequirementsDisabled = disable;
		Logger.InfoCh("debug", "Troop requirements " + (disable ? "off" : "on"));
	}

	private static RequirementResult Result(RequirementFailedReason reason)
	{
		return new RequirementResult(debugDisabled ? null : reason);
	}

	/// <summary>
	/// Fails with the reason that fits the resource: premium, gas (buyable when onyx is visible)
	/// or a stored resource that premium can buy.
	/// </summary>
	public static RequirementResult CanPayCost(UserProfile profile, Cost cost)
	{
		if (cost == null || profile.CanAfford(cost))
		{
			return Result(null);
		}
		switch (cost.resource)
		{
			case ResourceTypes.Premium:
				return Result(new CantAffordPremiumCostReason(cost, profile));
			case ResourceTypes.Gas:
				if (GameManager.instance.gameConfig.FeatureEnabled(FeatureFlags.VisibleOnyx))
				{
					return Result(new CantAffordPurchaseableGasCostReason(cost, profile));
				}
				return Result(new CantAffordGasCostReason(cost, profile));
			default:
				return Result(new CantAffordCostReason(cost, profile, false, PurchaseAnalyticContext.None, null));
		}
	}

	/// <summary>
	/// A shield is not bought while the player's shield lasts longer than it would; then its price.
	/// </summary>
	public static RequirementResult CanBuyShield(UserProfile profile, ShieldTemplate shield, Cost cost)
	{
		if (profile.GetShieldRemaining() > System.TimeSpan.FromMinutes(shield.shieldMinutes))
		{
			return Result(new HasLongerShieldReason(profile));
		}
		return CanPayCost(profile, cost);
	}

	/// <summary>
	/// A building needs room under its type's cap at the command center's level, its unlock token,
	/// the honour it asks for, a free carpenter unless it needs none, and its price.
	/// </summary>
	public static RequirementResult CanBuyBuilding(UserProfile profile, BuildingTemplate template)
	{
		BuildingCap cap = GameManager.instance.gameConfig.FindBuildingCap(template.type);
		if (cap != null)
		{
			int count = CountBuildingsOfType(profile, template.type);
			if (count >= CapAtLevel(cap, profile.GetCommandCenterLevel()))
			{
				// The lowest command center level that allows one more, if any does.
				int reqLevel = 0;
				foreach (BuildingLevelCap levelCap in cap.caps)
				{
					if (levelCap.cap > count && (reqLevel == 0 || levelCap.level < reqLevel))
					{
						reqLevel = levelCap.level;
					}
				}
				return Result(reqLevel > 0 ? (RequirementFailedReason)new MaxLimitOfBuildingTypeReachedReason(profile, template, count, reqLevel) : new AbsoluteMaxReason(template));
			}
		}

		if (!string.IsNullOrEmpty(template.unlockTokenRequired) && !profile.HasRewardToken(template.unlockTokenRequired))
		{
			return Result(new NoUnlockTokenReason(template.unlockTokenRequired));
		}

		if (template.honourRequiredToBuy > profile.honour)
		{
			return Result(new NotEnoughHonourReason(template, template.honourRequiredToBuy, profile));
		}

		if (NoFreeCarpenterFor(profile, template))
		{
			return Result(new NoFreeCarpenterReason());
		}

		return CanPayCost(profile, template.purchaseCost);
	}

	/// <summary>
	/// A building upgrades to its next level, if it has one and is not being built or upgraded,
	/// with a free carpenter unless that level needs none, for that level's upgrade cost.
	/// </summary>
	public static RequirementResult CanUpgradeBuilding(UserProfile profile, TileEntity entity)
	{
		BuildingTemplate nextLevel = entity.FindNextLevelTemplate();
		if (nextLevel == null)
		{
			return Result(new AbsoluteMaxReason(entity.template));
		}
		if (entity.StructureComponent.IsUpgrading)
		{
			return Result(new BuildingAlreadyUpgradingReason());
		}
		if (NoFreeCarpenterFor(profile, nextLevel))
		{
			return Result(new NoFreeCarpenterReason());
		}
		return CanPayCost(profile, nextLevel.upgradeCost);
	}

	private static bool NoFreeCarpenterFor(UserProfile profile, BuildingTemplate template)
	{
		return template.bto.doesntNeedCarpenter == 0 && template.buildSec > 0 && CountBusyCarpenters(profile) >= profile.GetNumCarpenterSlots();
	}

	/// <summary>
	/// The cap of the highest listed level not above the command center's; 0 below all of them.
	/// </summary>
	private static int CapAtLevel(BuildingCap cap, int commandCenterLevel)
	{
		int best = -1, value = 0;
		foreach (BuildingLevelCap levelCap in cap.caps)
		{
			if (levelCap.level <= commandCenterLevel && levelCap.level > best)
			{
				best = levelCap.level;
				value = levelCap.cap;
			}
		}
		return value;
	}

	private static int CountBuildingsOfType(UserProfile profile, string type)
	{
		int count = 0;
		if (profile.world != null && profile.world.tilemap != null)
		{
			foreach (TileEntity entity in profile.world.tilemap.getAllEntitiesByOwnerType(OwnerType.Owner_Defence))
			{
				if (!entity.IsPlaceholder() && !entity.isDestroyed && entity.template.type == type)
				{
					count++;
				}
			}
		}
		return count;
	}

	private static int CountBusyCarpenters(UserProfile profile)
	{
		int busy = 0;
		if (profile.world == null || profile.world.tilemap == null)
		{
			return 0;
		}
		foreach (TileEntity entity in profile.world.tilemap.getAllEntitiesByOwnerType(OwnerType.Owner_Defence))
		{
			StructureTileEntityComponent structure = entity.FindComponentType<StructureTileEntityComponent>();
			// An upgrading building holds a carpenter by the template it is becoming.
			BuildingTemplate building = (structure != null ? structure.UpgradeTargetTemplate : null) ?? entity.template as BuildingTemplate;
			if (structure != null && structure.IsUpgrading && building != null && building.bto.doesntNeedCarpenter == 0)
			{
				busy++;
			}
		}
		return busy;
	}

	public static RequirementResult CanPayToSkipUpgrade(UserProfile profile, StructureTileEntityComponent structure)
	{
		return CanPayCost(profile, new Cost(structure.GetCostToSkipUpgrade(), ResourceTypes.Premium));
	}

	public static RequirementResult CanRefillTrap(UserProfile profile, TileEntity trap)
	{
		return CanPayCost(profile, trap.GetCostToRefillTrap());
	}

	public static RequirementResult CanInteractWithFacebook()
	{
		return Result(FacebookHandler.GetInstance().IsSessionValid() ? null : new MustConnectToFacebookReason());
	}

	/// <summary>
	/// A territory node's battle needs the war energy it spends.
	/// </summary>
	public static RequirementResult CanBattleForTerritoryNode(UserProfile profile)
	{
		return Result(EnoughEnergyForTerritoryWar(profile) ? null : new NotEnoughEnergyForTerritoryWarReason(profile.GetTerritoryWarTemplate(), profile));
	}

	/// <summary>
	/// True when the player's energy covers a territory war battle; a player who never spent any
	/// has a full store.
	/// </summary>
	public static bool EnoughEnergyForTerritoryWar(UserProfile profile)
	{
		EnergyStateTO energy = profile.GetEnergyTo();
		return debugDisabled || energy == null || new EnergyState(energy).HasEnoughToSpend();
	}
}
