/*
 * Holds the single game-wide state object: the active game config, the player profile, the active
 * world, and the network request and audit managers. EnsureInit creates the instance lazily, and
 * init loads version and environment settings, picks a cached or bundled config, then wires feeds
 * and triggers. Navigation methods build a GameWorld in the right mode, assign it to activeWorld
 * and start a scene transition. Network traffic goes through sendRpcRequest and sendAuditChange,
 * while Update polls triggers, network errors, forced upgrades and the audit manager on each call.
 * Failures route through RestartDueToError to GotoLogin, which closes the connection before
 * returning to the login scene.
 */
using UnityEngine;
using System.Collections.Generic;
using com.torvinex.network;
using com.torvinex.network.proto;
using com.torvinex.panda.proto;
using ProtoBuf;
using System.Linq;
using System.Runtime.InteropServices;
using System.IO;
using System;

public class GameManager
{
	/// <summary>
	/// Fallback answer for IsDebugUser and IsDebugUserNoCreateProfile, used only while no profile
	/// is loaded.
	/// </summary>
	public bool debugUser;

	/// <summary>
	/// Static, so the last error kind and code survive when the instance is replaced;
	/// RestartDueToError, OnUserInactive and ClearLastErrors are the writers in this class.
	/// </summary>
	public static bool lastErrorMajor = false;
	public static ErrorCodeDetails lastErrorCode = null;
    public bool editorMode = false;
    public bool AlreadyCheckedOtherAccount = false;
    /// <summary>
    /// When true, sendRpcRequest and sendAuditChange return without sending, getRequestManager
    /// builds no manager, OnUserInactive does nothing, and LoggedIntoGame accepts a missing request
    /// manager.
    /// </summary>
    public bool mockedComms = false;
    /// <summary>
    /// Above zero it replaces server time as the content time for config diffs; below zero
    /// RefreshGameConfigDiff refuses to run; zero means use server time.
    /// </summary>
    public long debugContentTime = 0;
	/// <summary>
	/// Content time used by the last RunContentDiffUsingCurrentTime call;
	/// TemporarySetGameConfigDiff runs a diff at another time without updating it.
	/// </summary>
	public long contentTime = 0;
	public bool inspectorMode = false;
    public bool outOfSyncTolerable = false;
    public string clide;

    public GameCenterLoginStrategy gameCenterLogin = new GameCenterLoginStrategy();

    public GooglePlayLoginStrategy googlePlayLogin = new GooglePlayLoginStrategy();
	
	public FacebookProfile facebookProfile = new FacebookProfile();

	private UserProfile _profile = null;

	private VideoGachaManager _videoGacha = null;
	
	private RequestManager _requestManager;
	private com.torvinex.audits.AuditChangeManager _auditChangeManager;
	private GameWorld _currentActiveWorld = null;
	private LocalFilePath _localFilePath;
	private GameConfigRepository _gameConfigRepository;
	private GameConfig _gameConfig = null;
    /// <summary>
    /// Holds a single listener; each RegisterToShowWorldMap call replaces the previous one.
    /// </summary>
    private ShowWorldMapCallback showWorldMapDelegate = null;
	private NotificationsManager _notificationsManager = new NotificationsManager();
	private WorldRepository _worldRepository = new WorldRepository();
    public Navigation navigation = new Navigation();
    public event System.Action OnLanguageChanged;
	public string deviceToken;
	public TriggersManager Triggers { get; private set; }
	public FeedCollection FeedCollection { get; private set; }
    public BattleOutcome replay { get; set; }

	public VersionInfo versionInfo = null;
	public VersionInfoTO remoteVersionInfo = null;
    public NodeTemplate worldMapNode = null;
	public int LastNetworkType;
	public string LastIpAddress;
	/// <summary>
	/// Set when the error dialog is dismissed without OK; no other method in this class writes it.
	/// </summary>
	private bool dontShowErrorAgain = false;
	/// <summary>
	/// Checked by EnsureInit, which only logs an error when it is set; the instance is still
	/// created.
	/// </summary>
	public static bool dontInstantiate = false;

    /// <summary>
    /// Detects init being re-entered on the same object while it is still running.
    /// </summary>
    private bool initStartedButNotFinished = false;
    /// <summary>
    /// Makes the forced-upgrade redirect in checkNewVersion happen once per GameManager instance.
    /// </summary>
    private bool shownUpgrade = false;
    /// <summary>
    /// Set to true by every navigation, battle, replay and login method here; no method in this
    /// class sets it back to false.
    /// </summary>
    public bool majorActivity = false;
    /// <summary>
    /// Highest global chat id seen so far, compared as text; it starts empty and only moves
    /// forward.
    /// </summary>
    private string _lastGlobalChatId = string.Empty;

	public GameWorld activeWorld {
		get {
			return _currentActiveWorld;
		}
		// Deactivates the old world before activating the new one. Assigning the already active
		// world deactivates and then reactivates it, and assigning null only deactivates.
		set {	
			if (_currentActiveWorld != null) {
				_currentActiveWorld.Deactivate ();
			}
            _currentActiveWorld = value;
			if (_currentActiveWorld != null) {
				_currentActiveWorld.Activate ();
			}
		}
	}

	public bool debugShowEntityState{
		get;
		set;
	}
	
	public SystemMessageManager sysMsgManager{get; private set;}
	
	public AppInitializer AppInitializer {get; private set;}

    public EnvConfig envConfig { get; protected set; }

	protected static GameManager _instance=null;

	/// <summary>
	/// Drops the static reference so the next instance access runs a fresh init.
	/// </summary>
	public static void DestroyForTestsOnly() {
		_instance = null;
	}

	public static bool HasInstance() {
		return (_instance != null);
	}
	
	/// <summary>
	/// The config argument only matters when this call creates the instance; later calls ignore it.
	/// </summary>
	public static void EnsureInit(GameConfig gameConfig = null) {
		if (_instance == null) {
			
			if(dontInstantiate){
				Logger.Error(ErrorCode.BOOTSTRAP_ERROR, "Instantiating GameManager before dontInstantiate boolean is cleared");
			}

            // Assigned before init runs, so code reached from init that reads GameManager.instance
            // (such as HasGameBeenUpdated) gets this partly built object instead of creating a
            // second one.
            _instance = new GameManager();
			_instance.init(gameConfig);
		}
	}

	public static GameManager instance {
		get {
			EnsureInit();
			return _instance;
		}
	}

    /// <summary>
    /// Reads the environment file again on every call while no instance exists, and never creates
    /// one.
    /// </summary>
    public static EnvConfig safeEnvConfig
    {
        get
        {
            if (_instance != null)
            {
                return _instance.envConfig;
            }
            return EnvConfig.CreateFromFile();
        }
    }

