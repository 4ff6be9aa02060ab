/*
 * Drives the special-offer button in the main UI for the profile's active pack. Start subscribes
 * to profile and SKU events; each of these resets the cached template and rebuilds the button
 * through a fixed sequence: fetch the template, set visibility and analytics, then refresh the
 * countdown. FixedUpdate refreshes the countdown about once per second of fixed steps. It also
 * opens the offer panel automatically when a pack was unlocked this session or when its pop-up
 * time passes. validUntil and expiryPopAt use DateTime.MinValue to mean "not computed yet", and
 * several methods reset them to that value.
 */
using UnityEngine;
using System.Collections.Generic;
using com.torvinex.panda.proto;

public class StarterPackUIManager : MonoBehaviour
{
	/// <summary>
	/// With 0.1 subtracted per fixed step, the value 1 means a refresh every 10 fixed steps.
	/// </summary>
	private const float LabelUpdateDelay = 1f;

	public SimpleButtonSymbol SpecialOfferButton;
	public UILabel SpecialOfferCountdown;
	public UILabel SpecialOfferName;
	public UISprite SpecialOfferImage;
	public UIButton SpecialOfferUIButton;

	private InAppPurchaseTemplate specialOfferTemplate;
	private UserProfile userProfile;
	private PurchaseUtil purchaseUtil;
	/// <summary>
	/// Time the active offer ends; MinValue tells SetUpValidAndExpiryTimes to compute it again.
	/// </summary>
	private System.DateTime validUntil = System.DateTime.MinValue;
	/// <summary>
	/// Time to pop the offer panel on its own; it stays at MinValue when there is no separate pop
	/// time.
	/// </summary>
	private System.DateTime expiryPopAt = System.DateTime.MinValue;
	private float labelUpdateRemaining;

	private void Start()
	{
		userProfile = GameManager.instance.profile;
		// These handlers are removed in OnDestroy, so the events never call into a destroyed
		// object.
		userProfile.OnMadePurchase += OnOfferPurchased;
		userProfile.OnUnlockStarterPack += ResetSpecialOfferButton;
		purchaseUtil = PurchaseUtil.GetInstance();
		purchaseUtil.OnSkuDataUpdated += ResetSpecialOfferButton;
		// The button stays hidden until SetSpecialOfferTemplate finds a template that has SKU
		// data.
		SpecialOfferUIButton.gameObject.SetActive(false);
		SpecialOfferButton.OnClick += SpecialOfferClicked;
		ResetSpecialOfferButton();
	}

	/// <summary>
	/// Computes the times only once for each reset. The pop time is kept only when it differs from
	/// validUntil, so a pop time equal to the end time never opens the panel separately.
	/// </summary>
	void SetUpValidAndExpiryTimes()
	{
		if (validUntil == System.DateTime.MinValue &&
			userProfile != null)
		{
			if (specialOfferTemplate != null)
			{
				validUntil = userProfile.GetTimePackValidUntil(specialOfferTemplate);
				if (expiryPopAt.CompareTo(System.DateTime.MinValue) == 0)
				{
					System.DateTime expiry = userProfile.GetTimeUntilPackPop(specialOfferTemplate);
					if (expiry.CompareTo(validUntil) != 0)
					{
						expiryPopAt = expiry;
					}
				}
			}
			else
			{
				validUntil = System.DateTime.MinValue;
				expiryPopAt = System.DateTime.MinValue;
			}
		}
	}

	private void FixedUpdate()
	{
		// Counts fixed steps, not real time: the loop subtracts 0.1 per step no matter how long
		// the step is.
		labelUpdateRemaining -= 0.1f;
		if (labelUpdateRemaining <= 0f)
		{
			labelUpdateRemaining = LabelUpdateDelay;
			UpdateSpecialOfferButton();
		}
	}

	private void OnDestroy()
	{
		// userProfile is set only in Start, so a null here means nothing was subscribed.
		if (userProfile != null)
		{
			userProfile.OnMadePurchase -= OnOfferPurchased;
			userProfile.OnUnlockStarterPack -= ResetSpecialOfferButton;
			purchaseUtil.OnSkuDataUpdated -= ResetSpecialOfferButton;
		}
	}

	/// <summary>
	/// Falls back to the GameManager profile when none is passed, which lets the static
	/// TryShowSpecialOfferPanel call it without an instance.
	/// </summary>
	static private InAppPurchaseTemplate GetSpecialOfferTemplate(UserProfile userProfileIn = null)
	{
		UserProfile specialOfferProfile = userProfileIn != null ? userProfileIn : GameManager.instance.profile;
		return specialOfferProfile != null ? specialOfferProfile.GetActivePackTemplate() : null;
	}

	/// <summary>
	/// Clearing the template first is what makes SetSpecialOfferTemplate fetch it again.
	/// </summary>
	void ResetSpecialOfferButton()
	{
		specialOfferTemplate = null;
		validUntil = System.DateTime.MinValue;
		expiryPopAt = System.DateTime.MinValue;
		StartSpecialOfferButton();
	}

	void StartSpecialOfferButton()
	{
		SetSpecialOfferTemplate();
		CheckSpecialOfferTemplate();
		UpdateSpecialOfferButton();
	}

	void SetSpecialOfferTemplate()
	{
		if (specialOfferTemplate == null)
		{
			specialOfferTemplate = GetSpecialOfferTemplate(userProfile);
			Logger.DebugCh("UI", "specialOfferTemplate is set " + specialOfferTemplate);
			if (null != specialOfferTemplate && purchaseUtil.DoesSkuDataExist(specialOfferTemplate))
			{
				Logger.DebugCh("UI", "SpecialOfferUIButton SetActive true");
				SpecialOfferUIButton.gameObject.SetActive(true);
			}
		}
	}

