/*
 * Drives the startup and login flow of the Login scene. Start launches MainSequence, which checks
 * for an expansion (OBB) file already in place, shows the splash once per process and raises a
 * persisted in-progress counter. It then downloads the OBB if still needed and loads startup asset
 * bundles unless an error is pending, after which FinishMainSequence picks the login path. The
 * static flags SeenSplash and obbDone outlive scene reloads, so a reloaded Login scene skips steps
 * already done. The login callbacks reset the counter, and the retry handlers rerun MainSequence,
 * which reuses the strategies list built on the first pass.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;

using com.torvinex.logging;
using com.torvinex.panda.proto;
using com.torvinex.network.proto;

public class LoginSequence : MonoBehaviour, CoroutineHelper
{
    /// <summary>
    /// Key of a persisted counter: RecoverLoadingSequenceCrash adds one on each MainSequence run,
    /// and MarkLoadingSequenceDone sets it back to 0 when a login succeeds or fails, so a nonzero
    /// value means a run started and reached neither callback.
    /// </summary>
    private const string LOADING_SEQUENCE_IN_PROGRESS_PREF = "LoadingSequence";

    public UnityEngine.Object[] SceneDependantAssets;

    /// <summary>
    /// Static, so it survives reloads of the Login scene; once WaitStartSequenceSplash sets it,
    /// later runs in the same process skip the splash.
    /// </summary>
    private static bool SeenSplash = false;
    private GameObject splash;

    private List<LoginStrategy> strategies = new List<LoginStrategy>();

    /// <summary>
    /// Static flag, set when an OBB is found at startup or written by LoadObb; while it is false,
    /// MainSequence attempts the download.
    /// </summary>
    private static bool obbDone;

    /// <summary>
    /// True when GooglePlayDownloader reports a main OBB path under the expansion directory;
    /// MainSequence uses it to skip the download.
    /// </summary>
    private bool CheckForObbOnStart()
    {
        string path = GooglePlayDownloader.GetExpansionFilePath();
        string main = GooglePlayDownloader.GetMainOBBPath(path);
        return (main != null);
    }

    /// <summary>
    /// Tells the splash panel whether an OBB download is coming: true only when no OBB is in place
    /// yet and the environment config supplies a non-empty obbPath, the same test LoadObb uses to
    /// decide whether to download.
    /// </summary>
    private bool WillRequirePreloadForOBB()
    {
        bool requireOBBPreload = !obbDone;
        if(requireOBBPreload)
        {
            string mainPath = EnvConfig.CreateFromFile().obbPath;
            requireOBBPreload = !string.IsNullOrEmpty(mainPath);
        }
        return requireOBBPreload;
    }

    protected IEnumerator LoadObb()
    {
        string mainPath = EnvConfig.CreateFromFile().obbPath;
        if(!string.IsNullOrEmpty(mainPath))
        {
            LoadingPanel.Show("Downloading Game Data", null, true);
            WWW www = null;
            try
            {
                www = new WWW(mainPath);
            }
            catch(Exception e)
            {
                GameManager.instance.RestartDueToError(e.Message, true, ErrorCodeDetails.CreateDetails(ErrorCode.OBB_ERROR));
            }

            // Polls every 0.2 s, passing the request's 0..1 progress to the loading panel until
            // the request reports isDone.
            while(www == null || !www.isDone)
            {
                yield return new WaitForSeconds(0.2f);
                if(www != null)
                {
                    LoadingPanel.SetProgress(www.progress);
                }
            }

            if(www.error != null)
            {
                Debug.Log("www load obb error: " + www.error);
            }
            else
            {
                System.IO.Directory.CreateDirectory(GooglePlayDownloader.GetExpansionFilePath());

                byte[] bytes = www.bytes;
                if(bytes != null)
                {
                    System.IO.File.WriteAllBytes(GooglePlayDownloader.GetPathForSavingOBB(), bytes);
                    // Marking the OBB as done here lets later MainSequence runs in this process
                    // skip the download.
                    obbDone = true;
                }
                else
                {
                    Debug.Log("load obb: Bytes were null");
                }
            }
            // The restart request and the reload of the Login scene happen whether or not the
            // download succeeded, each after a one-second wait with the Starting panel shown.
            LoadingPanel.Show("Starting", null, true);
            yield return new WaitForSeconds(1.0f);
            RestartGameAfterOBBDownload();
            yield return new WaitForSeconds(1.0f);
            Application.LoadLevel("Login");

        }
        else
        {
            Debug.Log("Skipped OBB loading because no OBB path was provided.");
        }
    }

    public void RestartGameAfterOBBDownload()
    {
        using(AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");

            AndroidJavaObject gameRestartIntent = new AndroidJavaObject("android.content.Intent", currentActivity, new AndroidJavaClass("com.torvinex.unity3d.obb_downloader.ObbDownloaderGameRestarterActivity"));

            // This is the standard value of Android's Intent.FLAG_ACTIVITY_CLEAR_TOP, added to the
            // intent that launches the restarter activity.
            int FLAG_ACTIVITY_CLEAR_TOP = 0x04000000;
            gameRestartIntent.Call<AndroidJavaObject>("addFlags", FLAG_ACTIVITY_CLEAR_TOP);

            //Have the OBB downloader restart the game ater checking all the required files
            currentActivity.Call("startActivity", gameRestartIntent);

            // A Java exception left pending by the startActivity call is printed and then cleared,
            // because a pending exception would disturb later JNI calls.
            if(AndroidJNI.ExceptionOccurred() != IntPtr.Zero)
            {
                Debug.LogError("Exception occurred while attempting to start ObbDownloaderGameRestarterActivity - is the AndroidManifest.xml incorrect?");
                AndroidJNI.ExceptionDescribe();
                AndroidJNI.ExceptionClear();
            }
        }
    }


    private IEnumerator LoadStartupAssetBundles()
    {
        Logger.DebugCh("Login", "Starting asset bundle start up check.");

        // Runs the asset bundle manager's startup load on the shared coroutine helper and waits
        // for it to finish.
        yield return CoroutineHelperManager.GetCoroutineHelper().StartCoroutine(AssetBundleManager.Instance.LoadAssetBundlesForStartUpCoroutine());

        Logger.DebugCh("Login", "Finished asset bundle start up check.");

        yield return null;
    }

    private IEnumerator RecoverLoadingSequenceCrash()
    {
        Logger.InfoCh("Login", "Marking loading sequence started");

        // A missing key reads as 0, so the first run stores 1; Save writes the value out
        // immediately so the count persists even if the app dies before login ends.
        int loadingSequenceCount = PlayerPrefs.GetInt(LOADING_SEQUENCE_IN_PROGRESS_PREF, 0);

        PlayerPrefs.SetInt(LOADING_SEQUENCE_IN_PROGRESS_PREF, (loadingSequenceCount + 1));
        PlayerPrefs.Save();

        Logger.InfoCh("Login", "Finished RecoverLoadingSequenceCrash");

        yield return null;
    }

    private void MarkLoadingSequenceDone()
    {
        Logger.InfoCh("Login", "Marking loading sequence done");

        PlayerPrefs.SetInt(LOADING_SEQUENCE_IN_PROGRESS_PREF, 0);
        PlayerPrefs.Save();
    }

    void Awake()
    {
    }

    void Start()
    {
        // Set here and cleared again in FinishMainSequence, so it brackets all the startup steps.
        GameManager.dontInstantiate = true;

        // Installs a Unity console logger only when none exists yet, so reloading the scene does
        // not register a second one.
        if (Logger.loggers.Count == 0) {
          List<Loggable> loggers = new List<Loggable> ();
          loggers.Add(new UnityLogger ());
          Logger.Init (loggers);
        }
        StartCoroutine(MainSequence());
    }

    private IEnumerator MainSequence()
    {
        if(CheckForObbOnStart())
        {
            obbDone = true;
        }
        Logger.DebugCh("Login", "Try showing splash screen.");
        // The splash plays only on the first run in the process, and only when no GameManager
        // instance exists yet.
        if(!SeenSplash && !GameManager.HasInstance())
        {
            yield return StartCoroutine(WaitStartSequenceSplash());
        }

        Logger.DebugCh("Login", "Try recovering from loading sequence crash.");
        yield return StartCoroutine(RecoverLoadingSequenceCrash());

        Logger.DebugCh("Login", "Here is where OBB check would be.");

        if(!obbDone)
        {
            Logger.DebugCh("AssetBundle_HiResolution", "Starting OBB download start up check. If it works you may not see an end.");

            yield return StartCoroutine(LoadObb());

            Logger.DebugCh("AssetBundle_HiResolution", "Finished OBB download start up check.");
        }

        // Asset bundles load only when no earlier error is recorded; in that case
        // FinishMainSequence shows the error instead of logging in.
        if (!PandaErrorHandling.CheckLastError())
        {
            yield return CoroutineHelperManager.GetCoroutineHelper().StartCoroutine(LoadStartupAssetBundles());
        }

        FinishMainSequence();
    }

    void OnEnable()
    {
    }

    void OnDisable()
    {
    }

    public IEnumerator WaitStartSequenceSplash()
    {
        LoadingPanel panel = LoadingPanel.Show(string.Empty, string.Empty, WillRequirePreloadForOBB());
        LoadingPanel.SetProgress(0f);
        SeenSplash = true;
        UnityEngine.Object splashPrefab = Resources.Load("UI/SplashAnimation");
        // The splash animation is parented to the loading panel and destroyed after half a second;
        // the panel stays up, and every FinishMainSequence branch except LoginAllInOne hides it.
        splash = NGUITools.AddChild(panel.gameObject, splashPrefab as GameObject);
        SoundEngine.PlaySplashSound();
        yield return new WaitForSeconds(0.5f);
        if(splash)
        {
            Destroy(splash);
        }
    }

    private void FinishMainSequence()
    {
        Logger.InfoCh("Login", "FinishMainSequence");

        AnalyticsTimer.Start("init");

        RootUI.EnableUIInteraction();
        GameManager.dontInstantiate = false;
        GameManager.instance.mockedComms = false;

        GameManager.instance.AppInitializer.TransitionManager.TransitionOut();
        GameManager.instance.navigation.SetContext(StateContext.LOGIN);


        // The branches are tried in this order and only the first match runs: a pending error, a
        // forced upgrade from remote version info, dev login mode, a required but missing auth
        // code, and otherwise the combined strategy login.
        if(PandaErrorHandling.CheckAndShowLastError())
        {
            // Handle errors:
            LoadingPanel.Hide();
        }
        else if (CheckVersionForceUpgrade())
        {
            LoadingPanel.Hide();
            LoginProcessBase.ShowForceUpgrade();
        }
        else if (ShouldUseDevLogin())
        {
            LoadingPanel.Hide();
            DevLogin devLogin = RootUI.AddGameObjectToRoot("UI/DevLogin").GetComponent<DevLogin>();
            devLogin.onLoginSuccess = OnLoginSuccess;
            devLogin.onLoginFailure = onFailure;
        }
        else if (GameManager.instance.envConfig.codeRequired && !HasCode())
        {
            LoadingPanel.Hide();
            RootUI.AddGameObjectToRoot("UI/AuthCodeLogin");
        }
        else
        {
            LoginAllInOne();
        }

        AnalyticsTimer.End("init");
    }

    private bool CheckVersionForceUpgrade()
    {
        // When no remote version info is present, no upgrade is forced.
        VersionInfoTO versionInfo = GameManager.instance.remoteVersionInfo;
        if(versionInfo != null)
        {
            return versionInfo.forcedUpgrade;
        }
        return false;
    }

    /// <summary>
    /// Constructs a strategy and keeps it only if it reports itself enabled; OnAdded runs after the
    /// strategy is in the list.
    /// </summary>
    private void tryAddStrategy<LoginStrategyType>() where LoginStrategyType : LoginStrategy, new()
    {
        var strat = new LoginStrategyType();
        if(strat.isEnabled())
        {
            strategies.Add(strat);
            strat.OnAdded ();
        }
    }

    private void LoginAllInOne()
    {
        // MainSequence can rerun through OnTryAgainClicked, so this guard keeps a retry from
        // adding the same strategies a second time.
        if (strategies.Count == 0)
        {
            // Only add the strategies if none have been added yet.
            this.tryAddStrategy<CintaLoginStrategy>();
            this.tryAddStrategy<GooglePlayLoginStrategy>();
            this.tryAddStrategy<GameCenterLoginStrategy>();
        }

        // Both callbacks reset the loading-sequence counter; the success callback also stores this
        // device's ids.
        new LoginProcessAllInOne(strategies, null){onLoginSuccess = OnLoginSuccess, onLoginFailure=onFailure}.StartLogin();
    }

    /// <summary>
    /// Returns false as soon as any interactive strategy is already logged in. Otherwise it returns
    /// true when at least one strategy offers an interactive login, and false when none does.
    /// </summary>
    private bool shouldShowTutorialPrompt() {
        bool anyInteractive = false;
        foreach(LoginStrategy strat in strategies){
            if(strat.hasInteractiveLogin()){
                if(strat.isLoggedIn()){
                    return false;
                }else{
                    anyInteractive = true;
                }
            }
        }
        return anyInteractive;
    }

    private void OnLoginSuccess()
    {
        SetAsNonFreshDevice();
        MarkLoadingSequenceDone();
    }

    /// <summary>
    /// Closes the connection before showing the failure, and clears the in-progress counter because
    /// the sequence has ended.
    /// </summary>
    void onFailure(BaseResp response)
    {
        GameManager.instance.CloseConnection();
        PandaErrorHandling.ShowLoginFailure(response);
        MarkLoadingSequenceDone();
    }

    void OnErrorReportDialogClosed(bool clickedOk)
    {
        if(clickedOk)
        {
            FeedbackScreen.SendReport(2);
        }

        // Retries whatever the dialog choice was; choosing OK also sends a feedback report first.
        OnTryAgainClicked(true);
    }

    void OnTryAgainClicked(bool clickedOk)
    {
        StartCoroutine(MainSequence());
    }

    /// <summary>
    /// A device counts as fresh unless either stored id equals its current value, so one matching
    /// pair is enough to make it non-fresh. A pref that was never stored reads as the empty string.
    /// </summary>
    public static bool IsFreshDevice()
    {
        bool fresh = true;

        if(PlayerPrefs.GetString("pref.deviceid", string.Empty) == UniqueDevice.Id)
            fresh = false;

        if(PlayerPrefs.GetString("pref.deviceidnew", string.Empty) == UniqueDevice.GetCinta())
            fresh = false;

        return fresh;
    }

    private static void SetAsNonFreshDevice()
    {
        PlayerPrefs.SetString("pref.deviceid", UniqueDevice.Id);
        PlayerPrefs.SetString("pref.deviceidnew", UniqueDevice.GetCinta());
    }

    public static void SetNormalLoginMode()
    {
        PlayerPrefs.SetInt("pref.loginMode", 0);
    }

    public static void SetDevLoginMode()
    {
        PlayerPrefs.SetInt("pref.loginMode", 1);
    }

    /// <summary>
    /// A stored 1 selects DevLogin in FinishMainSequence; any other value, including the default 0,
    /// means normal login.
    /// </summary>
    public static bool ShouldUseDevLogin()
    {
        return PlayerPrefs.GetInt("pref.loginMode", 0) == 1;
    }

    /// <summary>
    /// Any non-empty stored validation code counts; its content is not checked here.
    /// </summary>
    public static bool HasCode()
    {
        return PlayerPrefs.GetString("pref.validationCode", string.Empty) != string.Empty;
    }

    /// <summary>
    /// The explicit CoroutineHelper members forward to the MonoBehaviour's own coroutine methods,
    /// so this component can act as a coroutine helper.
    /// </summary>
    void CoroutineHelper.StopAllCoroutines()
    {
        StopAllCoroutines();
    }


    Coroutine CoroutineHelper.StartCoroutine(IEnumerator routine)
    {
        return StartCoroutine(routine);
    }
}