    /// <summary>
    /// Like safeEnvConfig, this gives version info without forcing a GameManager to be built, which
    /// SaveCurrentAppVersionToProfile relies on.
    /// </summary>
    public static VersionInfo safeVersionInfo
    {
        get
        {
            if (_instance != null)
            {
                return _instance.versionInfo;
            }
            return LoadVersionConfigCommand.LoadLocalVersionInfo();
        }
    }

    /// <summary>
    /// Resets the static error state that RestartDueToError records before going to login.
    /// </summary>
    public void ClearLastErrors()
    {
        lastErrorMajor = false;
        lastErrorCode = null;
    }

    /// <summary>
    /// Order matters: version and environment first, then config, then dependencies that read the
    /// config, then feeds and triggers that need those dependencies.
    /// </summary>
    protected void init(GameConfig config = null)
    {
        if (initStartedButNotFinished)
        {
            throw new System.ApplicationException("Detected cyclic dependency in GameManager initalization.");
        }

        initStartedButNotFinished = true;

        // Runs first because HasGameBeenUpdated compares against versionInfo and InitDeps logs
        // envConfig.
        InitVersion();

        // A supplied config is set before InitDeps, so InitDeps skips loading one from resources
        // or the local file.
        if (config != null)
        {
            SetGameConfig(config);
        }

        InitDeps();

        InitFeedsCollection();

        Triggers = new TriggersManager();

        Triggers.Init(navigation);

        ContestHelper.EnqueueNextStatusUpdate(this);
        ClanTournamentHelper.SetUpNextTournamentTrigger(this);
        Logger.Log("GameManager Initialized:", this);

        // Cleared only when every step succeeds; if a step throws, the flag stays set and a later
        // init on the same object throws the cyclic dependency exception.
        initStartedButNotFinished = false;
    }

    protected virtual void InitVersion()
    {
        versionInfo = LoadVersionConfigCommand.LoadLocalVersionInfo();
        envConfig = EnvConfig.CreateFromFile();
    }

    /// <summary>
    /// True when the app version saved by SaveCurrentAppVersionToProfile differs from the running
    /// version, for example after an app update, so a local config cached by an older build is not
    /// reused.
    /// </summary>
    protected virtual bool HasGameBeenUpdated()
    {
        string cachedGameConfigAppVersion = PlayerPrefs.GetString("pref.cachedGameConfigAppVersion");
        return GameManager.instance.versionInfo.version != cachedGameConfigAppVersion;
    }

    protected virtual void InitDeps()
    {
        if (envConfig != null)
        {
            Logger.Log("EnvConfig = " + JsonWrapper.Serialize(envConfig, null, true));
        }
        _localFilePath = new LiveLocalFilePath();
        _gameConfigRepository = new GameConfigRepository(GetLocalFilePath());

        // With no config yet, a changed app version loads the bundled resource config, and
        // otherwise the locally cached one.
        if (gameConfig == null)
        {
            if (this.HasGameBeenUpdated())
            {
                Logger.DebugCh("comms", "Loading config from resources as game has updated");
                SetGameConfig(_gameConfigRepository.CreateFromResources());
            }
            else
            {
                Logger.DebugCh("comms", "Loading config from localfile");
                SetGameConfig(_gameConfigRepository.CreateFromLocalFile());
            }
        }

        // Runs after the config is set, so the app initializer starts with a config in place.
        AppInitializing();

        sysMsgManager = new SystemMessageManager();
    }

    protected virtual void AppInitializing()
    {
		AppInitializer = global::AppInitializer.initialize();

        if (Application.isEditor)
        {
            inspectorMode = true;
        }
    }

    public GameConfig gameConfig {
		get {
			return _gameConfig;
		}
	}

    /// <summary>
    /// A null config is ignored and the current one kept. Otherwise the new config is stored,
    /// content diffs are applied at the current content time, derived values and generator
    /// buildings are added, and dependent systems are told about it.
    /// </summary>
    public void SetGameConfig(GameConfig gameConfig)
    {
        if (gameConfig == null)
        {
            return;
        }
        // Stored before the diff because RunContentDiffUsingCurrentTime reads the gameConfig
        // property.
        _gameConfig = gameConfig;

        RunContentDiffUsingCurrentTime();

        GlobalSettings gs = gameConfig.globalSettings;
        // Diagonal cost is the straight cost times the square root of two, truncated: a walk cost
        // of 10 gives sqrt(200) = 14.14, stored as 14.
        gs.emptyTileDiagonalWalkCost = (int)(Math.Sqrt((2 * gs.emptyTileWalkCost * gs.emptyTileWalkCost)));

        // Only an existing audit manager is updated here; managers made later get the same
        // settings in setRequestManager.
        if (_auditChangeManager != null)
        {
            ApplyCommsCmsConfig(_auditChangeManager.Config);
        }

        UpdateDeviceFilteringFromConfig();

        // Runs on every config set; AddTroopGeneratorIfAbsent skips ids already present, so
        // repeated calls add no duplicates.
        AddTroopGeneratorBuildingsToConfig(_gameConfig);

        Notifications.InitConfig(gameConfig);

        // Language data is refreshed only while the game is playing, not from edit-mode code.
        if (Application.isPlaying)
        {
            Lang.OnConfigChanged(gameConfig);
        }

        Logger.Log("GameConfig set: ", _gameConfig);
    }

    /// <summary>
    /// Chooses the debug override when it is positive, stores the chosen time in contentTime, and
    /// returns the diffs the processor applied.
    /// </summary>
    private List<ContentDiff> RunContentDiffUsingCurrentTime()
    {
        contentTime = debugContentTime > 0 ? debugContentTime : ServerTime.GetInstance().GetCurrentTimeLong();
        return GameContentDiffProcessor.Run(gameConfig, contentTime);
    }

    /// <summary>
    /// Reapplies content diffs at the current time and reports whether they need a restart. With
    /// handleRestart true, such diffs also send the player to login through RestartDueToError; with
    /// false the caller only gets the flag.
    /// </summary>
    public bool RefreshGameConfigDiff(bool handleRestart = true)
    {
        if (debugContentTime < 0)
        {
            Logger.LogCh("config", "RefreshGameConfigDiff ignored as it is disabled from debug.");
            return false;
        }

        List<ContentDiff> contentDiffs = RunContentDiffUsingCurrentTime();
        Logger.LogCh("config", "RefreshGameConfigDiff: " + contentTime);

        bool contentRequiresRestart = false;
        // A null diff list counts as needing no restart.
        if (contentDiffs != null)
        {
            contentRequiresRestart = GameContentDiffProcessor.DiffsRequireRestart(contentDiffs);
            if (contentRequiresRestart && handleRestart)
            {
                RestartDueToError("ContentDiffRequiresRestart", false, ErrorCodeDetails.CreateDetails(ErrorCode.CONTENT_TIME_RELOAD));
            }
        }
        return contentRequiresRestart;
    }

