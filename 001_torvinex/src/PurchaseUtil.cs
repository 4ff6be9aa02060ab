using com.torvinex.panda.proto;
using System;
using UnityEngine;

/// <summary>
/// Utils class to make to doing purchases easier.
/// </summary>
class PurchaseUtil
{
	/// <summary>
	/// Raised when sku data has been updated from the store
	/// </summary>
	public event System.Action OnSkuDataUpdated;

	/// <summary>
	/// Lazily created by GetInstance and kept for the whole process; there is no reset, so Init's
	/// guard below makes a second Init a no-op.
	/// </summary>
	static PurchaseUtil instance;

	PurchaseProcess CurrentPurchaseProcess;

	public static string UNKNOWN_CURRENCY = "UNKNOWN";

	/// <summary>
	/// Gets the instance of the PurchaseUtil
	/// </summary>
	/// <returns>PurchaseUtil</returns>
	public static PurchaseUtil GetInstance()
	{
		// Not thread-safe: two threads racing here could each build an instance, so first access
		// should come from the main thread.
		if(instance == null)
		{
			instance = new PurchaseUtil();
		}

		return instance;
	}

	/// <summary>
	/// Initalizes the PurchaseUtil withthe PurchaseProcess depending on what platform  the user is playing on
	/// </summary>
	public void Init()
	{
		// Every other public member dereferences CurrentPurchaseProcess, so calling any of them
		// before Init throws a NullReferenceException.
		if(CurrentPurchaseProcess == null)
		{
			CurrentPurchaseProcess = CreatePurchaseProcess();
			Logger.DebugCh("IAP", "Init Purchace Utils, Using PurchaseProcess of Type '" + CurrentPurchaseProcess.GetType() + "'");

			// Subscribes before the process's own Init so a SkuDetailsReturned raised during
			// initialisation is not missed.
			PurchaseSkuDetailsReturned();

			CurrentPurchaseProcess.Init();
		}
		else
		{
			Logger.DebugCh("IAP", "Skipping re-initialization of PurchaseUtil.'");
		}
	}

	/// <summary>
	/// Creates the purchase process. Insert other platforms' PurchaseProcess class here
	/// </summary>
	/// <returns>The purchase process.</returns>
	private PurchaseProcess CreatePurchaseProcess()
	{
		return new OpenIABPurchaseProcess();
	}

	/// <summary>
	/// Subscribes to PurchaseProcess's SkuDataUpdated action to bubble it up to our OnSkuDataUpdated action
	/// </summary>
	void PurchaseSkuDetailsReturned()
	{
		// The lambda is attached once per process instance; because Init only runs this when the
		// process is null, subscribers never see duplicate events.
		CurrentPurchaseProcess.SkuDetailsReturned += ()=>
		{
			Logger.LogCh("IAP", "PurchaseUtil: OnSkuDataUpdated Action called");

			// Guard for the case where nobody has subscribed yet; raising a null event would
			// throw.
			if(OnSkuDataUpdated != null)
			{
				OnSkuDataUpdated();
			}
		};
	}

	/// <summary>
	/// Gets the reason the purchase process is unable to carry out any purchsaes
	/// </summary>
	/// <returns>PurchaseProcess.PurchasingUnavailableReason</returns>
	public PurchaseProcess.PurchasingUnavailableReason GetPurchasingUnavailableReason()
	{
		return CurrentPurchaseProcess.GetPurchasingUnavailableReason();
	}

