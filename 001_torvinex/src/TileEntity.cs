using System;
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.panda.proto;

/// <summary>
/// Anything standing on a tile map: a building, wall, obstacle, trap or unit. Structures occupy
/// whole tiles from tilePos; units move freely with velocity (tiles per second) and report each
/// tile they reach to their components with ArrivedAtTile.
/// </summary>
public class TileEntity : ITileEntityTarget
{
	public EntityTemplate template;
	public EntityVariationTemplateWrapper Variation;
	public TileMap parentTileMap;
	public EntityType entityType;
	// The entity type this entity prefers to attack.
	public EntityType targetType = EntityType.EntityType_Building;
	public OwnerType ownerType;
	public TileEntityParameters Parameters;
	public GameObject gameObject;

	public Vector2 velocity;
	public float verticalVelocity;
	public float verticalHeight;
	public Vector3 renderRot;
	public float health;
	public bool isDestroyed;
	public int trapChargesAvailable;
	public TileEntity replacementEntityOnDestroy;
	public string heroId;
	public int timesTargeted;
	public BuffStatusFlags statusFlags = BuffStatusFlags.none;

	private int id;
	private TilePosition tilePos;
	private Vector2 fullTilePos;
	private TilePosition editModeStartPos;
	private TileEntityStateType state = TileEntityStateType.TileEntityState_Idle;
	private bool placeholder;
	private bool initialised;
	private List<TileEntityComponent> components = new List<TileEntityComponent>();
	private TileEntity attackVictim;
	private float attackCooldown;

	public TileEntity(EntityTemplate template, OwnerType ownerType, EntityVariationTemplateWrapper variation, bool placeholder)
	{
		this.template = template;
		this.ownerType = ownerType;
		this.Variation = variation;
		this.placeholder = placeholder;
		this.Parameters = new TileEntityParameters(template);
		this.entityType = EntityTypeForTemplate(template);
		this.health = Parameters.HP;

		BuildingTemplate building = template as BuildingTemplate;
		if (building != null)
		{
			AddComponent(new StructureTileEntityComponent());
			if (building.bto != null)
			{
				if (building.bto.queueLength > 0)
				{
					AddComponent(new TroopProductionComponent());
				}
				if (building.bto.cooldownDurationSeconds > 0)
				{
					AddComponent(new TroopCampComponent());
				}
				if (!string.IsNullOrEmpty(building.bto.conversionId) && GameManager.instance.gameConfig.conversions != null)
				{
					ConversionTemplate conversion = GameManager.instance.gameConfig.conversions.Find(c => c.id == building.bto.conversionId);
					if (conversion != null)
					{
						AddComponent(new ConversionBuildingComponent(conversion));
					}
				}
				trapChargesAvailable = building.bto.trapRecharges;
			}
		}
	}

	public static EntityType EntityTypeForTemplate(EntityTemplate template)
	{
		string type = template.type ?? "";
		if (template is TroopTemplate)
		{
			return EntityType.EntityType_Troop;
		}
		if (type.StartsWith("wall")) return EntityType.EntityType_Wall;
		if (type.StartsWith("obstacle")) return EntityType.EntityType_Obstacle;
		if (type.Contains("trap")) return EntityType.EntityType_Trap;
		return EntityType.EntityType_Building;
	}

	#region components

	public void AddComponent(TileEntityComponent component)
	{
		component.parent = this;
		components.Add(component);
		if (initialised)
		{
			component.Init();
		}
	}

	public T FindComponentType<T>() where T : TileEntityComponent
	{
		for (int i = 0; i < components.Count; i++)
		{
			T found = components[i] as T;
			if (found != null)
			{
				return found;
			}
		}
		return null;
	}

	public ProductionComponent GetProductionComponent()
	{
		return FindComponentType<ProductionComponent>();
	}

	// A unit's fighting stats; the same live parameters as any entity's.
	public TileEntityParameters TroopParameters
	{
		get { return Parameters; }
	}

	public StructureTileEntityComponent StructureComponent
	{
		get { return FindComponentType<StructureTileEntityComponent>(); }
	}

	/// <summary>
	/// Called by the tile map when the entity is first added; components may then read the map.
	/// </summary>
	public void InitComponents()
	{
		if (initialised)
		{
			return;
		}
		initialised = true;
		// Copied, because Init may add or remove components (a self-destruct removes the entity).
		foreach (TileEntityComponent c in components.ToArray())
		{
			c.Init();
		}
	}

