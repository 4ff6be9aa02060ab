using UnityEngine;

/// <summary>
/// Game-wide settings, server hosts, PlayerPrefs keys and tuning values. Fields that are static
/// rather than const can be changed at runtime.
/// </summary>
public class Constants : MonoBehaviour
{
	public static bool TestMode = true;

	public static bool Test3DTroops;
	public const int MIN_USERNAME = 2;
	/// <summary>
	/// A null value sends a new device id on each login. A fixed id makes every login use the same
	/// device, which helps debugging.
	/// </summary>
	public const string DEBUG_DEVICE_ID = null;	// set to null if not using - otherwise will send the same device id every login which is good for debugging

	public const string CONFIG_URL = "https://s3.amazonaws.com/panda.config.example/gamecontent/int/Current-Config.json";
	// Server - dev VMs
	public const string SERVER_PATH_DEV = "localhost";
	public const string SERVER_PATH_DEV_REST = "localhost";
	// Server - INT 
	public const string SERVER_PATH_INT = "gw-int-panda.game.example";
	public const string SERVER_PATH_INT_REST = "int-panda-1.use1a.game.example";
	// Server - STAGING 
	public const string SERVER_PATH_STAGING = "gw-staging-panda.game.example";
	public const string SERVER_PATH_STAGING_REST = "staging-panda-1.use1a.game.example";
	// Server - BUBBLES 
	public const string SERVER_PATH_BUBBLES = "gw-bubbles-panda.game.example";
	// Server - BRICK 
	public const string SERVER_PATH_BRICK = "gw-brick-panda.game.example";
	//Server - SPONGE
	public const string SERVER_PATH_SPONGE = "gw-sponge-panda.game.example";
	//Server - SANDBOX
	public const string SERVER_PATH_SANDBOX = "gw-sandbox-panda.game.example";
	//Server - REVIEW
	public const string SERVER_PATH_REVIEW = "gw-review-panda.game.example";
	// Server - PROD
	public const string SERVER_PATH_PROD = "siege-socket.game.example";
	// Server - PREPROD
	public const string SERVER_PATH_PREPROD = "gw-preprod-panda.game.example";
	// Server - PROD CHINA
	public const string SERVER_PATH_PROD_CHINA = "prod-china-socket.game.example";
	// Server - WONGA
	public const string SERVER_PATH_WONGA = "gw-wonga-panda.game.example";
	// Server - special
	public const string SERVER_OFFLINE = "offlinemode";
	public const string VILLAGE_EDITOR = "villageEditorMode";

	//preferences (pref.dev are dev preferences only changeable through the developer tools button at login)
	public const string PREF_USERNAME 			= "pref.dev.username";
	/// <summary>
	/// Keys under pref.dev are developer settings, changed only through the developer tools at
	/// login.
	/// </summary>
	public const string PREF_SERVER				= "pref.dev.server";
	public const string PREF_MUSIC				= "pref.music";
	public const string PREF_SFX				= "pref.sfx";
	public const string PREF_ROOSTER_PREFIX		= "pref.rooster";
	public const string PREF_ROOSTER_COUNT_PREFIX = "pref.roosterC";
	public const string PREF_LOGIN_MODE			= "pref.loginMode";
	/// <summary>
	/// Holds the last connected clide so that cleanup can be tracked across reconnects.
	/// </summary>
	public static string PREF_CACHED_CLIDE		= "pref.cachedClide";  // stores the previously connected clide to keep track of cleanups between reconnects
	public const string PREF_STORED_DEVICE_ID 	= "pref.deviceid";	//deprecated
	public const string PREF_STORED_DEVICE_ID_NEW = "pref.deviceidnew"; //new
	public const string PREF_VALIDATION_CODE	= "pref.validationCode";
	public const string PREF_TRIGGERS_DISABLED	= "pref.triggersDisabled";
	public const string PREF_ANALYTICS_DISABLED	= "pref.analyticsDisabled";
	public static string PREF_DEBUG_ANALYTICS	= "pref.debugAnalytics";
	public const string PREF_VILLAGE_EDITOR		= "pref.villageEditorVillage";
	public const string PREF_FB_FRIENDS			= "pref.cachedFriendProfiles";
	public const string PREF_ACHIEVEMENTS		= "pref.achievements";
	public const string PREF_LANG				= "pref.lang";

