using System.Collections.Generic;
using System.Globalization;
using com.torvinex.panda.proto;
using OnePF;

/// <summary>
/// The purchase flow through the OpenIAB store plug-in. The store's product id (SKU) is the
/// in-app purchase template's id. A purchase succeeds only when the store says it was paid; its
/// receipt (the purchase's JSON) and order id then go to the server for validation, and the
/// product is consumed afterwards. Purchases the store still holds unconsumed at start are queued
/// for validation.
/// </summary>
public class OpenIABPurchaseProcess : PurchaseProcess
{
	private bool initialised;
	private bool billingAnswered;
	private bool billingSupported;
	private Inventory inventory;
	private bool heldPurchasesQueued;

	private PurchaseProcessData currentPurchase;
	private PurchaseProcessData currentConsume;

	public override void Init()
	{
		if (initialised)
		{
			return;
		}
		initialised = true;
		OpenIABEventManager.billingSupportedEvent += OnBillingSupported;
		OpenIABEventManager.billingNotSupportedEvent += OnBillingNotSupported;
		OpenIABEventManager.queryInventorySucceededEvent += OnQueryInventorySucceeded;
		OpenIABEventManager.queryInventoryFailedEvent += OnQueryInventoryFailed;
		OpenIABEventManager.purchaseSucceededEvent += OnPurchaseSucceeded;
		OpenIABEventManager.purchaseFailedEvent += OnPurchaseFailed;
		OpenIABEventManager.consumePurchaseSucceededEvent += OnConsumeSucceeded;
		OpenIABEventManager.consumePurchaseFailedEvent += OnConsumeFailed;
		OpenIABEventManager.restoreSucceededEvent += OnRestoreSucceeded;
		OpenIABEventManager.restoreFailedEvent += OnRestoreFailed;

		Logger.DebugCh("IAP", "OpenIAB init");
		OpenIAB.init(new Options());
	}

	private void QueryInventory()
	{
		List<string> skus = new List<string>();
		GameConfig config = GameManager.instance.gameConfig;
		if (config != null)
		{
			foreach (InAppPurchaseTemplate template in config.FindAvailableInAppPurchases())
			{
				skus.Add(template.id);
			}
		}
		OpenIAB.queryInventory(skus.ToArray());
	}

	private static InAppPurchaseTemplate Template(string purchaseId)
	{
		return GameManager.instance.gameConfig.GetInAppPurchase(purchaseId);
	}

	#region Store answers

	private void OnBillingSupported()
	{
		billingAnswered = true;
		billingSupported = true;
		QueryInventory();
	}

	private void OnBillingNotSupported(string error)
	{
		billingAnswered = true;
		billingSupported = false;
		Logger.WarnCh("IAP", "Billing not supported: " + error);
	}

	private void OnQueryInventorySucceeded(Inventory inv)
	{
		inventory = inv;
		Logger.DebugCh("IAP", "Inventory received: " + inv.GetAllAvailableSkus().Count + " products, " + inv.GetAllPurchases().Count + " owned");
		// At start, purchases bought but never consumed were not validated by the server yet.
		// Later queries only refresh what is held (a new purchase is validated by its own flow).
		if (!heldPurchasesQueued)
		{
			heldPurchasesQueued = true;
			foreach (Purchase owned in inv.GetAllPurchases())
			{
				BuyPremiumCurrencyHelper.GetInstance().QueueValidatePreviousExistingReceipt(owned.Sku, owned.OrderId, owned.OriginalJson);
			}
		}
		SkuDetailsReceived();
	}

	private void OnQueryInventoryFailed(string error)
	{
		Logger.WarnCh("IAP", "Inventory query failed: " + error);
	}

	private void OnPurchaseSucceeded(Purchase purchase)
	{
		PurchaseProcessData data = currentPurchase;
		currentPurchase = null;
		if (data == null)
		{
			Logger.WarnCh("IAP", "Purchase succeeded with no attempt running: " + purchase);
			return;
		}
		Logger.LogCh("IAP_Successful", "Store purchase paid: " + purchase);
		QueryInventory();
		data.NotifySuccess(Template(data.purchaseID), purchase.OriginalJson, purchase.OrderId);
	}

	private void OnPurchaseFailed(int errorCode, string error)
	{
		PurchaseProcessData data = currentPurchase;
		currentPurchase = null;
		Logger.WarnCh("IAP", "Purchase failed (" + errorCode + "): " + error);
		if (data == null)
		{
			return;
		}
		if (errorCode == OpenIAB.RESULT_USER_CANCELED)
		{
			data.NotifyCancel(Template(data.purchaseID));
		}
		else
		{
			data.NotifyFail(Template(data.purchaseID));
		}
	}

