using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.torvinex.network.proto;
using com.torvinex.panda.proto;
using UnityEngine;
using Xunit;

/// <summary>
/// Boot, config, session, login and identity (StartTests holds the start's asserts).
/// </summary>
[Collection("Game")]
public class BootTests
{
	readonly GameFixture fixture;

	public BootTests(GameFixture fixture)
	{
		this.fixture = fixture;
	}

	GameServerState Server { get { return fixture.Server.State; } }

	BaseReq LastReceived(ReqRepType type)
	{
		return Server.Received.ToList().Last(r => r.type == type);
	}

	/// <summary>Executes the command in the running game and steps frames until it is answered.</summary>
	BaseResp Run(RpcCommand command)
	{
		BaseResp answer = null;
		command.onSuccess = r => answer = r;
		command.onError = r => answer = r ?? new BaseResp { status = ReqRepStatus.ERROR };
		command.execute();
		Assert.True(fixture.RunUntil(() => answer != null), command.GetType().Name + " got no answer");
		return answer;
	}

	BasicDialog WaitForDialog(int maxFrames = 900)
	{
		BasicDialog dialog = null;
		Assert.True(fixture.RunUntil(() => (dialog = UnityEngine.Object.FindObjectOfType(typeof(BasicDialog)) as BasicDialog) != null, maxFrames), "no dialog was shown");
		return dialog;
	}

	[Fact]
	public void AppBootTracksTheOpenLocksLandscapeAndTheSettingsChooseTheFrameRate()
	{
		var swrve = (SwrveComponent)UnityEngine.Object.FindObjectOfType(typeof(SwrveComponent));
		Assert.Contains(swrve.SentEvents.Concat(swrve.QueuedEvents), e => e.StartsWith("event Open "));
		Assert.Contains(swrve.SentEvents.Concat(swrve.QueuedEvents), e => e.StartsWith("event user_device ") && e.Contains(SystemInfo.deviceModel));
		Assert.False(Screen.autorotateToPortrait);
		Assert.Equal(ScreenOrientation.AutoRotation, Screen.orientation);
		Assert.True(PandaDevice.IsTablet); // 1024 px at 160 dpi is 6.4 in wide

		fixture.Game.ApplySettings(new ProfileSettingsTO { energySaving = true });
		Assert.Equal(30, Application.targetFrameRate);
		fixture.Game.ApplySettings(fixture.Game.profile.Settings);
		Assert.Equal(60, Application.targetFrameRate);
	}

	// The device lists of the config match the model exactly.
	[Fact]
	public void DeviceListsOfTheConfigFlagOnlyAnExactModel()
	{
		GlobalSettings settings = fixture.Game.gameConfig.globalSettings;
		string lowPerf = settings.lowPerformanceDevices, lowMem = settings.lowMemoryDevices;
		try
		{
			settings.lowPerformanceDevices = "Other | " + SystemInfo.deviceModel;
			settings.lowMemoryDevices = SystemInfo.deviceModel.ToUpperInvariant();
			PandaDevice.UpdateSettingsUsingConfig(fixture.Game.gameConfig);
			Assert.True(PandaDevice.IsLowPerformance);
			Assert.False(PandaDevice.IsLowMemory);
		}
		finally
		{
			settings.lowPerformanceDevices = lowPerf;
			settings.lowMemoryDevices = lowMem;
			PandaDevice.UpdateSettingsUsingConfig(fixture.Game.gameConfig);
		}
		Assert.False(PandaDevice.IsLowPerformance);
	}

