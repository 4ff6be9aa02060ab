/*
 * Signs the player in through Unity's Social local user and supplies its id and name to the
 * all-in-one login request. StartPromptedLogin, which silent login also uses, runs a coroutine
 * that races the Authenticate callback against a timeout. Whichever arrives first decides between
 * onSuccess and onFail. Only a reported success sets hasSucceeded, and getLoggedInKey needs that
 * flag before it returns any id.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class GameCenterLoginStrategy : LoginStrategy
{
	/// <summary>
	/// Set only by a successful Authenticate callback in this instance. Until then getLoggedInKey
	/// returns null, even when Social.localUser already has an id.
	/// </summary>
	private bool hasSucceeded;

	public GameCenterLoginStrategy()
	{
	}

	public override bool isEnabled()
	{
		return false;
	}

	public override void OnAdded()
	{
		base.OnAdded();
		GameManager.instance.gameCenterLogin = this;
	}

	public override bool hasInteractiveLogin()
	{
		return false;
	}

	public override com.torvinex.panda.proto.LookupKeyType getLookupKeyType()
	{
		return com.torvinex.panda.proto.LookupKeyType.GAMECENTER_PLAYER_ID;
	}

	public override string getLoggedInName()
	{
		string result = null;
		ILocalUser localUser = Social.localUser;
		if (localUser != null)
		{
			result = localUser.userName;
		}
		return result;
	}

	public override string getLoggedInKey()
	{
		if (!hasSucceeded)
		{
			return null;
		}
		string result = null;
		ILocalUser localUser = Social.localUser;
		// An id of "0" is treated the same as having no user, so the key stays null.
		if (localUser != null && localUser.id != "0")
		{
			result = localUser.id;
		}
		return result;
	}

	public override void StartPromptedLogin(System.Action onSuccess, System.Action onFail)
	{
		// The timeout is gcTimeoutWithCinta unless UniqueDevice has no stored cinta (null or
		// empty), in which case gcTimeoutNoCinta is used.
		float timeout = GameManager.instance.gameConfig.globalSettings.gcTimeoutWithCinta;
		if (string.IsNullOrEmpty(UniqueDevice.GetCinta()))
		{
			timeout = GameManager.instance.gameConfig.globalSettings.gcTimeoutNoCinta;
		}
		GameManager.instance.GetCoroutineHelper().StartCoroutine(LoginSequenceWithTimeout(onSuccess, onFail, timeout));
	}

	private IEnumerator LoginSequenceWithTimeout(System.Action onSuccess, System.Action onFail, float timeout)
	{
		Logger.LogCh("Login", "Gamecentre login with timeout: " + timeout);
		AnalyticsTimer.Start("Perf.ConnectToGC");
		// The callback and the timeout check below share this flag. The first of the two to run
		// sets it and reports, so only one of onSuccess or onFail fires per attempt.
		bool gotResult = false;
		Social.localUser.Authenticate(delegate(bool success)
		{
			if (!gotResult)
			{
				Logger.WarnCh("Login", "Callback result from " + GetType().Name + ".StartPromptedLogin success=" + success);
				if (success)
				{
					hasSucceeded = true;
					AnalyticsTimer.End("Perf.ConnectToGC");
					onSuccess();
				}
				else
				{
					AnalyticsTimer.Cancel("Perf.ConnectToGC");
					onFail();
				}
				PlayerPrefs.Save();
				gotResult = true;
			}
			else
			{
				AnalyticsTimer.Cancel("Perf.ConnectToGC");
				Logger.WarnCh("Login", "Additional callback result from " + GetType().Name + ".StartPromptedLogin success=" + success);
			}
		});
		// If no callback arrives within timeout seconds, the attempt counts as failed. A callback
		// that comes later takes the "additional" branch above and reports nothing.
		yield return new WaitForSeconds(timeout);
		if (!gotResult)
		{
			AnalyticsTimer.Cancel("Perf.ConnectToGC");
			gotResult = true;
			onFail();
		}
	}

	public override void StartSilentLogin(System.Action success, System.Action fail)
	{
		StartPromptedLogin(success, fail);
	}

	public override void addToLoginRequest(com.torvinex.panda.proto.ReqAllInOneLogin loginReq)
	{
		loginReq.gameCenterId = getLoggedInKey();
		string loggedInName = getLoggedInName();
		if (loggedInName != null)
		{
			loginReq.name = loggedInName;
		}
	}

	public override void Logout(System.Action done)
	{
		done();
	}
}
