/*
 * Plays a wall fire effect as a repeating sweep across the defence tilemap while at least one wall
 * is registered. The first registration starts the sweep and removing the last wall stops it.
 * Low-performance devices get no sweep. Otherwise each pass visits one diagonal row every 0.1s and
 * waits 7s before the next pass.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FireWallSequencer : MonoBehaviour
{
	public GameObject WallFireHolder
	{
		get
		{
			return this.fireHolder;
		}
	}

	public void Start()
	{
		this.worldView = WorldView.current;
		this.fireHolder = new GameObject("WallFireHolder");
	}

	public void Register(WallViewComponent wall)
	{
		// The sweep is restarted only when the list is empty, which is checked before the add, so
		// later registrations leave the running sweep alone.
		if (this.walls.Count == 0)
		{
			base.StopAllCoroutines();
			base.StartCoroutine(this.WallSequenceCoroutine());
		}
		if (!this.walls.Contains(wall))
		{
			this.walls.Add(wall);
		}
	}

	public void DeRegister(WallViewComponent wall)
	{
		this.walls.Remove(wall);
		if (this.walls.Count == 0)
		{
			base.StopAllCoroutines();
		}
	}

	private IEnumerator WallSequenceCoroutine()
	{
		if (PandaDevice.IsLowPerformance)
		{
			yield break;
		}
		// Each row is a diagonal, and the position counter grows by one for each x.
		yield return new WaitForSeconds(2f);
		int range = Constants.tileWorldSize.x;
		for (;;)
		{
			// With a range of 4, y=0 visits (0,1), (1,2), (2,3) and (3,4), y=-1 visits (2,0),
			// (3,1) and (4,2), and y=-4 visits nothing.
			for (int y = range - 1; y >= -range; y--)
			{
				int absNum = Mathf.Abs(y);
				int max = range - absNum;
				for (int x = 0; x < max; x++)
				{
					TilePosition position;
					if (y >= 0)
					{
						absNum++;
						position.x = x;
						position.y = absNum;
					}
					else
					{
						absNum++;
						position.x = absNum;
						position.y = x;
					}
					TileEntity entity = this.GetWallAtPosition(position);
					if (entity != null && FireWallSequencer.IsEligible(entity.template))
					{
						entity.BroadcastWallFireSequence();
					}
				}
				yield return new WaitForSeconds(ROW_DEALY);
			}
			yield return new WaitForSeconds(SEQUENCE_DEALY);
		}
		yield break;
	}

	private TileEntity GetWallAtPosition(TilePosition position)
	{
		TileContainer tileContainerAtPosition = this.worldView.world.tilemap.GetTileContainerAtPosition(OwnerType.Owner_Defence, position);
		if (tileContainerAtPosition != null)
		{
			List<TileEntity> entities = tileContainerAtPosition.entities;
			// The scan runs backwards, so when several walls share a tile, the last one in the
			// list is returned.
			for (int i = entities.Count - 1; i >= 0; i--)
			{
				TileEntity tileEntity = entities[i];
				if (this.IsWallType(tileEntity))
				{
					return tileEntity;
				}
			}
		}
		return null;
	}

	private bool IsWallType(TileEntity item)
	{
		return item.template.type.StartsWith("wall");
	}

	public static bool IsEligible(EntityTemplate template)
	{
		return template.HasTag(EntityTemplateTags.firewall) || template.HasTag(EntityTemplateTags.sparklewall);
	}

	private const float SEQUENCE_DEALY = 7f;

	private const float ROW_DEALY = 0.1f;

	private WorldView worldView;

	private List<WallViewComponent> walls = new List<WallViewComponent>();

	private GameObject fireHolder;
}
