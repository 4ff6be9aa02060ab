/*
 * Wraps the Facebook SDK for login, logout, invites and profile lookups, and keeps a cached list
 * of Facebook friends who also have a game account, joining Facebook data with game server data. A
 * friend refresh runs as a chain of callbacks: GetFriendProfiles starts an FBFriendsCall,
 * OnFriendsReceived sends the Facebook ids to the server to get clides, OnGotClides asks the
 * server for those players' profiles, and OnGotFriends joins both sets, answers the waiting
 * callbacks and saves the list to PlayerPrefs. Init should run first so that a list saved in an
 * earlier run is loaded. RefreshFriendProgress later updates progress fields of the cached entries
 * in place.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Facebook.Unity;
using com.torvinex.panda.proto;

public class FacebookHandler
{
	
	/// <summary>
	/// Set when a network refresh starts; from then on a forceRefresh request in the same run is
	/// treated as a normal request, so it is answered from the cache whenever a cache exists.
	/// </summary>
	private bool hasRefreshedFriendsThisRun = false;
	/// <summary>
	/// Created on the first GetInstance call; instances made through the public constructor do not
	/// share this cache.
	/// </summary>
	private static FacebookHandler _instance = null;
	/// <summary>
	/// Loaded from PlayerPrefs by Init, replaced by each completed refresh and set to null by
	/// Logout.
	/// </summary>
	private CombinedProfileList	cachedProfiles	= null;
	/// <summary>
	/// Multicast delegate: callbacks from every GetFriendProfiles call made while a refresh is
	/// pending are combined here, invoked together once by OnGotFriends, then cleared.
	/// </summary>
	FriendProfilesReceivedHandler activeCallback;
	/// <summary>
	/// Maps each clide returned by the server to a Facebook id; rebuilt by OnGotClides and read by
	/// OnGotFriends to join the two data sets.
	/// </summary>
	private Dictionary<string,string> clideFBIdMap;
	/// <summary>
	/// Facebook friends keyed by Facebook id, as delivered by the last FBFriendsCall.
	/// </summary>
	private Dictionary<string,FacebookProfile>	friendProfiles;

	public FacebookHandler ()
	{

	}
	
	public static FacebookHandler GetInstance()
	{
		if(_instance == null)
		{
			_instance = new FacebookHandler();
		}
		return _instance;
	}

	public void Init()
	{
		// The saved friend list is loaded before FB.Init, so GetFriendProfiles can answer from
		// cache before any network call; the next log line runs when FB.Init returns, not when
		// OnInitComplete is called.
		DebugUtils.StopWatch("LoadLocallyCachedProfiles", ()=>{LoadLocallyCachedProfiles();});
		JBLogger.DebugCh("Facebook", "Starting Facebook Init");
		DebugUtils.StopWatch("FB.init()",()=>{FB.Init(OnInitComplete);});
		JBLogger.DebugCh("Facebook", "Initialised");
	}
	
	private void OnInitComplete()
	{
		
	}
	
	/// <summary>
	/// onSuccess runs whenever the login callback fires, because the ILoginResult is never
	/// inspected; a cancelled or failed login also calls it, so callers should check
	/// IsSessionValid.
	/// </summary>
	public void Login(Action onSuccess)
	{
		List<string> permissions = new List<string>();
		permissions.Add("email");
		permissions.Add("user_friends");
		
		FB.LogInWithReadPermissions(permissions, (ILoginResult result)=>{
			if(onSuccess != null)
			{
				onSuccess();
			}
		});
	}
	
	/// <summary>
	/// Wiping the saved list as well as the memory copy makes the next GetFriendProfiles fetch from
	/// the network.
	/// </summary>
	public void Logout()
	{
		Logger.DebugCh("Facebook", "Logout");
		FB.LogOut();
		ClearCachedProfilesLocally();
	}
	
	public bool IsSessionValid()
	{
		bool isLoggedIn = FB.IsLoggedIn;
		Logger.DebugCh("Facebook", "Is FB Valid", isLoggedIn);
		return isLoggedIn;
	}
	
	public void SendAppInvite(string title, string message, string[] to = null)
	{
		Logger.DebugCh("Facebook", "Send App Invite");
		FB.AppRequest(message,
		              to,
		              null,
		              null,
		              null,
		              string.Empty,
		              title,
		              AppInviteCallback);
	}
	
	/// <summary>
	/// The invite outcome is only logged; callers of SendAppInvite get no result.
	/// </summary>
	private void AppInviteCallback(IResult response)
	{
		Logger.DebugCh("Facebook", "AppInviteCallback " + response.RawResult);
	}
	
	/// <summary>
	/// The handler receives (empty or null error, result dictionary) on success and (error text,
	/// null) on failure; with a null handler the request still runs and its result is dropped.
	/// </summary>
	public void GetFriendsWithInstall(Action<string, Dictionary<string, object>> completionHandler)
	{
		Logger.DebugCh("Facebook", "Get Friends With Install");
		string meFriends = "me/friends?fields=id,installed,name";
		FB.API(meFriends, HttpMethod.GET, result => {
			
			if(string.IsNullOrEmpty(result.Error))
			{
				var dict = (Dictionary<string, object>)result.ResultDictionary;
				
				if(completionHandler != null)
				{
					completionHandler(result.Error,dict);
				}
			}
			else 
			{
				if(completionHandler != null)
				{
					completionHandler(result.Error, null);
				}
			}
		});
	}
	
	/// <summary>
	/// The handler always receives GameManager.instance.facebookProfile, which is only fetched when
	/// it is null and the session is valid; it stays null after a failed fetch or without a
	/// session.
	/// </summary>
	public void UpdateMe(Action<FacebookProfile> completionHandler)
	{
		Logger.DebugCh("Facebook", "UpdatingMe");
		if(GameManager.instance.facebookProfile == null)
		{
			if(IsSessionValid())
			{
				Me((string error, Dictionary<string, object> obj) =>
				{
					if(obj != null)
					{
						Logger.LogCh("Facebook", "Refreshing player facebook profile success.");
						GameManager.instance.facebookProfile = new FacebookProfile(obj);
					}
					else
					{
						Logger.WarnCh("Facebook", "Failed to refresh player facebook profile. " + error);
					}
					
					if(completionHandler != null)
					{
						completionHandler(GameManager.instance.facebookProfile);
					}
				});
			}
			else
			{
				Logger.DebugCh("Facebook", "Facebook session is not valid.");
				if(completionHandler != null)
				{
					completionHandler(GameManager.instance.facebookProfile);
				}
			}
		}
		else
		{
			Logger.DebugCh("Facebook", "Already loaded facebook profile.");
			if(completionHandler != null)
			{
				completionHandler(GameManager.instance.facebookProfile);
			}
		}
	}
	
	/// <summary>
	/// The handler is invoked without a null check, so callers must pass one; a null SDK result is
	/// reported as an error string with a null dictionary.
	/// </summary>
	public void Me(Action<string, Dictionary<string, object>> completionHandler)
	{
		Logger.LogCh("Facebook", "Get Profile");
		string me = "me?fields=id,name,email";
		
		FB.API( me, HttpMethod.GET, result => {
			if(result != null)
			{
			
				if(string.IsNullOrEmpty(result.Error))
				{
					var dict = (Dictionary<string, object>)result.ResultDictionary;
					
					completionHandler(result.Error,dict);
				}
				else 
				{
					completionHandler(result.Error, null);
				}
			}
			else 
			{
				completionHandler("Facebook result is null", null);
			}
		});
	}

	/// <summary>
	/// Example: the first call with forceRefresh true sets hasRefreshedFriendsThisRun and fetches;
	/// a later call with forceRefresh true is downgraded and, if the cache holds a list, gets it
	/// without a network call.
	/// </summary>
	public void GetFriendProfiles(FriendProfilesReceivedHandler callback, bool forceRefresh = false)
	{
		Logger.DebugCh("Facebook","Getting Friend Profiles.");

		JBLogger.DebugCh("Facebook","Get friends",forceRefresh,hasRefreshedFriendsThisRun);
		if(forceRefresh && hasRefreshedFriendsThisRun)
		{
			forceRefresh = false;
		}

		// A null cache or null list forces a fetch even when forceRefresh was false or downgraded.
		if(cachedProfiles != null && cachedProfiles.profiles != null && !forceRefresh)
		{
			Logger.DebugCh("Facebook","Already have cached profiles, and not asked to force refresh.");
			if(callback != null)
			{
				callback(cachedProfiles.profiles);
			}
		}
		else
		{
			Logger.DebugCh("Facebook","Requesting facebook friends.");
			hasRefreshedFriendsThisRun = true;
			// A second call before the first chain completes adds its callback and starts another
			// FBFriendsCall; whichever chain reaches OnGotFriends first answers both callbacks.
			if(callback != null)
			{
				activeCallback += callback;
			}
			FBFriendsCall friendsCall = new FBFriendsCall();
			friendsCall.OnFriendsReceived = OnFriendsReceived;
			friendsCall.Call();
		}
	}

	private void OnFriendsReceived(Dictionary<string,FacebookProfile> friends)
	{
		Logger.LogCh("Facebook","Friends Received",friends.Count);
		friendProfiles = friends;
		List<string> fbIdsToBeSentToPandaServer = new List<string>();
		foreach (string fbId in friends.Keys) {
			fbIdsToBeSentToPandaServer.Add(fbId);
		}
		// Every Facebook friend id is sent, installed or not; the server decides which have a
		// clide.
		new GetClidesByFacebookIdCommand(fbIdsToBeSentToPandaServer){onSuccess = OnGotClides}.execute();
	}

	/// <summary>
	/// A clide that appears twice keeps its first Facebook id, and clideList holds each clide once
	/// for GetFriendsCommand.
	/// </summary>
	private void OnGotClides(BaseResp baseResponse)
	{
		clideFBIdMap = new Dictionary<string, string>();
		List<string> clideList = new List<string>();
		foreach (FacebookClideTO fbclide in baseResponse.respGetClidesByFacebook.clides) {
			if(!clideFBIdMap.ContainsKey(fbclide.clide))
			{
				clideFBIdMap.Add(fbclide.clide, fbclide.facebookId);	
			}
			if (!clideList.Contains(fbclide.clide)) {
				clideList.Add(fbclide.clide);
			}
		}
		// When no friend has a clide the chain stops here and is answered as an empty friends
		// reply, so waiting callbacks receive an empty list.
		if (clideList.Count > 0) {
			new GetFriendsCommand(clideList){onSuccess = OnGotFriends}.execute();
		}
		else
		{
			OnGotFriends(new BaseResp { respGetFriends = new RespGetFriends() });
		}
	}

	/// <summary>
	/// Each server friend whose clide maps to a key of friendProfiles yields one CombinedProfile; a
	/// clide with no map entry is dropped. Example: clide A mapped to Facebook id 123, with 123
	/// among the Facebook friends, gives one entry joining both records.
	/// </summary>
	private void OnGotFriends(BaseResp baseResponse)
	{
		List<FriendProfileTO>	friendsReceived	= baseResponse.respGetFriends.friends;
		
		cachedProfiles = new CombinedProfileList();
		cachedProfiles.profiles = new List<CombinedProfile>();

		foreach (FriendProfileTO friend in friendsReceived) {
			foreach (KeyValuePair<string, FacebookProfile> fbFriend in friendProfiles) {
				if(clideFBIdMap.ContainsKey(friend.clide) && clideFBIdMap[friend.clide] == fbFriend.Key)
				{
					cachedProfiles.profiles.Add(new CombinedProfile(fbFriend.Value,friend));
				}
			}
		}

		if(activeCallback != null)
		{
			activeCallback(cachedProfiles.profiles);
			// Clearing after the call keeps later refreshes from firing callbacks that were
			// already answered.
			activeCallback = null;
		}

		SaveCachedProfilesLocally();
	}

	/// <summary>
	/// Returns null, not an empty list, when there is no cache or no cached friend has lastNode
	/// equal to nodeId, so callers must null-check.
	/// </summary>
	public List<CombinedProfile> GetFriendsOnNode(string nodeId)
	{
		List<CombinedProfile> retval = null;

		if(cachedProfiles != null)
		{
			foreach (CombinedProfile cp in cachedProfiles.profiles) {
				if(cp.lastNode == nodeId)
				{
					if(retval == null)
					{
						retval = new List<CombinedProfile>();
					}
					retval.Add(cp);
				}
			}
		}

		return retval;
	}

	private void SaveCachedProfilesLocally()
	{
		Logger.DebugCh("Facebook", "Save Cached Profiles.");
		string saveStr = string.Empty;
		saveStr += JsonWrapper.Serialize(cachedProfiles, null, true);
				
		// The whole list, including null, is stored as JSON under one key that
		// LoadLocallyCachedProfiles and ClearCachedProfilesLocally also use.
		PlayerPrefs.SetString("pref.cachedFriendProfiles", saveStr);
	}
	
	private void ClearCachedProfilesLocally()
	{
		Logger.DebugCh("Facebook", "Clea Cached Profiles.");
		string saveStr = string.Empty;
		// An empty string is what LoadLocallyCachedProfiles treats as no saved list.
		PlayerPrefs.SetString("pref.cachedFriendProfiles", saveStr);
		cachedProfiles = null;
	}
	
	/// <summary>
	/// Malformed JSON only logs a warning and leaves cachedProfiles unchanged, which is null at
	/// startup.
	/// </summary>
	private void LoadLocallyCachedProfiles()
	{
		Logger.DebugCh("Facebook","Load Locally Cached Profiles.");
		try 
		{
			var serialized = PlayerPrefs.GetString("pref.cachedFriendProfiles");
			if (!string.IsNullOrEmpty(serialized))
				cachedProfiles = JsonWrapper.Deserialize<CombinedProfileList>(serialized, true);
		} 
		catch (Exception ex)
		{
			Logger.WarnCh("comms", "Failed to deserialise cached facebook friends: " + ex);
		}
	}

	/// <summary>
	/// Sends the clides of all cached friends to the server for fresh progress; without a non-empty
	/// cached list nothing is requested.
	/// </summary>
	public void RefreshFriendProgress()
	{
		if(cachedProfiles != null)
		{
			if(cachedProfiles.profiles != null && cachedProfiles.profiles.Count > 0)
			{
				Logger.DebugCh("Facebook", "Refresh Friend Progress.");
				List<string>	clidesInProfiles	= new List<string>();
				foreach (CombinedProfile profile in cachedProfiles.profiles) {
					clidesInProfiles.Add(profile.clide);
				}

				if(clidesInProfiles.Count > 0)
				{
					new GetFriendsCommand(clidesInProfiles){onSuccess = OnGotRefreshedFriends}.execute();
				}
			}
			else
			{
				Logger.DebugCh("Facebook", "Skipping Refresh Friend Progress because cached profiles contained no friends.");
			}
		}
		else
		{
			Logger.DebugCh("Facebook", "Skipping Refresh Friend Progress because no cached profiles.");
		}
	}

	/// <summary>
	/// Only honour (from trophy) and lastNode are updated in place for matching clides; level and
	/// clanName keep their cached values, and server entries with no cached match are ignored. The
	/// updated list is then saved.
	/// </summary>
	private void OnGotRefreshedFriends(BaseResp baseResponse)
	{
		List<FriendProfileTO>	friendsReceived	= baseResponse.respGetFriends.friends;
		
		foreach (FriendProfileTO updatedFriend in friendsReceived) {
			foreach (CombinedProfile cachedFriend in cachedProfiles.profiles) {
				if(cachedFriend.clide == updatedFriend.clide)
				{
					cachedFriend.honour = updatedFriend.trophy;
					cachedFriend.lastNode = updatedFriend.lastActiveNodeId;
				}
			}
		}
		
		SaveCachedProfilesLocally();
	}

	void LogFbResult(IResult result, string description = " ")
	{
		if (string.IsNullOrEmpty(result.Error))
		{
			Logger.DebugCh("Facebook", description +" - " + result.RawResult);
		}
		else
		{
			Logger.DebugCh("Facebook", description +" - ERROR - " + result.RawResult);
		}
	}
}

/// <summary>
/// One friend's joined record: identity fields come from Facebook, progress fields from the server;
/// it is written to and read from PlayerPrefs through JsonWrapper.
/// </summary>
public class CombinedProfile
{
	public string fullName	= null;
	public string email		= null;
	public string fbId		= null;
	public string clide 	= null;
	public string lastNode 	= null;
	public int    honour	= 0;
	public string clanName	= null;
	public int level;
	
	public CombinedProfile ()
	{
	}

	public CombinedProfile(FacebookProfile fb, FriendProfileTO friend)
	{
		fbId = fb.id;
		fullName = fb.fullname;
		email = fb.email;
		clide = friend.clide;
		lastNode = friend.lastActiveNodeId;
		honour = friend.trophy;
		level = friend.level;
		clanName = friend.clanName;
	}
}

/// <summary>
/// Holds the list as a field so the cache is serialized as a single object.
/// </summary>
public class CombinedProfileList
{
	public List<CombinedProfile> profiles;
}

public class FacebookProfile
{
	public string id;
	public string fullname;
	public string email;
	public bool installed;
	
	public FacebookProfile()
	{
	}
	
	/// <summary>
	/// "id" is read without a key check, so a dictionary lacking it throws; name, email and
	/// installed are optional and stay at their defaults when absent.
	/// </summary>
	public FacebookProfile(Dictionary<string, object> dict)
	{
		if(dict != null)
		{
			id = dict["id"].ToString();
			if(dict.ContainsKey("name"))
			{
				fullname = dict["name"].ToString();
			}
			if(dict.ContainsKey("email"))
			{
				email = dict["email"].ToString();
			}
			if(dict.ContainsKey("installed"))
			{
				installed = Convert.ToBoolean(dict["installed"]);
			}
		}
	}
}
