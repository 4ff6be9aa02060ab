using com.torvinex.panda.proto;

/// <summary>
/// An amount paired with the resource it is paid in; the parameterless constructor leaves amount 0
/// and resource at its default enum value.
/// </summary>
public class Cost
{
	/// <summary>
	/// The amount the user pays.
	/// </summary>
	public int amount;
	/// <summary>
	/// The type of resource the user pays in (e.g. gold).
	/// </summary>
	public ResourceTypes resource;

	public Cost()
	{

	}

	public Cost(int amount, ResourceTypes resource)
	{
		this.amount = amount;
		this.resource = resource;
	}
	
	public string GetLocalString()
	{
		return StringUtils.AddCommasToNumber(amount) + " "+ ResourceTypesUtil.GetLocalizedResourceName(resource);
	}

	public string GetLocalResourceName()
	{
		return ResourceTypesUtil.GetLocalizedResourceName(resource);
	}

	public string GetAmountString()
	{
		return StringUtils.AddCommasToNumber(amount);
	}

	/// <summary>
	/// Converts this cost to the network transfer object with the same amount and resource.
	/// </summary>
	public ResourceTO ToResourceTransferObject()
	{
        return new ResourceTO()
        {
            resourceType = ResourceTypesUtil.ToTransferObject(resource),
            amount = amount
        };
	}
}
