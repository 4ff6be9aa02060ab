/// <summary>
/// Where a resource purchase was started, for the purchase analytics; None adds nothing.
/// </summary>
public enum PurchaseAnalyticContext
{
	None
}
