using System;

/// <summary>
/// A store's purchase flow as PurchaseUtil drives it: product details (SKUs), buying, consuming
/// (handing a bought product over once the server has validated it) and restoring. One process
/// per platform.
/// </summary>
public abstract class PurchaseProcess
{
	public enum PurchasingUnavailableReason
	{
		None,
		NotInitialised,
		AndroidBillingAPINotSupported
	}

	/// <summary>
	/// Raised when the store has answered with the products' details.
	/// </summary>
	public event Action SkuDetailsReturned;

	protected void SkuDetailsReceived()
	{
		if (SkuDetailsReturned != null)
		{
			SkuDetailsReturned();
		}
	}

	public abstract void Init();

	public abstract bool IsBusyDoingPurchase();

	public abstract bool IsBusyConsumingPurchase();

	public abstract bool CanDoPurchases();

	public abstract bool CanConsumePurchase(string purchaseID);

	public abstract PurchasingUnavailableReason GetPurchasingUnavailableReason();

	public abstract string GetCostString(string purchaseId);

	public abstract bool DoSkuDetailsExist(string purchaseId);

	public abstract OnePF.SkuDetails GetSkuDetailsFromInventory(string purchaseId);

	public abstract float GetCostOfPurchase(string purchaseId);

	public abstract string GetCurrencyCodeOfPurchase(string purchaseId);

	public abstract void StartPurchaseAttempt(PurchaseProcessData purchaseData);

	public abstract void StartConsumePurchaseAttempt(PurchaseProcessData consumePurchaseData, string transactionId);

	public abstract void RestorePurchases();
}