	public void PopulateComponentsForGameObject(GameObject go, TileWorldMode mode)
	{
		gameObject = go;
		foreach (TileEntityComponent c in components)
		{
			c.PopulateComponentsForGameObject(go, mode);
		}
		if (entityType == EntityType.EntityType_Wall)
		{
			go.AddComponent<WallViewComponent>();
		}
		// The new views start from the entity's current state.
		StateChanged();
	}

	#endregion

	#region identity and position

	public int GetId()
	{
		return id;
	}

	public void SetId(int newId)
	{
		id = newId;
	}

	public EntityType GetEntityType()
	{
		return entityType;
	}

	public TileEntity GetEntity()
	{
		return this;
	}

	public bool IsPlaceholder()
	{
		return placeholder;
	}

	public bool IsUnit()
	{
		return entityType == EntityType.EntityType_Troop || entityType == EntityType.EntityType_Hero;
	}

	public int Width
	{
		get { return IsUnit() ? 1 : Mathf.Max(1, template.tileWidth); }
	}

	public int Height
	{
		get { return IsUnit() ? 1 : Mathf.Max(1, template.tileHeight); }
	}

	public TilePosition GetTilePos()
	{
		return tilePos;
	}

	/// <summary>
	/// Moves the entity to a tile. While the map is in edit mode the occupancy is left alone; the
	/// move is committed to the map otherwise.
	/// </summary>
	public void SetTilePosition(TilePosition pos, bool inEditMode)
	{
		if (parentTileMap != null && !inEditMode && !IsUnit())
		{
			parentTileMap.ClearOccupancy(this);
		}
		tilePos = pos;
		fullTilePos = new Vector2(pos.x + 0.5f, pos.y + 0.5f);
		if (parentTileMap != null && !inEditMode && !IsUnit())
		{
			parentTileMap.SetOccupancy(this);
		}
	}

	public Vector2 GetFullTilePosition()
	{
		return IsUnit() ? fullTilePos : tilePos.ToVector2();
	}

	public Vector2 GetFullTilePositionForCentre()
	{
		return IsUnit() ? fullTilePos : new Vector2(tilePos.x + Width * 0.5f, tilePos.y + Height * 0.5f);
	}

	public Vector2 GetPositionForTargetting()
	{
		return GetFullTilePositionForCentre();
	}

	/// <summary>
	/// World position of the entity's centre when placed at pos (tile x along x, tile y along z).
	/// </summary>
	public Vector3 GetRenderPosition(TilePosition pos)
	{
		return new Vector3(pos.x + Width * 0.5f, verticalHeight, pos.y + Height * 0.5f);
	}

	public void SetEditModeStartPos(TilePosition pos)
	{
		editModeStartPos = pos;
	}

	public TilePosition GetEditModeStartPos()
	{
		return editModeStartPos;
	}

	/// <summary>
	/// Distance from this entity's centre to the nearest tile of other's footprint.
	/// </summary>
	public float DistanceToFootprint(TileEntity other)
	{
		Vector2 c = GetFullTilePositionForCentre();
		Vector2 min = other.GetFullTilePosition();
		if (other.IsUnit())
		{
			return (other.GetFullTilePositionForCentre() - c).magnitude;
		}
		float dx = Mathf.Max(min.x - c.x, 0, c.x - (min.x + other.Width));
		float dy = Mathf.Max(min.y - c.y, 0, c.y - (min.y + other.Height));
		return Mathf.Sqrt(dx * dx + dy * dy);
	}

	#endregion

	#region state

	public TileEntityStateType State
	{
		get { return state; }
		set { SetState(value); }
	}

	public TileEntityStateType GetState()
	{
		return state;
	}

	public void SetState(TileEntityStateType newState)
	{
		if (state != newState)
		{
			state = newState;
			StateChanged();
		}
	}

	/// <summary>
	/// Tells the entity's view that its state or look changed.
	/// </summary>
	public void StateChanged()
	{
		if (gameObject != null)
		{
			gameObject.BroadcastMessage("OnEntityStateChanged", this, SendMessageOptions.DontRequireReceiver);
		}
	}

	public bool IsFallingOver()
	{
		return state == TileEntityStateType.TileEntityState_FallingOver || state == TileEntityStateType.TileEntityState_GettingUp;
	}

	public bool IsMidJump()
	{
		return verticalHeight > 0;
	}

	public bool HasStatus(BuffStatusFlags flag)
	{
		return (statusFlags & flag) != 0;
	}

	public bool IsAlive()
	{
		return !isDestroyed && health > 0 && state != TileEntityStateType.TileEntityState_Dying;
	}

	public bool IsTargetableEntityType()
	{
		return entityType != EntityType.EntityType_Obstacle && entityType != EntityType.EntityType_Trap;
	}

