/// <summary>
/// A place in the shop to open at: the offers that buy a resource.
/// </summary>
public class ShopLocation
{
	private readonly ResourceTypes resource;

	private ShopLocation(ResourceTypes resource)
	{
		this.resource = resource;
	}

	public static ShopLocation CreateForResource(ResourceTypes resource)
	{
		return new ShopLocation(resource);
	}

	public void Goto(ShopPanel panel)
	{
		if (panel != null)
		{
			panel.GotoResourceBuy(resource);
		}
	}
}