	private void OnConsumeSucceeded(Purchase purchase)
	{
		PurchaseProcessData data = currentConsume;
		currentConsume = null;
		Logger.DebugCh("IAP", "Consumed " + purchase);
		QueryInventory();
		if (data != null)
		{
			data.NotifySuccess(Template(data.purchaseID), purchase.OriginalJson, purchase.OrderId);
		}
	}

	private void OnConsumeFailed(string error)
	{
		PurchaseProcessData data = currentConsume;
		currentConsume = null;
		Logger.WarnCh("IAP", "Consume failed: " + error);
		if (data != null)
		{
			data.NotifyFail(Template(data.purchaseID));
		}
	}

	private void OnRestoreSucceeded()
	{
		Logger.InfoCh("IAP_Products", "Purchases restored");
		QueryInventory();
	}

	private void OnRestoreFailed(string error)
	{
		Logger.WarnCh("IAP_Products", "Restore failed: " + error);
	}

	#endregion

	public override bool IsBusyDoingPurchase()
	{
		return currentPurchase != null;
	}

	public override bool IsBusyConsumingPurchase()
	{
		return currentConsume != null;
	}

	public override bool CanDoPurchases()
	{
		return billingAnswered && billingSupported;
	}

	/// <summary>
	/// Only a purchase the store holds (paid, not consumed) can be consumed.
	/// </summary>
	public override bool CanConsumePurchase(string purchaseID)
	{
		return inventory != null && inventory.HasPurchase(purchaseID);
	}

	public override PurchasingUnavailableReason GetPurchasingUnavailableReason()
	{
		if (!billingAnswered)
		{
			return PurchasingUnavailableReason.NotInitialised;
		}
		return billingSupported ? PurchasingUnavailableReason.None : PurchasingUnavailableReason.AndroidBillingAPINotSupported;
	}

	public override bool DoSkuDetailsExist(string purchaseId)
	{
		return inventory != null && inventory.HasDetails(purchaseId);
	}

	/// <summary>
	/// The store's details; empty details when the store has none (callers read them unchecked).
	/// </summary>
	public override SkuDetails GetSkuDetailsFromInventory(string purchaseId)
	{
		SkuDetails details = inventory != null ? inventory.GetSkuDetails(purchaseId) : null;
		return details ?? new SkuDetails(string.Empty);
	}

	/// <summary>
	/// The store's price text; empty when the store has not priced the product.
	/// </summary>
	public override string GetCostString(string purchaseId)
	{
		return GetSkuDetailsFromInventory(purchaseId).Price;
	}

	/// <summary>
	/// The store's price as a number; 0 when the store has not priced the product.
	/// </summary>
	public override float GetCostOfPurchase(string purchaseId)
	{
		float price;
		if (float.TryParse(GetSkuDetailsFromInventory(purchaseId).PriceValue, NumberStyles.Float, CultureInfo.InvariantCulture, out price))
		{
			return price;
		}
		return 0f;
	}

	public override string GetCurrencyCodeOfPurchase(string purchaseId)
	{
		string code = GetSkuDetailsFromInventory(purchaseId).CurrencyCode;
		return string.IsNullOrEmpty(code) ? PurchaseUtil.UNKNOWN_CURRENCY : code;
	}

	public override void StartPurchaseAttempt(PurchaseProcessData purchaseData)
	{
		currentPurchase = purchaseData;
		// The store answers through the events, possibly before this call returns.
		OpenIAB.purchaseProduct(purchaseData.purchaseID, GameManager.instance.clide ?? string.Empty);
	}

	/// <summary>
	/// Consumes the held purchase of the product; transactionId (the order id) must match when
	/// given.
	/// </summary>
	public override void StartConsumePurchaseAttempt(PurchaseProcessData consumePurchaseData, string transactionId)
	{
		Purchase purchase = inventory != null ? inventory.GetPurchase(consumePurchaseData.purchaseID) : null;
		if (purchase == null || (!string.IsNullOrEmpty(transactionId) && purchase.OrderId != transactionId))
		{
			Logger.WarnCh("IAP", "No held purchase of " + consumePurchaseData.purchaseID + " with transaction " + transactionId);
			consumePurchaseData.NotifyFail(Template(consumePurchaseData.purchaseID));
			return;
		}
		currentConsume = consumePurchaseData;
		OpenIAB.consumeProduct(purchase);
	}

	public override void RestorePurchases()
	{
		Logger.InfoCh("IAP_Products", "restoreTransactions");
		OpenIAB.restoreTransactions();
	}
}
