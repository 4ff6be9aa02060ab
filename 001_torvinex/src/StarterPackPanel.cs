/*
 * Shows a starter-pack purchase panel and runs its purchase flow. The static Show picks a prefab,
 * adds it on top of the root UI and calls Populate, which stores the template that every later
 * handler reads and fills labels, images, price and bonus items. The purchase button starts a
 * purchase through BuyPremiumCurrencyHelper and sends analytics events on click, failure and
 * success. A success closes the panel, and Update refreshes the countdown every frame.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.torvinex.panda.proto;

public class StarterPackPanel : GameUiPanel
{
	/// <summary>
	/// Horizontal spacing in local units between the centres of adjacent bonus items.
	/// </summary>
	private const float BUNDLE_WIDTH = 140;
	/// <summary>
	/// Set only by Populate; the analytics handlers and Update all read it.
	/// </summary>
	private InAppPurchaseTemplate template;

	public UILabel TitleLabel;
	public UILabel DescLabel;
	public UILabel PercentageLabel;
	public UIImageWithPathSymbol ImageSymbol;
	public UIImageWithPathSymbol BackgroundImageSymbol;
	public SimpleButtonSymbol PurchaseButton;
	public UILabel CountdownLabel;
	public UILabel PriceLabel;
	public GameObject BundlesPanel;
	public UISprite DiscountScroll;
	/// <summary>
	/// Public copy of the template id, so the UI manager can tell whether the panel on top already
	/// shows a given offer.
	/// </summary>
	public string PurchaseTemplateId;

	private void Start()
	{
		PurchaseButton.OnClick += OnOKClicked;
	}

	/// <summary>
	/// Sends the starter-pack click event, plus the lottery-pack event only when
	/// lotteryPackAbGroups is non-empty, then hands the purchase to the helper with BuySuccess and
	/// BuyFail as callbacks.
	/// </summary>
	public void OnOKClicked()
	{
		// Track that purchase button was clicked
		Analytics.TrackEvent(Analytics.STARTER_PACK_PURCHASE_CLICK, new Dictionary<string, object>() {
			{ Analytics.STARTER_PACK_ID, template.id }
		});
		if (!string.IsNullOrEmpty(template.lotteryPackAbGroups))
		{
			Analytics.TrackEvent(Analytics.LOTTERY_PACK_PURCHASE_CLICK, new Dictionary<string, object>() {
				{ Analytics.STARTER_PACK_ID, template.id }
			});
		}

        BuyPremiumCurrencyHelper.GetInstance().BuyCurrency(template.id, BuySuccess,BuyFail);
	}

	/// <summary>
	/// On failure the panel stays open, so the player can try again.
	/// </summary>
	private void BuyFail()
	{
		// Track that purchase failed
		Analytics.TrackEvent(Analytics.STARTER_PACK_PURCHASE_CANCEL, new Dictionary<string, object>() {
			{ Analytics.STARTER_PACK_ID, template.id }
		});
		if (!string.IsNullOrEmpty(template.lotteryPackAbGroups))
		{
			Analytics.TrackEvent(Analytics.LOTTERY_PACK_PURCHASE_CANCEL, new Dictionary<string, object>() {
				{ Analytics.STARTER_PACK_ID, template.id }
			});
		}
	}

	/// <summary>
	/// Only a completed purchase closes the panel.
	/// </summary>
	private void BuySuccess()
	{
		Analytics.TrackEvent(Analytics.STARTER_PACK_PURCHASE_COMPLETE, new Dictionary<string, object>() {
			{ Analytics.STARTER_PACK_ID, template.id }
		});
		if (!string.IsNullOrEmpty(template.lotteryPackAbGroups))
		{
			Analytics.TrackEvent(Analytics.LOTTERY_PACK_PURCHASE_COMPLETE, new Dictionary<string, object>() {
				{ Analytics.STARTER_PACK_ID, template.id }
			});
		}
		Close();
	}

	/// <summary>
	/// Unity's overloaded bool on `this` is false once the object is destroyed, so a second Close
	/// does nothing.
	/// </summary>
	public void Close()
	{
		if (this)
		{
			Destroy(gameObject);
		}
	}

	public void CancelClicked()
	{
		Close();
	}

	/// <summary>
	/// Runs every frame; when no time is left, the countdown text is replaced by the "last chance"
	/// text.
	/// </summary>
	public void Update()
	{
		if (CountdownLabel != null && template != null)
		{
			TimeSpan timeToExpire = GameManager.instance.profile.GetTimeToPurchaseStarterPack(template);
			if (timeToExpire > TimeSpan.Zero)
			{
				CountdownLabel.text = DateUtils.GetHMSTimeDigitString(timeToExpire);
			}
			else
			{
				CountdownLabel.text = Lang.GetString("StarterPackLastChance");
			}
		}
	}

	/// <summary>
	/// Every UI reference is checked before use, because the two prefabs chosen in Show do not
	/// carry the same set of widgets.
	/// </summary>
	private void Populate(InAppPurchaseTemplate purchase)
	{
		template = purchase;

		if (template != null)
		{
			PurchaseTemplateId = template.id;

			if (TitleLabel)
			{
				TitleLabel.text = Lang.GetString(template.nameKey);
			}

			if (DescLabel)
			{
				DescLabel.text = Lang.GetString(template.descKey);
			}

			if (ImageSymbol)
			{
				ImageSymbol.SetPath(template.shopSprite);
			}

			if (BackgroundImageSymbol)
			{
				BackgroundImageSymbol.SetPath(template.starterPackImage);
			}

			// Builds the generic discount text, then looks up the key StarterPackDiscount_<id>
			// with that text as the second argument, so one template can carry its own wording.
			if (PercentageLabel)
			{
				string percentageString = Lang.GetString("StarterPackDiscountPercent", string.Empty);
				string discountString = Lang.GetString("StarterPackDiscount", new Dictionary<string, string>() { { "percentage", percentageString } });
				string overridenString = Lang.GetString("StarterPackDiscount_" + template.id, discountString);
				PercentageLabel.text = overridenString;
			}

			// One cost string feeds both the button and the price label, so the two always match.
			string costString = PurchaseUtil.GetInstance().GetCostString(purchase.id);
			if (PurchaseButton)
			{
				PurchaseButton.SetText(costString, false);
			}
			if (PriceLabel)
			{
				PriceLabel.text = costString;
			}

			PopulateBonuses();
		}
	}

	/// <summary>
	/// Creates one item per reward in a fixed order: diamonds if currencyAmount &gt; 0, then onyx
	/// if onyxAmount &gt; 0, then bonus bundles in the order their ids appear. Ids with no matching
	/// bundle template are skipped.
	/// </summary>
	private void PopulateBonuses()
	{
		if (!string.IsNullOrEmpty(template.bonusBundleIds) &&
			BundlesPanel != null)
		{
			GameObject bundlePrefab = ResourcesCache.Load("UI/BonusBundleItem") as GameObject;

			string[] bundleIds = StringUtils.SplitByComma(template.bonusBundleIds);
			List<BonusBundleTemplate> bundles = new List<BonusBundleTemplate>();
			foreach (string id in bundleIds)
			{
				BonusBundleTemplate bundle = GameManager.instance.gameConfig.FindBonusBundleTemplate(id);
				if (bundle != null)
				{
					bundles.Add(bundle);
				}
			}

			List<GameObject> bundleGos = new List<GameObject>();
			if (template.currencyAmount > 0)
			{
				GameObject bundleGo = NGUITools.AddChild(BundlesPanel, bundlePrefab);
				BonusBundleItem item = bundleGo.GetComponent<BonusBundleItem>();
				item.PopulateWithDiamonds(template.currencyAmount, template.shopSprite);
				bundleGos.Add(bundleGo);
			}
			if (template.onyxAmount > 0)
			{
				GameObject bundleGo = NGUITools.AddChild(BundlesPanel, bundlePrefab);
				BonusBundleItem item = bundleGo.GetComponent<BonusBundleItem>();
				item.PopulateWithOnyx(template.onyxAmount, template.shopSprite);
				bundleGos.Add(bundleGo);
			}
			int bundleCount = bundles.Count;
			for (int i = 0; i < bundleCount; i++)
			{
				BonusBundleTemplate bundle = bundles[i];
				GameObject bundleGo = NGUITools.AddChild(BundlesPanel, bundlePrefab);
				BonusBundleItem item = bundleGo.GetComponent<BonusBundleItem>();
				item.Populate(bundle);
				bundleGos.Add(bundleGo);
			}

			if (bundleGos.Count > 0)
			{
				// Centres the row on zero. With 3 items, halfWidth = 1.5 - 0.5 = 1 and the start
				// is -140, giving -140, 0 and 140.
				float halfWidth = (bundleGos.Count / 2f - 0.5f);
				float xOffset = (halfWidth * -1) * BUNDLE_WIDTH;
				// With more than 4 items the row moves one more slot left. With 5 items the start
				// is -280 - 140 = -420, giving -420 through 140.
				if (bundleGos.Count > 4)
				{
					xOffset -= BUNDLE_WIDTH;
				}
				foreach (GameObject bundle in bundleGos)
				{
					bundle.transform.localPosition = new Vector3(xOffset, 0, 0);
					xOffset += BUNDLE_WIDTH;
				}
			}
		}
	}

	/// <summary>
	/// Uses the bonus prefab only when bonusBundleIds is non-empty. Returns null, and populates
	/// nothing, when the added panel is not a StarterPackPanel.
	/// </summary>
	public static StarterPackPanel Show(InAppPurchaseTemplate purchase)
	{
		string prefab = "UI/StarterPackPanel";
		if (!string.IsNullOrEmpty(purchase.bonusBundleIds))
		{
			prefab = "UI/StarterPackWithBonus";
		}
		GameUiPanel newPanel = RootUI.AddPanelToTopOfRoot(prefab);
		StarterPackPanel starterPackPanel = newPanel as StarterPackPanel;
		if (starterPackPanel != null)
		{
			starterPackPanel.Populate(purchase);
		}
		return starterPackPanel;
	}
}
