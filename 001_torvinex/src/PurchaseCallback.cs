using com.torvinex.panda.proto;

/// <summary>
/// A purchase ended without success (failed, cancelled or disabled); template is null when the
/// product is unknown.
/// </summary>
public delegate void PurchaseCallback(InAppPurchaseTemplate template);
