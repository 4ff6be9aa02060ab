/*
 * Requests recommended clans once and, when they arrive, fills the grid with at most MaxCount
 * entries. While the area exists, it tracks the furthest vertical scroll reached. On destruction,
 * it reports that value for analytics if the user scrolled at all.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class SuggestedClansArea : MonoBehaviour
{
	public int MaxCount = 100;
	public UIGrid grid;
	public Action OnClose;

	public UIDraggablePanel dragPanel;

	private bool loaded;

	private float furthestScrollPercentage;

	private int count;

	private void Start()
	{
		// Load returns early after its first call, so a caller that already loaded the area, such
		// as SearchClansArea, doesn't trigger a second request.
		Load ();
		if (this.dragPanel != null)
		{
			this.dragPanel.onDragFinished += HandleOnDragFinished;
		}
	}

	private void HandleOnDragFinished()
	{
		float currentScrollPercentage = this.dragPanel.GetScrolledAmountVertical();
		Debug.Log("currentScrollPercentage = " + currentScrollPercentage + ", furthestScrollPercentage = " + this.furthestScrollPercentage);
		if (currentScrollPercentage > this.furthestScrollPercentage)
		{
			this.furthestScrollPercentage = currentScrollPercentage;
		}
	}

	private void OnDestroy()
	{
		if (this.dragPanel != null)
		{
			this.dragPanel.onDragFinished -= HandleOnDragFinished;
		}

		if (this.furthestScrollPercentage > 0)
		{
			// Rounded to two places; for example, 0.456 is reported as 0.46.
			ClanSearchAnalyticsUtils.ViewedRecommendedClans((float) Math.Round(this.furthestScrollPercentage, 2, MidpointRounding.AwayFromZero));
		}
	}

	public void Load()
	{
		if (this.loaded)
		{
			return;
		}

		this.loaded = true;
		ClanHandler handler = ClanHandler.GetInstance();
		handler.GetRecommendedClans(OnRecommendedClansResp);
	} // End Method: Load


	private void OnRecommendedClansResp(List<Clan> clans)
	{
		// The callback may arrive after destruction, and Unity's null check drops it then.
		if (!this)
		{
			return;
		}

		if (!this.grid)
		{
			return;
		}

		Debug.Log("OnRecommendedClansResp : " + clans.Count);
		this.Clear();

		this.count = 0;
		foreach (Clan clan in clans)
		{
			SuggestedClanItemSlot newSlot = SuggestedClanItemSlot.CreateForParent(this.grid.gameObject);
			newSlot.SetClan(clan);
			newSlot.OnJoined = OnClose;

			++count;

			// The count is checked after a slot is added, so MaxCount 2 gives two slots, and 0 or
			// less still gives one.
			if (count >= this.MaxCount)
			{
				break;
			}
		}
		this.grid.Reposition();
	} // End Method: OnRecommendedClansResp

	public void SetActive()
	{
		if (grid)
		{
			this.grid.Reposition ();
		}
	}

	private void Clear()
	{
		if (grid)
		{
			List<GameObject> removeSlots = new List<GameObject> ();
			// Children are collected first, so destroying them doesn't disturb the enumeration.
			foreach (Transform slot in this.grid.transform)
			{
				removeSlots.Add (slot.gameObject);
			}

			removeSlots.ForEach(UnityEngine.Object.Destroy);
		}
	}

	public void SetMaxCount(int count)
	{
		this.MaxCount = count;
	} // End Method: SetMaxCount

} // End Class: SuggestedClansArea
