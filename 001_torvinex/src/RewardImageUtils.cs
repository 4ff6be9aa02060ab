/// <summary>
/// Picks the images shown for rewards.
/// </summary>
public static class RewardImageUtils
{
	private const string ResourceImagePrefix = "UI/rewards/resource_";

	public static void PopulateImageForResourceType(UIImageWithPathSymbol image, ResourceTypes type)
	{
		if (image != null)
		{
			image.SetPath(ResourceImagePrefix + type.ToString().ToLowerInvariant());
		}
	}
}