    /// <summary>
    /// Applies diffs for a past or future time, as InitReplay does with a replay's content time;
    /// contentTime is left unchanged.
    /// </summary>
    public void TemporarySetGameConfigDiff(long time)
    {
        Logger.LogCh("config", "TemporarySetGameConfigDiff " + time);
        GameContentDiffProcessor.Run(gameConfig, time);
    }

    /// <summary>
    /// Returns to the current time without forcing a restart, even if the diffs would normally
    /// require one.
    /// </summary>
    public void RestoreFromTemporaryGameConfigDiff()
    {
        Logger.LogCh("config", "RestoreFromTemporaryGameConfigDiff");
        RefreshGameConfigDiff(false);
    }
	
	protected virtual void UpdateDeviceFilteringFromConfig(){
		PandaDevice.UpdateSettingsUsingConfig(_gameConfig);
	}
	
	/// <summary>
	/// Creates a generator building for every level of each non-spell troop type. A type whose
	/// highest level is 3 gets ids for levels 1, 2 and 3; a highest level of 0 adds nothing.
	/// </summary>
	protected virtual void AddTroopGeneratorBuildingsToConfig(GameConfig config){
		List <string> types = config.FindAllTroopTypes();
		
		foreach (string troopType in types) {
			TroopTemplate maxLevelTroop = config.FindMaxLevelTroop(troopType, true);
			if(maxLevelTroop.isSpell == 1) continue; //don't gens spells
			int maxLevel = maxLevelTroop.level;
			
			for (int i = 1; i <= maxLevel; i++) {
				AddTroopGeneratorIfAbsent (config, troopType, i);
			}
		}
	}
	
	/// <summary>
	/// Returns the existing building when the id is already in the config, a new one when a troop
	/// exists at that type and level, and null when no such troop exists, in which case nothing is
	/// added.
	/// </summary>
	BuildingTemplate AddTroopGeneratorIfAbsent(GameConfig config, string troopType, int level){
		BuildingTemplate building = null;
		
		// Id and type are built by appending to "gen_": troop type "knight" at level 2 gives id
		// "gen_knight2" and type "gen_knight".
		string id = "gen_" + troopType + level;
		
		if (!config.buildingConfig.ContainsKey (id)) {
			
			TroopTemplate generatedTroop = config.FindTroopByTypeAndLevel(troopType, level);
			
			if(generatedTroop != null){
				building = new BuildingTemplate ();
				BuildingTemplateTo bto;
				EntityTemplateTo to;
				// Both template halves are created and filled together because fields are split
				// between the entity and building transfer objects.
				building.bto = bto = new BuildingTemplateTo ();
				building.to = to = new EntityTemplateTo ();
				
				to.baseSprite = generatedTroop.baseSprite;
				building.id = to.id = id;
				building.type = to.type = "gen_" + troopType;
				
				building.purchaseCost = new Cost(0, ResourceTypes.Solid);
				to.nameKey = id;
				
				to.level = level;
				to.hideInShop = 1;
				to.sortOrder = 9999;
				// Sprite and scale are copied from the troop so the building looks like the troop
				// it carries.
				to.spriteScale = generatedTroop.GetScaleFactor ();
				
				bto.category = "TroopGen";
				// Links the building to the exact troop template at this level, one unit at a
				// time.
				to.transportedTroopId =  generatedTroop.id;
				to.transportedTroopQuantity = 1;
				bto.reconstructionTime = 0;
				bto.buildSec = 0;
				to.HP = 100;
				bto.shopCategory = "catArmy";
				bto.destroyOnProximity = 1;
				to.attackRangeTiles = 11;
				
				// Stored under its id, so the next call for the same type and level takes the
				// existing-building branch.
				config.buildingConfig [building.id] = building;
			}
		}
		else {
			building = config.buildingConfig[id];
		}
		
		return building;
	}

	public virtual void ScreenSleep(){	
		Screen.sleepTimeout = SleepTimeout.SystemSetting;
	}
	
	public virtual void ScreenNoSleep(){
		Screen.sleepTimeout = SleepTimeout.NeverSleep;	
	}
	
	/// <summary>
	/// Saves the current config object but not the app version, so HasGameBeenUpdated keeps
	/// comparing against the previously saved version.
	/// </summary>
	public void CacheGameConfigToLocal(){
		_gameConfigRepository.SaveToLocalFile(gameConfig.gameConfigTo, false);
	}

	/// <summary>
	/// Saves raw config bytes and records the running app version, so the next startup treats this
	/// cache as current and loads it instead of the bundled config.
	/// </summary>
	public void CacheGameConfigToLocal(byte[] bytes){
		_gameConfigRepository.SaveToLocalFile(bytes);
        SaveCurrentAppVersionToProfile();
	}

	public static void SaveCurrentAppVersionToProfile(){
		VersionInfo versionInfo = GameManager.safeVersionInfo;
		Debug.Log("Cached Game Config App Version: " + versionInfo.version);
		PlayerPrefs.SetString("pref.cachedGameConfigAppVersion", versionInfo.version);
	}

    protected virtual LocalFilePath GetLocalFilePath()
    {
        return _localFilePath;
    }

    public virtual SocketConfiguration GetSocketConfiguration() {
		return envConfig.socket;
	}
	
	public virtual CoroutineHelper GetCoroutineHelper() {
		return CoroutineHelperManager.GetCoroutineHelper();
	}

	/// <summary>
	/// Reads and writes the same field as profile; both getters return it as is, including null.
	/// </summary>
	public UserProfile profileDoNotCreate
	{
		get
		{
			return _profile;
		}
		set
		{
			_profile = value;
		}
	}

    public UserProfile profile
    {
        get
        {
            return _profile;
        }
        set
        {
            _profile = value;
        }
    }
	
	/// <summary>
	/// Created on first access and then reused for the life of this instance.
	/// </summary>
	public VideoGachaManager videoGacha {
		get {
			if(_videoGacha == null) {
				_videoGacha = new VideoGachaManager();
			}
			
			return _videoGacha;
		}
	}
	