	public const string PREF_LANG_DEBUG			= "pref.dev.langdebug";
	public const string PREF_GLOBAL_TROOPTRAIN_DEBUG = "pref.dev.useGlobalTroopTrain";
	public static string PREF_MULTIPLAYER_UP	= "pref.shouldShowMultiplayerPanelUp";

	public static string PREF_LAST_TROOPS	= "Pref.LastTroopsUsed";

	/// <summary>
	/// This key is set automatically and read by GameDataManager, so it should not be set from dev
	/// settings.
	/// </summary>
	public const string PREF_CACHED_GAMECONFIG_APP_VERSION = "pref.cachedGameConfigAppVersion";		//this is automatically set and used in GameDataManager - do not set in Dev Settings!
	public const string PREF_LOADED_HOST_CONFIG_URL = "pref.loadedHostConfigUrl"; //this is used to store the url from the host config manager - it can be overriden in dev settings
	public const string PREF_SERVER_HOST = "pref.host"; //this is automatically get set when a server url is auto generated from the host config

	public const string PREF_ASSET_BUNDLE_MANIFEST_URL     = "pref.cachedAssetBundleManifestUrl";
	public const string PREF_ASSET_BUNDLE_MANIFEST_CONTENT = "pref.cachedAssetBundleManifestContent";

	//various login defaults
	public const float  LOGIN_TIMEOUT_SECS = 15f;			// how long to wait for login to respond before showing timeout (not used)

	public const string PVP_ENABLED_BUTTON_FLAG = "pvpenabled"; //for use with building menu button
	public const string BEEN_ATTACKED_FLAG = "attacked";
	public static bool RENDER_GRASS_TILES = true;

	//These are strings that are looked up in config templates
	public const string CastleBuildingTypeName = "castle";
	public const string GuildHallBuildingTypeName = "guildhall";
	public const string DojoBuildingTypeName = "barracks";
	public const string SpellBuildingTypeName = "scroll";
	public const string SmithBuildingTypeName = "blacksmith";
	public const string CarpenterTypeName = "carpenter";

	public const string ArcherTypeName = "archer";
	public const string RamCrewTypeName = "ramcrew";
	public const string SamuraiTypeName = "swordsman"; 

	public const string VILLAGER_ID = "villager";
	public const string RESOURCE_CARRIER_ID = "resourceCarrier";
	public const string DEFAULT_HOMELAND_ID = "default";

	// use this name for default ingame flag selection, will be used as fallback when selected flag is not available (does not match current french)
	public static string FlagBuildingName = "flag";
	public static string ClanFlagBuildingName = "flagClan";
	public const string HeroPlinthBuildingTypeName = "heroPlinth";


	//Misc cross scripts
	public const float TK2D_ORTH_SIZE = 1f;
	/// <summary>
	/// Tile height in pixels. With the 3:4 height-to-width ratio below, a tile is 184 px wide (138
	/// × 4/3).
	/// </summary>
	public const float PIXELS_PER_TILE_HEIGHT = 138f; //Original art height:width ration was 256/384=>2:3 960/576 -> 120/192 -> 60/96 -> 4/6px ->16/24pt
	/// <summary>
	/// 69/96 and 138/192 both reduce to 3/4. The next ratio is its inverse.
	/// </summary>
	public const float PIXELS_TILE_H_W_RATIO = 3f/4f; // (69/96==3/4),(138/192==3/4) for H:W
	public const float PIXELS_TILE_W_H_RATIO = 4f/3f; // (96/69==4/3),(192/138==4/3) for W:H
	public static TilePosition tileWorldSize = new TilePosition(42, 42);
	public const float WORLD_TO_UI_SCALE = 0.265f;

	public static int QUANTITY_COLLECTABLES_PER_GROUP = 6;