	/// <summary>
	/// Makes an attempt at doing a purchase. Completion calls back to matching action
	/// </summary>
	/// <param name="purchaseId">Reference to the purchase profuct</param>
	/// <param name="onSuccess">Completion action for success (Can be null)</param>
	/// <param name="onFail">Completion action for fail. Will also fail on cancel,disable (Can be null)</param>
	/// <param name="onCancel">Completion action for cancel. Will default back to fail on null if fail action is passed in (can be null)</param>
	/// <param name="onDisabled">Completion action for disabling. Will default back to fail on null if fail action is passed in (Can be null)</param>
	public void MakePurchaseAttempt(string purchaseId, PurchaseSuccessCallback onSuccess, PurchaseCallback onFail, PurchaseCallback onCancel, PurchaseCallback onDisabled)
	{
		Logger.DebugCh("IAP", "Attempting purchase of product with purchase ID '" + purchaseId + "'");

		// The config lookup happens first so an unknown ID fails before the store is touched;
		// onFail then receives null instead of a template.
		InAppPurchaseTemplate purchasingTemplate = GameManager.instance.gameConfig.GetInAppPurchase(purchaseId);

		if(purchasingTemplate == null)
		{
			Logger.ErrorCh("IAP_Products", ErrorCode.IAP_PRODUCT_NOT_FOUND, "Could not find template with purchase ID '" + purchaseId + "'");

			if(onFail != null)
			{
				onFail(null);
			}

			return;
		}
		else
		{
			Logger.DebugCh("IAP", "Found Product Template, Atempting to Purchase '" + purchasingTemplate.id + "'");
		}

		// Checked before the busy flag, so an unsupported store is reported as unsupported even if
		// a purchase is somehow in flight.
		if(CurrentPurchaseProcess.CanDoPurchases() == false)
		{
			Logger.ErrorCh("IAP", ErrorCode.IAP_BILLING_NOT_SUPPORTED_ANDROID, "Android Purchase process cannot do purchases. (PurchasingUnavailableReason: " + CurrentPurchaseProcess.GetPurchasingUnavailableReason().ToString() + ")");

			if(onFail != null)
			{
				onFail(purchasingTemplate);
			}

			return;
		}


		// Only one purchase may run at a time; a second request fails immediately rather than
		// queueing.
		if(CurrentPurchaseProcess.IsBusyDoingPurchase() == true)
		{
			Logger.ErrorCh("IAP", ErrorCode.IAP_PURCHASE_PROCESS_BUSY, "Purchase process is busy doing another purchase");

			if(onFail != null)
			{
				onFail(purchasingTemplate);
			}

			return;
		}

		// onDisabled is not passed on here, so it is never invoked by this method.
		PurchaseProcessData purchaseProcessData = new PurchaseProcessData(purchaseId,onSuccess,onFail,onCancel);

		Logger.LogCh("IAP_Start","Starting purchase attempt of purchase ID '" + purchaseId + "'");

		CurrentPurchaseProcess.StartPurchaseAttempt(purchaseProcessData);
	}


	/// <summary>
	/// Makes an attempt at consuming a prior purchase by the player. Completion calls back to matching action.
	/// </summary>
	/// <param name="purchaseId">Reference to the purchase product</param>
	/// <param name="transactionId">Billing transaction Id, used for verification</param>
	/// <param name="onSuccess">Completion action for success (Can be null)</param>
	/// <param name="onFail">Completion action for fail. (Can be null)</param>
	/// <param name="onCancel">Completion action for cancel. Will default back to fail on null if fail action is passed in (can be null)</param>
	public void MakeConsumePurchaseAttempt(string purchaseId, string transactionId, PurchaseSuccessCallback onSuccess, PurchaseCallback onFail, PurchaseCallback onCancel)
	{
		UnityEngine.Debug.Log("Attempting consume of purchase with purchase ID '" + purchaseId + "' and transaction Id " + transactionId);
		Logger.LogCh("IAP", "Attempting consume of purchase with purchase ID '" + purchaseId + "' and transaction Id " + transactionId );

		// Same ordering as a purchase: unknown product, then consumability, then busy; each
		// failing step calls onFail and returns.
		InAppPurchaseTemplate consumingTemplate = GameManager.instance.gameConfig.GetInAppPurchase(purchaseId);

		if(consumingTemplate == null)
		{
			UnityEngine.Debug.Log("purchase template was null");

			Logger.ErrorCh("IAP", ErrorCode.IAP_PRODUCT_NOT_FOUND, "Could not find template with purchase ID '" + purchaseId + "' and transaction Id " + transactionId);

			if(onFail != null)
			{
				onFail(null);
			}

			return;
		}
		else
		{
			Logger.DebugCh("IAP", "Found Product Template, Atempting to consume a purchase of '" + consumingTemplate.id + "'");
		}

		// Consumability is checked per product ID; the transaction ID is only handed on when the
		// consume actually starts.
		if(CurrentPurchaseProcess.CanConsumePurchase(purchaseId) == false)
		{
			UnityEngine.Debug.Log("Can't consume purchase");

			Logger.ErrorCh("IAP", ErrorCode.IAP_CONSUME_PURCHASE_ERROR, "Unable to consume Purchase");

			if(onFail != null)
			{
				onFail(consumingTemplate);
			}

			return;
		}

		// Consume has its own busy flag, separate from the purchase busy flag, so a consume can
		// start while a purchase runs.
		if(CurrentPurchaseProcess.IsBusyConsumingPurchase() == true)
		{
			UnityEngine.Debug.Log("Busy consuming purchase");

			Logger.ErrorCh("IAP", ErrorCode.IAP_PURCHASE_PROCESS_BUSY, "Purchase process is already busy doing another consume purchase");

			if(onFail != null)
			{
				onFail(consumingTemplate);
			}

			return;
		}

		PurchaseProcessData purchaseProcessData = new PurchaseProcessData(purchaseId,onSuccess,onFail,onCancel);

		Logger.DebugCh("IAP_Successful", "Attempting consume purchase attempt: '" + purchaseId + "' , " + transactionId);

		UnityEngine.Debug.Log("Start consuming purchase");

		CurrentPurchaseProcess.StartConsumePurchaseAttempt(purchaseProcessData, transactionId);
	}

