using System;
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.panda.proto;

/// <summary>
/// Runs a battle (or its replay) on a Battle/Replay world, one fixed tick of 0.05 s per Update:
/// applies the inputs queued for the tick (units, heroes, donated and bonus troops, retreat),
/// advances the world so the units walk to and hit the buildings and the defences hit back, and
/// ends the battle with a BattleOutcome when everything is destroyed, time is up, the attacker
/// has nothing left to fight with, or retreats.
/// </summary>
public class BattleManager
{
	private const float DefaultBattleSecs = 180f;

	public GameWorld world;
	public UserProfile attackerProfile;
	public BattleOutcome outcome;
	public int frame;
	public float timeLeft;
	public bool isReplay;
	public bool paused;

	private BattleInputReplay replayInputs;
	private List<BattleInput> recordedInputs = new List<BattleInput>();
	private List<BattleInput> queuedInputs = new List<BattleInput>();
	private Dictionary<string, int> availableTroops = new Dictionary<string, int>();
	// Troops a map node lends for the battle, spent before the attacker's own.
	private Dictionary<string, int> givenTroops = new Dictionary<string, int>();
	private Dictionary<string, int> troopsSpent = new Dictionary<string, int>();
	private HashSet<string> spentHeroes = new HashSet<string>();
	private List<SpentCampTO> spentCamps = new List<SpentCampTO>();
	private List<TileEntity> heroes = new List<TileEntity>();
	private bool donatedSpent;
	private bool anythingDeployed;
	private bool retreated;
	private bool finished;
	private PlayerStateTO initialAttackState;
	private PlayerStateTO initialDefenseState;
	// The other player attacked in a live battle; its applied inputs go to the server.
	private string defenderClide;

	/// <summary>
	/// A live battle against world, fought with profile's troops. A battle against another
	/// player is reported to the server as it starts (BattleStartCommand).
	/// </summary>
	public void initWithGameWorld(GameWorld world, UserProfile profile)
	{
		Init(world, profile);
		if (world.battleNode == null && world.ownersProfile != null && !string.IsNullOrEmpty(world.ownersProfile.clide)
			&& (profile == null || world.ownersProfile.clide != profile.clide))
		{
			defenderClide = world.ownersProfile.clide;
			new BattleStartCommand(defenderClide).execute();
		}
	}

	private void Init(GameWorld world, UserProfile profile)
	{
		this.world = world;
		attackerProfile = profile;
		isReplay = false;
		frame = 0;
		GlobalSettings gs = GameManager.instance.gameConfig.globalSettings;
		timeLeft = gs.battleTime > 0 ? gs.battleTime : DefaultBattleSecs;
		BattleRandomGenerator.GetInstance().Reset(BattleRandomGenerator.DefaultSeed);
		outcome = new BattleOutcome();
		outcome.isPve = world.battleNode != null;
		outcome.battleNodeId = world.battleNode != null && world.battleNode.nodeTemplate != null ? world.battleNode.nodeTemplate.id : null;
		initialAttackState = profile != null ? profile.CreateTO() : null;
		initialDefenseState = new PlayerStateTO();
		world.PopulateToTransferObject(initialDefenseState);
		Logger.InfoCh("battle", "Battle started against " + (world.ownersProfile != null ? world.ownersProfile.username : "?"));
	}

	/// <summary>
	/// Replays a recorded battle: its inputs are fed in on the frames they were made on.
	/// </summary>
	public void initWithGameWorld(GameWorld world, UserProfile profile, BattleOutcome replay)
	{
		Init(world, profile);
		isReplay = true;
		outcome.replayId = replay.replayId;
		outcome.battleNodeId = replay.battleNodeId;
		replayInputs = replay.inputReplay;
		if (replayInputs != null)
		{
			replayInputs.StartReplay();
		}
	}

	#region troop availability

	/// <summary>
	/// How many of a troop the attacker may deploy (set from the profile or the node).
	/// </summary>
	public void SetAvailableTroops(string troopId, int count)
	{
		availableTroops[troopId] = count;
	}

	public void AddGivenTroops(string troopId, int count)
	{
		int current;
		givenTroops.TryGetValue(troopId, out current);
		givenTroops[troopId] = current + count;
	}

	public int GetAvailableTroops(string troopId)
	{
		int own;
		int given;
		availableTroops.TryGetValue(troopId, out own);
		givenTroops.TryGetValue(troopId, out given);
		return own + given;
	}

	/// <summary>
	/// Uses a lent troop first; an own troop also leaves the attacker's army.
	/// </summary>
	private void SpendTroop(TroopTemplate template)
	{
		string troopId = template.id;
		int given;
		if (givenTroops.TryGetValue(troopId, out given) && given > 0)
		{
			givenTroops[troopId] = given - 1;
			return;
		}
		int own;
		availableTroops.TryGetValue(troopId, out own);
		availableTroops[troopId] = own - 1;
		if (attackerProfile != null)
		{
			attackerProfile.RemoveTroop(template.type, 1, false);
		}
	}