	[Fact]
	public void TheSyncedConfigIsCachedWithTheAppVersionAndGetsItsDerivedValues()
	{
		GameManager game = fixture.Game;
		Assert.Equal(game.versionInfo.version, PlayerPrefs.GetString("pref.cachedGameConfigAppVersion"));
		Assert.True(File.Exists(Path.Combine(fixture.DataPath, LiveLocalFilePath.STORED_CONFIG_FILE_PATH)));

		GlobalSettings gs = game.gameConfig.globalSettings;
		Assert.Equal((int)Math.Sqrt(2 * gs.emptyTileWalkCost * gs.emptyTileWalkCost), gs.emptyTileDiagonalWalkCost);
		List<string> types = game.gameConfig.FindAllTroopTypes();
		Assert.NotEmpty(types);
		foreach (string type in types)
		{
			TroopTemplate max = game.gameConfig.FindMaxLevelTroop(type, false);
			for (int level = 1; level <= max.level; level++)
				Assert.Equal(max.isSpell != 1, game.gameConfig.buildingConfig.ContainsKey("gen_" + type + level));
		}
	}

	// A timed content diff comes into force with the server time; one tagged "restart" sends
	// the player through the login; a replay may rewind content for a while.
	[Fact]
	public void ContentDiffsFollowTheContentTimeAndATaggedOneRestartsTheSession()
	{
		GameManager game = fixture.Game;
		GlobalSettings gs = game.gameConfig.globalSettings;
		string before = gs.lowMemoryDevices;
		long now = ServerTime.GetInstance().GetCurrentTimeLong();
		var diff = new ContentDiff { id = "boot-diff", group = "globalSettings", key = "lowMemoryDevices", value = "DiffPhone", tags = "ui, restart", startTime = now - 1000, endTime = now + 600000 };
		game.gameConfig.gameConfigTo.diffs.Add(diff);
		try
		{
			game.debugContentTime = -1; // refreshes switched off from the debug menu
			Assert.False(game.RefreshGameConfigDiff());
			Assert.Equal(before, gs.lowMemoryDevices);
			game.debugContentTime = 0;

			Assert.True(game.RefreshGameConfigDiff(false)); // would need a restart; not handled here
			Assert.Equal("DiffPhone", gs.lowMemoryDevices);
			Assert.Null(GameManager.lastErrorCode);
			game.TemporarySetGameConfigDiff(now - 5000);
			Assert.Equal(before, gs.lowMemoryDevices);
			game.RestoreFromTemporaryGameConfigDiff();
			Assert.Equal("DiffPhone", gs.lowMemoryDevices);
		}
		finally
		{
			game.debugContentTime = 0;
			game.gameConfig.gameConfigTo.diffs.Remove(diff);
			game.RefreshGameConfigDiff(false);
		}
		Assert.Equal(before, gs.lowMemoryDevices);

		// Coming into force during the session, it restarts through the login (whose sync brings
		// the server's config again).
		game.gameConfig.gameConfigTo.diffs.Add(diff);
		Assert.True(game.RefreshGameConfigDiff());
		Assert.Equal((int)ErrorCode.CONTENT_TIME_RELOAD, GameManager.lastErrorCode.code);
		BasicDialog reload = WaitForDialog();
		Assert.Equal(Lang.GetString("ErrorCode_CONTENT_TIME_RELOAD"), reload.TextLabel.text);
		GameFixture.Tap(reload.OkButton);
		fixture.WaitForHomeWorld();
		Assert.Equal(before, game.gameConfig.globalSettings.lowMemoryDevices);
	}