	/// <summary>
	/// Clearing activeWorld also deactivates the current world through the property setter; caches
	/// and clan state are then emptied.
	/// </summary>
	public void ResetSession(){	
		this.profile = null;
		this.activeWorld = null;
        AssetBundleManager.Instance.GetResourceLoader().ClearCache();
        SpritesLibrary.ClearJPGTextures();

        ClanHandler.GetInstance().Clean();
    }

	/// <summary>
	/// Live notifications flow into the feed collection, and each feed change updates the last
	/// global chat id.
	/// </summary>
	private void InitFeedsCollection()
	{
		FeedCollection = new FeedCollection();
		_notificationsManager.OnFeeds += OnNotificationsManagerOnFeeds;

		FeedCollection.OnChanged += CheckLastGlobalChatId;
	}

    private void OnNewAttacks(List<BattleResultTO> battleResults)
    {
        List<BattleOutcome> newBattles = new List<BattleOutcome>();
		foreach (var battleResult in battleResults)
		{
			BattleOutcome item = new BattleOutcome();
			item.PopulateFromTransferObject(battleResult);
            newBattles.Add(item);
		}
    }

    /// <summary>
    /// Only reacts to the player's own troop requests. Donations are cleared and then only unused
    /// ones are received again, so the same feed arriving twice does not double them.
    /// </summary>
    public void FeedCollectionOnOnDonationFeedReceived(FeedTroopRequestItem requestFeed)
    {
        if (requestFeed.RequesterClide == profile.clide)
        {
            profile.ClearTroopDonations();
            foreach (var donation in requestFeed.Donations)
            {
                if (!donation.used)
                {
                    profile.ReceiveTroopDonation(donation);
                }
            }

            profile.EnsureVisualDonatedTroopParity();
        }
    }

    /// <summary>
    /// Feeds arriving before a profile is loaded are dropped.
    /// </summary>
    private void OnNotificationsManagerOnFeeds(NotificationsTO to)
	{
		if (profile != null)
			 FeedCollection.AddLiveFeed(to);
	}
	
	/// <summary>
	/// Logged in means a profile exists and either a request manager exists or comms are mocked.
	/// </summary>
	public bool LoggedIntoGame()
	{
		return (_profile != null) &&  ((_requestManager != null) || mockedComms);
	}

	/// <summary>
	/// Records the error in the static fields, then leaves through GotoLogin.
	/// </summary>
	public virtual void RestartDueToError(string errorstring, bool major, ErrorCodeDetails code)
	{
        Logger.Info("RestartDueToError: " + errorstring);
		
		lastErrorMajor = major;
		lastErrorCode = code;

		GotoLogin();
    }
	
	/// <summary>
	/// Declining sets dontShowErrorAgain and clears every panel; clicking OK changes nothing.
	/// </summary>
	private void OnErrorDialogClose(bool clickedok)
	{
        if (!clickedok)
        {
			//don't show again !
			dontShowErrorAgain = true;
			RootUI.ClearAllPanels();
		}
	}
    /// <summary>
    /// Audits are flushed before CloseConnection because that call stops and drops the audit
    /// manager. Analytics and logging are closed next, and the quit transition starts last.
    /// </summary>
    public void Shutdown()
    {
        Logger.DebugCh("Initilizer", "Shutdown");
        if (_auditChangeManager != null)
        {
            _auditChangeManager.FlushAndBlockUntilAuditsComplete();
        }
        Analytics.FlushSession();
        Analytics.EndSession();
        Logger.EndSession();

        GetCoroutineHelper().StopAllCoroutines();

        Triggers.Reset();

        CloseConnection();

        SceneTranistion.StartTransition(SceneDestination.Quit);
    }

    /// <summary>
    /// Invalidates the news feed, stops coroutines and triggers, fades out, closes the connection,
    /// then starts the login scene. Each connection-using path after this must create a new request
    /// manager through getRequestManager.
    /// </summary>
    public virtual void GotoLogin()
    {
        NewsFeedHandler.GetInstance().Invalidate();

        majorActivity = true;
        GetCoroutineHelper().StopAllCoroutines();

        Triggers.Reset();

        AppInitializer.TransitionManager.TransitionOut();

        CloseConnection();

        SceneTranistion.StartTransition(SceneDestination.Login);
    }

    #region Comms Functions
    /// <summary>
    /// Stops the audit manager before disposing the request manager it uses, and nulls both so
    /// later calls create fresh ones.
    /// </summary>
    public void CloseConnection()
    {
        if (_auditChangeManager != null)
        {
            _auditChangeManager.StopPolling();
            _auditChangeManager = null;
        }

        if (_requestManager != null)
        {
            Logger.DebugCh("Comms_HiResolution", "Destroying request manager.");
            _requestManager.Dispose();
            _requestManager = null;
        }
    }
    #endregion

    /// <summary>
    /// Without arguments the transition is Bamboo; the callback runs when navigation completes.
    /// </summary>
    public void GotoHomeWorld([Optional, DefaultParameterValue(TransitionType.Bamboo)] TransitionType transition, System.Action onNavigationComplete = null)
    {
		majorActivity = true;	
		ScreenNoSleep();
		loadHomeWorld();

        SceneTranistion.StartTransition(SceneDestination.TileWorld, onNavigationComplete, transition);
    }

    /// <summary>
    /// Requires a profile; a missing home world is created in canvas mode and made active.
    /// </summary>
    private void loadHomeWorld()
    {
		if (profile.world == null) {
			profile.world = new GameWorld (TileWorldMode.Canvas);
		}
	
		activeWorld = profile.world;
	}

    /// <summary>
    /// Stores the node in worldMapNode before the transition starts, so it is set by the time the
    /// map scene loads.
    /// </summary>
    public void GotoWorldMap([Optional, DefaultParameterValue(null)] NodeTemplate node, [Optional, DefaultParameterValue(TransitionType.Cloud)] TransitionType transition)
    {
        majorActivity = true;
        loadHomeWorld();
        GameManager.instance.worldMapNode = node;
        SceneTranistion.StartTransition(SceneDestination.Map, null, transition);
    }

    public void GotoTerritoryMap()
    {
        majorActivity = true;
        loadHomeWorld();
        SceneTranistion.StartTransition(SceneDestination.TerritoryMap);
    }