	public bool IsValidTarget()
	{
		return IsAlive() && IsTargetableEntityType() && parentTileMap != null && !parentTileMap.IsEntityQueuedForRemoval(this);
	}

	public bool IsHuntedTarget(TileEntity other)
	{
		string[] hunts = Parameters.HuntTargetsWithHuntTags;
		string[] tags = other.template.huntTags;
		if (tags == null)
		{
			return false;
		}
		foreach (string hunt in hunts)
		{
			if (!string.IsNullOrEmpty(hunt) && Array.IndexOf(tags, hunt) >= 0)
			{
				return true;
			}
		}
		return false;
	}

	public float HealthRatio()
	{
		float max = Parameters.HP;
		return max > 0 ? Mathf.Clamp01(health / max) : 1f;
	}

	public void SetHealthRatio(float ratio)
	{
		health = Parameters.HP * ratio;
	}

	public UserProfile GetOwnerProfile()
	{
		if (parentTileMap == null || parentTileMap.ownerWorld == null)
		{
			return null;
		}
		return ownerType == OwnerType.Owner_Attack ? parentTileMap.ownerWorld.attackerProfile : parentTileMap.ownerWorld.ownersProfile;
	}

	public string GetDescriptionText()
	{
		return template.GetLocalDesc();
	}

	public void BeenTargeted()
	{
		timesTargeted++;
	}

	#endregion

	#region templates and building actions

	public BuildingTemplate FindNextLevelTemplate()
	{
		BuildingTemplate bt = template as BuildingTemplate;
		if (bt == null)
		{
			return null;
		}
		return GameManager.instance.gameConfig.FindBuildingTemplateByTypeAndLevelAndMode(bt.type, bt.level + 1, bt.bto != null ? bt.bto.modeIndex : 0);
	}

	/// <summary>
	/// The same building at the same level in the mode it can switch to, or null.
	/// </summary>
	public BuildingTemplate FindModeSwitchTemplate()
	{
		BuildingTemplate bt = template as BuildingTemplate;
		if (bt == null || bt.bto == null || bt.bto.switchModeTarget == bt.bto.modeIndex)
		{
			return null;
		}
		return GameManager.instance.gameConfig.FindBuildingTemplateByTypeAndLevelAndMode(bt.type, bt.level, bt.bto.switchModeTarget);
	}

	public Cost GetCostToBoostBuilding()
	{
		BuildingTemplate bt = template as BuildingTemplate;
		return new Cost(bt.bto.boostCostAmount, ResourceTypesUtil.ResourceFromString(bt.bto.boostCostResource));
	}

	public void BoostBuilding()
	{
		StructureComponent.DoBoostBuilding();
		StateChanged();
	}

	public Cost GetCostToRefillTrap()
	{
		BuildingTemplate bt = template as BuildingTemplate;
		return new Cost(bt.bto.trapRechargePrice, ResourceTypesUtil.ResourceFromString(bt.bto.trapRechargeResource));
	}

	public void RefillTrap()
	{
		BuildingTemplate bt = template as BuildingTemplate;
		trapChargesAvailable = bt.bto.trapRecharges;
		StateChanged();
	}

	/// <summary>
	/// Starts the removal timer; an obstacle takes its template's build time to clear.
	/// </summary>
	public void StartRemovingObstacle()
	{
		BuildingTemplate bt = template as BuildingTemplate;
		StructureComponent.StartRemoveObstacle(bt != null ? bt.buildSec : 0);
	}

	public void FinishRemovingObstacle()
	{
		Destroy();
	}

	public void BroadcastWallFireSequence()
	{
		if (gameObject != null)
		{
			gameObject.BroadcastMessage("PlayWallFireSequence", this, SendMessageOptions.DontRequireReceiver);
		}
	}

	/// <summary>
	/// Hands the runtime data that the transfer object does not carry to the entity replacing this one.
	/// </summary>
	public void CopyDataTo(TileEntity other)
	{
		other.editModeStartPos = editModeStartPos;
		other.statusFlags = statusFlags;
		StructureTileEntityComponent mine = StructureComponent;
		StructureTileEntityComponent theirs = other.StructureComponent;
		if (mine != null && theirs != null && mine.onAnyStateChange != null)
		{
			theirs.onAnyStateChange += mine.onAnyStateChange;
		}
	}

	#endregion

	#region transfer objects

