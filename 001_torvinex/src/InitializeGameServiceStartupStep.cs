/*
 * Rebuilds the game-service registry by clearing it and registering the always-present service
 * plus the optional ones whose features are enabled, then initializes everything registered.
 */
using System;
public class InitializeGameServiceStartupStep
{
	public static void InitializeGameSystems()
	{
		try
		{
			GameServiceManager.Destroy();

			GameServiceManager.RegisterService<ViralsGameService>(new ViralsGameService());

			Fyber();
            Tapjoy();
		}
		catch(Exception e)
		{
			Logger.ErrorCh("GameServices", ErrorCode.GAME_SERVICE_GENERAL_ERROR, "Error initializing the game services. " + e);
		}

		// Initialization has its own try block, so services registered before a failure in the
		// first block are still initialized.
		try
		{
			GameServiceManager.InitializeServices();
		}
		catch (Exception e)
		{
			Logger.ErrorCh("GameServices", ErrorCode.GAME_SERVICE_GENERAL_ERROR, "Error initializing the game services. " + e);
		}
	}


    public static void Fyber()
    {
        if (GameManager.instance.gameConfig.IsVideoGachaEnabled())
        {
            GameServiceManager.RegisterService<FyberGameService>(new FyberGameService());
            // Video gacha setup runs only when its service is registered.
            GameManager.instance.videoGacha.Init();
        }
        else
        {
            Logger.Debug("Skipping fyber gameservice as its feature is disabled.");
        }
    }

    static void Tapjoy()
    {
        if (FeatureEnabledRequirment.IsAvailable(com.torvinex.panda.proto.Features.TAPJOY_GEMS))
        {
            GameServiceManager.RegisterService<TapjoyGameService>(new TapjoyGameService());
        }
        else
        {
            Logger.Debug("Skipping tapjoy gameservice as its feature is disabled.");
        }
    }
}
