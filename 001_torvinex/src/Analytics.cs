/*
 * Routes every analytics event in the game through one shared instance, which holds the session
 * state and hands events on to AnalyticsLoggerManager. The static TrackEvent overloads and session
 * methods call the lazily created instance, whose virtual Do* methods do the work, so a subclass
 * installed with SetInstance can take over. DoTrackEvent sends only while the session is Started,
 * and it records each event name in PlayerPrefs so first-time-only events fire once per install.
 * DoLogEvent then adds profile and device fields before passing the dictionary on. StartSession,
 * FlushSession and EndSession move the state from Started to Flushed to Ended.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Only three fields hold state: the shared instance, its session state and its device token;
/// everything else is a name constant for events or parameters.
/// </summary>
public class Analytics
{
	// Special events
	public const string OPEN_EVENT = "Open";
	public const string OPEN_PREVIOUS_CRASH_EVENT = "OpenPreviousCrash";
	public const string PLATFORM_ANDROID_EVENT = "user_platform_android";
	public const string PLATFORM_IOS_EVENT = "user_platform_iOS";
	public const string DEVICE_EVENT = "user_device";
	public const string DEVICE_EVENT_PARAM = "model";
	public const string PVP_OPENED_EVENT = "PVP.Opened";
	public const string PVP_STARTED_EVENT = "PVP.Started"; // Gets sent whenever player looks at PVP map
	public const string PVP_VICTORY_EVENT = "PVP.Victory";
	public const string PVP_LOST_EVENT = "PVP.Lost";
	public const string PVP_HONOUR_DOWN_EVENT = "PVP.HonourDownLost";
	public const string PVP_NEXT_EVENT = "PVP.Next";

	public const string PVP_REVENGE = "PvP_revenge";

	public const string PVE_STARTED_EVENT = "PVE.Started";
	public const string PVE_VICTORY_EVENT = "PVE.Victory";
	public const string PVE_LOSS_EVENT = "PVE.Lost";
	public const string PVE_NODE_FIRST_COMPLETE_EVENT = "PVE.NodeComplete";
	public const string PVE_NODE_COMPLETE_EVENT_PREFIX = "PvE_";
	public const string PVE_NODE_SUBSEQUENT_COMPLETE_EVENT = "PVE.NodeSubsequentAgain";
    public const string CLAN_JOINED_EVENT = "Clan.Joined";
    public const string CLAN_CREATED_EVENT = "Clan.Created";
    public const string CLAN_TROOP_DONATED_EVENT = "Clan.TroopDonated";
    public const string CLAN_TROOP_REQUESTED_EVENT = "Clan.TroopRequested";
	public const string COLLECTION_ITEM_GAINED_EVENT = "Collection.ItemGained";
	public const string COLLECTION_REDEEMED_EVENT = "Collection.Redeemed";
	public const string COLLECTION_COMPLETE_EVENT = "Collection.Complete";
    public const string TOWNHALL_LEVEL_UP_EVENT = "TownHallLevelUp";
    public const string WORLDMAP_OPENED_EVENT = "WorldMapOpened";
	public const string LOGIN_EVENT = "LoggedIn";
	public const string WON_BATTLE_EVENT = "WonBattle";
	public const string LEVEL_UP_EVENT = "UserPropChange.Level";
	public const string USER_LEVEL_UP_EVENT_PREFIX = "user_level_";
	public const string LOST_BATTLE_EVENT = "LostBattle";
	public const string FIND_BATTLE_EVENT = "SearchedForBattle";
	public const string BUY_BUILDING_EVENT = "BuildingStarted";
	public const string SELL_BUILDING_EVENT = "BuildingSold";
	public const string UPGRADE_BUILDING_EVENT = "BuildingStarted";
	public const string SPECIFIC_UPGRADE_BUILDING_EVENT = "UpgradeBuilding";
	public const string UPGRADE_BUILDING_VARIATION_EVENT = "BuildingVariationStarted";
	public const string PAY_TO_SKIP_BUILDING_EVENT = "PayToSkipBuilding";
	public const string BUILDING_COMPLETE_EVENT = "BuildingComplete";
	public const string PAY_TO_SKIP_PRODUCTION_QUEUE_EVENT = "PayToSkipProductionQueue";
	public const string PAY_TO_SKIP_SHARED_PRODUCTION_QUEUE_EVENT = "PayToSkipSharedProductionQueue";
	public const string PAY_TO_SKIP_BUILDING_RECHARGE = "PayToSkipBuildingRecharge";
	public const string TRAIN_TROOPS_EVENT = "TrainTroops";
	public const string TROOP_TRAINING = "TroopTraining";
	public const string PURCHASE_SHOP_OPENED = "Premium.PurchaseShopOpened";
	public const string PURCHASE_ATTEMPT = "Premium.PurchaseAttempt";
	public const string PURCHASE_PREMIUM_COMPLETE_EVENT = "Premium.PurchaseComplete";
	public const string PURCHASE_PREMIUM_COMPLETE_EVENT_ANDROID_LOCAL = "Premium.AndroidLocalPurchaseComplete";
	public const string UPGRADE_TROOP_EVENT = "UpgradeTroop";
	public const string UPGRADE_TROOP_VARIATION_EVENT = "UpgradeTroopVariation";
	public const string STEAL_RESOURCES_EVENT = "StealResources";
	public const string RESOURCE_COLLECT_EVENT = "ResourceCollect"; // Player collecting resource from own camp or shared production queue
	public const string BATTLE_TROOP_CONSUMED_EVENT = "BattleTroopConsumed";
	/// <summary>
	/// These are static fields rather than const, so they can be reassigned at runtime, and callers
	/// read the current value instead of a copy fixed when they were compiled.
	/// </summary>
	public static string PUSH_NOTIFICATION_PERMISSIONS = "tutorial_pushnotification_triggered";
	public static string GAMECENTRE_LOGIN = "tutorial_first_gamecenter";
	public static string GOOGLEPLAY_LOGIN = "tutorial_first_googleplay";
	public static string PROFILE_LOGIN = "tutorial_first_syncprofile";
	public static string CONFIG_LOGIN = "tutorial_first_getconfig";
	public const string DEEP_LINK_LAUNCH_EVENT = "DeepLinkLaunch";
	public const string BOOST_BUILDING_EVENT = "BuildingBoosted";
	public const string PERF_TOTAL_LOGIN_EVENT = "Perf.LoadProfile";
	public const string PERF_RPC_FIND_PLAYER_TO_ATTACK_EVENT = "Perf.RPC.FindPlayerToAttack";
	public const string PERF_TOTAL_PLAYER_TO_ATTACK_EVENT = "Perf.PlayerToAttack";
	public const string SWITCH_BUILDING_VARIATION_EVENT = "SwitchBuildingVariation";
	public const string SWITCH_TROOP_VARIATION_EVENT = "SwitchTroopVariation";
	public const string PERF_RPC_LOAD_PROFILE_EVENT = "Perf.RPC.LoadProfile";
	public const string PERF_GC_LOGIN_EVENT = "Perf.ConnectToGC";
	public const string PERF_LOGIN = "Perf.LoginToGame";
	public const string PERF_FACEBOOK = "Perf.LoginToFacebook";
	public const string PERF_FPS = "Perf.Fps";
	public const string RESOURCE_GIVEN_IN_GAME_EVENT = "ResourceGivenInGame";
	public const string ADVANCEDMODE_ON_EVENT = "AdvancedModeOn";
	public const string ADVANCEDMODE_OFF_EVENT = "AdvancedModeOff";
	public const string ADVANCED_TRAIN_OPEN_EVENT = "AdvancedTrainOpen";
	public const string ADVANCED_TRAIN_SKIP_EVENT = "AdvancedTrainSkip";
	public const string TRAIN_TROOP_OPEN_EVENT = "TrainTroopOpen";
	public const string CAMPSPLITTING_ON_EVENT = "CampSplittingOn";
	public const string CAMPSPLITTING_OFF_EVENT = "CampSplittingOff";
	public const string HIDE_GLOBAL_CHAT_ROOSTER_ON_EVENT = "HideGlobalChatRoosterOn";
	public const string HIDE_GLOBAL_CHAT_ROOSTER_OFF_EVENT = "HideGlobalChatRoosterOff";
	public const string HOMELAND_OPEN = "HomelandPanelOpen";
	public const string HOMELAND_CHANGED = "HomelandChanged";
	public const string ENERGYSAVING_ON_EVENT = "EnergySavingOn";
	public const string ENERGYSAVING_OFF_EVENT = "EnergySavingOff";
	public const string IAP_APP_STORE_START = "IAP.AttemptAppStorePurchase";
	public const string IAP_APP_STORE_COMPLETE = "IAP.SucceesAppStorePurchase";
	public const string IAP_APP_STORE_CANCEL = "IAP.CancelAppStorePurchase";
	public const string IAP_APP_STORE_ERROR = "IAP.FailAppStorePurchase";
	public const string IAP_PURCHASE_ID_PARAM = "PurchaseId";
	public const string CARPENTER_LEVEL_EVENT_PREFIX = "carpenter_level";

	// WAR STUFF (Event_11).
	public const string CLAN_WAR_DECLARED_WAR = "war_declared";
	public const string CLAN_WAR_STARTED = "war_started";
	public const string CLAN_WAR_ENDED = "war_ended";
	
	/// <summary>
	/// The default value is Unstarted, which is the state of a new instance; only Started lets
	/// events through CanSendEventInSessionState.
	/// </summary>
	public enum AnalyticsSessionState { Unstarted, Started, Flushed, Ended }
	
	public const string SEND_CHAT_EVENT = "SendChat";
	public const string SEND_GLOBAL_CHAT_EVENT = "SendGlobalChat";
	public const string PVE_EVENT = "PvE"; // For tutorial A/B testing
	public const string PVP_EVENT = "PvP"; // For tutorial A/B testing
	public static string PVE_TYPE_PARAM = "PvE_type";
	public static string PVE_NODE_TYPE_PARAM = "node_type";
	public static string PVP_TYPE_PARAM = "PvP_type";
	public const string REFERRER_USER_PROP = "UserPropChange.Referrer";
	public const string PLATFORM_USER_PROP = "UserPropChange.Platform";
	public const string LOCALE_USER_PROP = "UserPropChange.Language";
	public const string LANGUAGE_USER_PROP = "UserPropChange.Locale";

		// EVENT PARAMS
	public const string ITEM_ID_PARAM = "ItemID";
	public const string CURRENCY_PARAM = "Currency";
	public const string COST_PARAM = "Cost";
	public const string AMOUNT_PARAM = "Amount";
	public const string QUANTITY_PARAM = "Quantity";
	public const string PURCHASE_CATEGORY_PARAM = "PurchaseCategory";
	public const string PURCHASE_CONTEXT_PARAM = "PurchaseContext";
	public const string PURCHASE_ITEM_PARAM = "PurchaseItem";
	public const string CURRENCY_GIVEN_CATEGORY_PARAM = "CurrencyGivenCategory";
	public const string PAYMENT_PROVIDER_PARAM = "PaymentProvider";
	public const string LOCAL_AMOUNT_PARAM = "LocalAmount";
	public const string LOCAL_CURRENCY_PARAM = "LocalCurrency";
	public static string COLLECTION_SEARCH_COST_PARAM = "collection_diamonds_tosearch";
	public static string COLLECTION_SEARCH_EVENT = "collection_search";
	public static string UNDER_ATTACK_EVENT = "login_underattack";
	public static string PVP_NO_PLAYER_TO_ATTACK_EVENT = "PVP.NoPlayers";
	public static string LOGIN_FAIL_EVENT = "login_error";
	public static string TROOP_SPACE = "troop_space";
	public static string PARAM_CLAN_JOINED_TYPE = "alliance_join_type";
	public static string OTHER_GC_PROMPT = "gc_prompt";
	public static string OTHER_GC_SWAP = "gc_village_swap";
	public static string OTHER_GC_KEEP = "gc_village_keep";
	public static string SHARE_REPLAY_EVENT = "share_replay";
	public static string VILLAGE_NAME = "username";
	public const string PVE_NODE_PARAM = "PVE_node";
	public const string PVE_NODESEQ_PARAM = "PVE_Seq";
	public const string PVE_NODE_PREVIOUSLY_COMPLETED = "PVE_node_has_been_completed_before";
	public const string TOWN_HALL_LEVEL_PARAM = "castle_level";
	public const string PLAYER_LEVEL_PARAM = "level";
	public const string NODES_COMPLETE_PARAM = "nodes_complete";
	public const string COHORT_PARAM = "cohort";
	public const string DEVICE_TOKEN_PARAM = "DeviceToken";
	public const string TYPE_PARAM = "Type";
	public const string BUNDLE_PARAM = "bundle";
	public const string PERF_SECONDS_PARAM = "timing_seconds";
	public const string OPPONENT_CASTLE_PARAM = "opponent_castle_level";
	public const string TROOPS_DEPLOYED_PARAM = "troops_deployed";
	public const string STARS_PARAM = "stars";
	public const string DAMAGE_PARAM = "damagePercentage";
	public const string BATTLE_ROI = "returnOnInvestment";
	public const string PLAYER_HONOR_PARAM = "player_honor";
	public const string CLAN_CLIDE_PARAM = "alliance_id";
	public const string OPPONENT_HONOR_PARAM = "opponent_honor";
	public static string CLAN_CLIDE_PARAM_NO_CLAN_DEFAULT = "NoClan";
	public const string OPPONENT_CLIDE_PARAM = "opponent_clide";
	public const string BATTLE_TIME = "battle_time";
	public const string HONOR_CHANGE_PARAM = "honor_change";
	public const string WARPOINT_CHANGE_PARAM = "PvP_war_pts";
	public const string JADE_LOOTED_PARAM = "jade_looted";
	public const string ESSENCE_LOOTED_PARAM = "essence_looted";
	public const string HIGHEST_NODE_PARAM = "highest_node";
	public const string PLATFORM_PARAM = "platform";
	public const string DEVICE_PARAM = "device";
	public const string LANGUAGE_PARAM = "language";
	public const string LOCALE_PARAM = "locale";
	public const string OS_PARAM = "os";
	public const string INSTALL_DATE_PARAM = "install_date";
    public const string DIAMOND_BALANCE_PARAM = "diamond_balance";
    public const string ESSENCE_BALANCE_PARAM = "ige_essence_balance";
    public const string JADE_BALANCE_PARAM = "ige_jade_balance";
	
	public static string CLAN_ITEM_USED = "Clan.ItemUsed";
	public static string CLAN_ITEM_CANCELLED = "Clan.ItemCancelled";
    public const string ALLIANCE_HONOR_PARAM = "alliance_honor";
	public const string CONTEST_PARAM = "contest_param";
	public const string VARIATION_PARAM = "variation_param";

	// Required for DAU unions.
	public const string LOG_EVENT_PARAM = "log_event_param";
	public const string PROMPT_EVENT = "Prompt";
	public const string ONBOARDING_FLAG_EVENT = "OnboardingFlag";

	// For unique user metrics - marks point of re-engagement of user.
	public const string DEVICE_SESSION_START_EVENT = "SessionStart.Android";

	// Player prefs event prefix for storing first event data
	private const string EVENT_PLAYERPREFS_PREFIX = "LoggedAnalyticEvent";
	
	// Player prefs for tracking retention days
	private const string LAST_RETENTION_TIME_KEY = "LastRetentionTime";
	/// <summary>
	/// Holds the running day count that DoTrackRetention adds each new gap to.
	/// </summary>
	private const string PREV_RETENTION_DAYS_KEY = "RetentionDays";
	
	// Limit retention to 10 days as the GBQ export gets huge with tens of events
	// per day, causing query times to 
	private const int RETENTION_CAP = 10;
	
	// Retention event prefix: will fire as an app open event and will be
	// RetentionDays1, RetentionDays2, etc upto RETENTION_CAP.  They are only
	// fired on the first app open per day.
	private const string RETENTION_EVENT_PREFIX = "RetentionDays";

	/// <summary>
	/// Used as a parameter key in TrackLogin, holding the local version string or "unknown".
	/// </summary>
	public const string APP_VERSION = "app_version";
	
	public static string NODE_ABGROUP_PREFIX = "node_group_setup_";
	/// <summary>
	/// TrackLogin uses this prefix itself as the parameter key for the profile's tutorial A/B
	/// group, with no suffix added.
	/// </summary>
	public static string TUTORIAL_ABGROUP_PREFIX = "tutorial_group_setup_";
	public static string CLAIM_REWARD = "claim_reward";
	public static string PERSONAL_TOURNAMENT_JOINED_ROOM = "personal_tournament_joined";
	public static string PERSONAL_TOURNAMENT_ID_PARAM = "personal_tournament_id_param";
	public static string REWARD_ID_PARAM = "reward_id_param";
	public static string CONTEST_REWARD_ID_PARAM = "contest_reward_id_param";
	public static string CONTEST_REWARD_TYPE_PARAM = "contest_reward_type_param";
	public static string CLAIM_VIRAL_EVENT = "claim_viral_reward";

    public static string BUY_SHIELD_EVENT = "BuyShield";
    public static string SKIP_TROOP_REQUEST_EVENT = "SkipTroopRequest";
    public static string BUY_RESOURCE_EVENT = "BuyResource";
    public static string OPEN_NEWS_FEED_PANEL = "OpenNewsFeed";
    public static string OPEN_EVENT_INDICATOR_PANEL = "OpenEventIndicator";
    public static string SHOWN_EVENT_INDICATOR_PANEL = "ShownEventIndicator";
    public static string NEWS_FEED_PINNED = "PinnedStory";
    public static string NEWS_FEED_ROOSTER = "RoosterCount";
    public static string VIEW_NEWS_STORY = "ViewNewsStory";
    public static string STORY_ID = "StoryId";
    public static string CLICK_NEWS_STORY = "ClickNewsStoryCTA";
	public static string ALLIANCE_CONTEST_STARTED = "alliance_contest_started";
	public static string ALLIANCE_CONTEST_REWARD_WON = "alliance_contest_reward_won";
	public static string ALLIANCE_CONTEST_ENROLLED = "alliance_contest_enrolled";
    public static string ALLIANCE_LEVEL_PARAM = "alliance_level";
    public static string ENERGY_PARAM = "energy_balance";
    public static string ONYX_PARAM = "ige_gas_balance";
    public static string WARCHEST_SOLID_PARAM = "warchest_solid_balance";
    public static string WARCHEST_LIQUID_PARAM = "warchest_liquid_balance";
	public static string PLUS_RESOURCE_CLICKED = "plus_resource_clicked";
	public static string CONQUEST_NODE_PARAM = "conquest_node";
	public static string CONQUEST_NODE_CONTESTED_PARAM = "node_contested";

	// Personal Tournament secret shop
	public static string STARTER_PACK_ID = "starter_pack_id";
	public static string UNLOCK_STARTER_PACK = "starter_pack_unlocked";
	public static string STARTER_PACK_CLICKED = "starter_pack_opened";
	public static string STARTER_PACK_PURCHASE_CLICK = "starter_pack_buy_start";
	public static string STARTER_PACK_PURCHASE_CANCEL = "starter_pack_buy_cancel";
	public static string STARTER_PACK_PURCHASE_COMPLETE = "starter_pack_buy_complete";
	public static string STARTER_PACK_SHOWN = "starter_pack_seen_on_hud";
	public static string STARTER_PACK_TRIGGERED = "IAP.BundleTriggered";


	public static string LOTTERY_PACK_PURCHASE_CLICK = "lottery_pack_buy_start";
	public static string LOTTERY_PACK_PURCHASE_CANCEL = "lottery_pack_buy_cancel";
	public static string LOTTERY_PACK_PURCHASE_COMPLETE = "lottery_pack_buy_complete";
    
	private const string FIKSU_REGSTRATION = "Fiksu_Register";

	public static string WAR_CHEST_DONATE = "Clan.WarChestDonated";
	public static string CONQUEST_STARTED = "conquest_started";
	public static string CONQUEST_ENDED = "conquest_ended";

	public static string CONQUEST_START_TIME = "start_time";
	public static string CONQUEST_CLAN_NAMES = "clan_names_in_war";
	public static string CONQUEST_CLAN_SCORES = "scores";
	public static string CONQUEST_NODE_WON = "conquest_node_won";
	public static string CONQUEST_NODE_LOST = "conquest_node_lost";
	public static string GAS_EARNED = "pv_gas_earnt";
	public static string END_TIME = "end_time";
	public static string CONQUEST_RESULT = "clan_war_result";
	public static string BUY_TOKEN_EVENT = "BuyToken";

	// THESE DO NOT EXIST ON LIVE SO DO NOT ADD TO THE DESIGN DOCUMENT
	public const string CONQUEST_DECLARED_WAR = "conquest_declared";

	// LEAGUES ANALYTICS
	public const string LEAGUE_START_PARAM = "pv_contest_start_ts";
	public const string LEAGUE_END_PARAM = "pv_contest_end_ts";
	public const string LEAGUE_RANK_PARAM = "pv_contest_rank";
	public const string LEAGUE_SCORE_PARAM = "pv_contest_score";
	public const string LEAGUE_ID_PARAM = "pv_league_level";

	public const string LEAGUE_START_EVENT = "indiv_league.start";
	public const string LEAGUE_END_EVENT = "indiv_league.end";
	public const string LEAGUE_REWARD_EVENT = "indiv_league.reward";
	public const string LEAGUE_CLICKED = "indiv_league.clicked";

	// USER FINGERPRINT ANALYTICS
	// ==========================
	public const string USER_FINGERPRINT_EVENT = "user_fingerprint";
	// Android specific
	public const string USER_FINGERPRINT_ADVERTISING_ID_PARAM = "AdvertisingId";
	public const string USER_FINGERPRINT_ADVERTISING_TRACKING_LIMITED_PARAM = "AdTrackingLimited";
    public const string USER_FINGERPRINT_CINTA_PARAM = "Cinta";
    public const string USER_FINGERPRINT_CLIDE_PARAM = "Clide";
    public const string USER_FINGERPRINT_FACEBOOK_ID_PARAM = "FacebookId";
    public const string USER_FINGERPRINT_GOOGLE_ID_PARAM = "GoogleId";
    public const string USER_FINGERPRINT_GAME_CENTRE_ID_PARAM = "GameCentreId";
    public const string USER_FINGERPRINT_DEVICE_TOKEN_PARAM = "DeviceToken";
	// HERO ANALYTICS
	// ==============
	public const string START_HERO_UPGRADE_EVENT = "Hero.Upgrade";
	public const string PAY_TO_SKIP_HERO_UPGRADE_EVENT = "Hero.SkipUpgrade";
	
	
	// CURRENCY CONVERSION ANALYTICS
	// =============================
	public const string START_CONVERSION = "ConvertStarted";
	public const string PURCHASE_CATEGORY_CONVERT = "Convert";
	
	// PERSONAL LEAGUE (GACHA) ANALYTICS
	// =================================
	public const string GACHA_CLAIM = "PrizeCollect"; 
	
	// A/B ANALYTICS
	// =============
	public const string CLAN_TOURNAMENT_END = "Contest.End";
	
	public const string VIDEO_AD_STARTED = "VideoAd.Started";




	// FYBER ANALYTICS
	// ===============
	public const string FYBER_VIDEO_WATCHED = "Fyber.VideoWatched";
	public const string FYBER_VIDEO_CANCEL = "Fyber.VideoCancel";
	public const string FYBER_VIDEO_ERROR = "Fyber.VideoError";
	public const string FYBER_VIDEO_GACHA_CLAIM = "Fyber.VideoGachaClaim";
	public const string FYBER_AB_GROUP = "Fyber.ABGroup";
	public const string FYBER_ON_EVENT = "Fyber.VideoAdsSettingsOn";
	public const string FYBER_OFF_EVENT = "Fyber.VideoAdsSettingsOff";
	



	public const string VIDEO_AD_INCOMPLETE = "VideoAd.Incomplete";
	public const string VIDEO_AD_COMPLETE = "VideoAd.Complete";

	public const string CROSS_PROMOTION = "Cross_Promotion";
	public const string REFILL_ALL_CAMPS = "RefillAllCamp";
	public const string SKIP_BUILDING_RECHARGE = "PayToSkipBuildingRecharge";
	public const string BATTLE_BONUS_TROOP_CONSUMED = "BonusBattleTroopConsumed";

	public const string SEARCHED_FOR_ALLIANCE_EVENT = "Clan.Search";
	public const string VIEWED_RECOMMENDED_ALLIANCE_EVENT = "Clan.MoreRecommended";
	public const string VIEWED_ALLIANCE_PROFILE_EVENT = "Clan.Profile";

	public const string SKILL_UPGRADE_EVENT = "skill.upgrade";
	public const string SKILL_RESET_EVENT = "skill.reset";
	
	public const string SKILL_XP_EARNED = "pvp_xp_earnt";
	public const string SKILL_XP_REQUIRED = "xp_remain";
	public const string SKILL_POINTS_TOTAL = "skill_level";
	public const string SKILL_POINTS_AVAILABLE = "skill_balance";

	public const string APP_VIEW = "app.view";
	public const string APP_FUNNEL_PAGE = "app_funnel_page";

    public const string KAMI_HOME_SCREEN = "kami_home_screen";

    /// <summary>
    /// Set once, from the advertising id, when GetInstance creates the instance. An instance
    /// installed through SetInstance keeps it null, and AddStandardParameters then leaves out
    /// DeviceToken.
    /// </summary>
    private string deviceToken;

    /// <summary>
    /// Created lazily by GetInstance or replaced by SetInstance; every static entry point except
    /// FirstTimeUserAnalytics reaches it through GetInstance.
    /// </summary>
    private static Analytics instance;

    /// <summary>
    /// Moved only by DoStartSession, DoFlushSession and DoEndSession; an unexpected state produces
    /// a warning but never blocks the transition.
    /// </summary>
    private AnalyticsSessionState SessionState;

	/// <summary>
	/// The quantity is sent as a string under QUANTITY_PARAM, so 5 becomes "5"; the event is never
	/// limited to the first time.
	/// </summary>
	public static void TrackEvent(string eventName, int quantity)
	{
        Dictionary<string, object> parameters = new Dictionary<string, object>() { { QUANTITY_PARAM, quantity + "" } };
		GetInstance().DoTrackEvent(eventName, parameters, false);
	}

	/// <summary>
	/// Same as the quantity overload, but with firstTimeOnly true nothing is logged once this event
	/// name has a PlayerPrefs seen-flag.
	/// </summary>
	public static void TrackEvent(string eventName, bool firstTimeOnly, int quantity)
	{
        Dictionary<string, object> parameters = new Dictionary<string, object>() { { QUANTITY_PARAM, quantity + "" } }; 
		GetInstance().DoTrackEvent(eventName, parameters, firstTimeOnly);
	}

	/// <summary>
	/// Passes null parameters; DoTrackEvent replaces them with an empty dictionary before logging.
	/// </summary>
	public static void TrackEvent(string eventName)
	{
		GetInstance().DoTrackEvent(eventName, null, false);
	}

	/// <summary>
	/// The caller's dictionary is passed by reference and DoLogEvent adds the standard parameters
	/// into it, so after this call it holds extra keys, and reusing it for another event carries
	/// them along.
	/// </summary>
	public static void TrackEvent(string eventName, Dictionary<string, object> parameters)
	{
		GetInstance().DoTrackEvent(eventName, parameters, false);
	}

	public static void TrackEvent(string eventName, bool firstTimeOnly)
	{
		GetInstance().DoTrackEvent(eventName, null, firstTimeOnly);
	}
	
	public static void TrackEvent(string eventName, Dictionary<string, object> parameters, bool firstTimeOnly)
	{
		GetInstance().DoTrackEvent(eventName, parameters, firstTimeOnly);
	}

	public static void TrackRetention()
	{
	}
	
	/// <summary>
	/// Reads the instance field directly instead of calling GetInstance, so some earlier call or
	/// SetInstance must already have created the instance.
	/// </summary>
	public static void FirstTimeUserAnalytics()
	{
		instance.DoFirstTimeUserAnalytics();
	}

	public static void Initialize()
	{
	}

	public static void EndSession()
	{
		GetInstance().DoEndSession();
	}
	
	/// <summary>
	/// Any event this notification flush tracks through this class has to be logged before
	/// DoFlushSession sets Flushed, because events are refused in that state.
	/// </summary>
	public static void FlushSession()
	{   
		// deliver notifications before flushing the session
        Notifications.FlushOpenedNotifications();
		
		GetInstance().DoFlushSession();
	}

	/// <summary>
	/// Started and Flushed are the expected states before ending; others only log a warning. Unlike
	/// the start and flush paths, this one checks the logger manager for null, so ending is allowed
	/// before the manager exists.
	/// </summary>
	protected virtual void DoEndSession()
	{
		if(this.SessionState != AnalyticsSessionState.Started &&
		this.SessionState != AnalyticsSessionState.Flushed) {
			Logger.WarnCh("Analytics","Ending session from unexpected state '"+SessionState+"'.");
		}
		this.SessionState = AnalyticsSessionState.Ended;
		if(AnalyticsLoggerManager.instance != null) {
			AnalyticsLoggerManager.instance.EndSession();
		}
	}

	/// <summary>
	/// Only Started is expected before a flush, but the state becomes Flushed regardless. The
	/// logger manager is used without a null check, so it must exist.
	/// </summary>
	protected virtual void DoFlushSession()
	{
		if(this.SessionState != AnalyticsSessionState.Started) {
			Logger.WarnCh("Analytics","Ending session from unexpected state '"+SessionState+"'.");
		}
		this.SessionState = AnalyticsSessionState.Flushed;
		AnalyticsLoggerManager.instance.FlushSession();
	}
	
	// I wanted to fire this request from OnApplicationStart, rather than have the game service
	// call it... but the ApplicationLifecycle singleton hasn't been initialized by then, so it 
	// doesn't fire.
	public static void StartSession()
	{
		// DoStartSession has to run before the session-start event, because DoTrackEvent refuses
		// events in any state other than Started; on a first launch the event would otherwise be
		// dropped with an error.
		if (IsEnabled)
		{
			GetInstance().DoStartSession();

            // DO NOT REMOVE. This is for kinesis data integrity checks.
			string sessionEventName = DEVICE_SESSION_START_EVENT;
			// The advertising id is sent under dvce_id, and AddStandardParameters also adds the
			// instance's cached token as DeviceToken when it is non-empty.
			var sessionEventParams = new Dictionary<string, object>() { 
				{ "dvce_id", UniqueDevice.GetAdvertisingId() }
			};
			TrackEvent(sessionEventName, sessionEventParams);
		}
		
		// Flush any delayed notifications on resume
		Logger.InfoCh("DeviceNotifications", "Fetching device notifications opened");
        // Runs whether or not analytics is enabled, and after the session has started, so
        // notification events tracked here can pass the Started check.
        Notifications.FlushOpenedNotifications();
	}
	
	/// <summary>
	/// Parses the JSON into string pairs and keeps only entries whose key and value are both
	/// non-empty, prefixing each key with "notif_". For example {"id":"42","title":""} becomes
	/// {"notif_id":"42"}. If the JSON is null, fails to give a dictionary, or has no usable
	/// entries, no event is sent.
	/// </summary>
	public static void TrackNotificationOpenedString(string notificationJson) {
		
		Dictionary<string, string> notification = null;
		if (notificationJson != null) {
			notification = JsonWrapper.Deserialize<Dictionary<string, string>>(notificationJson, true);
		}
		
		Dictionary<string, object> dictionary = null;
		if(notification != null) {
			foreach(KeyValuePair<string, string> pair in notification) {
				if (!string.IsNullOrEmpty(pair.Key) && !string.IsNullOrEmpty(pair.Value)) {
					// The dictionary is created only when the first usable pair is found, so it
					// staying null means there is nothing to report.
					if (dictionary == null) {
						dictionary = new Dictionary<string, object>();
					}
					dictionary["notif_"+pair.Key] = pair.Value;
				}
			}
		}
		
		if (IsEnabled && dictionary != null) {
			// Calls DoTrackEvent directly, so the usual session-state check and the first-time
			// bookkeeping for localNotificationOpened still apply.
			GetInstance().DoTrackEvent("localNotificationOpened", dictionary, false);
		}
	}

	public static void OnLoggedIn()
	{
		GetInstance().DoOnLoggedIn();
	}
	
	/// <summary>
	/// Unstarted and Ended are the expected states before starting; restarting from Started or
	/// Flushed only warns, then sets Started again.
	/// </summary>
	protected virtual void DoStartSession()
	{
		if(this.SessionState != AnalyticsSessionState.Unstarted &&
		this.SessionState != AnalyticsSessionState.Ended) {
			Logger.WarnCh("Analytics","Starting session from unexpected state '"+SessionState+"'.");
		}
		this.SessionState = AnalyticsSessionState.Started;
		AnalyticsLoggerManager.instance.StartSession();
	}

	protected virtual void DoOnLoggedIn()
	{
		AnalyticsLoggerManager.instance.OnLoggedIn();
	}
	
	//Shortcut functions for tutorial
	public static void Enable()
	{
		PlayerPrefs.SetInt("pref.analyticsDisabled", 0);
		StartSession();
	}
	
	/// <summary>
	/// After EndSession the state is Ended, so later events are refused with a warning until
	/// StartSession runs again.
	/// </summary>
	public static void Disable()
	{
		PlayerPrefs.SetInt("pref.analyticsDisabled", 1);
		EndSession();
	}
	
	public static bool IsEnabled
	{
		get {
            return true;
		}
	}

	/// <summary>
	/// Flushed counts as not started, even though the session has not been ended.
	/// </summary>
	public static bool IsStarted {
		get {
			return Analytics.GetInstance ().SessionState == AnalyticsSessionState.Started;
		}
	}

	/// <summary>
	/// Builds a base Analytics on first use and caches the advertising id in it then; later changes
	/// to that id are not picked up by this instance.
	/// </summary>
	private static Analytics GetInstance()
	{
		if (instance == null)
		{
			instance = new Analytics();
			instance.deviceToken = UniqueDevice.GetAdvertisingId();
		}
		return instance;
	}

	/// <summary>
	/// Replaces the shared instance; since the Do* methods are virtual, a subclass can take over
	/// session handling and logging. The new object starts from its own SessionState, not the
	/// previous instance's.
	/// </summary>
	public static void SetInstance(Analytics analytics){
		instance = analytics;
	}

	/// <summary>
	/// Sums the whole-day gaps between opens into a stored count and fires RetentionDaysN with
	/// firstTimeOnly true, so each N fires at most once per install. Example: stored 2 and last
	/// open 3 days ago gives 3 + 2 = 5, which fires RetentionDays5 and stores 5. With no stored
	/// time, N is 0. A sum above 10 is clamped to 10.
	/// </summary>
	protected virtual void DoTrackRetention()
	{
		int daysSinceCreation = 0;
		DateTime now = ServerTime.GetInstance().GetCurrentTime();
		
		string lastTimeString = PlayerPrefs.GetString(LAST_RETENTION_TIME_KEY);
		if (!string.IsNullOrEmpty(lastTimeString))
		{
			// A stored value that is not numeric makes Convert.ToInt64 throw here.
			long lastTimeLong = Convert.ToInt64(lastTimeString);
			if (lastTimeLong != 0)
			{
				DateTime lastTime = DateTime.FromBinary(lastTimeLong);
				daysSinceCreation = GetDaysBetween(lastTime, now);
				if (daysSinceCreation == 0)
				{
					// We've already fired event today.
					PlayerPrefs.SetString(LAST_RETENTION_TIME_KEY, now.ToBinary().ToString());
					return;
				}
				
				int oldDays = PlayerPrefs.GetInt(PREV_RETENTION_DAYS_KEY);

				// If we have exceeded the maximum number of days, just end early
				if (oldDays >= RETENTION_CAP) {
					// Returns before the timestamp is saved, so once the cap is reached nothing in
					// PlayerPrefs changes again.
					return;
				}
				daysSinceCreation += oldDays;
				
				if (daysSinceCreation > RETENTION_CAP) {
					daysSinceCreation = RETENTION_CAP;
				}
			}
		}
		PlayerPrefs.SetString(LAST_RETENTION_TIME_KEY, now.ToBinary().ToString());
		PlayerPrefs.SetInt(PREV_RETENTION_DAYS_KEY, daysSinceCreation);
		
		string eventName = RETENTION_EVENT_PREFIX + daysSinceCreation;
		
		TrackEvent(eventName, true);
	}
	
	/// <summary>
	/// TimeSpan.Days keeps only whole days and drops the rest, so 1 day 23 hours gives 1 and 23
	/// hours gives 0; a currentDate earlier than lastDate gives zero or a negative value.
	/// </summary>
	private int GetDaysBetween(DateTime lastDate, DateTime currentDate)
	{
		TimeSpan difference = currentDate.Subtract(lastDate);
		return difference.Days;
	}

	// returns true if we should send.
	private bool ShouldSendFirstEvent(string eventName) {
		return GameManager.instance.gameConfig.FeatureEnabled(FeatureFlags.SendFirstTimeAnalyticEvent) || 
				(GameManager.instance.gameConfig.FeatureEnabled(FeatureFlags.SendFirstTimeAnalyticEventForLoggin) && (eventName == LOGIN_EVENT));
	}

	/// <summary>
	/// Only the Started state returns true. Unstarted logs an error, Flushed and Ended log a
	/// warning, and any other value logs an error; in each of those cases the event is dropped.
	/// </summary>
	private bool CanSendEventInSessionState(string eventName)
	{
		bool canSendEvent = false;

		switch(this.SessionState) {
		case AnalyticsSessionState.Unstarted:
			Logger.ErrorCh("Analytics",ErrorCode.ANALYTIC_ERROR,"Attempting to send analytic event "+eventName+" before analytics session has been started.");
			break;
		case AnalyticsSessionState.Started:
			canSendEvent = true;
			break;
		case AnalyticsSessionState.Flushed:
		case AnalyticsSessionState.Ended:
			Logger.WarnCh("Analytics",ErrorCode.ANALYTIC_ERROR,"Attempting to send analytic event "+eventName+" after analytics session has been flushed or ended.");
			break;
		default:
			Logger.ErrorCh("Analytics",ErrorCode.ANALYTIC_ERROR,"Attempting to send analytic event "+eventName+" but analytics session is in unexpeted state '"+SessionState+"'.");
			break;
		}

		return canSendEvent;
	}
	

	// firsttimeonly ignores repeats (used for achievements, tutorial)
	protected virtual void DoTrackEvent(string eventName, Dictionary<string, object> parameters, bool firstTimeOnly)
	{
		// The state check runs before the empty-name check, so an empty name sent in the wrong
		// state logs both messages.
		bool canSendEvent = this.CanSendEventInSessionState(eventName);
		if(string.IsNullOrEmpty(eventName)) {
			Logger.Warn("Trying to track an event with no names, ignoring");
		} else if(canSendEvent) {
		
			if (parameters == null)
			{
				parameters = new Dictionary<string, object>();
			}
			
			// GetInt returns 0 for a missing key, so an event never tracked before counts as first
			// time.
			bool firstTime = (PlayerPrefs.GetInt(EVENT_PLAYERPREFS_PREFIX + eventName) == 0);
			
			// With firstTimeOnly, a repeat is dropped silently. Otherwise, when
			// ShouldSendFirstEvent allows it, a first occurrence also logs First_<name> before the
			// plain event. Both calls receive the same dictionary, so the second call sees the
			// standard parameters that the first call added, set again to fresh values.
			if (firstTimeOnly)
			{
				if (firstTime)
				{
					DoLogEvent(eventName, parameters);
				}
			}
			else 
			{
				if (ShouldSendFirstEvent(eventName) && firstTime)
				{
					DoLogEvent("First_" + eventName, parameters);
				}
			
				DoLogEvent(eventName, parameters);
			}
			
			// The flag is set even when firstTimeOnly was false, so a later firstTimeOnly call for
			// the same name is suppressed.
			PlayerPrefs.SetInt(EVENT_PLAYERPREFS_PREFIX + eventName, 1);
		}
	}
	
	/// <summary>
	/// Does nothing on mocked comms, not even DeviceToken. With a null profile, only DeviceToken is
	/// added. Otherwise it overwrites the profile fields and fills CONTEST_PARAM only when the
	/// caller did not supply it.
	/// </summary>
	protected void AddStandardParameters(Dictionary<string, object> parameters)
	{
		if (GameManager.instance.mockedComms)
		{
			// don't log event against a mocked profile
			return ;
		}
		
        UserProfile profile = GameManager.instance.profile;
		
		if(!string.IsNullOrEmpty(deviceToken))
		{
			parameters["DeviceToken"] = deviceToken;
		}
		
		if(profile != null)
		{
			parameters[TOWN_HALL_LEVEL_PARAM] = profile.GetCommandCenterLevel();
			parameters[PLAYER_LEVEL_PARAM] = profile.Level.Level;
			parameters[COHORT_PARAM] = profile.GetCohort();
			parameters[NODES_COMPLETE_PARAM] = profile.GetNumNodesCompleted();
			parameters[HIGHEST_NODE_PARAM] = profile.GetHighestNodeCompleted();
			parameters[DEVICE_PARAM] = GetDevice();
			parameters[OS_PARAM] = GetOS();
			parameters[INSTALL_DATE_PARAM] = profile.GetCreationTime();
			parameters[DIAMOND_BALANCE_PARAM] = profile.GetPremiumResourceAmount();
			// Sends the clan's clanId, or "NoClan" when the profile has no clan.
			parameters[CLAN_CLIDE_PARAM] = (profile.GetClan() != null ? profile.GetClan().clanId : CLAN_CLIDE_PARAM_NO_CLAN_DEFAULT);
			
			// CONTEST_PARAM START .............................................
			string currentActiveContest = string.Empty;
			Clan clan = profile.GetClan();
			// The contest is chosen only when a clan exists, so a personal contest without a clan
			// reports an empty string. Order: an in-progress alliance contest, else an in-progress
			// personal contest; its template id is used if it is not war-dependent or the clan is
			// in a clan war. Otherwise a territory war gives "conquest", a clan war gives "WAR",
			// and anything else leaves it empty.
			if (clan != null)
			{
				ContestHelper contestHelper = null;
				// If the clan's active alliance contest is not in progress, the personal contest
				// is not considered, because of the else-if.
				if (clan.IsInActiveContest)
				{
					ActiveAllianceContest activeContest = clan.ActiveContest;
					if (activeContest != null && activeContest.IsInProgress())
					{
						contestHelper = activeContest.helper;
					}
				}
				else if (profile != null && profile.activePersonalContest != null && profile.activePersonalContest.IsInProgress())
				{
					contestHelper = profile.activePersonalContest.helper;
				}
				
				// Log this as a LEAGUE or WAR contest only - if we are in both we log war only.
				if (contestHelper != null && ((!contestHelper.IsWarDependentContest()) || clan.IsInClanWar))
				{
					currentActiveContest = contestHelper.template.id; // LEAGUES or WAR
				}
				// Territory war logging
				else if (clan.IsInTerritoryWar)
				{
					currentActiveContest = "conquest";
				}
				else if (clan.IsInClanWar)
				{
					currentActiveContest = "WAR";
				}
			}

			if (!parameters.ContainsKey(CONTEST_PARAM))
				parameters[CONTEST_PARAM] = currentActiveContest;
			// CONTEST_PARAM END ...............................................
		}
	}

	/// <summary>
	/// Requires a non-null profile. The currency is the lowercased enum name, so
	/// ResourceTypes.Liquid becomes "liquid", and the amount is sent as a double. The balances are
	/// read at call time, so whether they include this reward depends on when the caller grants it.
	/// </summary>
	public static void TrackResourceReward(ResourceTypes resourceType, int amount, string source)
	{
		UserProfile profile = GameManager.instance.profile;
		int essence =  profile.GetResource(ResourceTypes.Liquid);
		int jade = profile.GetResource(ResourceTypes.Solid);
		
        Dictionary<string, object> data = new Dictionary<string, object>()
			{
				{CURRENCY_PARAM, resourceType.ToString().ToLower()},
				{AMOUNT_PARAM, (double)amount},
				{CURRENCY_GIVEN_CATEGORY_PARAM, source},
				{ESSENCE_BALANCE_PARAM, essence},
				{JADE_BALANCE_PARAM, jade}
			}; 
        TrackEvent(RESOURCE_GIVEN_IN_GAME_EVENT, data);
	}
	
	
	/// <summary>
	/// Used only by TrackLogin, under LOCALE_PARAM.
	/// </summary>
	private static string GetLocale()
	{
		DeviceHelper deviceHelper = new DeviceHelper();
		return deviceHelper.GetCountryCode();
	}
	
	/// <summary>
	/// If SystemInfo throws any exception, the value is "unknown" and the event is still sent.
	/// </summary>
	private static string GetDevice()
	{
		try {
			return SystemInfo.deviceModel;
		} catch {
			return "unknown";
		}
	}
	
	private static string GetOS()
	{
		try {
			return SystemInfo.operatingSystem;
		} catch {
			return "unknown";
		}
	}
	
	/// <summary>
	/// Returns a fixed value, not a runtime platform check; DoFirstTimeUserAnalytics uses the same
	/// literal.
	/// </summary>
	private static string GetPlatform() {
		return "android";
	}
	
	/// <summary>
	/// The final step of every path through DoTrackEvent: it fills in the standard parameters in
	/// place, then hands the same dictionary to the logger manager, which must exist.
	/// </summary>
	protected virtual void DoLogEvent(string eventName, Dictionary<string, object> parameters)
	{
		AddStandardParameters(parameters);
		AnalyticsLoggerManager.instance.LogEvent(eventName, parameters);
	}

	/// <summary>
	/// Each of the three events is first-time-only, so each fires once per install and is also
	/// subject to the session-state check. The language value is the SystemLanguage enum, not a
	/// string.
	/// </summary>
	private void DoFirstTimeUserAnalytics()
	{
		string eventName = PLATFORM_USER_PROP;

        Dictionary<string, object> parameters = new Dictionary<string, object>()
		{
			{ PLATFORM_PARAM, "android"}	
		};

		TrackEvent(eventName, parameters, true);
		
		eventName = LANGUAGE_USER_PROP;
		
        parameters = new Dictionary<string, object>()
		{
			{ LANGUAGE_PARAM, Application.systemLanguage}	
		};
		TrackEvent(eventName, parameters, true);
		
		DeviceHelper deviceHelper = new DeviceHelper();
		
		eventName = LOCALE_USER_PROP;
		
        parameters = new Dictionary<string, object>()
		{
			{ LOCALE_PARAM, deviceHelper.GetCountryCode()}	
		};

		TrackEvent(eventName, parameters, true);
	}
	
	/// <summary>
	/// Builds the login parameters, then sends LoggedIn as a normal event; with the login-only
	/// first-time flag on, a first login also sends First_LoggedIn. When a profile is present,
	/// AddStandardParameters then replaces device, os, diamond_balance and alliance_id, so the
	/// values set here for those keys are overwritten.
	/// </summary>
	public static void TrackLogin(UserProfile profile)
	{
		Dictionary<string, object> parameters = new Dictionary<string, object>();
		
		// If the local version info cannot be loaded, app_version is sent as "unknown" and the
		// rest of the event goes out as normal.
		VersionInfo versionInfo = LoadVersionConfigCommand.LoadLocalVersionInfo();
		if(versionInfo != null) {
			parameters[APP_VERSION] = versionInfo.version;
		} else {
			parameters[APP_VERSION] = "unknown";
		}
		parameters[PLATFORM_PARAM] = GetPlatform();
		parameters[OS_PARAM] = GetOS();
		parameters[DEVICE_PARAM] = GetDevice();
		parameters[LANGUAGE_PARAM] = Application.systemLanguage;
		parameters[LOCALE_PARAM] = GetLocale();
		
		// With a null profile, only version, platform, os, device, language and locale are sent
		// from here.
		if (profile != null)
		{
			parameters[PLAYER_HONOR_PARAM] = profile.honour;
			parameters[TUTORIAL_ABGROUP_PREFIX] = profile.tutorialABGroup;
			if (profile.GetClan() != null)
			{
				// The clan id is set only when a clan exists; AddStandardParameters writes this
				// key again, using "NoClan" when there is no clan.
				parameters[CLAN_CLIDE_PARAM] = profile.GetClan().GetId();
			}
			parameters[DIAMOND_BALANCE_PARAM] = profile.GetResource(ResourceTypes.Premium);	
			parameters[ESSENCE_BALANCE_PARAM] = profile.GetResource(ResourceTypes.Liquid);
			parameters[JADE_BALANCE_PARAM] = profile.GetResource(ResourceTypes.Solid);	
		    parameters[VILLAGE_NAME] = profile.username;
		}
		TrackEvent(LOGIN_EVENT, parameters);
	}
}