	// A soft upgrade may be declined and the profile loads; a forced one sends the player back
	// to the login, which offers only the upgrade.
	[Fact]
	public void SoftUpgradeCanBeDeclinedAndForcedUpgradeBlocksTheLogin()
	{
		GameManager game = fixture.Game;
		int syncs = Server.Received.Count(r => r.type == ReqRepType.RT_REQ_SYNC_PROFILE);
		game.remoteVersionInfo = new VersionInfoTO { forcedUpgrade = false, androidUpgradeUrl = "http://127.0.0.1/upgrade" };
		try
		{
			game.GotoLogin();
			GameFixture.Tap(WaitForDialog().CancelButton);
			fixture.WaitForHomeWorld();
			Assert.Equal(syncs + 1, Server.Received.Count(r => r.type == ReqRepType.RT_REQ_SYNC_PROFILE));

			game.remoteVersionInfo.forcedUpgrade = true;
			Assert.True(fixture.RunUntil(() => Application.loadedLevelName == "Login"), "the forced upgrade did not leave the session");
			BasicDialog forced = WaitForDialog();
			string forcedText = "Dialog: " + Lang.GetString("ForcedUpgradeText");
			Assert.Contains(JBLogger.Lines, l => l.Contains(forcedText));
			forced.AndroidBackClicked(); // blocked: the forced dialog stays
			fixture.RunFrames(3);
			Assert.NotNull(UnityEngine.Object.FindObjectOfType(typeof(BasicDialog)));
			Assert.Equal(syncs + 1, Server.Received.Count(r => r.type == ReqRepType.RT_REQ_SYNC_PROFILE));
		}
		finally
		{
			game.remoteVersionInfo = null;
		}
		UnityEngine.Object.Destroy(((Component)UnityEngine.Object.FindObjectOfType(typeof(BasicDialog))).gameObject);
		Application.LoadLevel("Login");
		fixture.WaitForHomeWorld();
	}

	// No input for the configured time sends the player to the login with the inactivity error.
	[Fact]
	public void InactivityLeavesTheSessionWithTheInactivityError()
	{
		// The game's own detector, added by AppInitializer, counts the config's time
		// (userInactivityReloadSecs, 60 s) from the start or the last input; nothing here gives input.
		Assert.Same(InactivityDetectionComponent.Current, fixture.Game.AppInitializer.GetComponent<InactivityDetectionComponent>());
		InactivityDetectionComponent.CanGoInactive = true;
		try
		{
			Assert.True(fixture.RunUntil(() => GameManager.lastErrorCode != null, 40000), "no inactivity was detected");
		}
		finally
		{
			InactivityDetectionComponent.CanGoInactive = false;
		}
		Assert.Equal((int)ErrorCode.INACTIVITY, GameManager.lastErrorCode.code);
		Assert.False(GameManager.lastErrorMajor);
		Assert.Contains(JBLogger.Lines, l => l.Contains("User inactive for at least"));
		BasicDialog dialog = WaitForDialog();
		Assert.Equal(Lang.GetString("ErrorCode_INACTIVITY"), dialog.TextLabel.text);
		GameFixture.Tap(dialog.OkButton);
		fixture.WaitForHomeWorld();
	}

	DevLogin LogoutToTheDevLogin()
	{
		// The console an admin's login started: its Logout leaves for the dev login.
		Assert.True(JBConsole.Run("Logout"));
		return WaitForDevLogin();
	}

	DevLogin WaitForDevLogin()
	{
		DevLogin dev = null;
		Assert.True(fixture.RunUntil(() => (dev = UnityEngine.Object.FindObjectOfType(typeof(DevLogin)) as DevLogin) != null), "no dev login was shown");
		fixture.RunFrames(2);
		return dev;
	}

	// The debug Logout opens the dev login. A login on a host with no server is answered by
	// the failure dialog, whose OK comes back to it; the username login on the server's host reaches
	// the home world. Its normal login goes back to the device's own account.
	[Fact]
	public void TheDevLoginsUsernameLoginReachesTheHomeWorldOnTheHostTyped()
	{
		string clide = fixture.Game.clide, cinta = UniqueDevice.GetCinta();
		fixture.LoginAsAdmin();
		DevLogin dev = LogoutToTheDevLogin();
		Assert.Equal("127.0.0.1", dev.HostInput.text);
		dev.HostInput.text = "nohost.invalid";
		GameFixture.Tap(dev.LoginButton);
		BasicDialog failed = WaitForDialog(6000);
		Assert.Equal(Lang.GetString("ErrorCode_NETWORK_ERROR"), failed.TextLabel.text);
		GameFixture.Tap(failed.OkButton);
		dev = WaitForDevLogin();
		dev.HostInput.text = "127.0.0.1";
		dev.UsernameInput.text = "boot-tester";
		GameFixture.Tap(dev.LoginButton);
		fixture.WaitForHomeWorld();
		ReqLogin login = LastReceived(ReqRepType.RECV_REPT_TYPE_USERSVC_LGN).reqLogin;
		Assert.Equal(new object[] { "boot-tester", LookupKeyType.LKP_EMAIL, cinta, true }, new object[] { login.key, login.type, login.cinta, login.createIfNotExist });
		Assert.NotEqual(clide, fixture.Game.clide);
		Assert.Equal(fixture.Game.clide, Run(new GetIdByUsernameCommand("boot-tester")).respGetIdentity.uid.clide);
		Assert.Equal("127.0.0.1", fixture.Game.envConfig.socket.host);

		UniqueDevice.SetCinta(cinta);
		GameFixture.Tap(LogoutToTheDevLogin().NormalLoginButton);
		fixture.WaitForHomeWorld();
		fixture.LoginAsPlayer();
	}

