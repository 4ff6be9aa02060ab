/*
 * Signs the player in to Google Play Games through PlayGameServices and supplies its player id and
 * name to the all-in-one login request. A prompted login succeeds at once when the player is
 * already signed in. Otherwise it stores the caller's callbacks, subscribes to the GPGManager
 * authentication events and calls authenticate. Whichever event arrives invokes the stored
 * callback, unsubscribes both handlers and, on success, notifies Achievements. Silent login uses
 * the base behaviour, which reports from isLoggedIn without prompting.
 */
using UnityEngine;

public class GooglePlayLoginStrategy : LoginStrategy
{
	/// <summary>
	/// Callbacks from the latest StartPromptedLogin call that reached authenticate; the event
	/// handlers invoke them.
	/// </summary>
	private System.Action authenticationFail;

	private System.Action authenticationSuccess;

	public GooglePlayLoginStrategy()
	{
		// While GameManager itself is being built, its field initializer is what registers this.
		if (GameManager.HasInstance())
			GameManager.instance.googlePlayLogin = this;
		Logger.DebugCh("Login", "GooglePlayLoginStrategy");
	}

	public override bool isLoggedIn()
	{
		// Any exception from the sign-in check is logged and treated as not signed in.
		try
		{
			bool result = PlayGameServices.isSignedIn();
			Logger.DebugCh("Login", " Google Play isLoggedIn: " + result);
			return result;
		}
		catch (System.Exception ex)
		{
			Logger.WarnCh("Login", ErrorCode.GOOGLE_PLAY_SIGN_IN_ERROR, "Error checking if signed in to google play: " + ex);
		}
		return false;
	}

	public override bool isEnabled()
	{
		bool googlePlayEnabled = GameManager.instance.envConfig.googlePlayEnabled;
		Logger.DebugCh("Login", "googlePlayEnabled: " + googlePlayEnabled);
		return googlePlayEnabled;
	}

	public override bool hasInteractiveLogin()
	{
		return true;
	}

	public override com.torvinex.panda.proto.LookupKeyType getLookupKeyType()
	{
		return com.torvinex.panda.proto.LookupKeyType.GOOGLE_PLAY_PLAYER_ID;
	}

	public override string getLoggedInName()
	{
		string result = null;
		GPGPlayerInfo localPlayerInfo = PlayGameServices.getLocalPlayerInfo();
		if (localPlayerInfo != null)
		{
			result = localPlayerInfo.name;
		}
		return result;
	}

	public override string getLoggedInKey()
	{
		string result = null;
		GPGPlayerInfo localPlayerInfo = PlayGameServices.getLocalPlayerInfo();
		if (localPlayerInfo != null)
		{
			result = localPlayerInfo.playerId;
		}
		return result;
	}

	public override void StartPromptedLogin(System.Action success, System.Action fail)
	{
		Logger.DebugCh("Login", "Google Play StartPromptedLogin");
		if (PlayGameServices.isSignedIn())
		{
			GPGPlayerInfo localPlayerInfo = PlayGameServices.getLocalPlayerInfo();
			Logger.DebugCh("Login", "Google Play already signed in");
			success();
		}
		else
		{
			Logger.DebugCh("Login", "Starting Google Play login");
			// Whichever event fires removes these handlers again through
			// teardownGooglePlayAuthenticationCallbacks.
			setupGooglePlayAuthenticationCallbacks();
			authenticationSuccess = success;
			authenticationFail = fail;
			PlayGameServices.authenticate();
		}
	}

	/// <summary>
	/// Sets googlePlayId from the player id, which is null when no local player info is available.
	/// The request's name is overwritten only when a name exists.
	/// </summary>
	public override void addToLoginRequest(com.torvinex.panda.proto.ReqAllInOneLogin loginReq)
	{
		loginReq.googlePlayId = getLoggedInKey();
		string loggedInName = getLoggedInName();
		if (loggedInName != null)
		{
			loginReq.name = loggedInName;
		}
	}

	private void setupGooglePlayAuthenticationCallbacks()
	{
		GPGManager.authenticationFailedEvent += onAuthenticationFail;
		GPGManager.authenticationSucceededEvent += onAuthenticationSuccess;
	}

	private void teardownGooglePlayAuthenticationCallbacks()
	{
		GPGManager.authenticationFailedEvent -= onAuthenticationFail;
		GPGManager.authenticationSucceededEvent -= onAuthenticationSuccess;
	}

	private void onAuthenticationSuccess(string googlePlayUserId)
	{
		Logger.InfoCh("Login", "Login to Google Play success: " + googlePlayUserId + " name=" + getLoggedInName());
		// The caller's callback runs before the handlers are removed and before Achievements is
		// told about the login.
		authenticationSuccess();
		teardownGooglePlayAuthenticationCallbacks();
		Achievements.OnLoggedIn();
	}

	private void onAuthenticationFail(string errorMaybe)
	{
		Logger.WarnCh("Login", "Login to Google Play failed: " + errorMaybe);
		authenticationFail();
		teardownGooglePlayAuthenticationCallbacks();
	}

	public override void Logout(System.Action done)
	{
		PlayGameServices.signOut();
		done();
	}
}