    /// <summary>
    /// Saves the village name to PlayerPrefs and turns the current profile into the village's
    /// owner: a fresh canvas world replaces the profile's world and the username becomes the
    /// village name.
    /// </summary>
    public virtual void StartVillageEditor(Village village)
    {
		majorActivity = true;
        PlayerPrefs.SetString("pref.villageEditorVillage", village.name);
        activeWorld = new GameWorld (TileWorldMode.Canvas);
		profile.world = activeWorld;
        activeWorld.ownersProfile = profile;
		profile.username = village.name;
		
		village.PopulateWorld(activeWorld);
        LoadingPanel loadingPanel = LoadingPanel.CreateAndAddToRoot();
        var map = new Dictionary<string, string>();
        map["villagename"] = village.name;
        loadingPanel.SetText(Lang.GetString("LoadingVillageLoadingScreenText", map));
        SceneTranistion.StartTransition(SceneDestination.TileWorld);
    }
	
	/// <summary>
	/// Fetches the other player's state by clide and, on success, hands it to the PlayerStateTO
	/// overload. On error the transition is undone and onFail, if given, is called.
	/// </summary>
	public virtual void startVisit(string clide, Action onFail=null)
    {
        majorActivity = true;
        AppInitializer.TransitionManager.ToBamboo();
        new GetProfileCommand (clide) {
			onSuccess = delegate(BaseResp baseResponse) {
				RespGetProfile responseProfile = baseResponse.respGetProfile;
                startVisit(responseProfile.playerState);
			},
            onError = delegate(BaseResp baseResponse)
            {
                AppInitializer.TransitionManager.TransitionOut();
                if (onFail != null)
				{
                    onFail();
                }
            }
        }.execute();
    }

    /// <summary>
    /// Builds a read-only visiting world from the received state and switches scene.
    /// </summary>
    private void startVisit(PlayerStateTO playerState)
    {
        majorActivity = true;
        activeWorld = new GameWorld(TileWorldMode.Visiting);
		activeWorld.forcedCollectionId = null;
        activeWorld.PopulateFromTransferObject(playerState, false);
        SceneTranistion.StartTransition(SceneDestination.TileWorld);
    }
	
	/// <summary>
	/// The village is always required because it populates the world; the node only sets the owner
	/// name and, when present, adds its resources and defensive troops after the village has filled
	/// the world.
	/// </summary>
	public virtual void startBattle(BattleNode node, Village village, bool returnToCanvas=false) {
        majorActivity = true;
        AppInitializer.TransitionManager.ToBamboo();
        activeWorld = new GameWorld(TileWorldMode.Battle);
		activeWorld.forcedCollectionId = null;
		activeWorld.returnToCanvas = returnToCanvas;
		
		activeWorld.ownersProfile = new UserProfile();
		activeWorld.ownersProfile.ProfileType = UserProfile.UserProfileType.BattleNode;
		if(node != null)
		{
			activeWorld.ownersProfile.username = NodeTemplateHelper.GetVillageName(node.nodeTemplate);
		}
		else
		{
			activeWorld.ownersProfile.username = village.name;
		}
		activeWorld.battleNode = node;
		village.PopulateWorld(activeWorld);
		
		activeWorld.ownersProfile.world = activeWorld;
		if(activeWorld.battleNode != null)
		{
			activeWorld.battleNode.GiveResources(activeWorld.ownersProfile);
			activeWorld.battleNode.GiveDefensiveTroops(activeWorld.ownersProfile);
		}
		
		// The local player attacks; stealable amounts are computed with true here, where the
		// server-supplied battle passes false.
		activeWorld.attackerProfile = GameManager.instance.profile;
		activeWorld.CalculateStealableAmounts(true);
        SceneTranistion.StartTransition(SceneDestination.TileWorld);
    }

    /// <summary>
    /// Attacks the player's own base: the current world is copied into a transfer object and used
    /// as defender, and the own profile as attacker.
    /// </summary>
    public virtual void StartBattleSelf(string territoryNodeId = null)
    {
        PlayerStateTO self = new PlayerStateTO();
        profile.world.PopulateToTransferObject(self);
        StartBattleData startData = new StartBattleData(self, profile.CreateTO());
        // With mocked comms there is no server to supply battle numbers, so fixed values and the
        // territory node are filled in.
        if (mockedComms)
        {
            startData.warPointsGain = 123;
            startData.warPointsLoss = -45;
            startData.ltCushion = 0.9f;
            startData.ltRatio = 0.05f;
            startData.defencePower = 100;
            startData.attackPower = 100;
            startData.territoryNodeId = territoryNodeId;
        }
        startBattle(startData);
    }

    public virtual void StartVisitSelf()
    {
        PlayerStateTO self = new PlayerStateTO();
        profile.world.PopulateToTransferObject(self);
        startVisit(self);
    }
	
	/// <summary>
	/// Builds the battle world from server-supplied start data. Defender state fills the world,
	/// score values are copied across, and separate owner and attacker profiles are built from
	/// their transfer objects.
	/// </summary>
	public virtual void startBattle(StartBattleData startData) {
		majorActivity = true;
        AppInitializer.TransitionManager.ToBamboo();

        Analytics.TrackEvent("SearchedForBattle");

        activeWorld = new GameWorld (TileWorldMode.Battle);
		activeWorld.forcedCollectionId = startData.collectionId;
        activeWorld.forcedTerritoryNodeId = startData.territoryNodeId;
		activeWorld.PopulateFromTransferObject(startData.defender, startData.isSnapshot);
		activeWorld.honourGain = startData.honourGain;
		activeWorld.honourLoss = startData.honourLoss;
        activeWorld.warPointsGain = startData.warPointsGain;
        activeWorld.warPointsBonus = startData.warPointsBonus;
        activeWorld.warPointsLoss = startData.warPointsLoss;
        activeWorld.attackerMaximumSkillXpGain = startData.attackerMaximumSkillXpGain;
		// With the mocked values from StartBattleSelf this gives "Ratio:0.05 [Cushion:0.9]" then a
		// new line and "100 vs 100".
		activeWorld.battleDebugInfo =  "Ratio:" + startData.ltRatio + " [Cushion:" + startData.ltCushion + "]\n" +
			startData.attackPower + " vs " + startData.defencePower;
		activeWorld.validation = startData.validation;
        activeWorld.ghost = startData.isGhost;
				
		UserProfile owner = new UserProfile();
		owner.PopulateFromTransferObject(startData.defender, true);
		activeWorld.ownersProfile = owner;
		
		UserProfile attacker = new UserProfile();
		attacker.PopulateFromTransferObject(startData.attacker, true);
		activeWorld.attackerProfile = attacker;
		
		activeWorld.CalculateStealableAmounts(false);

        // The scene transition callback ends the timer that measures the search for an opponent.
        SceneTranistion.StartTransition(SceneDestination.TileWorld, delegate () { AnalyticsTimer.End("Perf.PlayerToAttack"); });
    }

