/*
 * Shows a popup that lists the prizes of one clan tournament reward template. AddToRootUI closes
 * any popup already tracked in the static instance, spawns a new one under the root UI, offsets it
 * by the given position and then calls Populate. Populate adds one table row per positive resource
 * amount, per building id that resolves to a template, and per recognised token id. It then lays
 * the table out and resizes the background to fit the rows. The static instance is cleared
 * whenever a window closes, so at most one popup is tracked at a time.
 */
using com.torvinex.panda.proto;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

public class PrizeInformationWindow : GameUiPanel
{
	/// <summary>
	/// The one open window, shared by the static entry points so that opening a popup or calling
	/// RemoveInstance can close the previous one.
	/// </summary>
	static PrizeInformationWindow instance;

	GameObject prizeItemPrefab;
	public UITable prizeTable;
	public UIPanel prizePanel;
	public UISprite background;
	public float tableBuffer;

	void Awake()
	{
		if(prizeItemPrefab == null)
		{
			// Loads the row prefab from Resources once per window, before Populate needs it to
			// create rows.
			prizeItemPrefab = Resources.Load("UI/PrizesPopupEntry") as GameObject;	
		}
	}

	void Start ()
	{
	}

	public static void RemoveInstance()
	{
		if(instance != null)
		{
			instance.close();
			instance = null;
		}
	}

	public static PrizeInformationWindow AddToRootUI(Vector3 screenPosition, ClanTournamentRewardTemplate reward)
	{
		if(instance != null)
		{
			instance.close();
		}

		GameObject windowGO = RootUI.AddGameObjectToRoot("UI/PrizesPopup").gameObject;

		Vector3 worldPosition = windowGO.transform.position + screenPosition;
		// Shifts the popup 2 units along negative z from where it spawned.
		worldPosition.z -= 2f;
		windowGO.transform.position = worldPosition;

		// If the spawned prefab has no PrizeInformationWindow component, nothing is populated and
		// null is returned.
		instance = windowGO.GetComponent<PrizeInformationWindow>();
		if(instance != null)
		{
			instance.Populate(reward);
		}

		return instance;
	}

	void closeAndCallback(bool shouldClose)
	{
		Destroy(this.gameObject);
		instance = null;
	}

	//CALLED BY BUTTON PRESS
	void close()
	{
		closeAndCallback(false);
	}

	public void Populate(ClanTournamentRewardTemplate reward)
	{
		if(reward != null && prizeTable != null)
		{
			// Counts the rows added so far. AddPrizeItem increments it through the ref and uses it
			// to name each row.
			int resetCounter = 0;
			if(reward.rewardPremium > 0)
			{
				AddCostPrizeItem(ref resetCounter, new Cost(reward.rewardPremium, ResourceTypes.Premium));
			}
			if(reward.rewardGas > 0)
			{
				AddCostPrizeItem(ref resetCounter, new Cost(reward.rewardGas, ResourceTypes.Gas));
			}
			if(reward.rewardSolid > 0)
			{
				AddCostPrizeItem(ref resetCounter, new Cost(reward.rewardSolid, ResourceTypes.Solid));
			}
			if(reward.rewardLiquid > 0)
			{
				AddCostPrizeItem(ref resetCounter, new Cost(reward.rewardLiquid, ResourceTypes.Liquid));
			}

			if(!string.IsNullOrEmpty(reward.buildingIds))
			{
				// Splits on commas, dropping whitespace around them, so "a , b,c" gives "a", "b",
				// "c". Ids that resolve to no template are skipped.
				string[] subStrings = Regex.Split(reward.buildingIds, @"\s*,\s*");
				foreach(string buildingID in subStrings)
				{
					BuildingTemplate bt = GameManager.instance.gameConfig.getBuildingTemplate(buildingID, true);
					if(bt != null)
					{
						AddTokenPrizeItem(ref resetCounter, bt.GetNameKey());
					}
				}
			}
			if(!string.IsNullOrEmpty(reward.tokenIds))
			{
				string[] subStrings = Regex.Split(reward.tokenIds, @"\s*,\s*");
				foreach(string tokenID in subStrings)
				{
					// A token is first tried as a homeland unlock. The first unlocked homeland's
					// name becomes the row, and continue skips the contest lookup.
					List<HomelandTemplate> templateList = HomelandConfigHelper.HomelandsUnlockedByToken(tokenID);
					if(templateList.Count > 0)
					{
						AddTokenPrizeItem(ref resetCounter, templateList[0].name);
						continue;
					}

					//it was not a homeland token, let's check reward tokens
					foreach(ContestTemplate contestTemplate in GameManager.instance.gameConfig.contests)
					{
						if(contestTemplate.contestRewardRequired == tokenID)
						{
							RewardTokenTemplate rewardToken = GameManager.instance.gameConfig.FindRewardTokenById(tokenID);
							if(rewardToken != null)
							{
								AddTokenPrizeItem(ref resetCounter, rewardToken.shopNameKey);
							}
						}
					}
				}
			}
			
			// The table is laid out before ResizeBackground, which reads the table's children.
			prizeTable.Reposition();
			
			ResizeBackground();
		}
	}

