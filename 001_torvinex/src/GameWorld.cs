using System;
using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// One village shown in the tile world: the player's own (Canvas), someone else's (Visiting), a
/// village being attacked (Battle) or the replay of an attack. Holds the tile map with the
/// village's entities, the owner's (and in a battle the attacker's) profile and the battle terms
/// the server gave.
/// </summary>
public class GameWorld
{
	// Share of the defender's resources an attack can take when the config does not say.
	private const float DefaultStealRatio = 0.2f;
	// Seconds a building takes to heal fully after a battle when its template does not say.
	private const float DefaultReconstructionSecs = 60f;

	public TileWorldMode mode;
	public TileMap tilemap;
	public UserProfile ownersProfile;
	public UserProfile attackerProfile;
	public BattleNode battleNode;
	public bool paused;
	public bool haveHealedAllBuildings = true;

	public string forcedCollectionId;
	public string forcedTerritoryNodeId;
	public int honourGain;
	public int honourLoss;
	public int warPointsGain;
	public int warPointsLoss;
	public int warPointsBonus;
	public int attackerMaximumSkillXpGain;
	public string battleDebugInfo;
	public bool validation;
	public bool ghost;
	public bool returnToCanvas;
	public bool replayIsShareable;
	public bool isRecoveryReplay;

	public int stealableSolid;
	public int stealableLiquid;

	private Dictionary<ResourceTypes, int> lastResourceAmounts = new Dictionary<ResourceTypes, int>();

	public GameWorld(TileWorldMode mode)
	{
		this.mode = mode;
		this.tilemap = new TileMap(this, Constants.tileWorldSize);
	}

	public void Activate()
	{
		paused = false;
		Logger.InfoCh("world", "Activated " + mode + " world of " + (ownersProfile != null ? ownersProfile.username : "nobody"));
	}

	public void Deactivate()
	{
		tilemap.editMode = false;
		Logger.InfoCh("world", "Deactivated " + mode + " world");
	}

	public void Pause(bool pause)
	{
		paused = pause;
	}

	/// <summary>
	/// One world tick: every entity runs; the home village also heals buildings damaged in a
	/// defence and reports changes of the owner's resources to the tile map's listeners.
	/// </summary>
	public void Update(float timeDelta)
	{
		if (paused)
		{
			return;
		}
		tilemap.Update(timeDelta);
		if (mode == TileWorldMode.Canvas)
		{
			if (!haveHealedAllBuildings)
			{
				HealBuildings(timeDelta);
			}
			CheckResourceChanges();
		}
	}

	private void HealBuildings(float timeDelta)
	{
		bool allHealed = true;
		foreach (TileEntity entity in tilemap.GetAllEntities())
		{
			BuildingTemplate bt = entity.template as BuildingTemplate;
			if (bt == null || entity.HealthRatio() >= 1f)
			{
				continue;
			}
			float secs = (bt.bto != null && bt.bto.reconstructionTime > 0) ? bt.bto.reconstructionTime : DefaultReconstructionSecs;
			entity.SetHealthRatio(Math.Min(1f, entity.HealthRatio() + timeDelta / secs));
			entity.isDestroyed = false;
			if (entity.HealthRatio() < 1f)
			{
				allHealed = false;
			}
			else
			{
				entity.SetState(TileEntityStateType.TileEntityState_Idle);
				tilemap.SetOccupancy(entity);
			}
		}
		haveHealedAllBuildings = allHealed;
	}

	private void CheckResourceChanges()
	{
		if (ownersProfile == null)
		{
			return;
		}
		foreach (ResourceTypes type in new ResourceTypes[] { ResourceTypes.Solid, ResourceTypes.Liquid, ResourceTypes.Premium })
		{
			int amount = ownersProfile.GetResource(type);
			int last;
			if (lastResourceAmounts.TryGetValue(type, out last) && last != amount)
			{
				tilemap.ResourceAmountChanged(type);
			}
			lastResourceAmounts[type] = amount;
		}
	}

	/// <summary>
	/// Adds an entity to the map and, when this world is on screen, gives it a view.
	/// </summary>
	public void AddEntity(TileEntity entity)
	{
		tilemap.AddEntity(entity);
		if (WorldView.current != null && WorldView.current.world == this)
		{
			WorldView.current.CreateViewForEntity(entity);
		}
	}

