/// <summary>
/// The connection to the Tapjoy offer wall / video ads. This build carries no Tapjoy SDK, so a
/// connect attempt is recorded and the interface stays unconnected (the shop then leaves out
/// the video-ad item).
/// </summary>
public class TapjoyInterface
{
	public bool IsConnected { get; private set; }

	public void Connect(string appId)
	{
		IsConnected = false;
		Logger.InfoCh("Tapjoy", string.IsNullOrEmpty(appId)
			? "No Tapjoy app id configured; not connected"
			: "Tapjoy SDK not present in this build; app " + appId + " not connected");
	}
}