    /// <summary>
    /// Stores the outcome in replay before any fetch, because both the fetch callbacks and the
    /// private StartReplay read that field. A replay already in memory starts at once; otherwise
    /// its input is downloaded first.
    /// </summary>
    public void StartReplay(BattleOutcome outcome, bool shareable, bool snapshot, bool isRecovery = false, BattleNode node = null)
    {
        AppInitializer.TransitionManager.ToBamboo();

        majorActivity = true;
		replay = outcome;

        if (outcome.inputReplay != null)
        {
            StartReplay(shareable, snapshot, isRecovery, node);
        }
        else
        {
            new GetBattleReplay(outcome.replayId)
            {
                onSuccess = delegate(BaseResp response)
                {
                    // A successful response without replay data is treated the same as a failed
                    // request.
                    if (response.respGetBattleReplay.replay != null)
                    {
                        replay.PopulateReplayFromTO(response.respGetBattleReplay.replay);
                        StartReplay(shareable, snapshot, isRecovery);
                    }
                    else
                    {
                        HandleReplayError();
                    }
                },
                onError = delegate(BaseResp response)
                {
                    HandleReplayError();
                }
            }.execute();
        }
    }

    /// <summary>
    /// Undoes the loading transition and shows the not-available dialog.
    /// </summary>
    private void HandleReplayError()
    {
        AppInitializer.TransitionManager.TransitionOut();
        // The replay for this attack doesn't exist. Not logging this as it is a valid check case
        BasicDialog.Show(Lang.GetString("ReplayNotAvailableDialogText"));
    }

    // Just for QA so they can share replays!
    public void StartRepayFromId(string replayId, long contentTime)
    {
        // Builds a fresh outcome with an unknown result from the fetched replay, and uses the
        // given content time so the matching config diffs are applied.
        AppInitializer.TransitionManager.ToBamboo();

        new GetBattleReplay(replayId)
        {
            onSuccess = delegate(BaseResp response)
            {
                if (response.respGetBattleReplay.replay != null)
                {
                    replay = new BattleOutcome();
                    replay.outcomeKnown = false;
                    replay.PopulateReplayFromTO(response.respGetBattleReplay.replay);
                    replay.contentTime = contentTime;
                    StartReplay(false, true, false);
                }
                else
                {
                    AppInitializer.TransitionManager.TransitionOut();
                    // The replay for this attack doesn't exist. Not logging this as it is a valid check case
                    BasicDialog.Show(Lang.GetString("ReplayNotAvailableDialogText"));
                }
            },
            onError = delegate(BaseResp response)
            {
                AppInitializer.TransitionManager.TransitionOut();
                BasicDialog.Show(Lang.GetString("ReplayNotAvailableDialogText"));
            }
        }.execute();
    }

    /// <summary>
    /// Without a node the world comes from the recorded initial defence state. With a node the
    /// in-memory village is used if the node names one; otherwise it logs an error and falls back
    /// to the recorded state.
    /// </summary>
    private void StartReplay(bool shareable, bool snapshot, bool isRecovery = false, BattleNode node = null)
    {
        GameWorld world = new GameWorld(TileWorldMode.Replay);
        if (node == null)
        {
            world.PopulateFromTransferObject(replay.inputReplay.initialDefenseState, snapshot);
            InitReplay(world, shareable, isRecovery, node);
        }
        else
        {
            bool successfullyPopulatedWorld = false;
            // Both the template and a non-empty village id are needed before the village lookup is
            // attempted.
            if (node.nodeTemplate != null && !string.IsNullOrEmpty(node.nodeTemplate.battleVillageId))
            {
                Village village = VillageManager.GetInstance().GetVillageInMemory(node.nodeTemplate.battleVillageId);
                if (village != null)
                {
                    village.PopulateWorld(world);
                    world.ownersProfile = new UserProfile();
                    world.ownersProfile.username = NodeTemplateHelper.GetVillageName(node.nodeTemplate);
                    InitReplay(world, shareable, isRecovery, node);
                    successfullyPopulatedWorld = true;
                }
            }

            if (!successfullyPopulatedWorld)
            {
                Logger.ErrorCh("world", ErrorCode.PVE_NODE_NOT_FOUND,
                    "Node did not have an associated village when loading replay: " + node);
                world.PopulateFromTransferObject(replay.inputReplay.initialDefenseState, snapshot);
                InitReplay(world, shareable, isRecovery, node);
            }
        }
    }

    /// <summary>
    /// activeWorld is set before the attacker profile and stealable amounts are filled, and the
    /// territory node id comes from the replay when it has one.
    /// </summary>
    private void InitReplay(GameWorld world, bool shareable, bool isRecovery, BattleNode node)
    {
        world.replayIsShareable = shareable;
        world.isRecoveryReplay = isRecovery;
        world.battleNode = node;
        if (replay != null && replay.TerritoryNode != null)
        {
            world.forcedTerritoryNodeId = replay.TerritoryNode.Template.id;
        }
        activeWorld = world;
        UserProfile attacker = new UserProfile();
        attacker.PopulateFromTransferObject(replay.inputReplay.initialAttackState, true);
        world.attackerProfile = attacker;
        world.CalculateStealableAmounts(replay.isPve);
        SceneTranistion.StartTransition(SceneDestination.TileWorld);
        // Applies the replay's content time so the config matches the battle;
        // RestoreFromTemporaryGameConfigDiff returns to the current time.
        TemporarySetGameConfigDiff(replay.contentTime);
    }

    public void checkErrors() {
		checkForNetworkErrors ();
	}

	/// <summary>
	/// A fatal error sends the player to login, where CloseConnection drops the request manager, so
	/// later checks find none until a new one is created.
	/// </summary>
	private void checkForNetworkErrors() {
		if (_requestManager != null) {
			if (_requestManager.hasFatalNetworkError()) {
				RestartDueToDisconnect ();
			}
		}	
	}

	private void RestartDueToDisconnect()
	{
        RestartDueToError("Disconnected", false, ErrorCodeDetails.CreateDetails(ErrorCode.DISCONNECT));
	}

	/// <summary>
	/// Audits are flushed and the call blocks until they finish before requests pause.
	/// </summary>
	public void OnUserPaused()
	{
		if(_auditChangeManager != null)
		{
			_auditChangeManager.FlushAndBlockUntilAuditsComplete();
		}
		if (_requestManager != null) {
			_requestManager.Pause();
		}
	}

	public void OnUserResumed()
	{
		if (_requestManager != null) {
			_requestManager.Resume();
		}
	}
	
