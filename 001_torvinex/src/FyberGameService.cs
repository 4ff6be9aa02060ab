/// <summary>
/// The Fyber rewarded-video service behind the video gacha, registered when the video gacha is
/// enabled. This build carries no Fyber SDK: the service starts with the configured app id and
/// reports that no video is available.
/// </summary>
public class FyberGameService : IGameService
{
	public string AppId { get; private set; }

	public void Initialize()
	{
		EnvConfig env = GameManager.safeEnvConfig;
		AppId = env != null ? env.fyberAppID : null;
	}

	public void PostInitialize()
	{
		Logger.InfoCh("GameServices", "Fyber SDK not present in this build; app " + (AppId ?? "none") + " has no videos");
	}
}
