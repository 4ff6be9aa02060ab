using com.torvinex.panda.proto;

/// <summary>
/// One purchase (or consume) attempt: the product and who to tell how it ended. Any callback may
/// be null; the Notify* helpers check.
/// </summary>
public class PurchaseProcessData
{
	public string purchaseID;
	public PurchaseSuccessCallback onSuccessCallback;
	public PurchaseCallback onFailCallback;
	public PurchaseCallback onCancelCallback;

	public PurchaseProcessData(string purchaseID, PurchaseSuccessCallback onSuccess, PurchaseCallback onFail, PurchaseCallback onCancel)
	{
		this.purchaseID = purchaseID;
		onSuccessCallback = onSuccess;
		onFailCallback = onFail;
		onCancelCallback = onCancel;
	}

	public void NotifySuccess(InAppPurchaseTemplate template, string receipt, string transactionId)
	{
		if (onSuccessCallback != null)
		{
			onSuccessCallback(template, receipt, transactionId);
		}
	}

	public void NotifyFail(InAppPurchaseTemplate template)
	{
		if (onFailCallback != null)
		{
			onFailCallback(template);
		}
	}

	/// <summary>
	/// A cancel goes to the fail callback when there is no cancel callback.
	/// </summary>
	public void NotifyCancel(InAppPurchaseTemplate template)
	{
		if (onCancelCallback != null)
		{
			onCancelCallback(template);
		}
		else
		{
			NotifyFail(template);
		}
	}
}