	public bool CanDeployTroopType(string troopId, SpendTroopType spendType)
	{
		if (finished)
		{
			return false;
		}
		// A replay only repeats inputs that were allowed when recorded.
		if (isReplay || spendType != SpendTroopType.Regular)
		{
			return true;
		}
		return GetAvailableTroops(troopId) > 0;
	}

	public bool HasSpentHero(string heroId)
	{
		return spentHeroes.Contains(heroId);
	}

	public bool HasSpentDonatedAttackingTroops()
	{
		return donatedSpent;
	}

	public bool HasSpentBonusCamp(int buildingId)
	{
		return spentCamps.Exists(c => c.buildingId == buildingId);
	}

	/// <summary>
	/// Marks a bonus camp used; in a live battle the camp in the attacker's village starts its
	/// cooldown.
	/// </summary>
	public void SpendBonusAttackingTroops(SpentCampTO camp)
	{
		spentCamps.Add(camp);
		if (!isReplay && attackerProfile != null && attackerProfile.world != null)
		{
			foreach (TileEntity entity in attackerProfile.world.tilemap.GetAllEntities())
			{
				TroopCampComponent comp = entity.FindComponentType<TroopCampComponent>();
				if (entity.GetId() == camp.buildingId && comp != null)
				{
					comp.StartCooldown();
				}
			}
		}
	}

	public Dictionary<string, int> GetTroopsSpent()
	{
		return troopsSpent;
	}

	public List<SpentCampTO> GetSpentBonusCamps()
	{
		return spentCamps;
	}

	#endregion

	#region deploying

	/// <summary>
	/// Builds a unit entity with the components a unit of that side fights with: attackers head
	/// for the nearest building, defenders hunt the nearest attacker; both can be knocked down.
	/// </summary>
	public static TileEntity CreateUnit(TroopTemplate template, OwnerType owner, EntityVariationTemplateWrapper variation)
	{
		TileEntity unit = new TileEntity(template, owner, variation, false);
		if (owner == OwnerType.Owner_Attack)
		{
			unit.AddComponent(new StraightLinePrefEntityComponent());
			if (string.Equals(template.passiveBuffId, "raiseDead", StringComparison.OrdinalIgnoreCase))
			{
				unit.AddComponent(new RaisesDeadTroopsEntityComponent());
			}
		}
		else
		{
			unit.AddComponent(new DefensiveUnitEntityComponent());
		}
		unit.AddComponent(new DyingEntityComponent());
		return unit;
	}

	public void AddEntityToWorld(TroopTemplate template, TilePosition position, SpendTroopType spendType, string variationId)
	{
		DeployUnit(template, position, spendType, variationId, false);
	}

	/// <summary>
	/// As AddEntityToWorld, with the unit setting off toward direction before it picks its own way.
	/// </summary>
	public void AddEntityToWorld(TroopTemplate template, TilePosition position, SpendTroopType spendType, string variationId, TilePosition direction)
	{
		TileEntity unit = DeployUnit(template, position, spendType, variationId, false);
		if (unit != null && unit.IsAlive() && direction != unit.GetTilePos())
		{
			Vector2 towards = direction.ToVector2() + new Vector2(0.5f, 0.5f) - unit.GetFullTilePositionForCentre();
			unit.velocity = towards.normalized * unit.Parameters.moveTilePerSec;
		}
	}

	public void AddHeroToWorld(TroopTemplate template, TilePosition position, string heroId)
	{
		spentHeroes.Add(heroId);
		TileEntity hero = DeployUnit(template, position, SpendTroopType.Regular, null, true);
		if (hero != null)
		{
			hero.entityType = EntityType.EntityType_Hero;
			hero.heroId = heroId;
			heroes.Add(hero);
		}
	}

	private TileEntity DeployUnit(TroopTemplate template, TilePosition position, SpendTroopType spendType, string variationId, bool isHero)
	{
		if (template == null)
		{
			return null;
		}
		EntityVariationTemplateWrapper variation = string.IsNullOrEmpty(variationId) ? null : GameManager.instance.gameConfig.GetBuildingVariation(variationId);
		TileEntity unit = CreateUnit(template, OwnerType.Owner_Attack, variation);
		unit.SetTilePosition(world.tilemap.FindFreeTileNear(position), false);
		world.AddEntity(unit);

		anythingDeployed = true;
		if (spendType == SpendTroopType.Regular && !isReplay && !isHero)
		{
			SpendTroop(template);
		}
		if (spendType == SpendTroopType.Donated)
		{
			donatedSpent = true;
		}
		if (!isHero)
		{
			int spent;
			troopsSpent.TryGetValue(template.id, out spent);
			troopsSpent[template.id] = spent + 1;
		}
		return unit;
	}

	#endregion

	#region inputs and ticks

	/// <summary>
	/// Queues an input to be applied on the next tick.
	/// </summary>
	public void QueueInput(BattleInput input)
	{
		queuedInputs.Add(input);
	}

	public void Retreat()
	{
		retreated = true;
	}

	public void SelectStolenCollectable(string collectableId)
	{
		outcome.stolenCollectableId = collectableId;
	}

	public void OnApplicationPause(bool pause)
	{
		paused = pause;
	}

	public bool IsFinished()
	{
		return finished;
	}