	public void PopulateFromTransferObject(BuildingTO to, bool snapshot)
	{
		id = to.id;
		SetTilePosition(new TilePosition(to.x, to.y), false);
		editModeStartPos = tilePos;
		trapChargesAvailable = to.trapChargesRemaining;
		foreach (TileEntityComponent c in components)
		{
			c.PopulateFromTransferObject(to);
		}
		// A stored building is whole; its hit points follow any boost read from the TO.
		health = Parameters.HP;
	}

	public BuildingTO PopulateToTransferObject(BuildingTO to)
	{
		to.id = id;
		to.refID = template.id;
		to.x = tilePos.x;
		to.y = tilePos.y;
		to.trapChargesRemaining = trapChargesAvailable;
		foreach (TileEntityComponent c in components)
		{
			to = c.PopulateToTransferObject(to);
		}
		return to;
	}

	#endregion

	#region simulation

	public void HandleMessage(TileEntityMessageType msg, object payload)
	{
		if (msg == TileEntityMessageType.Attack)
		{
			DoDamageToEntity(payload as TileEntity);
		}
		bool incapacitated = state == TileEntityStateType.TileEntityState_Dying || IsFallingOver();
		foreach (TileEntityComponent c in components.ToArray())
		{
			// While knocked over only the dying component hears about moves.
			if (incapacitated && msg == TileEntityMessageType.ArrivedAtTile && !(c is DyingEntityComponent))
			{
				continue;
			}
			c.HandleMessage(msg, payload);
		}
	}

	public bool IsAttackingOrCoolingDown()
	{
		return attackVictim != null || state == TileEntityStateType.TileEntityState_Attacking;
	}

	/// <summary>
	/// Starts (or keeps up) attacking victim: the entity stops and strikes once every
	/// secondsPerAttack until the victim dies or leaves its range.
	/// </summary>
	public void DoDamageToEntity(TileEntity victim)
	{
		if (victim == null || !victim.IsAlive() || !IsAlive() || victim == attackVictim)
		{
			return;
		}
		attackVictim = victim;
		velocity = Vector2.zero;
		if (IsUnit())
		{
			SetState(TileEntityStateType.TileEntityState_Attacking);
		}
		if (attackCooldown <= 0)
		{
			Strike();
		}
	}

	private void Strike()
	{
		float damage = Parameters.damagePerHit;
		if (IsHuntedTarget(attackVictim) && Parameters.HuntTargetDamageMultiplier > 0)
		{
			damage *= Parameters.HuntTargetDamageMultiplier;
		}
		attackCooldown = Mathf.Max(0.1f, Parameters.secondsPerAttack);
		attackVictim.TakeDamage(damage, this);
	}

	private bool InAttackRange(TileEntity victim)
	{
		return DistanceToFootprint(victim) <= Parameters.attackRangeTiles + 1f;
	}

	private void EndAttack()
	{
		attackVictim = null;
		if (IsUnit())
		{
			SetState(TileEntityStateType.TileEntityState_Idle);
		}
		HandleMessage(TileEntityMessageType.DoneAttacking, this);
		// A fake arrival makes the movement components steer again from where the unit stands.
		TileEntityMoveResult result = new TileEntityMoveResult();
		result.success = true;
		result.newTile = tilePos;
		HandleMessage(TileEntityMessageType.ArrivedAtTile, result);
	}

	public void TakeDamage(float amount, TileEntity attacker)
	{
		if (!IsAlive())
		{
			return;
		}
		health -= amount;
		if (health <= 0)
		{
			health = 0;
			Die(attacker);
		}
		StateChanged();
	}

	/// <summary>
	/// A unit falls (its dying component plays the knockback, then destroys it); a structure
	/// becomes a ruin that no longer blocks its tiles.
	/// </summary>
	private void Die(TileEntity killer)
	{
		attackVictim = null;
		if (IsUnit())
		{
			if (FindComponentType<DyingEntityComponent>() != null && killer != null)
			{
				HandleMessage(TileEntityMessageType.Death, killer);
			}
			else
			{
				Destroy();
			}
		}
		else
		{
			isDestroyed = true;
			SetState(TileEntityStateType.TileEntityState_Dead);
			if (parentTileMap != null)
			{
				parentTileMap.ClearOccupancy(this);
			}
		}
	}

	/// <summary>
	/// A trap goes off once an attacker steps on it: every attacker within its splash range
	/// (at least a tile) takes its damage, and the trap is used up for this battle.
	/// </summary>
	private void ConsiderSpringingTrap()
	{
		List<TileEntity> opponents = parentTileMap.GetAllOpponentsToEntity(this);
		if (!opponents.Exists(o => o.IsUnit() && o.DistanceToFootprint(this) <= 0f))
		{
			return;
		}
		float splash = Mathf.Max(1f, template.splashDamageTiles);
		foreach (TileEntity other in opponents)
		{
			if (other.IsUnit() && other.DistanceToFootprint(this) <= splash)
			{
				other.TakeDamage(Parameters.damagePerHit, this);
			}
		}
		if (trapChargesAvailable > 0)
		{
			trapChargesAvailable--;
		}
		isDestroyed = true;
		SetState(TileEntityStateType.TileEntityState_Dead);
	}

