using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The grid of a world: every entity on it, which tiles the structures occupy (as walk cost
/// nodes), and the queries units use to find targets and free tiles.
/// </summary>
public class TileMap
{
	public GameWorld ownerWorld;
	public TilePosition size;
	private bool inEditMode;
	public event Action<ResourceTypes> onResourceAmountChanged;

	private WalkCostNode[,] nodes;
	private List<TileEntity> entities = new List<TileEntity>();
	private List<TileEntity> removalQueue = new List<TileEntity>();
	private Dictionary<ResourceTypes, int> cachedStorage;
	private int cachedCarpenterSlots = -1;

	public TileMap(GameWorld ownerWorld, TilePosition size)
	{
		this.ownerWorld = ownerWorld;
		this.size = size;
		nodes = new WalkCostNode[size.x, size.y];
		for (int x = 0; x < size.x; x++)
		{
			for (int y = 0; y < size.y; y++)
			{
				nodes[x, y] = new WalkCostNode(new TilePosition(x, y));
			}
		}
	}

	#region entities

	public void AddEntity(TileEntity entity)
	{
		entity.parentTileMap = this;
		entities.Add(entity);
		if (!entity.IsUnit())
		{
			SetOccupancy(entity);
		}
		entity.InitComponents();
		InvalidateCachedValues();
	}

	public void RemoveEntity(TileEntity entity)
	{
		ClearOccupancy(entity);
		entities.Remove(entity);
		removalQueue.Remove(entity);
		if (entity.gameObject != null)
		{
			UnityEngine.Object.Destroy(entity.gameObject);
			entity.gameObject = null;
		}
		InvalidateCachedValues();
	}

	public void QueueForRemoval(TileEntity entity)
	{
		if (!removalQueue.Contains(entity))
		{
			removalQueue.Add(entity);
		}
	}

	public bool IsEntityQueuedForRemoval(TileEntity entity)
	{
		return removalQueue.Contains(entity);
	}

	/// <summary>
	/// Puts newEntity in oldEntity's place at once: same slot in the entity list, same tiles.
	/// </summary>
	public void DoImmediateSwap(TileEntity newEntity, TileEntity oldEntity)
	{
		ClearOccupancy(oldEntity);
		removalQueue.Remove(oldEntity);
		int index = entities.IndexOf(oldEntity);
		if (index >= 0)
		{
			entities[index] = newEntity;
		}
		else
		{
			entities.Add(newEntity);
		}
		newEntity.parentTileMap = this;
		SetOccupancy(newEntity);
		newEntity.InitComponents();
		if (oldEntity.gameObject != null)
		{
			UnityEngine.Object.Destroy(oldEntity.gameObject);
			oldEntity.gameObject = null;
		}
		if (WorldView.current != null && WorldView.current.world == ownerWorld)
		{
			WorldView.current.CreateViewForEntity(newEntity);
		}
		InvalidateCachedValues();
	}

	public void ForEachEntity(TileMapEntityHandler handler)
	{
		foreach (TileEntity entity in entities.ToArray())
		{
			handler(entity);
		}
	}

	public List<TileEntity> GetAllEntities()
	{
		return new List<TileEntity>(entities);
	}

	public List<TileEntity> getAllEntitiesByOwnerType(OwnerType owner)
	{
		return entities.FindAll(e => e.ownerType == owner && !removalQueue.Contains(e));
	}

	public List<TileEntity> GetAllOpponentsToEntity(TileEntity entity)
	{
		return entities.FindAll(e => e.ownerType != entity.ownerType && e.IsAlive() && !removalQueue.Contains(e));
	}

	public List<TileEntity> FindAllAlliesWithComponent<T>(TileEntity entity) where T : TileEntityComponent
	{
		return entities.FindAll(e => e != entity && e.ownerType == entity.ownerType && e.IsAlive()
			&& !removalQueue.Contains(e) && e.FindComponentType<T>() != null);
	}

	/// <summary>
	/// Runs every entity, then removes the ones destroyed during the tick.
	/// </summary>
	public void Update(float timeDelta)
	{
		foreach (TileEntity entity in entities.ToArray())
		{
			if (!removalQueue.Contains(entity))
			{
				entity.Update(timeDelta);
			}
		}
		foreach (TileEntity entity in removalQueue.ToArray())
		{
			RemoveEntity(entity);
		}
	}

	public void SetAllBuildingsToOneHealth()
	{
		foreach (TileEntity entity in entities)
		{
			if (entity.template is BuildingTemplate)
			{
				entity.health = 1;
			}
		}
	}

	#endregion

	#region grid

	public bool IsTileWithinBounds(int x, int y)
	{
		return x >= 0 && y >= 0 && x < size.x && y < size.y;
	}

	public WalkCostNode GetNodeAtPosition(TilePosition pos)
	{
		return IsTileWithinBounds(pos.x, pos.y) ? nodes[pos.x, pos.y] : null;
	}

	/// <summary>
	/// A tile is blocked when it is off the map or a standing structure covers it.
	/// </summary>
	public bool IsPositionBlocked(TilePosition pos)
	{
		WalkCostNode node = GetNodeAtPosition(pos);
		return node == null || node.containedEntity != null;
	}

	/// <summary>
	/// The free tile nearest pos (pos itself when free), searched ring by ring; with a size, the
	/// nearest corner of a free area of that size; never a corner in taken. pos when there is none.
	/// </summary>
	public TilePosition FindFreeTileNear(TilePosition pos, int width = 1, int height = 1, List<TilePosition> taken = null)
	{
		pos.x = Mathf.Clamp(pos.x, 0, size.x - 1);
		pos.y = Mathf.Clamp(pos.y, 0, size.y - 1);
		for (int ring = 0; ring < Mathf.Max(size.x, size.y); ring++)
		{
			for (int dx = -ring; dx <= ring; dx++)
			{
				for (int dy = -ring; dy <= ring; dy++)
				{
					TilePosition p = new TilePosition(pos.x + dx, pos.y + dy);
					if (Mathf.Max(Mathf.Abs(dx), Mathf.Abs(dy)) == ring && IsAreaFree(p, width, height) && (taken == null || !taken.Contains(p)))
					{
						return p;
					}
				}
			}
		}
		return pos;
	}

	/// <summary>
	/// Every tile of the width by height area from corner is free: not blocked, and under no
	/// trap of the village (traps leave their tiles walkable, but nothing is placed on them).
	/// </summary>
	public bool IsAreaFree(TilePosition corner, int width, int height)
	{
		for (int x = corner.x; x < corner.x + width; x++)
		{
			for (int y = corner.y; y < corner.y + height; y++)
			{
				TilePosition p = new TilePosition(x, y);
				if (IsPositionBlocked(p) || GetTileContainerAtPosition(OwnerType.Owner_Defence, p).entities.Exists(e => e.entityType == EntityType.EntityType_Trap))
				{
					return false;
				}
			}
		}
		return true;
	}

	public bool IsEditMode()
	{
		return inEditMode;
	}

	/// <summary>
	/// In edit mode structures can be dragged without touching the walk grid; leaving it writes
	/// every structure's tiles again from where it now stands.
	/// </summary>
	public bool editMode
	{
		get { return inEditMode; }
		set
		{
			bool leaving = inEditMode && !value;
			inEditMode = value;
			if (leaving)
			{
				foreach (TileEntity entity in entities)
				{
					if (!entity.IsUnit())
					{
						ClearOccupancy(entity);
						SetOccupancy(entity);
					}
				}
			}
		}
	}

	/// <summary>
	/// Marks the structure's tiles as taken. Traps are hidden in the ground and leave their
	/// tiles walkable.
	/// </summary>
	public void SetOccupancy(TileEntity entity)
	{
		if (entity.isDestroyed || entity.entityType == EntityType.EntityType_Trap)
		{
			return;
		}
		TilePosition p = entity.GetTilePos();
		for (int x = p.x; x < p.x + entity.Width; x++)
		{
			for (int y = p.y; y < p.y + entity.Height; y++)
			{
				if (IsTileWithinBounds(x, y))
				{
					nodes[x, y].containedEntity = entity;
				}
			}
		}
	}

	/// <summary>
	/// Frees every tile the entity holds (wherever it was when they were taken).
	/// </summary>
	public void ClearOccupancy(TileEntity entity)
	{
		foreach (WalkCostNode node in nodes)
		{
			if (node.containedEntity == entity)
			{
				node.containedEntity = null;
			}
		}
	}

	/// <summary>
	/// The entities of one side whose footprint covers pos, or null off the map.
	/// </summary>
	public TileContainer GetTileContainerAtPosition(OwnerType owner, TilePosition pos)
	{
		if (!IsTileWithinBounds(pos.x, pos.y))
		{
			return null;
		}
		TileContainer container = new TileContainer();
		foreach (TileEntity e in entities)
		{
			TilePosition p = e.GetTilePos();
			if (e.ownerType == owner && pos.x >= p.x && pos.x < p.x + e.Width && pos.y >= p.y && pos.y < p.y + e.Height)
			{
				container.entities.Add(e);
			}
		}
		return container;
	}

	/// <summary>
	/// Squared distance between the two entities' centres.
	/// </summary>
	public static float GetRoughDistance(TileEntity a, TileEntity b)
	{
		return (a.GetFullTilePositionForCentre() - b.GetFullTilePositionForCentre()).sqrMagnitude;
	}

	/// <summary>
	/// The first living entity of the given type met walking a straight line from pos in dir,
	/// looking through anything in the way; with no direction every direction is tried and the
	/// nearest hit wins.
	/// </summary>
	public TileEntity GetStraightLineToTargetIgnoringBlockers(TilePosition pos, EntityType type, TileDirection dir)
	{
		if (dir == TileDirection.NotDefined)
		{
			TileEntity best = null;
			int bestSteps = int.MaxValue;
			foreach (TileDirection d in Enum.GetValues(typeof(TileDirection)))
			{
				if (d == TileDirection.NotDefined)
				{
					continue;
				}
				int steps;
				TileEntity hit = ScanLine(pos, type, d, out steps);
				if (hit != null && steps < bestSteps)
				{
					best = hit;
					bestSteps = steps;
				}
			}
			return best;
		}
		int ignored;
		return ScanLine(pos, type, dir, out ignored);
	}

	private TileEntity ScanLine(TilePosition pos, EntityType type, TileDirection dir, out int steps)
	{
		TilePosition step = IsoUtils.StepForDirection(dir);
		TilePosition p = pos + step;
		steps = 1;
		while (IsTileWithinBounds(p.x, p.y))
		{
			TileEntity e = nodes[p.x, p.y].containedEntity;
			if (e != null && e.entityType == type && e.IsAlive())
			{
				return e;
			}
			p = p + step;
			steps++;
		}
		return null;
	}

	/// <summary>
	/// The opponents the entity can walk to within range tiles, measured in walk cost (straight
	/// and diagonal steps, and breaking through occupied tiles, cost what their nodes say).
	/// </summary>
	public List<TileEntity> GetPotentialTargetsForEntityWithRange(TileEntity entity, float range)
	{
		List<TileEntity> result = new List<TileEntity>();
		TilePosition start = entity.GetTilePos();
		if (!IsTileWithinBounds(start.x, start.y))
		{
			return result;
		}
		int budget = (int)(range * GameManager.instance.gameConfig.globalSettings.emptyTileWalkCost);
		int[,] cost = new int[size.x, size.y];
		for (int x = 0; x < size.x; x++)
		{
			for (int y = 0; y < size.y; y++)
			{
				cost[x, y] = int.MaxValue;
			}
		}
		PriorityQueue<TilePosition, int> open = new PriorityQueue<TilePosition, int>();
		cost[start.x, start.y] = 0;
		open.Enqueue(start, 0);
		while (open.TryDequeue(out TilePosition p, out int c))
		{
			if (c > cost[p.x, p.y])
			{
				continue;
			}
			TileEntity occupant = nodes[p.x, p.y].containedEntity;
			if (occupant != null && occupant.ownerType != entity.ownerType && occupant.IsAlive() && !result.Contains(occupant))
			{
				result.Add(occupant);
			}
			for (int dx = -1; dx <= 1; dx++)
			{
				for (int dy = -1; dy <= 1; dy++)
				{
					if ((dx == 0 && dy == 0) || !IsTileWithinBounds(p.x + dx, p.y + dy))
					{
						continue;
					}
					int next = c + nodes[p.x + dx, p.y + dy].GetWalkCost(dx != 0 && dy != 0);
					if (next <= budget && next < cost[p.x + dx, p.y + dy])
					{
						cost[p.x + dx, p.y + dy] = next;
						open.Enqueue(new TilePosition(p.x + dx, p.y + dy), next);
					}
				}
			}
		}
		// Units stand on free tiles, so they are found by distance instead.
		foreach (TileEntity other in GetAllOpponentsToEntity(entity))
		{
			if (other.IsUnit() && !result.Contains(other) && entity.DistanceToFootprint(other) <= range)
			{
				result.Add(other);
			}
		}
		return result;
	}

	#endregion

	#region villagers and cached values

	private List<CanvasUnitEntityComponent> GetVillagers()
	{
		List<CanvasUnitEntityComponent> villagers = new List<CanvasUnitEntityComponent>();
		foreach (TileEntity e in entities)
		{
			CanvasUnitEntityComponent villager = e.FindComponentType<CanvasUnitEntityComponent>();
			if (villager != null && e.ownerType == OwnerType.Owner_Defence)
			{
				villagers.Add(villager);
			}
		}
		return villagers;
	}

	/// <summary>
	/// Sends the idle villager nearest to the new building over to build it.
	/// </summary>
	public void SendVillagerToEntityUnderConstruction(TileEntity entity)
	{
		CanvasUnitEntityComponent nearest = null;
		float best = float.MaxValue;
		foreach (CanvasUnitEntityComponent villager in GetVillagers())
		{
			float dist = GetRoughDistance(villager.parent, entity);
			if (villager.IsStopped() && dist < best)
			{
				best = dist;
				nearest = villager;
			}
		}
		if (nearest != null)
		{
			nearest.targetPos = entity.GetFullTilePositionForCentre();
			nearest.SetVelocity();
		}
	}

	public void SendVillagersToCelebrateNewBuilding(TileEntity entity)
	{
		foreach (CanvasUnitEntityComponent villager in GetVillagers())
		{
			villager.targetPos = entity.GetFullTilePositionForCentre();
			villager.SetVelocity();
		}
	}

	public void InvalidateCachedCarpenter()
	{
		cachedCarpenterSlots = -1;
	}

	public void InvalidateCachedValues()
	{
		cachedStorage = null;
		cachedCarpenterSlots = -1;
	}

	/// <summary>
	/// Carpenter slots given by the standing buildings (cached until invalidated).
	/// </summary>
	public int GetCarpenterSlots()
	{
		if (cachedCarpenterSlots < 0)
		{
			cachedCarpenterSlots = 0;
			foreach (TileEntity e in entities)
			{
				BuildingTemplate bt = e.template as BuildingTemplate;
				if (bt != null && bt.bto != null && e.ownerType == OwnerType.Owner_Defence)
				{
					cachedCarpenterSlots += bt.bto.carpenterSlots;
				}
			}
		}
		return cachedCarpenterSlots;
	}

	/// <summary>
	/// Storage capacity of the standing buildings for a resource (cached until invalidated).
	/// </summary>
	public int GetResourceStorage(ResourceTypes type)
	{
		if (cachedStorage == null)
		{
			cachedStorage = new Dictionary<ResourceTypes, int>();
			foreach (TileEntity e in entities)
			{
				BuildingTemplate bt = e.template as BuildingTemplate;
				if (bt != null && bt.bto != null && !string.IsNullOrEmpty(bt.bto.storageResource))
				{
					ResourceTypes res = ResourceTypesUtil.ResourceFromString(bt.bto.storageResource);
					int current;
					cachedStorage.TryGetValue(res, out current);
					cachedStorage[res] = current + bt.bto.resourceStorage;
				}
			}
		}
		int amount;
		cachedStorage.TryGetValue(type, out amount);
		return amount;
	}

	public void ResourceAmountChanged(ResourceTypes type)
	{
		if (onResourceAmountChanged != null)
		{
			onResourceAmountChanged(type);
		}
	}

	#endregion
}
