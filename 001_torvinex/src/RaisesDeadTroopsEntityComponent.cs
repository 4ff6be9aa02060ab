using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A unit that raises fallen allies: troops that die within RangeTiles of it are queued and
/// come back beside it after the template's passive delay, up to the template's cap in total.
/// </summary>
public class RaisesDeadTroopsEntityComponent : TileEntityComponent
{
	private const float DefaultRangeTiles = 3f;
	private const float DefaultDelay = 1f;

	private List<TroopTemplate> toSpawn = new List<TroopTemplate>();
	private int raised;
	private float timer;

	public float RangeTiles
	{
		get { return parent.template.passiveBuffRange > 0 ? parent.template.passiveBuffRange : DefaultRangeTiles; }
	}

	private int Cap
	{
		get { return Mathf.Max(1, parent.template.passiveBuffCap); }
	}

	public bool CanRessurectTroops()
	{
		return parent.IsAlive() && raised + toSpawn.Count < Cap;
	}

	public bool AddTroopToSpawn(TileEntity dead)
	{
		TroopTemplate troop = dead.template as TroopTemplate;
		if (troop == null || !CanRessurectTroops())
		{
			return false;
		}
		toSpawn.Add(troop);
		return true;
	}

	public override void Update(float timeDelta)
	{
		if (toSpawn.Count == 0 || !parent.IsAlive())
		{
			timer = 0;
			return;
		}
		timer += timeDelta;
		float delay = parent.template.passiveBuffDelay > 0 ? parent.template.passiveBuffDelay : DefaultDelay;
		if (timer < delay)
		{
			return;
		}
		timer = 0;
		TroopTemplate troop = toSpawn[0];
		toSpawn.RemoveAt(0);
		raised++;
		TileEntity unit = BattleManager.CreateUnit(troop, parent.ownerType, null);
		unit.SetTilePosition(parent.GetTilePos(), false);
		parent.parentTileMap.ownerWorld.AddEntity(unit);
	}
}
