/*
 * Holds the steps every login process shares once the server accepts a login: storing the device
 * cinta, handling a pending upgrade, syncing the profile, rebuilding config, locale and world
 * state, and moving to the home world. Subclasses call OnStartLogin, ResetConnection and
 * StartLoadAssets before sending their own login command. They then call OnLoggedIn on success and
 * onFailure on error. A successful sync runs onSyncProfile, which sets up the game and starts
 * LoadWorldMap as a coroutine. Failures go through onSyncProfileFailure to onFailure, which fills
 * GameManager.lastErrorCode when it is empty, closes the connection and calls onLoginFailure.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using com.adjust.sdk;
using com.torvinex.panda.proto;
using com.torvinex.network.proto;
using ProtoBuf.Meta;
using UnityEngine;

public abstract class LoginProcessBase
{
	private const string ADJUST_LOGIN_TOKEN = "YOUR_ADJUST_EVENT_TOKEN";

	public RpcCommand.onErrorDelegate onLoginFailure;

	public Action onLoginSuccess;

	protected string host;

	/// <summary>
	/// Null leaves the configured SSL setting as it is. A value overrides it on the socket
	/// configuration and, after login, in envConfig.
	/// </summary>
	protected bool? useSsl;

	protected bool loadConfigFailed;


	protected LoginProcessBase()
	{
	}

	protected void OnStartLogin()
	{
		GameManager.instance.ResetSession();
		GameManager.instance.RefreshGameConfigDiff(false);
	}

	protected void OnLoggedIn(string cinta)
	{
		AddLoadingProgress(0.1f);
		UniqueDevice.SetCinta(cinta);
		Analytics.OnLoggedIn();
		Achievements.OnLoggedIn();
		if (onLoginSuccess != null)
		{
			onLoginSuccess();
		}
		// When remoteVersionInfo is present and forcedUpgrade is not set, the profile loads only
		// after the player dismisses the soft update dialog. When forcedUpgrade is set, nothing
		// further happens here, so the profile is not loaded.
		if (GameManager.instance.remoteVersionInfo != null)
		{
			AnalyticsTimer.Cancel("Perf.LoadProfile");
			if (!GameManager.instance.remoteVersionInfo.forcedUpgrade)
			{
				RemoveLoadingPanel();
				ShowSoftUpdatePanel(LoadProfile);
			}
		}
		else
		{
			LoadProfile();
		}
	}

	protected void LoadProfile()
	{
		Analytics.TrackEvent(Analytics.PROFILE_LOGIN, true);

		SetLoadingMessage(Lang.GetString("LoadingProfile"));
		string selectedLocaleKey = Lang.GetSelectedLocaleKey();
		string selectedLocaleVersion = Lang.GetSelectedLocaleVersion();
		SyncProfileCommand syncProfileCommand = new SyncProfileCommand(selectedLocaleKey, selectedLocaleVersion);
		// With CommsTestUnderAttack set, even a successful sync goes to onSyncProfileFailure,
		// which then reports the under-attack error.
		if (Constants.CommsTestUnderAttack)
		{
			syncProfileCommand.onSuccess = onSyncProfileFailure;
		}
		else
		{
			syncProfileCommand.onSuccess = onSyncProfile;
		}
		syncProfileCommand.onError = onSyncProfileFailure;
		syncProfileCommand.execute();
	}

	private void onSyncProfileFailure(BaseResp response)
	{
		// The under-attack path runs when the test flag is set or when the sync reply carries a
		// positive waitingTime in milliseconds.
		if (Constants.CommsTestUnderAttack || (response.respSyncProfile != null && response.respSyncProfile.waitingTime > 0L))
		{
			if (Constants.CommsTestUnderAttack)
			{
				response.respSyncProfile.waitingTime = 65000L;
			}
			Analytics.TrackEvent(Analytics.UNDER_ATTACK_EVENT);

			// waitingTime is in milliseconds and is turned into whole seconds: 90000 gives a
			// TimeSpan of 90 seconds, and the 65000 set above gives 65 seconds.
			string timeLeft = DateUtils.CreateFriendlyTimeSpanString(new TimeSpan(0, 0, (int)(response.respSyncProfile.waitingTime / 1000)), false);
			string message = Lang.GetString("UnderAttack", new Dictionary<string, string>
			{
				{
					"timeleft",
					timeLeft
				}
			}, null, true);
			ErrorCodeDetails errorCodeDetails = ErrorCodeDetails.CreateDetails(ErrorCode.UNDER_ATTACK);
			errorCodeDetails.SetOverrideText(message);
			// Setting lastErrorCode first keeps onFailure from replacing it. The UNDER_ATTACK code
			// makes onFailure log an info line instead of an error.
			GameManager.lastErrorCode = errorCodeDetails;
			response.errorCode = (int)ErrorCode.UNDER_ATTACK;
			response.errorMessage = message;
			onFailure(response);
		}
		else
		{
			Analytics.TrackEvent(Analytics.LOGIN_FAIL_EVENT);
			onFailure(response);
		}
	}

	private void onSyncProfile(BaseResp baseResponse)
	{
		AddLoadingProgress(0.2f);
		RespSyncProfile respSyncProfile = baseResponse.respSyncProfile;
		// Server time is set before anything that reads it. The feed collection is cleared, so the
		// history and live feeds added at the end replace the previous session's.
		ServerTime.GetInstance().SetCurrentTime(respSyncProfile.serverTime);
		FeedCollection feedCollection = GameManager.instance.FeedCollection;
		feedCollection.Clear();

		BaseMessageNotificationItem.ClearClaimedNotificationList();
		Logger.DebugCh("comms", "onSyncProfile waiting time " + respSyncProfile.waitingTime);
		Analytics.TrackEvent(Analytics.CONFIG_LOGIN, true);
		PlayerStateTO playerState = respSyncProfile.playerState;
		if (respSyncProfile.gameContent != null)
		{
			Logger.DebugCh("comms", "Reloading config");
			DateTime now = DateTime.Now;
			// rawGameConfig is Base64 text of compressed protobuf bytes. The decompressed bytes
			// are parsed into a GameConfig, applied, and cached locally as they are.
			byte[] configBytes = Compression.Decompress(Convert.FromBase64String(respSyncProfile.gameContent.rawGameConfig));
			GameConfigTo transferObject = new com.torvinex.network.ProtobufExternalizer(new PersistenceSerializer()).Parse<GameConfigTo>(configBytes);
			GameConfig config = new GameConfig(transferObject);
			GameManager.instance.SetGameConfig(config);
			GameManager.instance.CacheGameConfigToLocal(configBytes);
			Logger.DebugCh("comms", "Reloading config took", (int)(DateTime.Now - now).TotalMilliseconds);
		}
		else
		{
			Logger.DebugCh("comms", "Config missing");
		}
		// This check reads the config just applied when the reply carried one, or the existing
		// config otherwise.
		if (GameManager.instance.gameConfig.FeatureEnabled(FeatureFlags.UseLegacyLogstash))
		{
			Logger.SwapToOldLogstash();
		}

        PurchaseUtil.GetInstance().Init();
		string localeKey = playerState.profile.localeKey;
		// A locale sent by the server is applied in full. Without one, a profile locale key that
		// differs from the selected key is only soft-set.
		if (respSyncProfile.locale != null)
		{
			Logger.LogCh("lang", "Got new locale from server. " + respSyncProfile.locale.localeKey + " " + respSyncProfile.locale.lang.Count);
			Lang.SetLanguageUsingLocale(respSyncProfile.locale);
		}
		else if (!string.IsNullOrEmpty(localeKey) && Lang.GetSelectedLocaleKey() != localeKey)
		{
			Logger.DebugCh("lang", "Server and local Locale did not match and server didn't send the localeTo. Something is not right... ");
			Lang.SoftSetLanguageKey(localeKey);
		}
		GameWorld gameWorld = new GameWorld(TileWorldMode.Canvas);
		gameWorld.PopulateFromTransferObject(respSyncProfile.playerState, false);
		UserProfile ownersProfile = gameWorld.ownersProfile;
		GameManager.instance.profile = ownersProfile;
		GameManager.instance.ApplySettings(ownersProfile.Settings);
		PlayerPrefs.SetString(Constants.PREF_CACHED_CLIDE, ownersProfile.clide);
		BattleRecoverer.GetInstance().ProcessSyncedProfile(respSyncProfile.playerState);
		Analytics.FirstTimeUserAnalytics();
		Analytics.TrackEvent(Analytics.TUTORIAL_ABGROUP_PREFIX + ownersProfile.tutorialABGroup, true);
		Analytics.TrackEvent(Analytics.NODE_ABGROUP_PREFIX + ownersProfile.nodeABGroup, true);
		if (ownersProfile.IsAdmin())
		{
			JBConsoleLogger.StartConsole();
		}
		GlobalSettings globalSettings = GameManager.instance.gameConfig.globalSettings;
		if (globalSettings.clideInStreamDownload > 0)
		{
			StreamingContentLoader.Init(ownersProfile.clide);
		}
		else
		{
			StreamingContentLoader.Init(null);
		}
		ContestHelper.PreloadNearbyContestImages();
		// This starts LoadWorldMap as a coroutine and returns at once, so the steps below run
		// before the world map loads.
		ProfileLoadedNotNeedNaming();
		GameManager.instance.profile.synchronizeDefendedBattles(playerState.battleResults);
		Analytics.TrackRetention();
		Analytics.TrackLogin(ownersProfile);
		Notifications.Invalidate();
		syncProfileLoaded();
		feedCollection.AddHistoryFeed(respSyncProfile.historicNotifications, true);
		feedCollection.AddLiveFeed(baseResponse.notifications, true);
		GameManager.instance.AuditChangeManager.StartPolling();
		FacebookHandler.GetInstance().RefreshFriendProgress();
		SyncMissingTokenRewards();
		Logger.DebugCh("Tapjoy", "Initialising Game Systems (From Login)");
		InitializeGameServiceStartupStep.InitializeGameSystems();
		UserFingerPrintingUtils.SendFingerPrint();
		ownersProfile.OnClientUserProfileLoaded();
		AdjustEvent adjustEvent = new AdjustEvent(ADJUST_LOGIN_TOKEN);
		adjustEvent.addCallbackParameter("clide", ownersProfile.clide);
		Adjust.trackEvent(adjustEvent);
	}

	protected virtual void syncProfileLoaded()
	{
	}

	/// <summary>
	/// Gives the profile every reward token of a completed node that it lacks, sending one
	/// RefreshNodeRewardCommand for each. For example, a completed node with token A not yet held
	/// gets A added and one command sent. A node that is not completed, or has an empty token id,
	/// is skipped.
	/// </summary>
	private void SyncMissingTokenRewards()
	{
		UserProfile profile = GameManager.instance.profile;
		foreach (NodeTemplate node in GameManager.instance.gameConfig.nodes)
		{
			if (!profile.NodeProgression.HasCompletedNode(node.id))
			{
				continue;
			}
			string rewardTokenId = node.rewardTokenId;
			if (!string.IsNullOrEmpty(rewardTokenId) && !profile.HasRewardToken(rewardTokenId))
			{
				profile.AddRewardToken(rewardTokenId);
				new RefreshNodeRewardCommand(node.id).execute();
			}
		}
	}

	private void ProfileLoadedNotNeedNaming()
	{
		GameManager.instance.GetCoroutineHelper().StartCoroutine(LoadWorldMap());
	}

	private IEnumerator LoadWorldMap()
	{
		SetLoadingMessage(Lang.GetString("LoadingHomeworld"));
		AddLoadingProgress(0.2f);
		yield return new WaitForSeconds(0.1f);
		GameManager.instance.GotoHomeWorld(TransitionType.Instant, delegate
		{
			// The Perf.LoadProfile timer started at login ends only once the home world transition
			// reports done.
			AnalyticsTimer.End("Perf.LoadProfile");
			// A purchase the store still holds from an earlier run goes to the server now.
			BuyPremiumCurrencyHelper.GetInstance().DoQueuedValidations();
		});
	}

	protected void StartLoadAssets()
	{
		GameManager.instance.GetCoroutineHelper().StartCoroutine(LoadAssets());
	}

	private IEnumerator LoadAssets()
	{
		// Spreads the work over frames, yielding one frame before each step; the four additions of
		// 0.1 give 0.4 in total.
		AddLoadingProgress(0.1f);
		yield return null;
		SoundEngine.EnsureInitialized();
		AddLoadingProgress(0.1f);

		yield return null;
		SpritesLibrary.PreloadSpriteCollection();
		AddLoadingProgress(0.1f);


		yield return null;
		SoundEngine.PreloadShared();
		AddLoadingProgress(0.1f);
	}

	protected void ResetConnection()
	{
		GameManager.instance.CloseConnection();
		// Host and SSL are overridden only when this process was given a host. Otherwise the
		// current socket configuration is kept.
		if (host != null)
		{
			com.torvinex.network.SocketConfiguration socketConfiguration = GameManager.instance.GetSocketConfiguration();
			socketConfiguration.host = host;
			if (useSsl.HasValue)
			{
				socketConfiguration.useSsl = useSsl.Value;
			}
		}
		com.torvinex.network.RequestManager requestManager = GameManager.instance.getRequestManager();
		if (requestManager != null)
		{
			// After reconnecting, the stored authentication token is cleared by passing null.
			requestManager.reconnect();
			GameManager.instance.updateAuthenticationToken(null);
		}
	}

	protected void onFailure(BaseResp baseResponse)
	{
		RemoveLoadingPanel();
		if (baseResponse != null)
		{
			if (baseResponse.errorCode != (int)ErrorCode.UNDER_ATTACK)
			{
				Logger.ErrorCh("comms", ErrorCode.RPC_ERROR_LOGIN, "Log in error response with error code: " + baseResponse.errorCode + " " + baseResponse.errorMessage + " and status: " + baseResponse.status);
			}
			else
			{
				Logger.InfoCh("comms", "Under attack: " + baseResponse.errorMessage);
			}
		}
		else if (GameManager.lastErrorCode == null)
		{
			Logger.ErrorCh("comms", ErrorCode.RPC_ERROR_LOGIN_NO_RESPONSE, "Log in failed with no response and no lastErrorCode.");
		}
		// An error already recorded is kept. Otherwise NOT_FOUND status wins over any error code,
		// so status NOT_FOUND with code 5 records NOT_FOUND. A non-zero code records that code,
		// and a null response or code 0 records RPC_ERROR_LOGIN.
		if (GameManager.lastErrorCode == null)
		{
			if (baseResponse != null && baseResponse.status == ReqRepStatus.NOT_FOUND)
			{
				Logger.ErrorCh("comms", ErrorCode.NOT_FOUND, "User Identity Not Found");
				GameManager.lastErrorCode = ErrorCodeDetails.CreateDetails(ErrorCode.NOT_FOUND);
			}
			else if (baseResponse != null && baseResponse.errorCode != 0)
			{
				GameManager.lastErrorCode = ErrorCodeDetails.CreateDetails(baseResponse.errorCode);
			}
			else
			{
				GameManager.lastErrorCode = ErrorCodeDetails.CreateDetails(ErrorCode.RPC_ERROR_LOGIN);
			}
		}
		GameManager.instance.CloseConnection();
		if (onLoginFailure != null)
		{
			onLoginFailure(baseResponse);
		}
	}

	protected void SetLoadingMessage(string text)
	{
		LoadingPanel.Show(text, null, false);
	}

	protected void RemoveLoadingPanel()
	{
		LoadingPanel.Hide();
	}

	protected void AddLoadingProgress(float value)
	{
		LoadingPanel.AddProgress(value);
	}

	public static void ShowSoftUpdatePanel(Action onCancel)
	{
		// Choosing OK opens the upgrade page and quits; any other choice runs onCancel if one was
		// given.
		GameBlockedDialog.ShowUpgradeDialog(false, delegate(bool ok)
		{
			if (ok)
			{
				GoToUpgradeURL();
			}
			else if (onCancel != null)
			{
				onCancel();
			}
		});
	}

	public static void ShowForceUpgrade()
	{
		GameBlockedDialog.ShowUpgradeDialog(true, delegate
		{
			// The dialog is shown again before the upgrade page opens and the application quits.
			ShowForceUpgrade();
			GoToUpgradeURL();
		});
	}

	public static void GoToUpgradeURL()
	{
		VersionInfoTO remoteVersionInfo = GameManager.instance.remoteVersionInfo;
		if (remoteVersionInfo != null)
		{
			Logger.Info("androidUpgradeUrl = " + remoteVersionInfo.androidUpgradeUrl);
			Application.OpenURL(remoteVersionInfo.androidUpgradeUrl);
		}
		// Quit is called whether or not version info exists.
		Application.Quit();
	}
}