	public void Update(float timeDelta)
	{
		if (finished || paused)
		{
			return;
		}
		frame++;
		if (replayInputs != null)
		{
			replayInputs.ProcessInputs(frame, this);
		}
		List<BattleInput> inputs = new List<BattleInput>(queuedInputs);
		queuedInputs.Clear();
		List<BattleInput> appliedInputs = new List<BattleInput>();
		foreach (BattleInput input in inputs)
		{
			bool applied = input.InputToBattle(this);
			if (applied && !isReplay)
			{
				input.frameNumber = frame;
				recordedInputs.Add(input);
				appliedInputs.Add(input);
				BattleRecoverer.GetInstance().SaveInProgress(new BattleInputReplay(recordedInputs, initialAttackState, initialDefenseState));
			}
			Logger.DebugCh("battle", (applied ? "Applied " : "Rejected ") + input + " on frame " + frame);
		}
		if (appliedInputs.Count > 0 && defenderClide != null)
		{
			new BattleUpdateCommand(appliedInputs, defenderClide).execute();
		}

		world.Update(timeDelta);
		timeLeft -= timeDelta;

		if (retreated || timeLeft <= 0 || GetDestructionPercent() >= 100 || AttackerIsSpent())
		{
			Finish();
		}
	}

	/// <summary>
	/// True once the attacker deployed something, has no unit standing and nothing left to
	/// deploy (a replay is spent once its inputs are used up).
	/// </summary>
	private bool AttackerIsSpent()
	{
		if (!anythingDeployed)
		{
			return false;
		}
		foreach (TileEntity entity in world.tilemap.getAllEntitiesByOwnerType(OwnerType.Owner_Attack))
		{
			if (entity.IsAlive() || entity.State == TileEntityStateType.TileEntityState_Dying)
			{
				return false;
			}
		}
		if (isReplay)
		{
			return replayInputs == null || !replayInputs.HasInputsRemaining();
		}
		foreach (string troopId in new List<string>(availableTroops.Keys))
		{
			if (GetAvailableTroops(troopId) > 0)
			{
				return false;
			}
		}
		foreach (int count in givenTroops.Values)
		{
			if (count > 0)
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Share of the village's buildings destroyed (walls, obstacles and traps do not count).
	/// </summary>
	public int GetDestructionPercent()
	{
		int total = 0;
		int destroyed = 0;
		foreach (TileEntity entity in world.tilemap.getAllEntitiesByOwnerType(OwnerType.Owner_Defence))
		{
			if (entity.entityType != EntityType.EntityType_Building)
			{
				continue;
			}
			total++;
			if (entity.isDestroyed)
			{
				destroyed++;
			}
		}
		return total == 0 ? 0 : destroyed * 100 / total;
	}

	private bool IsCastleDestroyed()
	{
		foreach (TileEntity entity in world.tilemap.getAllEntitiesByOwnerType(OwnerType.Owner_Defence))
		{
			if (entity.template.type == "castle" && entity.isDestroyed)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Ends the battle and fills the outcome. A live battle also pays the attacker what was
	/// stolen and, against a map node, completes the node when at least one star was won.
	/// </summary>
	private void Finish()
	{
		finished = true;
		outcome.damagePercent = GetDestructionPercent();
		outcome.stars = BattleOutcome.StarsForDamage(outcome.damagePercent);
		outcome.castleDestroyed = IsCastleDestroyed();
		outcome.retreated = retreated;
		outcome.solidStolen = world.stealableSolid * outcome.damagePercent / 100;
		outcome.liquidStolen = world.stealableLiquid * outcome.damagePercent / 100;
		outcome.troopsSpent = new Dictionary<string, int>(troopsSpent);
		outcome.heroDamage.Clear();
		foreach (TileEntity hero in heroes)
		{
			HeroDamageTO damage = new HeroDamageTO();
			damage.heroId = hero.heroId;
			damage.healthRemaining = (int)hero.health;
			outcome.heroDamage.Add(damage);
		}
		outcome.outcomeKnown = true;
		Logger.InfoCh("battle", "Battle over: " + outcome.damagePercent + "% destroyed, " + outcome.stars + " stars, stolen "
			+ outcome.solidStolen + " solid / " + outcome.liquidStolen + " liquid");

		if (isReplay)
		{
			return;
		}
		BattleRecoverer.GetInstance().ClearInProgress();
		outcome.inputReplay = new BattleInputReplay(recordedInputs, initialAttackState, initialDefenseState);
		if (attackerProfile != null)
		{
			if (outcome.solidStolen > 0)
			{
				attackerProfile.AddResource(new Cost(outcome.solidStolen, ResourceTypes.Solid));
			}
			if (outcome.liquidStolen > 0)
			{
				attackerProfile.AddResource(new Cost(outcome.liquidStolen, ResourceTypes.Liquid));
			}
		}
		if (world.battleNode != null)
		{
			world.battleNode.RecordBattle(this, outcome);
			if (outcome.stars > 0 && attackerProfile != null)
			{
				new CompleteNodeCommand(attackerProfile, world.battleNode).execute();
			}
		}
		GameManager.instance.replay = outcome;
	}

	#endregion
}