	// A device whose cinta leads to another account than its id is offered both villages at
	// the login, and the one picked plays.
	[Fact]
	public void AConflictingLoginOffersBothVillagesAndThePickedOnePlays()
	{
		string clide = fixture.Game.clide, cinta = UniqueDevice.GetCinta(), username = fixture.Game.profile.username, line;
		// The other account's cinta, as a login to it (the dev login's) leaves it on the device.
		UniqueDevice.SetCinta(Server.Handle(null, new BaseReq { type = ReqRepType.LOGGED_IN_REQ_REP, reqAllInOneLogin = new ReqAllInOneLogin { deviceId = "boot-other-device", loginBy = LoginBy.LOGGED_IN } }, out line).respAllInOneLogin.cinta);
		int logins = Server.Received.Count(r => r.type == ReqRepType.LOGGED_IN_REQ_REP);
		fixture.Game.GotoLogin();
		VillageSelectionPanel villages = null;
		Assert.True(fixture.RunUntil(() => (villages = UnityEngine.Object.FindObjectOfType(typeof(VillageSelectionPanel)) as VillageSelectionPanel) != null), "no village choice was shown");
		SimpleButtonSymbol[] options = villages.GetComponentsInChildren<SimpleButtonSymbol>();
		Assert.Equal(2, options.Length);
		GameFixture.Tap(options.Single(o => o.Label.text.StartsWith(username + ",")));
		fixture.RunFrames(1);
		Assert.True(!villages, "the village choice stayed after the pick");
		fixture.WaitForHomeWorld();
		Assert.Equal(new[] { clide, cinta }, new[] { fixture.Game.profile.clide, UniqueDevice.GetCinta() });
		Assert.Equal(logins + 2, Server.Received.Count(r => r.type == ReqRepType.LOGGED_IN_REQ_REP));
		ReqAllInOneLogin retry = LastReceived(ReqRepType.LOGGED_IN_REQ_REP).reqAllInOneLogin;
		Assert.NotEqual(LoginBy.FIRST_BACK, retry.loginBy);
		Assert.Equal(UniqueDevice.Id, retry.deviceId);
	}

	// Nobody can sign in to Google Play here; its command still reaches the server.
	[Fact]
	public void GooglePlaySignInFailsHereAndItsLoginCommandSendsTheGooglePlayKey()
	{
		var strategy = new GooglePlayLoginStrategy();
		bool? signedIn = null;
		strategy.StartPromptedLogin(() => signedIn = true, () => signedIn = false);
		Assert.False(signedIn);

		BaseResp answer = Run(new GooglePlayLoginCommand("gp-boot", UniqueDevice.GetCinta(), false, "model", "device", "os", "GP Name"));
		ReqLogin login = LastReceived(ReqRepType.RECV_REPT_TYPE_USERSVC_LGN).reqLogin;
		Assert.Equal(LookupKeyType.LKP_GOOGLE_PLAY, login.type);
		Assert.Equal("GP Name", login.name);
		Assert.False(login.createIfNotExist);
		Assert.Equal(fixture.Game.clide, answer.respLogin.clide);
	}