	//unity builds with Shaders Build In settings for our shaders specifically doesn't scale the sprites/shadow so they remain stationery when we scale
	//with the shaders we created we need to scale the UV's so that the partial tiling we have to set up works seamlessly.
	//when we have new art for all the paths/paved surfaces we won't need this scalehack anymore, until then this is required to stay.
	public const bool SCALE_SHADOWS = true;

	//tests
	/// <summary>
	/// If setting this true, all elements of the base will rendered underneath both walls placed or not
	/// </summary>
	public const bool RENDER_BASE_UNDER_WALLS = false;
	public const bool RENDER_NO_DEPLOY_UNDER_BUILDINGS = false;
	/// <summary>
	/// Deploy tiles render under TILE_RENDERRATE_BEFORE_CLIP only when
	/// RENDER_NO_DEPLOY_UNDER_BUILDINGS is true.
	/// </summary>
	public const int RENDER_DEPLOY_TILES_DISTANCE = 0; // Deploy tiles render under TILE_RENDERRATE_BEFORE_CLIP(10) if RENDER_NO_DEPLOY_UNDER_BUILDINGS is true

	public const bool BATTLE_AUTO_SELECT_TROOP = true;

	//features
	public const bool DONT_ASK_FOR_NAME_AT_LOGIN = true; //upon a fresh signup, don't ask for a name, let it go right into giving gold and they can choose a name later

	public const string PREMIUM_SHOP_CATEGORY = "catPrem";
	public const string DEFAULT_SHOP_CATEGORY = "catDeco";
	public const string SHIELD_SHOP_CATEGORY = "catShield";
	public const string VIRALITY_SHOP_CATEGORY = "catViral";
	public const string BLACK_MARKET_SHOP_CATEGORY = "catBlack";
	/// <summary>
	/// This has the same value as DEFAULT_SHOP_CATEGORY, so both names refer to one shop category.
	/// </summary>
	public const string DECORATION_SHOP_CATEGORY = "catDeco";

	public const string DONATED_TROOP_ICON_PATH = "PandaUICharactersArt.Donated_S";
	public const string BONUS_TROOP_ICON_PATH = "PandaUICharactersArt.Camp_S";

	// Time in seconds to check the queue for trigger and send them
	public const float TRIGGER_QUEUE_DELAY = 0.30f;

	public const float DEFAULT_FIXED_UPDATE = 0.05f;
	public const float CANVAS_FIXED_UPDATE = 0.1f;
	public const float MAP_NODE_CORD_SCALE = 100f;
	public const float RANGE_RADIUS_SCALE_MULTI = 0.66667f;
	public const float RANGE_RADIUS_MIN_SCALE_MULTI = 0.75f;

	public const string BATTLE_CLIENT_VERSION = "14";
	public const int ENTITY_PARAM_VERSION = 3;
	public const string CLIENT_SALT = "CLIENT_SALT_PLACEHOLDER";

	//debugs
	public static bool CommsTestUnderMaintaince;
	public static bool CommsTestUnderAttack;

	public static bool DEBUG_DRAW_BATTLE_LINES = true;

	public static bool USE_NIGHT_MODE_FOR_BATTLES = false;
	/// <summary>
	/// The cached list of recommended clans expires after this many minutes.
	/// </summary>
	public const int RECOMMENDED_CLANS_LOAD_EXPIRE_MINS = 5;	// Expire the cache of recommended clans in 5 mins.

	public const float TROOP_BATTLEEND_MIN_DELAY = 0f;
	public const float TROOP_BATTLEEND_MAX_DELAY = 1.5f;
	public const float TROOP_BATTLEEND_DESTROY_DELAY = 1.5f;

	public const bool CHAINS_AVOID_WALLS = true;

	public const float HUD_POSITION_Z = 120f;
	public const float BASIC_PROMPT_BACKLAY_Z = 50f;
	public const float BASIC_PROMPT_OVERLAY_Z = -50f;
	public const float DIALOG_BACKGROUND_OVERLAY_Z = 40f;

	public const float MIN_TABLET_SCREEN_WIDTH_INCHES = 4.5f;
}
