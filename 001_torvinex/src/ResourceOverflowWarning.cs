/// <summary>
/// Says that adding amount of a resource would pass its storage cap, leaving room for only
/// spaceAvailable.
/// </summary>
public class ResourceOverflowWarning
{
	public ResourceTypes resource;
	public int spaceAvailable;
	public int amount;

	public ResourceOverflowWarning(ResourceTypes resource, int spaceAvailable, int amount)
	{
		this.resource = resource;
		this.spaceAvailable = spaceAvailable;
		this.amount = amount;
	}

}
