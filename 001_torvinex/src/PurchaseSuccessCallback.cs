using com.torvinex.panda.proto;

/// <summary>
/// The store took the payment: receipt and transactionId are what the server validates.
/// </summary>
public delegate void PurchaseSuccessCallback(InAppPurchaseTemplate template, string receipt, string transactionId);
