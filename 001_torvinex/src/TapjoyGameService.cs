/// <summary>
/// The Tapjoy service (offer wall and video ads for gems), registered when the TAPJOY_GEMS
/// feature is on.
/// </summary>
public class TapjoyGameService : IGameService
{
	public TapjoyInterface Interface { get; private set; }

	public void Initialize()
	{
		Interface = new TapjoyInterface();
	}

	public void PostInitialize()
	{
		EnvConfig env = GameManager.safeEnvConfig;
		Interface.Connect(env != null ? env.tapjoyAppId : null);
	}
}