	/// <summary>
	/// Removes the entity (every caller passes doDamage false, so no splash damage is dealt).
	/// </summary>
	public void SelfDestruct(bool doDamage)
	{
		health = 0;
		Destroy();
	}

	/// <summary>
	/// Queues the entity for removal from its map at the end of the map's update.
	/// </summary>
	public void Destroy()
	{
		foreach (TileEntityComponent c in components.ToArray())
		{
			c.Destroy();
		}
		if (parentTileMap != null)
		{
			parentTileMap.QueueForRemoval(this);
		}
	}

	public void ImmediateDestroy()
	{
		foreach (TileEntityComponent c in components.ToArray())
		{
			c.Destroy();
		}
		if (parentTileMap != null)
		{
			parentTileMap.RemoveEntity(this);
		}
	}

	public void Update(float timeDelta)
	{
		bool incapacitated = state == TileEntityStateType.TileEntityState_Dying || IsFallingOver();
		foreach (TileEntityComponent c in components.ToArray())
		{
			if (!incapacitated || c is DyingEntityComponent)
			{
				c.Update(timeDelta);
			}
		}

		if (attackCooldown > 0)
		{
			attackCooldown -= timeDelta;
		}
		if (attackVictim != null && attackCooldown <= 0)
		{
			if (!attackVictim.IsAlive() || !InAttackRange(attackVictim) || !IsAlive())
			{
				EndAttack();
			}
			else
			{
				Strike();
			}
		}

		if (IsUnit() && velocity != Vector2.zero && parentTileMap != null)
		{
			Move(timeDelta);
		}
		else if (!IsUnit() && attackVictim == null && attackCooldown <= 0)
		{
			ConsiderDefending();
		}
	}

	/// <summary>
	/// A defensive building in a battle opens fire on the nearest attacker within its range.
	/// </summary>
	private void ConsiderDefending()
	{
		if (!IsAlive() || Parameters.damagePerHit <= 0 || parentTileMap == null
			|| parentTileMap.ownerWorld == null
			|| (parentTileMap.ownerWorld.mode != TileWorldMode.Battle && parentTileMap.ownerWorld.mode != TileWorldMode.Replay))
		{
			return;
		}
		if (entityType == EntityType.EntityType_Trap)
		{
			ConsiderSpringingTrap();
			return;
		}
		if (Parameters.attackRangeTiles <= 0)
		{
			return;
		}
		TileEntity nearest = null;
		float best = float.MaxValue;
		foreach (TileEntity other in parentTileMap.GetAllOpponentsToEntity(this))
		{
			float dist = DistanceToFootprint(other);
			if (other.IsUnit() && dist <= Parameters.attackRangeTiles + 1f && dist >= Parameters.minAttackRangeTiles && dist < best)
			{
				best = dist;
				nearest = other;
			}
		}
		if (nearest != null)
		{
			DoDamageToEntity(nearest);
		}
	}

	private void Move(float timeDelta)
	{
		Vector2 next = fullTilePos + velocity * timeDelta;
		TilePosition nextTile = new TilePosition(Mathf.FloorToInt(next.x), Mathf.FloorToInt(next.y));
		if (nextTile == tilePos)
		{
			fullTilePos = next;
			return;
		}
		if (!parentTileMap.IsTileWithinBounds(nextTile.x, nextTile.y))
		{
			velocity = Vector2.zero;
			HandleMessage(TileEntityMessageType.RanOutOfBounds, nextTile);
			return;
		}
		TileEntityMoveResult result = new TileEntityMoveResult();
		result.newTile = nextTile;
		if (parentTileMap.IsPositionBlocked(nextTile))
		{
			// The unit stays where it is; it keeps pushing until a component steers it elsewhere
			// or it starts breaking through.
			result.success = false;
			result.stuck = true;
		}
		else
		{
			result.success = true;
			fullTilePos = next;
			tilePos = nextTile;
		}
		HandleMessage(TileEntityMessageType.ArrivedAtTile, result);
	}

	#endregion

	public override string ToString()
	{
		return "TileEntity[" + id + " " + (template != null ? template.id : "?") + " " + tilePos + "]";
	}
}