	/// <summary>
	/// Does nothing with mocked comms. Waking from sleep clears the error state, while other
	/// inactivity records a minor inactivity error; both paths then go to login.
	/// </summary>
	public void OnUserInactive(bool wasasleep=false) {
        if (!mockedComms)
        {
            if (wasasleep)
            {
                this.ClearLastErrors();
            }
            else
            {
                lastErrorMajor = false;
                lastErrorCode = ErrorCodeDetails.CreateDetails(ErrorCode.INACTIVITY);
            }

            ScreenSleep();

            this.GotoLogin();
        }
	}

    #region Comms Functions
    /// <summary>
    /// Created lazily from the socket settings and app version; with mocked comms it stays null
    /// unless one was set by setRequestManager.
    /// </summary>
    public RequestManager getRequestManager()
    {
		if(_requestManager == null && !mockedComms) {
			SocketConfiguration config = GetSocketConfiguration();
			Logger.DebugCh("Comms_HiResolution", "Creating new request manager for socket '" + config.host + ":" + config.port + "'.");
			this.setRequestManager(new RequestManager(config, versionInfo.version));
		}

		return _requestManager;
	}

    public com.torvinex.audits.AuditChangeManager AuditChangeManager
    {
        get
        {
            return _auditChangeManager;
        }
    }

    public void SendCachedAuditChanges()
    {
		if(_auditChangeManager != null) {
			_auditChangeManager.SendCachedAuditChanges();
		}
	}
	
	/// <summary>
	/// Closes any current connection first, then builds a fresh audit manager tied to the new
	/// request manager, with settings taken from the current config.
	/// </summary>
	public void setRequestManager(RequestManager reManager){
        CloseConnection();

		_requestManager = reManager;
        com.torvinex.audits.AuditChangeConfiguration auditChangeConfig = new com.torvinex.audits.AuditChangeConfiguration();

        ApplyCommsCmsConfig(auditChangeConfig);

		_auditChangeManager = new com.torvinex.audits.AuditChangeManager (_requestManager, auditChangeConfig, _notificationsManager);
		// Bound to the config object held at this moment; a later SetGameConfig does not rebind
		// it.
		_auditChangeManager.onContentVersion = new com.torvinex.audits.AuditChangeManager.OnContentVersionType (_gameConfig.getVersion);
		_auditChangeManager.OnAuditError = this.OnAuditError;
    }

    /// <summary>
    /// Copies comms settings from the config. Frame times of zero or less keep the audit defaults,
    /// and socket settings are written into envConfig.socket, the object getRequestManager passes
    /// to new request managers.
    /// </summary>
    private void ApplyCommsCmsConfig(com.torvinex.audits.AuditChangeConfiguration auditConfig)
    {
        if (gameConfig != null)
        {
            if (gameConfig.globalSettings.commsUpdateActivitySeconds > 0)
            {
                auditConfig.updateActivityFrameSeconds = gameConfig.globalSettings.commsUpdateActivitySeconds;
            }
            if(gameConfig.globalSettings.commsAuditFrameSeconds > 0)
            {
                auditConfig.auditTimeFrameSecs = gameConfig.globalSettings.commsAuditFrameSeconds;
            }

            SocketConfiguration socketConfig = GetSocketConfiguration();
            GlobalSettings g = gameConfig.globalSettings;
            // Only the value 1 enables retries, giving 3; any other value gives 0.
            socketConfig.retryCount = g.commsRetryEnabled == 1 ? 3 : 0;
            socketConfig.commandTimeout = g.commsCommandTimeout;
            socketConfig.auditCommandTimeout = g.commsAuditCommandTimeout;
            // The RPC timeout has a floor of 4000: a configured 2500 becomes 4000, while 6000
            // stays 6000.
            socketConfig.rpcTimeout = Math.Max(4000, g.commsRPCTimeout);
            socketConfig.autoRetryInterval = g.commsWaitTime;
        }
    }
    #endregion

	/// <summary>
	/// Triggers and notifications only tick while logged in; error, version and audit checks run on
	/// every call.
	/// </summary>
	public void Update()
	{
		if(LoggedIntoGame())
        {
			Triggers.Update ();
			Notifications.Update ();
		}
		checkErrors ();
		checkNewVersion ();
		if(_auditChangeManager != null) {
			_auditChangeManager.Update ();
		}
	}
	
	/// <summary>
	/// Closes the connection and clears the static instance, so the next access builds a new
	/// GameManager.
	/// </summary>
	public void OnDestroy(){
        CloseConnection();
        _instance = null;
        Logger.Info("Game manager is destroyed");
    }
	
	/// <summary>
	/// Builds a transfer object from the home world and the profile; requires a profile with a
	/// world.
	/// </summary>
	public PlayerStateTO populateToTO()
    {
		PlayerStateTO to = new PlayerStateTO();
		to.world = _worldRepository.CreateTransferObjectFromWorld(profile.world);
		ProfileTO profileTO = new ProfileTO();
		to.profile = profileTO;
		GameManager.instance.profile.PopulateToTransferObject(to);
		return to;
	}
	
	/// <summary>
	/// Returns null with mocked comms, with no request manager, or when a fatal network error
	/// exists, in which case the request is dropped. Otherwise queued audit changes are sent first,
	/// then the request with the current authentication token.
	/// </summary>
	public INetworkCall sendRpcRequest(BaseReq rpcReq, ServerCommand listener)
	{
		INetworkCall returncall = null;
		if(mockedComms){
			return returncall;
		}
		RequestManager requestManager = getRequestManager();
		if(requestManager != null){	
			if(!requestManager.hasFatalNetworkError()){
				// getRequestManager has just ensured the field and the local variable refer to the
				// same manager.
				rpcReq.authenticationTicket = _requestManager.getAuthenticationToken();
				if(_auditChangeManager != null) {
					_auditChangeManager.SendCachedAuditChanges();
				}
				returncall = requestManager.send(rpcReq,listener);
			} else {
				Logger.DebugCh("comms", "SendRpcRequest while network has fatal error, swallowed request.");
			}
			return returncall;
		}
		return returncall;
    }
    
    public void simulateDC()
    {
        CloseConnection();
    }
	
	/// <summary>
	/// Stamps the change with server time and queues it. With no audit manager the player is sent
	/// to login and false is returned.
	/// </summary>
	public bool sendAuditChange(global::com.torvinex.panda.proto.BaseAuditChange auditChange)
	{
		if(mockedComms){
			return false;
		}
		if(_auditChangeManager != null) {
			auditChange.auditChangeTime = ServerTime.GetInstance().GetCurrentTimeLong();
			_auditChangeManager.addAuditChange(auditChange);
			return true;
		} else {	
			RestartDueToError("Audit changes not available", false, ErrorCodeDetails.CreateDetails(ErrorCode.AUDITS_OFFLINE));
		}
		return false;
	}