	/// <summary>
	/// Attempts to find the Purchase sku data for the InAppPurchaseTemplate. Checks if the sku data exists, either from the store or from cached product returned
	/// data during initialization.
	/// </summary>
	/// <param name="offerTemplate">InAppPurchaseTemplate offer template we are attempting to purchase/label</param>
	/// <returns>If sku data exists or not</returns>
	public bool DoesSkuDataExist(InAppPurchaseTemplate offerTemplate)
	{
		// offerTemplate must not be null, or this line throws.
		string purchaseID = offerTemplate.id;
		bool doesPurchaseIDSkuDetailsExists = CurrentPurchaseProcess.DoSkuDetailsExist(purchaseID);

		// An empty or null ID counts as existing: only a non-empty ID with no store details
		// returns false.
		if(!string.IsNullOrEmpty(purchaseID) && !doesPurchaseIDSkuDetailsExists)
		{
			return false;
		}

		return true;
	}

	/// <summary>
	/// Attempts to find the Purchase sku data from the PurchaseProcess. Null if it cannot be found
	/// </summary>
	/// <param name="purchaseId">Purchase Id reference to find SkuData</param>
	/// <returns>SkuData if it exists, null if it cannot be found</returns>
	public OnePF.SkuDetails GetSkuDetailsFromInventory(string purchaseId)
	{
		return CurrentPurchaseProcess.GetSkuDetailsFromInventory(purchaseId);
	}

	/// <summary>
	/// Gets the cost of a purchase from the store
	/// </summary>
	/// <param name="purchaseId">Purchasing id reference of the purchase to lookup</param>
	/// <returns>Formatted cost string reporesenting the token</returns>
	public string GetCostString(string purchaseId)
	{
		return CurrentPurchaseProcess.GetCostString(purchaseId);
	}

	/// <summary>
	/// Gets the cost value of a purchase
	/// </summary>
	/// <param name="purchaseId">Purchasing id reference of the purhcase to lookup</param>
	/// <returns>Cost of a purchase</returns>
	public float GetCostOfPurchase(string purchaseId)
	{
		return CurrentPurchaseProcess.GetCostOfPurchase(purchaseId);
	}

	/// <summary>
	/// Gets the currency code of a purchase
	/// </summary>
	/// <param name="purchaseId">Purchasing id reference of the pruchase to lookup</param>
	/// <returns>Currency code cost of a purchase</returns>
	public string GetCurrencyCodeOfPurchase(string purchaseId)
	{
		return CurrentPurchaseProcess.GetCurrencyCodeOfPurchase(purchaseId);
	}

