/*
 * Keeps a building's production queue as a current item id with its end time plus a list of
 * waiting items, and converts it to and from BuildingTO. Loading clears all state first and then
 * takes the current item and queue from the transfer object. Update moves the queue forward by
 * server time, and subclasses supply each item's duration and what a finished item does.
 */
using System;
using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// A building's production queue: the item being made now (with its finish time) and the items
/// waiting behind it. In the owner's own village finished items are reported with
/// OnItemFinished and the next one starts.
/// </summary>
public abstract class ProductionComponent : TileEntityComponent
{
	public List<ProductionItemTO> prodQueue = new List<ProductionItemTO>();
	public bool productionBlocked;

	protected string currentId;
	/// <summary>
	/// DateTime.MinValue means no current end time and is saved as 0.
	/// </summary>
	protected DateTime currentEndTime = DateTime.MinValue;

	public ProductionItem GetCurrentProduction()
	{
		if (string.IsNullOrEmpty(currentId))
		{
			return null;
		}
		return new ProductionItem(currentId, currentEndTime);
	}

	public override void PopulateFromTransferObject(BuildingTO to)
	{
		prodQueue.Clear();
		currentId = null;
		currentEndTime = DateTime.MinValue;
		ProductionQueueTO queue = to.productionQueue;
		if (queue == null)
		{
			return;
		}
		productionBlocked = queue.productionBlocked;
		if (!string.IsNullOrEmpty(queue.id))
		{
			currentId = queue.id;
			currentEndTime = DateUtils.UnixTimeStampToDateTime(queue.endTime);
		}
		prodQueue.AddRange(queue.queuedItems);
	}

	public override BuildingTO PopulateToTransferObject(BuildingTO to)
	{
		ProductionQueueTO queue = new ProductionQueueTO();
		queue.id = currentId;
		queue.endTime = currentEndTime != DateTime.MinValue ? DateUtils.DateTimeToUnixMSTimestamp(currentEndTime) : 0;
		queue.productionBlocked = productionBlocked;
		foreach (ProductionItemTO item in prodQueue)
		{
			queue.queuedItems.Add(item);
			queue.queuedIDs.Add(item.id);
		}
		to.productionQueue = queue;
		return to;
	}

	public override void Update(float timeDelta)
	{
		// Nothing advances while no item is running, while blocked, or outside a Canvas-mode
		// world.
		if (string.IsNullOrEmpty(currentId) || productionBlocked || !IsOwnersVillage())
		{
			return;
		}
		DateTime now = ServerTime.GetInstance().GetCurrentTime();
		// At most one item finishes per call, so several overdue items finish over successive
		// frames.
		if (currentEndTime <= now)
		{
			string finished = currentId;
			DateTime finishedAt = currentEndTime;
			currentId = null;
			if (prodQueue.Count > 0)
			{
				ProductionItemTO next = prodQueue[0];
				prodQueue.RemoveAt(0);
				currentId = next.id;
				// Each next item starts at the previous one's finish time rather than now, so time
				// spent between updates still counts: with a finish at 10:00:00 and 30 seconds of
				// production, it ends at 10:00:30 even if checked at 10:00:20.
				currentEndTime = finishedAt.AddSeconds(GetProductionSeconds(next.id));
			}
			// The subclass is told only after the next item has become current.
			OnItemFinished(finished);
		}
	}

	protected bool IsOwnersVillage()
	{
		return parent.parentTileMap != null && parent.parentTileMap.ownerWorld != null
			&& parent.parentTileMap.ownerWorld.mode == TileWorldMode.Canvas;
	}

	protected abstract int GetProductionSeconds(string itemId);

	protected abstract void OnItemFinished(string itemId);
}