	/// <summary>
	/// Grows or shrinks the background to fit the rows while keeping its top edge where it was.
	/// With the background at y 0 and scale y 100, the top is 50. Rows totalling 120 plus a
	/// tableBuffer of 20 give a height of 140 and a new centre y of 50 - 70 = -20. Nothing changes
	/// when the rows have no height.
	/// </summary>
	void ResizeBackground()
	{
		float childHeight = 0f;
		int childCount = prizeTable.children.Count;
		for(int c = 0; c < childCount; c++)
		{
			Transform t = prizeTable.children[c];
			Bounds childBounds = NGUIMath.CalculateRelativeWidgetBounds(t);
			Vector3 tLocalScale = t.localScale;
			// Widget bounds are relative, so they are multiplied by the row's own scale to get the
			// height it actually occupies.
			childBounds.min = Vector3.Scale(childBounds.min, tLocalScale);
			childBounds.max = Vector3.Scale(childBounds.max, tLocalScale);
			childHeight += childBounds.size.y;
		}
		if(childHeight > 0f)
		{
			Vector3 backgroundLocalScale = background.transform.localScale;
			Vector3 backgroundLocalPosition = background.transform.localPosition;
			float bgTop = backgroundLocalPosition.y + (backgroundLocalScale.y * 0.5f);
			float newBGHeight = childHeight + tableBuffer;
			float calculatedY = bgTop - (newBGHeight * 0.5f);
			backgroundLocalScale.y = newBGHeight;
			background.transform.localScale = backgroundLocalScale;
			backgroundLocalPosition.y = calculatedY;
			background.transform.localPosition = backgroundLocalPosition;

			if(prizePanel != null)
			{
				Vector4 prizeClipRange = prizePanel.clipRange;
				// Sets the clip height to the new height minus the new centre y. With the numbers
				// above that is 140 - (-20) = 160.
				prizeClipRange.w = newBGHeight - calculatedY;
				prizePanel.clipRange = prizeClipRange;
			}
		}
	}

	ClanTournamentPrizeItem AddPrizeItem(ref int prizeCount)
	{
		GameObject newPrizeGO = NGUITools.AddChild(prizeTable.gameObject, prizeItemPrefab);
		// Pads the count to nine digits, e.g. prizeItem000000002, so that alphabetical order of
		// row names matches the order the rows were added.
		newPrizeGO.name = "prizeItem" + (prizeCount++).ToString("D9");
		return newPrizeGO.GetComponent<ClanTournamentPrizeItem>();
	}

	void AddCostPrizeItem(ref int prizeCount, Cost cost)
	{
		ClanTournamentPrizeItem newPrizeItem = AddPrizeItem(ref prizeCount);
		if(newPrizeItem != null && cost != null)
		{
			newPrizeItem.SetCost(cost);
		}
	}

	void AddBuildingPrizeItem(ref int prizeCount, string buildingId)
	{
		ClanTournamentPrizeItem newPrizeItem = AddPrizeItem(ref prizeCount);
		if(newPrizeItem != null)
		{
			newPrizeItem.SetRewardText(buildingId);
		}
	}
	
	void AddTokenPrizeItem(ref int prizeCount, string tokenId)
	{
		ClanTournamentPrizeItem newPrizeItem = AddPrizeItem(ref prizeCount);
		if(newPrizeItem != null)
		{
			newPrizeItem.SetRewardText(tokenId);
		}
	}
}