	// Game Center is never enabled; its command sends the Game Center key and name.
	[Fact]
	public void TheGameCenterLoginCommandSendsTheGameCenterKeyAndLogsIn()
	{
		BaseResp answer = Run(new GameCenterLoginCommand("gc-boot", UniqueDevice.GetCinta(), "model", "device", "os", "GC Name"));
		ReqLogin login = LastReceived(ReqRepType.RECV_REPT_TYPE_USERSVC_LGN).reqLogin;
		Assert.Equal(LookupKeyType.LKP_GAMECENTER, login.type);
		Assert.Equal("gc-boot", login.key);
		Assert.Equal("GC Name", login.name);
		Assert.Equal(fixture.Game.clide, answer.respLogin.clide);
	}

	// A base under attack is not loaded; the wait is shown and OK tries again.
	[Fact]
	public void AnUnderAttackSyncShowsTheWaitAndOkLogsInAgain()
	{
		Constants.CommsTestUnderAttack = true;
		try
		{
			fixture.Game.GotoLogin();
			BasicDialog wait = WaitForDialog();
			Assert.False(wait.CancelButton.gameObject.activeSelf); // the login can only be tried again
			GameFixture.Tap(wait.OkButton);
		}
		finally
		{
			Constants.CommsTestUnderAttack = false;
		}
		Assert.Contains(JBLogger.Lines, l => l.Contains("Under attack: Your village is under attack! Try again in"));
		Assert.Null(GameManager.lastErrorCode);
		fixture.WaitForHomeWorld();
	}

	[Fact]
	public void AnAttachedGooglePlayIdIsSentAndFoundAgain()
	{
		string clide = fixture.Game.clide;
		Assert.Equal(ReqRepStatus.OK, Run(new AttachGooglePlayCommand("gp-attach-boot", null, UniqueDevice.GetCinta(), "GP Name")).status);
		Assert.Equal("gp-attach-boot", LastReceived(ReqRepType.ATTACH_GOOGLEPLAY_REQ_REP).reqAttachGooglePlay.googlePlayUserId);
		Assert.Equal(clide, Run(new GetIdByGooglePlayCommand("gp-attach-boot")).respGetIdentity.uid.clide);
	}

	// A major error leaves the session with its dialog, whose OK logs in again; the back key
	// asks whether to quit, and OK shuts the game down once the pending audits are sent.
	[Fact]
	public void LeavingTheSessionClosesTheConnectionAndTheBackKeyQuits()
	{
		GameManager game = fixture.Game;
		game.RestartDueToError("boot test", true, ErrorCodeDetails.CreateDetails(ErrorCode.DISCONNECT));
		Assert.False(game.LoggedIntoGame());
		Assert.Null(game.AuditChangeManager);
		Assert.True(GameManager.lastErrorMajor);
		Assert.Equal((int)ErrorCode.DISCONNECT, GameManager.lastErrorCode.code);
		BasicDialog lost = WaitForDialog();
		Assert.Equal(Lang.GetString("ErrorCode_DISCONNECT"), lost.TextLabel.text);
		GameFixture.Tap(lost.OkButton);
		fixture.WaitForHomeWorld();
		Assert.Null(GameManager.lastErrorCode);

		ServerAccount account = Server.FindByClide(game.clide);
		int audits = account.audits.Count;
		new ShareLastReplayCommand("bye").execute();
		Input.PressKey(KeyCode.Escape);
		BasicDialog quit = WaitForDialog();
		Assert.Equal(Lang.GetString("QuitGameConfirm"), quit.TextLabel.text);
		GameFixture.Tap(quit.OkButton);
		Assert.False(game.LoggedIntoGame());
		Assert.Contains(account.audits.ToList().Skip(audits), a => a.type == AuditChangeType.AC_SHARE_LAST_BATTLE);
		fixture.StartAgain();
	}
}