	/// <summary>
	/// Gets the number of diamonds on a product
	/// </summary>
	/// <param name="purchaseId">Purchasing id reference of the purchase to lookup</param>
	/// <returns>Number of diamonds of a purchase</returns>
	public int GetDiamondValueOfPurchase(string purchaseId)
	{
        // Unknown IDs yield 0 rather than an error, so callers cannot tell a missing product from
        // a free one.
        InAppPurchaseTemplate InAppPurchase = GameManager.instance.gameConfig.GetInAppPurchase(purchaseId);
		if (InAppPurchase == null)
		{
			return 0;
		}
		return InAppPurchase.currencyAmount;
	}

	/// <summary>
	/// Gets the number of Onyx on a product.
	/// </summary>
	/// <param name="purchaseId">Purchase identifier.</param>
	public int GetOnyxValueOfPurchase(string purchaseId)
	{
		InAppPurchaseTemplate InAppPurchase = GameManager.instance.gameConfig.GetInAppPurchase(purchaseId);
		if (InAppPurchase == null)
		{
			return 0; 
		}
		return InAppPurchase.onyxAmount;
	}

	/// <summary>
	/// Gets the name of a purchase
	/// </summary>
	/// <param name="purchaseId">Purchasing id reference of the purchase to lookup</param>
	/// <returns>Name of a purchase</returns>
	public string GetNameOfPurchase(string purchaseId)
	{
		// Unknown IDs return a visible "Invalid <id>" string so broken config shows up in the UI
		// instead of throwing.
		InAppPurchaseTemplate purchaseTemplate = GameManager.instance.gameConfig.GetInAppPurchase(purchaseId);

		if(purchaseTemplate == null)
		{
			Logger.ErrorCh ("IAP_Products",ErrorCode.IAP_PRODUCT_NOT_FOUND ,"Couldnt find purchase ID " + purchaseId);

			return "Invalid " + purchaseId;
		}
		return GameConfigHelper.GetLocalName(purchaseTemplate);
	}

	/// <summary>
	/// Gets the description of a purchase
	/// </summary>
	/// <param name="purchaseId">Purchasing id reference of the purchase to lookup</param>
	/// <returns>Description of a purchase</returns>
	public string GetDescriptionOfPurchase(string purchaseId)
	{
		InAppPurchaseTemplate purchaseTemplate = GameManager.instance.gameConfig.GetInAppPurchase(purchaseId);

		if(purchaseTemplate == null)
		{
			Logger.ErrorCh ("IAP_Products",ErrorCode.IAP_PRODUCT_NOT_FOUND ,"Couldnt find purchase ID " + purchaseId);

			return "Invalid " + purchaseId;
		}
		return GameConfigHelper.GetLocalDescription(purchaseTemplate);
	}

	/// <summary>
	/// Quantity of the product
	/// </summary>
	/// <returns>Quantity</returns>
	public int GetQuantity (string purchaseId)
	{
		// Returns the same currencyAmount as GetDiamondValueOfPurchase, with 0 and an error log
		// for an unknown ID.
		InAppPurchaseTemplate purchaseTemplate = GameManager.instance.gameConfig.GetInAppPurchase(purchaseId);

		if (purchaseTemplate == null) {
			Logger.ErrorCh ("IAP_Products", ErrorCode.IAP_PRODUCT_NOT_FOUND, "Couldnt find purchase ID " + purchaseId);

			return 0;
		}
		return purchaseTemplate.currencyAmount;
	}

	/// <summary>
	/// Shows the purchase UI.
	/// </summary>
	/// <param name="callback">Optional Callback to be called when closing</param>
	public void ShowPurchaseUI(System.Action callback = null)
	{
        // The callback is attached only when a panel was created; if creation returns null the
        // callback is never called and a survey may be shown instead.
        ShopPanel shopPanel = ShopPanel.CreateAndAddToUI(ShopLocation.CreateForResource(ResourceTypes.Premium));
        if (shopPanel != null)
        {
            shopPanel.onClosed = callback;
        }
		else
		{
			SurveyHandler.GetInstance ().ConsiderShowingSurvey (SurveyHandler.SurveyTrigger.BuyGemsTrigger);
		}
    }

	/// <summary>
	/// Restores the purchases.
	/// </summary>
	public void RestorePurchases()
	{
		CurrentPurchaseProcess.RestorePurchases();
	}
}
