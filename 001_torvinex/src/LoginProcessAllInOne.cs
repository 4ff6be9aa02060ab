/*
 * Runs the login that combines every registered LoginStrategy into one server request. The
 * strategies' silent logins run in list order, and each is awaited before the next starts. Then
 * the connection is reset, asset loading starts and an AllInOneLoginCommand is sent. On success
 * the clide and ticket are stored. Any conflicts the server returns are resolved by loading each
 * conflicting profile and letting the player pick one, after which the whole sequence restarts
 * with the chosen LoginBy. Without conflicts, the shared OnLoggedIn path loads the profile.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using com.torvinex.panda.proto;
using UnityEngine;

public class LoginProcessAllInOne : LoginProcessBase
{
	private List<LoginStrategy> strategies;

	/// <summary>
	/// Sent with every AllInOneLoginCommand. It starts as FIRST_BACK and is replaced by the
	/// player's pick after a conflict.
	/// </summary>
	private LoginBy loginBy = LoginBy.FIRST_BACK;

	public LoginProcessAllInOne(List<LoginStrategy> strategies, string host = null)
	{
		this.strategies = strategies;
		this.host = host;
	}

	public LoginProcessAllInOne(List<LoginStrategy> strategies, string host, bool useSsl)
	{
		this.strategies = strategies;
		this.host = host;
		this.useSsl = useSsl;
	}

	public void StartLogin()
	{
		Logger.DebugCh("Login", "LoginProcessAllInOne started with " + strategies.Count + " strategies.");
		GameManager.instance.GetCoroutineHelper().StartCoroutine(StartInvisibleLogins());
	}

	private IEnumerator StartInvisibleLogins()
	{
		GameManager.instance.CloseConnection();
		AnalyticsTimer.Start("Perf.LoadProfile");
		SetLoadingMessage(Lang.GetString("LoggingIn"));
		LoadingPanel.ShowRandomTip();
		OnStartLogin();
		// Counts silent logins still pending: each strategy adds one and either callback removes
		// it, so the loop below waits for that strategy before the next one starts. A strategy
		// that reports synchronously, as the LoginStrategy default does, has already brought it
		// back to zero and causes no wait.
		int remaining = 0;
		foreach (LoginStrategy strategy in strategies)
		{
			remaining++;
			Logger.DebugCh("Login", strategy.GetType().Name + ".StartSilentLogin");
			strategy.StartSilentLogin(delegate
			{
				remaining--;
			}, delegate
			{
				remaining--;
			});
			while (remaining > 0)
			{
				yield return null;
			}
		}
		if (loadConfigFailed)
		{
			GameManager.instance.RestartDueToError("Failed to get host", false, ErrorCodeDetails.CreateDetails(ErrorCode.LOAD_HOST_CONFIG_FAILED));
			yield break;
		}
		// From here the loading bar gets 0.1, then 0.4 from LoadAssets, 0.1 in OnLoggedIn, 0.2 in
		// onSyncProfile and 0.2 in LoadWorldMap, for 1.0 in total.
		AddLoadingProgress(0.1f);
		ResetConnection();
		StartLoadAssets();
		new AllInOneLoginCommand(strategies, loginBy)
		{
			onSuccess = onSuccess,
			onError = onFailure
		}.execute();
	}

	private IEnumerator PromptUserToChooseFromConflicts(List<LoginConflict> conflicts)
	{
		// Null while a request is outstanding; the callbacks set it to True or False. The loops
		// below poll it once per frame.
		Trigit? validatedEachConflict = null;
		BaseResp failResponse = null;
		Dictionary<LoginBy, PlayerStateTO> cachedOtherPlayerStates = new Dictionary<LoginBy, PlayerStateTO>();
		List<LoginConflict> conflictsToValidate = null;
		SyncProfileCommand syncProfileCommand = new SyncProfileCommand();
		syncProfileCommand.onSuccess = delegate(BaseResp response)
		{
			// Conflicts naming the current clide are not fetched again: the synced state is cached
			// under their type and they are dropped from the list. Each type may appear only once,
			// since Dictionary.Add throws on a repeated key.
			conflictsToValidate = conflicts.FindAll(delegate(LoginConflict conflict)
			{
				bool isCurrentPlayer = conflict.clide == GameManager.instance.clide;
				Logger.InfoCh("Login", "Filter conflict type=" + conflict.type + " clide=" + conflict.clide + " result main=" + isCurrentPlayer);
				if (isCurrentPlayer)
				{
					cachedOtherPlayerStates.Add(conflict.type, response.respSyncProfile.playerState);
				}
				return !isCurrentPlayer;
			});
			validatedEachConflict = Trigit.True;
		};
		syncProfileCommand.onError = delegate(BaseResp response)
		{
			Logger.WarnCh("Login", ErrorCode.LOGIN_STATE_ERROR, "Failed to sync profile to show conflicts");
			validatedEachConflict = Trigit.False;
			failResponse = response;
		};
		syncProfileCommand.execute();
		while (!validatedEachConflict.HasValue)
		{
			yield return null;
		}
		if (validatedEachConflict == Trigit.False)
		{
			onFailure(failResponse);
			yield break;
		}
		// The remaining profiles are fetched one at a time. The first failure stops the loop, and
		// the prompt then ends through onFailure.
		foreach (LoginConflict conflict in conflictsToValidate)
		{
			validatedEachConflict = null;
			new GetProfileCommand(conflict.clide)
			{
				onSuccess = delegate(BaseResp response)
				{
					validatedEachConflict = Trigit.True;
					Logger.InfoCh("Login", "Loaded conflicted profile clide=" + conflict.clide + " type=" + conflict.type);
					cachedOtherPlayerStates.Add(conflict.type, response.respGetProfile.playerState);
				},
				onError = delegate(BaseResp response)
				{
					Logger.WarnCh("Login", "Failed to load conflicted profile clide=" + conflict.clide + " type=" + conflict.type + " code=" + response.errorCode + " message=" + response.errorMessage);
					validatedEachConflict = Trigit.False;
					failResponse = response;
				}
			}.execute();
			while (!validatedEachConflict.HasValue)
			{
				yield return null;
			}
			if (validatedEachConflict == Trigit.False)
			{
				break;
			}
		}
		if (validatedEachConflict == Trigit.False)
		{
			onFailure(failResponse);
			yield break;
		}
		GameObject paneGameObject = UnityEngine.Object.Instantiate(Resources.Load("Panels/UI3_GameUiPanel", typeof(GameObject))) as GameObject;
		GameUiPanel paneUi = paneGameObject.GetComponent<GameUiPanel>();
		paneUi.FadeInImmediately();
		SelectVillagePanel pane = SelectVillagePanel.Create(OffscreenStagingRoot.GetInstance().OffscreenRoot, paneUi.GetComponentInChildren<VillageSelectionPanel>(), cachedOtherPlayerStates, delegate(LoginBy paneLoginBy)
		{
			Logger.DebugCh("Login", "Selected " + paneLoginBy);
			loginBy = paneLoginBy;
			UnityEngine.Object.Destroy(paneGameObject);
			LoadingPanel.Show(string.Empty, null, false);
			AnalyticsTimer.Cancel("Perf.LoadProfile");
			// Stopping every coroutine on the helper ends any loading still running from the
			// previous attempt before the login restarts with the chosen loginBy.
			GameManager.instance.GetCoroutineHelper().StopAllCoroutines();
			GameManager.instance.GetCoroutineHelper().StartCoroutine(StartInvisibleLogins());
		});
	}

	private void onSuccess(BaseResp baseResponse)
	{
		Logger.DebugCh("Login", "onLoginSuccess");
		RespAllInOneLogin respAllInOneLogin = baseResponse.respAllInOneLogin;
		GameManager.instance.clide = respAllInOneLogin.clide;
		if (useSsl.HasValue)
		{
			GameManager.instance.envConfig.socket.useSsl = useSsl.Value;
		}
		GameManager.instance.updateAuthenticationToken(respAllInOneLogin.authenticationTicket);
		if (respAllInOneLogin.conflicts != null && respAllInOneLogin.conflicts.Count > 0)
		{
			Logger.DebugCh("Login", "Received " + respAllInOneLogin.conflicts.Count + " conflicts");
			GameManager.instance.GetCoroutineHelper().StartCoroutine(PromptUserToChooseFromConflicts(respAllInOneLogin.conflicts));
		}
		else
		{
			OnLoggedIn(respAllInOneLogin.cinta);
		}
	}
}
