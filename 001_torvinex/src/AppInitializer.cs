/*
 * Boots the app from one persistent GameObject. Awake sets up logging, analytics sessions, helper
 * components, crash reporting, attribution tracking, language and Facebook, and Update then drives
 * the game manager each frame. Unity lifecycle callbacks end the analytics and logger sessions on
 * pause or quit and restart them on resume. A crash log left by a previous run queues an error
 * dialog that is shown once a world is active, and push registration is retried every frame until
 * the player is logged in. The class also runs coroutines through an explicit CoroutineHelper
 * implementation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AppInitializer : MonoBehaviour, CoroutineHelper
{
	private static AppInitializer _instance;

	bool registeredForPush;

	/// <summary>
	/// Reuses a root-level object named AppInitializer if one exists, otherwise creates it; Awake
	/// on the new component then keeps it across scenes while playing.
	/// </summary>
	public static AppInitializer initialize()
	{
		if(_instance == null) {
			var instanceGO = GameObject.Find("/AppInitializer");
			if(instanceGO) {
				Logger.Debug("App Initialize - already exists, re-using.");
				_instance = instanceGO.GetComponent<AppInitializer>();
			} else {
				Logger.Debug("App Initialize");
				var go = new GameObject("AppInitializer");
				_instance = go.AddComponent<AppInitializer>();
				}
            }			
		return _instance;
	}

    public void Start()
    {
		// A duplicate is only reported; this instance still goes on to set the screen rotation.
		if(_instance != null && _instance != this)
		{
			Logger.Error(ErrorCode.ASSET_ERROR, "Seems like we have multiple AppInitializer game objects. Please delete from scene.");
		}
        FixScreenRotation();
    }

    private static void FixScreenRotation()
    {
        Logger.Log("Current screen rotate settings:" +
            ", Screen.autorotateToLandscapeLeft = " + Screen.autorotateToLandscapeLeft +
            ", Screen.autorotateToLandscapeRight = " + Screen.autorotateToLandscapeRight +
            ", Screen.autorotateToPortrait = " + Screen.autorotateToPortrait +
            ", Screen.autorotateToPortraitUpsideDown = " + Screen.autorotateToPortraitUpsideDown +
            ", Screen.orientation = " + Screen.orientation);
        
        Logger.Log("Fixing auto-rotation.");
        // Restricts auto-rotation to the two landscape orientations.
        Screen.autorotateToLandscapeLeft = true;
        Screen.autorotateToLandscapeRight = true;
        Screen.autorotateToPortrait = false;
        Screen.autorotateToPortraitUpsideDown = false;
        Screen.orientation = UnityEngine.ScreenOrientation.AutoRotation;
    }
	
	public TransitionManager TransitionManager
	{
		get{
			// Looked up on each access; the component is added in Awake.
			return GetComponent<TransitionManager>();
		}
	}


	void OnApplicationFocus(bool focus)
	{
		if (focus) {
          AndroidImmersive.EnableImmersive();
		}
	}

  /// <summary>
  /// Pausing ends both the analytics and logger sessions and resuming starts new ones, so each
  /// foreground stretch is its own session.
  /// </summary>
  void OnApplicationPause(bool paused) {
    if(paused) {
      Logger.DebugCh("Initilizer", "PAUSED PAUSED PAUSED");
      Analytics.EndSession();
      Logger.EndSession();
    } else {
      Logger.DebugCh("Initilizer", "NOT PAUSED");
      Analytics.StartSession();
      Logger.StartSession();
      RemoteNotificationsComponent.ClearNotifications();
    }
  }
  void OnApplicationQuit()
  {
    Logger.DebugCh("Initilizer", "Quit");
    // Preferences are written first, so they persist even if a later shutdown step throws.
    PlayerPrefs.Save();
    Analytics.EndSession();
		Logger.EndSession();
    if(!GameManager.instance.mockedComms) {
      GameManager.instance.CloseConnection();
    }
  }
  void Awake()
  {
    Logger.DebugCh("Initializer", "Awake - App Initializing");
	// Force set the target framerate, Unity likes to use VSYNC and Apple devices idle at random framerates until you change their CPU performance.
	Application.targetFrameRate = 60;
	// The logger sinks are installed before the analytics session starts, so session logging
	// reaches both sinks.
	Logger.Init(new List<com.torvinex.logging.Loggable> { new JBConsoleLogger(), new LogstashLoggerNew() });
    Logger.DebugCh("Initilizer", "Awake - App Initializing");
    Analytics.StartSession();
    Logger.StartSession();
    gameObject.AddComponent<FpsRecorder>();
    gameObject.AddComponent<InactivityDetectionComponent>();
    gameObject.AddComponent<TransitionManager>();
    var unhandledExceptionLogger = gameObject.AddComponent<UnhandledExceptionLogger>();
    // A log saved by UnhandledExceptionLogger means the last run crashed. It is reported as an
    // error, tracked as OpenPreviousCrash, and queues the dialog shown from Update; Adjust is only
    // started on a clean open.
    if(unhandledExceptionLogger.HasLog())
    {
      Logger.Warn("Previously Unhandled Exception:");
      Logger.Error(ErrorCode.UNHANDLED_EXCEPTION, unhandledExceptionLogger.GetLog(), ErrorCode.UNHANDLED_EXCEPTION);
      Analytics.TrackEvent("OpenPreviousCrash");
      queueErrorDialog = true;
    }
    else
    {
      Logger.Info("No previously unhandled exception.");
      Analytics.TrackEvent("Open");
      string deviceModel = SystemInfo.deviceModel;
      if(!string.IsNullOrEmpty(deviceModel)) {
        Analytics.TrackEvent("user_device", new Dictionary<string, object> { {"model", deviceModel } });
      }

      StartAdjustSDK();
      Analytics.TrackEvent("user_platform_android");
    }
    PandaDevice.UpdateDeviceDetails();
		
    if(Application.isPlaying)
      DontDestroyOnLoad(gameObject);
    Lang.Init();
    FacebookHandler.GetInstance().Init();
  }

  private void StartAdjustSDK()
  {
    if( GameObject.Find("Adjust") != null)
    {
      Logger.ErrorCh("Adjust", ErrorCode.DUPLICATE, "Adjust SDK already started!");
      return;
    }
    var original = (GameObject)Resources.Load("Adjust");
    GameObject go = (GameObject)Instantiate(original);
    com.adjust.sdk.Adjust adjust = go.GetComponent<com.adjust.sdk.Adjust>();
    com.adjust.sdk.AdjustEnvironment environment = com.adjust.sdk.AdjustEnvironment.Sandbox;
    // Any value other than exactly Production leaves Adjust in Sandbox.
    if(GameManager.instance.envConfig.adjustEnvironment == "Production")
    {
      environment = com.adjust.sdk.AdjustEnvironment.Production;
    }
    string key = GameManager.instance.envConfig.adjustKey;

    Logger.InfoCh("Adjust", "Starting adjust with environment=" + environment.ToString());

    com.adjust.sdk.AdjustConfig config = new com.adjust.sdk.AdjustConfig(key, environment);
    config.setLogLevel(com.adjust.sdk.AdjustLogLevel.Error);
    config.setEventBufferingEnabled(true);
    config.setAttributionChangedDelegate(adjustResponseDelegate);

    com.adjust.sdk.Adjust.start(config);
  }

  private void adjustResponseDelegate(com.adjust.sdk.AdjustAttribution responseData)
  {
    System.Text.StringBuilder sb = new System.Text.StringBuilder();
    sb.Append("Adjust attribution change: ");
    // Only non-null attribution fields are appended, each as key=value followed by a space.
    if (responseData.trackerName != null) {
      sb.Append("trackerName=").Append(responseData.trackerName).Append(" ");
    }
    if (responseData.trackerToken != null) {
      sb.Append("trackerToken=").Append(responseData.trackerToken).Append(" ");
    }
    if (responseData.network != null) {
      sb.Append("network=").Append(responseData.network).Append(" ");
    }
    if (responseData.campaign != null) {
      sb.Append("campaign=").Append(responseData.campaign).Append(" ");
    }
    if (responseData.adgroup != null) {
      sb.Append("adgroup=").Append(responseData.adgroup).Append(" ");
    }
    if (responseData.creative != null) {
      sb.Append("creative=").Append(responseData.creative).Append(" ");
    }

    Logger.InfoCh("Adjust", sb.ToString());
  }

	void OnErrorReportDialogClosed(bool clickedOk)
	{
		// Debug users send a full in-game report and others only the Logstash report; cancelling
		// sends nothing.
		if(clickedOk) {
			if(GameManager.instance.IsDebugUser()) {
				FeedbackScreen.SendReport(FeedbackCommandInfo.EProblemReportType.Ingame);
			} else {
				FeedbackScreen.SendLogstashReport();
			}
		}
	}

	/// <summary>
	/// Seconds counted while a world is active and a crash dialog is pending.
	/// </summary>
	float errorLogWait = 0;
	bool queueErrorDialog = false;

	void Update()
	{
		GameManager.instance.Update();

        // The dialog waits for an active world, then for more than five seconds of frames in it.
        // It is shown only once because the flag is cleared.
        if (GameManager.instance.activeWorld != null && queueErrorDialog)
		{
			errorLogWait += Time.deltaTime;
			if(errorLogWait > 5f)
			{
  				Debug.Log("Showing Dialog");
				queueErrorDialog = false;
				BasicDialog.Show(
					Lang.GetString("ErrorWhenPreviouslyRunDialogText"),
					Lang.GetString("DialogOKButton"),
					Lang.GetString("DialogCancelButton"),
					OnErrorReportDialogClosed);
			}
		}

		if(Input.GetKeyDown(KeyCode.Escape)) {
            // Escape, which Unity also raises for the Android back button, goes to the back-button
            // handler when a GameManager exists and the feature flag is on; otherwise it opens the
            // quit confirmation.
            if(GameManager.HasInstance() && GameManager.instance.gameConfig.FeatureEnabled(FeatureFlags.AndroidBackButtonLogic))
            {
                RootUI.AndroidBackButtonClicked();
            }else
            {
			    ConfirmQuitGamePanel.CreateAndAddToRoot();
            }
		}

		if(registeredForPush == false) {
			RegisterForPush();
		}
	}

  public void RegisterForPush() {
    // Requires a logged-in game and a non-empty clide. The flag is set before AddComponent, so
    // later calls from Update add no second component.
    if(!registeredForPush && GameManager.instance.LoggedIntoGame() && !string.IsNullOrEmpty(GameManager.instance.clide)) {
      Logger.InfoCh("comms", "Registering for push notifications.");
      registeredForPush = true;
      gameObject.AddComponent<RemoteNotificationsComponent>();
    }
  }

	public void ApplySettings(com.torvinex.panda.proto.ProfileSettingsTO settings)
	{
		// Null settings fall back to 60 fps, and energy saving drops to 30.
		if (settings != null && settings.energySaving) {
			Application.targetFrameRate = 30;
		} else {
			Application.targetFrameRate = 60;
		}
	}

	public static void Destroy()
	{
		Logger.Log("Initilizer", "Destroyed");
		// Unity defers Destroy to the end of the frame, so the game manager and coroutine helpers
		// are torn down before the object actually goes.
		UnityEngine.Object.Destroy(AppInitializer._instance.gameObject);
		GameManager.instance.OnDestroy();
		CoroutineHelperManager.Destroy();
	}
	
	public void ReceivedLocalNotification(string notificationJson)
	{
		// The JSON payload is ignored; all opened notifications are flushed.
		Notifications.FlushOpenedNotifications();
	}

  #region CoroutineHelper
  /// <summary>
  /// These explicit interface members forward to MonoBehaviour, so coroutines started through
  /// CoroutineHelper run on this persistent object.
  /// </summary>
  void CoroutineHelper.StopAllCoroutines()
  {
    base.StopAllCoroutines();
  }

  Coroutine CoroutineHelper.StartCoroutine(IEnumerator routine)
  {
    return base.StartCoroutine(routine);
  }

  #endregion
}