    /// <summary>
    /// Audit errors are recorded as major, with the server's error code.
    /// </summary>
    private void OnAuditError(BaseResp response)
    {
        RestartDueToError("Audit change error: " + response.errorMessage, true, ErrorCodeDetails.CreateDetails(response.errorCode));
    }

    /// <summary>
    /// Creates the request manager first if none exists yet.
    /// </summary>
    public void updateAuthenticationToken(string token){
		RequestManager requestManager = getRequestManager();
		requestManager.setAuthenticationToken(token);
	}
	
	/// <summary>
	/// Unlike populateToTO, the world also writes itself into the same transfer object after the
	/// repository copy.
	/// </summary>
	public void SaveStateToDisk(string filename)
    {
		Logger.Log("Saving " + filename);
		
		PlayerStateTO to = new PlayerStateTO();		
		to.world = _worldRepository.CreateTransferObjectFromWorld(profile.world);
		ProfileTO profileTO = new ProfileTO();
		to.profile = profileTO;
		GameManager.instance.profile.PopulateToTransferObject(to);
		instance.profile.world.PopulateToTransferObject(to);
		
		string dataPath = Application.persistentDataPath;
		// The name sits between a fixed prefix and extension: filename "1" gives save_state1.dat
		// under the persistent data path.
		string filePath = System.IO.Path.Combine(dataPath, "save_state" + filename + ".dat");
		
		using (FileStream fileStream = File.Create(filePath))
        {
			PersistenceSerializer serializer = new PersistenceSerializer();
			serializer.Serialize(fileStream, to);	
			Logger.Debug(fileStream.ToString());
		}
	}
	
	/// <summary>
	/// Reads the matching save file and rebuilds the profile and home world from it, then goes
	/// home.
	/// </summary>
	public void LoadStateFromDisk(string filename)
    {
		Logger.Log("Loading " + filename);
		
		string dataPath = Application.persistentDataPath;
		string filePath = System.IO.Path.Combine(dataPath, "save_state" + filename + ".dat");

		PlayerStateTO to = null;
        PersistenceSerializer deserializer = new PersistenceSerializer();

        if (File.Exists(filePath))
        {
			using (FileStream fileStream = File.OpenRead(filePath)){
				to = deserializer.Deserialize( fileStream, null, typeof(PlayerStateTO)) as PlayerStateTO;
			}
		}

        // A missing file, or data that is not a PlayerStateTO, falls back to an offline profile
        // with an empty world.
        if (to == null)
		{
            ProfileTO profile = new ProfileTO();
            profile.username = "offlineuser";
            profile.clide = "offlineuserclide";

			to = new PlayerStateTO();
			to.world = new WorldTO();
			to.profile = profile; 
		}
		
		profile = new UserProfile();
        profile.PopulateFromTransferObject(to, true);
        profile.world.PopulateFromTransferObject(to, false);
		
		LoadingPanel loadingPanel = LoadingPanel.CreateAndAddToRoot();
		loadingPanel.SetText(Lang.GetString("LoadingScreenLoadingText") );
        GotoHomeWorld(TransitionType.Bamboo);
    }

    /// <summary>
    /// Reacts only once per instance to a forced upgrade by sending the player to login.
    /// </summary>
    public void checkNewVersion(){
		if (remoteVersionInfo != null) {
			if(!shownUpgrade){
				if(remoteVersionInfo.forcedUpgrade) {
					shownUpgrade = true;
					GotoLogin();
				}
			}
		}
	}

    public void ShowWorldMap(NodeTemplate node)
    {
        if (showWorldMapDelegate != null)
            showWorldMapDelegate(node);
    }

    public void RegisterToShowWorldMap(ShowWorldMapCallback listener)
    {
        showWorldMapDelegate = listener;
    }

    public void AnnounceLanguageChanged()
    {
        if (OnLanguageChanged != null)
        {
            OnLanguageChanged();
        }
    }

    /// <summary>
    /// Runs the same path as real notifications, including dropping them when no profile is loaded.
    /// </summary>
    public void TriggerFakedNotification(NotificationsTO notifications)
    {
        OnNotificationsManagerOnFeeds(notifications);
    }

    /// <summary>
    /// A loaded profile's own flag takes priority over the debugUser field.
    /// </summary>
    public bool IsDebugUser()
    {
        if (profile != null)
		{
            return profile.IsDebugUser();
		}
        return debugUser;
    }

	public bool IsDebugUserNoCreateProfile()
	{
		if (profileDoNotCreate != null)
		{
			return profileDoNotCreate.IsDebugUser();
		}
		return debugUser;
	}
    public void SetDebugUser(bool val)
    {
        debugUser = val;
    }

    public bool ShouldLogEverythingToLogstash()
    {
		if (profile != null) {
			return profile.IsLoggingUser();
		}
		return false;
	}

    /// <summary>
    /// Requires a loaded config.
    /// </summary>
    public bool IsChristmasDay()
    {
        return gameConfig.isSeasonActive("xmasDay");
    }

    public void ApplySettings(com.torvinex.panda.proto.ProfileSettingsTO settings)
    {
        SoundEngine.ApplySettings(settings);
        AppInitializer.ApplySettings(settings);
    }

    /// <summary>
    /// Only global chat items are considered; the stored id changes only when the new id sorts
    /// after it as text.
    /// </summary>
    private void CheckLastGlobalChatId(BaseFeedItem feedItem)
    {
        if (feedItem == null || !(feedItem is FeedGlobalChatMessageItem))
        {
            return;
        }

        var globalChatMessageItem = feedItem as FeedGlobalChatMessageItem;

        // Equal ids leave it unchanged, and the comparison is textual: "a10" sorts before "a9", so
        // it would not replace it.
        if (string.Compare(_lastGlobalChatId, globalChatMessageItem.Chat.id) < 0)
        {
            Logger.InfoCh("comms", "Setting last global chat id from " + _lastGlobalChatId + " to " +
                                    globalChatMessageItem.Chat.id);
            _lastGlobalChatId = globalChatMessageItem.Chat.id;
        }
    }

    public string GetLastGlobalChatId()
    {
        return _lastGlobalChatId;
    }

    /// <summary>
    /// Needs both the config feature flag and the player's setting; requires a config and a profile
    /// to be loaded.
    /// </summary>
    public bool IsCampSplittingActive()
    {
        return gameConfig.FeatureEnabled(FeatureFlags.CampSplitting) &&
               profile.Settings.campSplitting;
    }
}
