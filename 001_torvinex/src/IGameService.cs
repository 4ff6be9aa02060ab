/// <summary>
/// A service registered with GameServiceManager: every service is initialised, then every one
/// post-initialised.
/// </summary>
public interface IGameService
{
	void Initialize();

	void PostInitialize();
}