	void CheckSpecialOfferTemplate()
	{
		if (SpecialOfferButton != null)
		{
			if (specialOfferTemplate != null &&
				purchaseUtil.DoesSkuDataExist(specialOfferTemplate))
			{
				if (SpecialOfferImage != null) SpecialOfferImage.spriteName = specialOfferTemplate.starterPackIcon;
				SpecialOfferButton.gameObject.SetActive(true);
				SpecialOfferButton.AddShine();
				Analytics.TrackEvent(Analytics.STARTER_PACK_SHOWN, new Dictionary<string, object>() {
					{ Analytics.STARTER_PACK_ID, specialOfferTemplate.id },
					{ "LocalCurrency", specialOfferTemplate.USDAmount }
				});
				// The unlock flag is cleared before the panel is shown, so the automatic pop-up
				// happens once per unlock.
				if (userProfile.PackWasUnlockedThisSession(specialOfferTemplate))
				{
					userProfile.ResetUnlockedThisSession(specialOfferTemplate);
					TryShowSpecialOfferPanel(specialOfferTemplate, false);
				}
			}
			else
			{
				SpecialOfferButton.gameObject.SetActive(false);
				SpecialOfferButton.StopShine();
			}
		}
	}

	private void UpdateSpecialOfferButton()
	{
		if (specialOfferTemplate != null)
		{
			// Without SKU data there is no price to show, so the countdown is left alone.
			if (!purchaseUtil.DoesSkuDataExist(specialOfferTemplate))
				return;
			SetUpValidAndExpiryTimes();
			System.DateTime serverTime = ServerTime.GetInstance().GetCurrentTime();
			System.TimeSpan timeLeft = validUntil - serverTime;
			if (timeLeft > System.TimeSpan.Zero)
			{
				if (SpecialOfferCountdown)
				{
					SpecialOfferCountdown.text = DateUtils.GetHMSTimeDigitString(timeLeft);
				}
				if (expiryPopAt.CompareTo(System.DateTime.MinValue) != 0)
				{
					timeLeft = expiryPopAt - serverTime;
					if (timeLeft <= System.TimeSpan.Zero)
					{
						// Clearing the pop time makes it fire only once. It is not recomputed
						// while validUntil stays set.
						expiryPopAt = System.DateTime.MinValue;
						if (userProfile != null)
						{
							userProfile.UpdatePackPopUpTime(specialOfferTemplate);
							TryShowSpecialOfferPanel(specialOfferTemplate, false);
						}
					}
				}
			}
			else
			{
				// An expired offer is handled like a purchased one: the next active pack, if there
				// is one, replaces it.
				OnOfferPurchased();
			}
		}
	}

	/// <summary>
	/// Re-reads the active pack and clears both times, so the next update recomputes them for the
	/// new pack.
	/// </summary>
	private void OnOfferPurchased()
	{
		if (SpecialOfferButton != null)
		{
			if (specialOfferTemplate == null)
			{
				SpecialOfferButton.gameObject.SetActive(false);
			}
			else
			{
				specialOfferTemplate = userProfile != null ? userProfile.GetActivePackTemplate() : null;
				validUntil = System.DateTime.MinValue;
				expiryPopAt = System.DateTime.MinValue;
				SpecialOfferButton.gameObject.SetActive(null != specialOfferTemplate);
			}
		}
	}

	public void SpecialOfferClicked()
	{
		// A false result also covers the case where the same offer panel is already on top, and
		// that case shows the dialog as well.
		if (TryShowSpecialOfferPanel(specialOfferTemplate, true))
		{
			return;
		}
		else if (SpecialOfferButton)
		{
			BasicDialog.Show(Lang.GetString("OfferNoLongerAvailable"));
			
			SpecialOfferButton.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// A null template falls back to the profile's active pack. Returns false when there is none or
	/// when the top panel already shows that id. Automatic and user-driven opens send different
	/// analytics events.
	/// </summary>
	static private bool TryShowSpecialOfferPanel(InAppPurchaseTemplate offerTemplateIn, bool userDriven)
	{
		InAppPurchaseTemplate template = offerTemplateIn;
		if (template == null)
		{
			template = GetSpecialOfferTemplate();
			if (template == null)
			{
				return false;
			}
		}

		if (RootUI.HasPanels)
		{
			GameUiPanel currentPanel = RootUI.GetCurrentPanel();
			if (currentPanel != null && currentPanel is StarterPackPanel)
			{
				StarterPackPanel panel = currentPanel as StarterPackPanel;
				string panelIapId = panel.PurchaseTemplateId;
				if (!string.IsNullOrEmpty(panelIapId) && panel.PurchaseTemplateId == template.id)
				{
					return false;
				}
			}
		}

		if (!userDriven)
		{
			Analytics.TrackEvent(Analytics.STARTER_PACK_TRIGGERED, new Dictionary<string, object> {
				{"PurchaseId", template.id},
				{"LocalCurrency", template.USDAmount}
			});
		}
		else
		{
			Analytics.TrackEvent(Analytics.STARTER_PACK_CLICKED, new Dictionary<string, object>() {
				{ Analytics.STARTER_PACK_ID, template.id },
				{ "LocalCurrency", template.USDAmount }
			});
		}

		StarterPackPanel.Show(template);
		return true;
	}
}
