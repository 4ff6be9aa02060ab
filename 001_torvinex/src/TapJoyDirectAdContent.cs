/// <summary>
/// Tapjoy video ads offered directly as a shop item.
/// </summary>
public class TapJoyDirectAdContent
{
	/// <summary>
	/// Direct ads go with the Tapjoy gems feature (which also registers the Tapjoy service).
	/// </summary>
	public static bool IsDirectAdsEnabled()
	{
		return FeatureEnabledRequirment.IsAvailable(com.torvinex.panda.proto.Features.TAPJOY_GEMS);
	}
}