	/// <summary>
	/// Called when a building finished building or upgrading (entity is the finished one).
	/// </summary>
	public void FinishBuildOrUpgrade(TileEntity entity)
	{
		tilemap.InvalidateCachedValues();
		if (entity.gameObject == null && WorldView.current != null && WorldView.current.world == this)
		{
			WorldView.current.CreateViewForEntity(entity);
		}
		entity.StateChanged();
	}

	/// <summary>
	/// What the attacker can take: all of a node's battle resources against a PvE node,
	/// otherwise the storage ratio of what the defender holds.
	/// </summary>
	public void CalculateStealableAmounts(bool isPve)
	{
		stealableSolid = 0;
		stealableLiquid = 0;
		if (isPve && battleNode != null && battleNode.nodeTemplate != null)
		{
			stealableSolid = battleNode.nodeTemplate.battleResourcesSolid;
			stealableLiquid = battleNode.nodeTemplate.battleResourcesLiquid;
			return;
		}
		if (ownersProfile == null)
		{
			return;
		}
		float ratio = GameManager.instance.gameConfig.globalSettings.battleResourceRatioStorage;
		if (ratio <= 0)
		{
			ratio = DefaultStealRatio;
		}
		stealableSolid = (int)(ownersProfile.GetResource(ResourceTypes.Solid) * ratio);
		stealableLiquid = (int)(ownersProfile.GetResource(ResourceTypes.Liquid) * ratio);
	}

	/// <summary>
	/// Builds the world from a player's state: the owner's profile (made here unless one is set
	/// already), a building entity for each BuildingTO and, in the home village, its villagers.
	/// </summary>
	public void PopulateFromTransferObject(PlayerStateTO to, bool snapshot)
	{
		if (ownersProfile == null)
		{
			ownersProfile = new UserProfile();
			ownersProfile.PopulateFromTransferObject(to, false);
		}
		ownersProfile.world = this;
		PopulateBuildings(to.world != null ? to.world.buildings : new List<BuildingTO>(), snapshot);
		if (mode == TileWorldMode.Canvas)
		{
			AddVillagers();
		}
	}

	/// <summary>
	/// One villager for each carpenter slot, so every building under construction has its
	/// builder, each on its own free tile near the middle of the map (units take no tiles of the map).
	/// </summary>
	private void AddVillagers()
	{
		TroopTemplate template = GameManager.instance.gameConfig.getTroopTemplate(Constants.VILLAGER_ID, true);
		TilePosition centre = new TilePosition(tilemap.size.x / 2, tilemap.size.y / 2);
		List<TilePosition> taken = new List<TilePosition>();
		for (int i = tilemap.GetCarpenterSlots(); template != null && i > 0; i--)
		{
			TileEntity villager = new TileEntity(template, OwnerType.Owner_Defence, null, false);
			villager.AddComponent(new VillagerEntityComponent());
			taken.Add(tilemap.FindFreeTileNear(centre, 1, 1, taken));
			villager.SetTilePosition(taken[taken.Count - 1], false);
			tilemap.AddEntity(villager);
		}
	}

	/// <summary>
	/// Replaces the tile map with one holding the given buildings. Buildings whose template the
	/// config lacks are skipped with a warning.
	/// </summary>
	public void PopulateBuildings(List<BuildingTO> buildings, bool snapshot)
	{
		tilemap = new TileMap(this, Constants.tileWorldSize);
		GameConfig config = GameManager.instance.gameConfig;
		foreach (BuildingTO building in buildings)
		{
			BuildingTemplate template = config.getBuildingTemplate(building.refID, true);
			if (template == null)
			{
				Logger.WarnCh("world", "No building template " + building.refID + " for building " + building.id);
				continue;
			}
			EntityVariationTemplateWrapper variation = string.IsNullOrEmpty(building.activeVariantId) ? null : config.GetBuildingVariation(building.activeVariantId);
			TileEntity entity = template.createEntity(OwnerType.Owner_Defence, variation, false);
			entity.PopulateFromTransferObject(building, snapshot);
			tilemap.AddEntity(entity);
		}
	}

	/// <summary>
	/// Writes the world's buildings and its owner's profile into a player state.
	/// </summary>
	public void PopulateToTransferObject(PlayerStateTO to)
	{
		to.world = new WorldRepository().CreateTransferObjectFromWorld(this);
		if (ownersProfile != null)
		{
			if (to.profile == null)
			{
				to.profile = new ProfileTO();
			}
			ownersProfile.PopulateToTransferObject(to);
		}
	}
}
