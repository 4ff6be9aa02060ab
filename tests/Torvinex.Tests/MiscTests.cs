/*
 * Runs many game subsystems inside the one game and server that the "Game" collection fixture
 * keeps alive between tests, so each test must hand back global state as it found it: config
 * lists, sound settings, mocked comms, feature flags and admin rights are restored in finally
 * blocks or by a closing call. Helpers reach the server's account records directly (Me,
 * NewPlayer), run a command and step frames until its answer arrives (Answered), and capture
 * console output (CaptureConsole). Most assertions read side effects the game leaves in
 * PlayerPrefs, in the server's list of received requests, in the engine log lines or in the native
 * plugin classes' recorded calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using com.torvinex.commands.debug;
using com.torvinex.panda.proto;
using UnityEngine;
using Xunit;

/// <summary>
/// Facebook, sharing, push and local notifications, achievements, analytics,
/// diagnostics, deep links, sound, language, debug tools, offline comms, panels, entity
/// components and requirement reasons, run inside the game started by GameFixture.
/// </summary>
[Collection("Game")]
public class MiscTests
{
	/// <summary>
	/// The single fixture xUnit shares with every class in the "Game" collection; its server, game
	/// and data folder outlive each test.
	/// </summary>
	readonly GameFixture fixture;

	public MiscTests(GameFixture fixture)
	{
		this.fixture = fixture;
	}

	/// <summary>
	/// Looked up again on each access by the game's current clide, so it follows whichever account
	/// the game is logged in as.
	/// </summary>
	ServerAccount Me { get { return fixture.Server.State.FindByClide(fixture.Game.clide); } }

	// A second player on the server, made as a new device's login makes one.
	ServerAccount NewPlayer(string name)
	{
		string line;
		// The login request goes straight to the server state rather than over the socket; a new
		// random device id on each call makes the server create a new account each time. The log
		// line it returns is ignored.
		BaseResp resp = fixture.Server.State.Handle(null, new BaseReq { type = ReqRepType.LOGGED_IN_REQ_REP,
			reqAllInOneLogin = new ReqAllInOneLogin { deviceId = "device-" + Guid.NewGuid().ToString("N"), name = name } }, out line);
		// The new account is found by the clide in the login answer.
		return fixture.Server.State.FindByClide(resp.respAllInOneLogin.clide);
	}

	T Answered<T>(T cmd) where T : RpcCommand
	{
		cmd.execute();
		// Frames are stepped until the response is set, up to RunUntil's default of 900; the
		// failure message names the command type.
		Assert.True(fixture.RunUntil(() => cmd.response != null), cmd.GetType().Name + " got no answer");
		return cmd;
	}

	static string CaptureConsole(Action action)
	{
		TextWriter old = Console.Out;
		StringWriter writer = new StringWriter();
		Console.SetOut(writer);
		// Console.Out is put back even if the action throws, so later tests do not write into this
		// writer.
		try { action(); } finally { Console.SetOut(old); }
		return writer.ToString();
	}

	[Fact]
	public void FacebookAnswersNotSignedInAndCachedFriendsProgressComesFromTheServer()
	{
		ServerAccount friend = NewPlayer("Friend");
		// The trophy count set here is what the refreshed cache should later show as honour.
		friend.Profile.trophy = 321;
		// The node a friend completed last is where they are seen.
		var completed = new ReqAuditChange();
		// Completing node2 on the server makes node2 the friend's last node, while the cache
		// seeded below still says node1; the refresh should move the friend from node1 to node2.
		completed.auditChanges.Add(new BaseAuditChange { type = AuditChangeType.AUDIT_COMPLETE_NODE, completeNode = new CompleteNodeAuditChange { nodeProgress = new NodeProgressTO { nodeId = "node2", completed = true } } });
		string line;
		fixture.Server.State.Handle(null, new BaseReq { type = ReqRepType.REQ_AUDIT_CHANGE, authenticationTicket = friend.ticket, reqAuditChange = completed }, out line);
		PlayerPrefs.SetString("pref.cachedFriendProfiles", JsonWrapper.Serialize(new CombinedProfileList
		{
			profiles = new List<CombinedProfile> { new CombinedProfile { clide = friend.clide, fbId = "fb-1", fullName = "Friend", lastNode = "node1" } }
		}));
		FacebookHandler handler = FacebookHandler.GetInstance();
		handler.Init();

		// Nobody can sign in to Facebook here: the friends fetch stops at the Graph call.
		int received = fixture.Server.State.Received.Count;
		handler.GetFriendProfiles(null, true);
		Assert.Contains(JBLogger.Lines, l => l.Contains("Failed to get facebook friends") && l.Contains(Facebook.Unity.FB.NotSignedIn));
		Assert.DoesNotContain(fixture.Server.State.Received.Skip(received), r => r.type == ReqRepType.REQ_GET_CLIDES_BY_FACEBOOK);

		// The cached friends' progress is refreshed from the server and saved.
		handler.RefreshFriendProgress();
		// The refresh is answered asynchronously, so frames are stepped until node2 has friends.
		Assert.True(fixture.RunUntil(() => handler.GetFriendsOnNode("node2") != null));
		CombinedProfileList saved = JsonWrapper.Deserialize<CombinedProfileList>(PlayerPrefs.GetString("pref.cachedFriendProfiles"), true);
		// Honour comes from the trophy count of 321 set on the server.
		Assert.Equal(321, saved.profiles.Single().honour);
		Assert.Null(handler.GetFriendsOnNode("node1"));

		// A failed profile fetch with an error handler logs out, which clears the cache.
		string error = null;
		// With no Facebook session the call fails with NotSignedIn; because an error handler is
		// set, the test expects a logout that empties the cache.
		new FbMeCall { OnErrorReceived = e => error = e }.CallAndAttach();
		Assert.Equal(Facebook.Unity.FB.NotSignedIn, error);
		Assert.Equal(string.Empty, PlayerPrefs.GetString("pref.cachedFriendProfiles"));
		Assert.Null(handler.GetFriendsOnNode("node2"));
	}

	[Fact]
	public void ShareOffAndroidOnlyLogsThatItIsAStub()
	{
		// The share stub reports through Console, which is why the output is captured.
		string output = CaptureConsole(() => TorviNexShare.Instance.ShareText("Look at my village"));
		Assert.Contains("TorviNexNativeStub.ShareText(\"Look at my village\") - is a stub and this call has been ignored.", output);
	}

	[Fact]
	public void PushRegistrationFailsWithoutAServiceAndARegisteredTokenReachesTheServer()
	{
		// The home world registered for push once; the stand-in has no push service.
		Assert.Contains(fixture.Game.envConfig.gcmSenderID, Prime31.GoogleCloudMessaging.RegisteredSenderIds);
		// The flag key is "LoggedAnalyticEvent" plus the event name; 1 means the event has been
		// logged once.
		Assert.Equal(1, PlayerPrefs.GetInt("LoggedAnalyticEvent" + Analytics.PUSH_NOTIFICATION_PERMISSIONS));

		// What a successful registration sends.
		new RegisterForPushCommand("device-token-1").execute();
		// Up to 3000 frames, as the audit travels to the server with the next audit batch.
		Assert.True(fixture.RunUntil(() => Me.audits.Any(a => a.type == AuditChangeType.AUDIT_CHANGE_REGISTER_FOR_PUSH), 3000));
		RegisterForPush push = Me.audits.Last(a => a.type == AuditChangeType.AUDIT_CHANGE_REGISTER_FOR_PUSH).registerForPush;
		Assert.Equal("device-token-1", push.deviceToken);
		// The device type is fixed to this value in this build, even off a device.
		Assert.Equal(DeviceType.Apple_Enterprise_Panda_Production, push.deviceType);
	}

	[Fact]
	public void LocalNotificationsAreScheduledFromTheConfigByTheFrameLoopAndRescheduledAfresh()
	{
		List<NotificationTemplate> templates = fixture.Game.gameConfig.gameConfigTo.notifications;
		// Three templates: one complete, one with only a title, one with an unknown schedule
		// event; only the complete one is expected to be scheduled.
		NotificationTemplate active = new NotificationTemplate { id = "test_active", scheduleEvent = "active", scheduleOffset = "02:00:00",
			titleId = "Notif_return_title", textId = "Notif_return_text", subtitleId = "Notif_return_title", actionId = "DialogOKButton" };
		NotificationTemplate untexted = new NotificationTemplate { id = "test_untexted", scheduleEvent = "active", scheduleOffset = "01:00:00", titleId = "Notif_return_title" };
		NotificationTemplate unknown = new NotificationTemplate { id = "test_unknown", scheduleEvent = "no such event", scheduleOffset = "01:00:00" };
		templates.AddRange(new[] { active, untexted, unknown });
		try
		{
			Notifications.InitConfig(fixture.Game.gameConfig);
			// The unknown event is reported when the config is read, not at scheduling time.
			Assert.Contains(JBLogger.Lines, l => l.Contains("Failed to created notification of no such event"));
			// The frame loop reschedules once the notifications are invalidated.
			Notifications.Invalidate();
			fixture.RunFrames(1);
			// Filtering on "test_" ignores notifications the game's own config scheduled.
			var scheduled = Prime31.EtceteraAndroid.ScheduledNotifications.Values.Where(n => n.extraData.Contains("test_")).ToList();
			Prime31.EtceteraAndroid.Notification first = Assert.Single(scheduled);
			Assert.Contains("\"notification\":\"test_active\"", first.extraData);
			// The offset "02:00:00" is 2 × 3600 = 7200 seconds from now.
			Assert.Equal(7200, first.secondsFromNow);
			Assert.Equal(Lang.GetString("Notif_return_title"), first.title);
			Assert.Equal(Lang.GetString("Notif_return_text"), first.text);
			// The scheduled id is recorded in a comma-separated PlayerPrefs list, which is what
			// lets a later reschedule cancel it.
			Assert.Contains(first.id.ToString(), PlayerPrefs.GetString("ScheduledNotifications").Split(','));

			// Rescheduling cancels every earlier notification and schedules it again.
			Notifications.Invalidate();
			fixture.RunFrames(1);
			// After the second invalidate the old id is gone and exactly one test_active
			// notification exists under a new id.
			Assert.False(Prime31.EtceteraAndroid.ScheduledNotifications.ContainsKey(first.id));
			Assert.Single(Prime31.EtceteraAndroid.ScheduledNotifications.Values, n => n.extraData.Contains("test_active"));
		}
		finally
		{
			// Removing the test templates and reading the config again leaves later tests with
			// only the config's own notifications.
			templates.RemoveAll(t => t.id.StartsWith("test_"));
			Notifications.InitConfig(fixture.Game.gameConfig);
		}
	}

	[Fact]
	public void AchievementProgressAccumulatesAndIsSaved()
	{
		// ach_castle2: "upgradeBuilding" with parameter "castle", quantity 2, not cumulative.
		Achievements.TrackEvent("UpgradeBuilding", "tower");
		// The parameter "tower" does not match "castle", so no progress for ach_castle2 is saved;
		// the pref may not exist yet at all.
		Assert.True(string.IsNullOrEmpty(PlayerPrefs.GetString("pref.achievements")) || !PlayerPrefs.GetString("pref.achievements").Contains("ach_castle2"));
		// Event name and parameter match regardless of case here: "UpgradeBuilding" with "CASTLE"
		// counts toward the achievement.
		Achievements.TrackEvent("UpgradeBuilding", "CASTLE");
		Newtonsoft.Json.Linq.JToken saved = Newtonsoft.Json.Linq.JObject.Parse(PlayerPrefs.GetString("pref.achievements"))["progress"].Single();
		Assert.Equal("ach_castle2", (string)saved["achievementId"]);
		// One of a quantity of 2 gives 1 / 2 = 50.0 percent, compared to two decimals.
		Assert.Equal(50.0, (double)saved["percentComplete"], 2);
		Assert.False((bool)saved["completed"]);
		// The third argument carries an amount of 2, which is expected to be enough to complete
		// the achievement.
		Achievements.TrackEvent("upgradebuilding", "castle", 2);
		saved = Newtonsoft.Json.Linq.JObject.Parse(PlayerPrefs.GetString("pref.achievements"))["progress"].Single();
		Assert.True((bool)saved["completed"]);
	}

	[Fact]
	public void AnalyticsEventsReachSwrveWithStandardParametersAndFirstTimeOnlyOnce()
	{
		SwrveComponent swrve = (SwrveComponent)UnityEngine.Object.FindObjectOfType(typeof(SwrveComponent));
		Assert.NotNull(swrve);
		Assert.True(Analytics.IsStarted);
		// Queued and sent events are both searched, so the check does not depend on when Swrve
		// flushes; the trailing space keeps "MiscTestOnce" from matching a longer name.
		Func<string, List<string>> events = name => swrve.QueuedEvents.Concat(swrve.SentEvents).Where(e => e.StartsWith("event " + name + " ")).ToList();

		Analytics.TrackEvent("MiscTestEvent", new Dictionary<string, object> { { "k", "v" } });
		// The true argument marks a first-time-only event, so the second identical call below
		// should add nothing.
		Analytics.TrackEvent("MiscTestOnce", true);
		Analytics.TrackEvent("MiscTestOnce", true);
		Assert.True(fixture.RunUntil(() => events("MiscTestEvent").Count > 0 && events("MiscTestOnce").Count > 0));
		// Extra frames give a duplicate the chance to appear before Single checks there is none.
		fixture.RunFrames(10);
		string sent = events("MiscTestEvent").Single();
		Assert.Contains("\"k\":\"v\"", sent);
		// Every event is expected to carry the town hall level, taken from the profile's command
		// centre level.
		Assert.Contains("\"" + Analytics.TOWN_HALL_LEVEL_PARAM + "\":\"" + fixture.Game.profile.GetCommandCenterLevel() + "\"", sent);
		Assert.Single(events("MiscTestOnce"));
		Assert.Equal(1, PlayerPrefs.GetInt("LoggedAnalyticEventMiscTestEvent"));

		// The install referrer arrives as a native message "k=v&k2=v2".
		GameObject manager = GameObject.Find("AnalyticsLoggerManager");
		// RequireReceiver makes SendMessage report an error if no component handles
		// RegisterReferrer.
		manager.SendMessage("RegisterReferrer", "utm_source=misc&utm_medium=test", SendMessageOptions.RequireReceiver);
		// A referrer with no key=value pairs should be logged as a failure rather than thrown.
		manager.SendMessage("RegisterReferrer", "broken", SendMessageOptions.RequireReceiver);
		Assert.True(fixture.RunUntil(() => events(Analytics.REFERRER_USER_PROP).Count > 0));
		// Only the well-formed referrer produces a user property event.
		Assert.Contains("\"utm_source\":\"misc\"", events(Analytics.REFERRER_USER_PROP).Single());
		Assert.Contains(JBLogger.Lines, l => l.Contains("Failed to register referrer"));
	}

	[Fact]
	public void MetricsGoAsGraphiteLinesOverUdp()
	{
		// Port 0 lets the system pick a free port; the reporter is pointed at it below.
		using (UdpClient listener = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
		{
			PerformanceLogReporter reporter = new PerformanceLogReporter();
			reporter.ServerIPAddress = "127.0.0.1";
			reporter.port = ((IPEndPoint)listener.Client.LocalEndPoint).Port;
			reporter.ReportMetric("AvgFPS", 58.321f);
			reporter.Send();
			// A five-second timeout makes Receive throw instead of hanging if no datagram arrives.
			listener.Client.ReceiveTimeout = 5000;
			IPEndPoint from = null;
			string line = Encoding.ASCII.GetString(listener.Receive(ref from));
			string[] parts = line.TrimEnd('\n').Split(' ');
			Assert.EndsWith("\n", line);
			// The metric name carries the "ClientPerformanceFromEditor." prefix in this run.
			Assert.Equal("ClientPerformanceFromEditor.AvgFPS", parts[0]);
			// 58.321 is sent rounded to two decimals, "58.32".
			Assert.Equal("58.32", parts[1]);
			// The third field is a Unix time in seconds and must lie between 60 seconds ago and
			// one second ahead.
			Assert.InRange(long.Parse(parts[2]), DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 60, DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 1);
		}
	}

	// A download nobody answers ends in an error after its timeout.
	[Fact]
	public void ADownloadNobodyAnswersEndsInAnErrorAfterItsTimeout()
	{
		// The listener accepts connections but never answers, so the download can end only through
		// its timeout.
		TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
		silent.Start();
		try
		{
			TimeoutWWW slow = new TimeoutWWW("http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port + "/slow", 300);
			Assert.True(fixture.RunUntil(() => slow.isDone));
			Assert.Equal(TimeoutWWW.DownloadStatus.Error, slow.Status);
		}
		finally
		{
			// Stopped in finally so the port is freed even when an assertion fails.
			silent.Stop();
		}
	}

	[Fact]
	public void DeepLinkQueriesAreParsedAndUnescaped()
	{
		DeepLinkingParser parser = new DeepLinkingParser();
		// %3D and %26 unescape to '=' and '&'; the second "macro" is not kept, "broken" has no
		// '=', and "a=b=c" has two, so only macro and other remain.
		Dictionary<string, string> parsed = parser.ParseUrl("torvinex://open?macro=x%3Dy%26z&macro=second&broken&a=b=c&other=1");
		Assert.Equal("x=y&z", parsed["macro"]);
		Assert.Equal("1", parsed["other"]);
		Assert.Equal(2, parsed.Count);
		// Text that is not a URI, and null, give an empty dictionary rather than an exception.
		Assert.Empty(parser.ParseUrl("not a uri"));
		Assert.Empty(parser.ParseUrl(null));
		// Off Android the launch intent cannot be read.
		Assert.Null(DeepLinkingAndroid.GetInstance().GetDeepLink());
	}

	[Fact]
	public void SoundSettingsPersistAndMutedSfxPostsNothing()
	{
		// The current settings are kept so the finally block can restore them for later tests.
		bool music = SoundEngine.MusicEnabled, sfx = SoundEngine.SfxEnabled;
		try
		{
			SoundEngine.ApplySettings(new ProfileSettingsTO { music = false, sfx = false });
			// The default of 1 proves that 0 was actually written.
			Assert.Equal(0, PlayerPrefs.GetInt("pref.music", 1));
			Assert.Equal(0, PlayerPrefs.GetInt("pref.sfx", 1));
			int posted = Fabric.EventManager.Instance.PostedEvents.Count;
			SoundEngine.PostEvent("ui_click_misc");
			// With sound effects off, PostEvent reaches Fabric with nothing.
			Assert.Equal(posted, Fabric.EventManager.Instance.PostedEvents.Count);

			SoundEngine.SfxEnabled = true;
			// Setting the property writes the preference at once.
			Assert.Equal(1, PlayerPrefs.GetInt("pref.sfx", 0));
			// With logging on, each posted event name is also written to the console.
			SoundEngine.LogPostEvents = true;
			string output = CaptureConsole(() => SoundEngine.PostEvent("ui_click_misc"));
			Assert.Equal("ui_click_misc", Fabric.EventManager.Instance.PostedEvents.Last());
			Assert.Contains("ui_click_misc", output);
		}
		finally
		{
			SoundEngine.LogPostEvents = false;
			SoundEngine.MusicEnabled = music;
			SoundEngine.SfxEnabled = sfx;
		}
	}

	[Fact]
	public void SetLanguageAsksTheServerAndKeepsTheLocaleOnDisk()
	{
		// Answered steps frames until the server's reply arrives.
		SetLanguageCommand cmd = Answered(new SetLanguageCommand("en"));
		Assert.Equal(ReqRepStatus.OK, cmd.response.status);
		// The last set-locale request the server received carries the chosen key.
		Assert.Equal("en", fixture.Server.State.Received.Last(r => r.type == ReqRepType.RT_REQ_SET_LOCALE).reqSetLocaleConfig.localeKey);
		Assert.True(File.Exists(SetLanguageCommand.GetSavedFilePath("en")));
		LocaleTO loaded = SetLanguageCommand.LoadLocaleByKey("en");
		Assert.Equal("en", loaded.localeKey);
		// The locale read back from disk has the version of the one just loaded.
		Assert.Equal(cmd.LoadedLocale.version, loaded.version);

		// An unknown locale is refused and nothing is saved.
		SetLanguageCommand bad = Answered(new SetLanguageCommand("xx"));
		Assert.NotEqual(ReqRepStatus.OK, bad.response.status);
		// No file is written for a refused key, so loading it gives null.
		Assert.Null(SetLanguageCommand.LoadLocaleByKey("xx"));

		// The chosen language comes back at the next login, also to a client on another one.
		Lang.SoftSetLanguageKey("xx");
		fixture.Game.GotoLogin();
		fixture.WaitForHomeWorld();
		Assert.Equal("en", Lang.GetSelectedLocaleKey());
	}

	[Fact]
	public void DebugConsoleMenusRunByPath()
	{
		// An admin's login starts the console, which holds the debug menus.
		fixture.LoginAsAdmin();
		// The current setting decides which value the first toggle must write.
		bool battleLog = BattleDebug.DebugBattleLog;
		Assert.True(JBConsole.Run("debug/BattleLogging"));
		// The default of -1 proves a value was written; it is the inverse of the old setting, 0 or
		// 1.
		Assert.Equal(battleLog ? 0 : 1, PlayerPrefs.GetInt("Prefs.Debug.DebugBattleLog", -1));
		// The second run toggles it back, so later tests see the original setting.
		JBConsole.Run("debug/BattleLogging");
		Assert.Equal(battleLog, BattleDebug.DebugBattleLog);
		fixture.LoginAsPlayer();
	}

	[Fact]
	public void DebugServerCommandsCloakAttackAndDeleteAnotherPlayer()
	{
		ServerAccount other = NewPlayer("Target");
		// Server time is in milliseconds, so the cloak lasts 3,600,000 ms, one hour.
		long expiry = fixture.Server.State.Now() + 3600000;
		Assert.Equal(ReqRepStatus.OK, Answered(new DebugAddCloakCommand(other.clide, fixture.Game.clide, expiry)).response.status);
		Answered(new DebugRemoveCloakCommand(other.clide));

		// Attacking drops the player's own shield first.
		DebugAttackPlayerCommand attack = Answered(new DebugAttackPlayerCommand(other.clide));
		Assert.True(fixture.Game.profile.GetShieldRemaining() <= TimeSpan.Zero);
		// The attack's answer holds the target's player state as the rival.
		Assert.Equal(other.clide, attack.response.respDebugAttackPlayer.playerRival.playerState.profile.clide);

		Assert.Equal(ReqRepStatus.OK, Answered(new DebugDeletePlayerCommand(other.clide)).response.status);
		// After deletion the server has no account under that clide.
		Assert.Null(fixture.Server.State.FindByClide(other.clide));
	}

	[Fact]
	public void FakeVillagesArePostedToTheDevServerGiven()
	{
		HttpListener http = new HttpListener();
		// Fixed ports, as the code under test addresses ports 8020 and 8024 on the host it is
		// given.
		http.Prefixes.Add("http://127.0.0.1:8020/");
		http.Prefixes.Add("http://127.0.0.1:8024/");
		http.Start();
		List<string> requests = new List<string>();
		AsyncCallback serve = null;
		serve = r =>
		{
			HttpListenerContext c;
			// EndGetContext throws once the listener is closed; returning then ends the chain of
			// callbacks.
			try { c = http.EndGetContext(r); } catch (Exception) { return; }
			c.Request.InputStream.CopyTo(Stream.Null);
			// Recorded as "METHOD portpath"; the lock is needed as this runs on a listener thread
			// while the test reads the list.
			lock (requests) requests.Add(c.Request.HttpMethod + " " + c.Request.Url.Port + c.Request.Url.PathAndQuery);
			byte[] answer = Encoding.UTF8.GetBytes("{\"clide\":\"fake-clide-1\"}");
			c.Response.OutputStream.Write(answer, 0, answer.Length);
			c.Response.Close();
			// Each request re-arms the listener for the next one.
			http.BeginGetContext(serve, null);
		};
		http.BeginGetContext(serve, null);
		try
		{
			// These types are reached by name through reflection on the game's assembly.
			Type type = typeof(GameManager).Assembly.GetType("CreateFakeVillage");
			object create = Activator.CreateInstance(type, "127.0.0.1", new WorldTO(), "FakeOne", 250, "FakeClan");
			bool finished = false;
			Action done = () => finished = true;
			// A delegate of the event's own type is built from the lambda's target and method,
			// since the lambda's type does not match it.
			type.GetEvent("OnFinished").AddEventHandler(create, Delegate.CreateDelegate(type.GetEvent("OnFinished").EventHandlerType, done.Target, done.Method));
			type.GetMethod("execute", Type.EmptyTypes).Invoke(create, null);
			Assert.True(fixture.RunUntil(() => finished));
			Assert.Equal("POST 8020/v1/useridentity/getorcreate/username", requests[0]);
			// The second request uses the clide the first answer returned, and the name arrives
			// lowercased as "fakeone".
			Assert.Equal("POST 8024/v1/fakeplayer?clide=fake-clide-1&username=fakeone&trophies=250&clanname=FakeClan", requests[1]);

			Type delete = typeof(GameManager).Assembly.GetType("DeleteAllFakeVillages");
			delete.GetMethod("execute").Invoke(Activator.CreateInstance(delete, "127.0.0.1"), null);
			// Locked, as the list is still being filled from the listener thread.
			Assert.True(fixture.RunUntil(() => { lock (requests) return requests.Count == 3; }));
			Assert.StartsWith("GET 8024/v1/fakeplayer/delete", requests[2]);
		}
		finally
		{
			// Closing ends the callback chain; any pending EndGetContext throws and is swallowed.
			http.Close();
		}
	}

	[Fact]
	public void MockedCommsAnswerOfflineAndStateSavesAndLoads()
	{
		GameManager game = fixture.Game;
		int received = fixture.Server.State.Received.Count;
		try
		{
			// With mocked comms the game answers commands itself instead of sending them.
			game.mockedComms = true;
			SetLanguageCommand cmd = new SetLanguageCommand("mockland");
			cmd.execute();
			// The offline answer names the locale "Offline " plus its key, and it is saved to disk
			// like a real one.
			Assert.Equal("Offline mockland", cmd.LoadedLocale.name);
			Assert.Equal("Offline mockland", SetLanguageCommand.LoadLocaleByKey("mockland").name);
			// A command with no offline answer reports an error at once; audits are not sent.
			string error = null;
			// A command with no offline answer calls onError at once.
			new GetFriendsCommand(new List<string> { game.clide }) { onError = r => error = r.errorMessage }.execute();
			Assert.Contains("no offline answer", error);
			Assert.True(FeatureEnabledRequirment.IsAvailable(Features.CLANS));
			// Nothing reached the server while comms were mocked.
			Assert.Equal(received, fixture.Server.State.Received.Count);
		}
		finally
		{
			// Restored in finally so later tests talk to the server again.
			game.mockedComms = false;
		}

		// The village editor swaps the player's world for the edited village; the state saved
		// before brings the player's own village back.
		game.SaveStateToDisk("misc");
		// The suffix "misc" becomes part of the file name, save_statemisc.dat.
		Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, "save_statemisc.dat")));
		int buildings = game.profile.world.tilemap.GetAllEntities().Count;
		string name = game.profile.username;
		WorldTO edited = new WorldTO();
		// The edited village holds exactly one building, which the single-entity check below
		// relies on.
		edited.buildings.Add(new BuildingTO { id = 1, refID = "castle1", x = 18, y = 18 });
		game.StartVillageEditor(new Village(new VillageTO { name = "EditedVillage", world = edited }));
		// WaitForHomeWorld cannot be used here, as the editor runs its world in Canvas mode, not
		// Normal.
		Assert.True(fixture.RunUntil(() => Application.loadedLevelName == "TileWorld" && UnityEngine.Object.FindObjectOfType(typeof(GameRunner)) != null));
		Assert.Equal("EditedVillage", PlayerPrefs.GetString("pref.villageEditorVillage"));
		Assert.Equal(TileWorldMode.Canvas, game.activeWorld.mode);
		Assert.Equal("EditedVillage", game.profile.username);
		Assert.Single(game.profile.world.tilemap.GetAllEntities());
		game.LoadStateFromDisk("misc");
		// Loading the saved state goes back to the home world, where the player's name and
		// building count must match the values kept before editing.
		fixture.WaitForHomeWorld();
		Assert.Equal(name, game.profile.username);
		Assert.Equal(buildings, game.profile.world.tilemap.GetAllEntities().Count);
	}

	[Fact]
	public void ProfilePanelLoadsAnotherPlayersProfile()
	{
		ServerAccount other = NewPlayer("Visited");
		ProfilePanelWithLoad.Show(other.clide);
		// The panel is expected to ask the server for that clide's profile.
		Assert.True(fixture.RunUntil(() => fixture.Server.State.Received.Any(r => r.type == ReqRepType.REQ_GET_PROFILE && r.reqGetProfile.clide == other.clide)));
		ProfilePanelWithLoad panel = (ProfilePanelWithLoad)UnityEngine.Object.FindObjectOfType(typeof(ProfilePanelWithLoad));
		// The name label fills in once the answer arrives, a few frames later.
		Assert.True(fixture.RunUntil(() => panel.PlayerName != null && panel.PlayerName.text.Contains("Visited")));
		// The close button sends Close to the panel.
		panel.gameObject.SendMessage("Close", SendMessageOptions.RequireReceiver);
		fixture.RunFrames(1);
		// One frame after Close the panel object no longer exists.
		Assert.Null(UnityEngine.Object.FindObjectOfType(typeof(ProfilePanelWithLoad)));
	}

	// The two-year name colour needs its feature flag and more than 730 days.
	[Fact]
	public void TheTwoYearNameColourNeedsItsFeatureFlagAndTwoYears()
	{
		ServerAccount other = NewPlayer("Veteran");
		// 800 days in milliseconds: 800 × 24 × 3600 × 1000 = 69,120,000,000, more than 730 days.
		other.Profile.createdTime = fixture.Server.State.Now() - 800L * 24 * 3600 * 1000;
		UserProfile profile = new UserProfile();
		profile.PopulateFromTransferObject(other.state, true);
		// Without the feature flag the name comes back plain even after 800 days.
		Assert.Equal("Veteran", PlayerAniversaryUtils.GetUserNameWithAniversaryColours(profile));
		List<string> enabled = fixture.Game.gameConfig.globalSettings.featuresEnabled;
		// The flag is added to the live config list and removed in finally, so no other test sees
		// it.
		enabled.Add("TwoYearAniversaryNameColour");
		try
		{
			Assert.Equal("[FFBA00]Veteran[-]", PlayerAniversaryUtils.GetUserNameWithAniversaryColours(profile));
			other.Profile.createdTime = fixture.Server.State.Now() - 700L * 24 * 3600 * 1000;
			// 700 days is under 730, and the profile must be filled again to see the new creation
			// time.
			profile.PopulateFromTransferObject(other.state, true);
			Assert.Equal("Veteran", PlayerAniversaryUtils.GetUserNameWithAniversaryColours(profile));
		}
		finally
		{
			enabled.Remove("TwoYearAniversaryNameColour");
		}
	}

	[Fact]
	public void TabPanelShowsOnlyTheSelectedTab()
	{
		GameObject root = new GameObject("MiscTabs");
		TabPanel tabs = root.AddComponent<TabPanel>();
		// Kept disabled while its arrays are filled, so its frame callbacks only see the finished
		// setup.
		tabs.enabled = false;
		tabs.tabButtons = new SimpleButtonSymbol[2];
		tabs.tabPanels = new GameObject[2];
		for (int i = 0; i < 2; i++)
		{
			GameObject tab = new GameObject("tab" + i);
			tab.transform.parent = root.transform;
			tabs.tabButtons[i] = tab.AddComponent<SimpleButtonSymbol>();
			GameObject button = new GameObject("button" + i);
			button.transform.parent = tab.transform;
			tabs.tabButtons[i].Button = button.AddComponent<UIButton>();
			UIImageButtonWithDisable image = button.AddComponent<UIImageButtonWithDisable>();
			image.target = button.AddComponent<UISprite>();
			image.normalSprite = "tab_normal";
			image.pressedSprite = "tab_pressed";
			tabs.tabPanels[i] = new GameObject("panel" + i);
		}
		// Tab 1 is chosen before the panel is enabled, so its first frames show that tab.
		tabs.selectedTabIndex = 1;
		tabs.enabled = true;
		fixture.RunFrames(2);
		Assert.False(tabs.tabPanels[0].activeSelf);
		Assert.True(tabs.tabPanels[1].activeSelf);
		// Tabs are found by their button object's name, "tab0"; the switch shows at once, without
		// stepping frames.
		tabs.GoToTabByName("tab0");
		Assert.True(tabs.tabPanels[0].activeSelf);
		Assert.False(tabs.tabPanels[1].activeSelf);
		// Destroyed so the test objects do not stay in the scene for later tests.
		UnityEngine.Object.Destroy(root);
	}

	[Fact]
	public void AnUnmetRequirementShowsItsReasonAndItsButtonCancelsTheOperation()
	{
		// Facebook needs a session, which the stand-in never has.
		bool shown = false, cancelled = false, succeeded = false;
		// The callbacks are, in order: cancel, success, and dialog shown; the second argument is
		// null.
		RequirementNotMetDialog.TryOperation(() => RequirementChecker.CanInteractWithFacebook(), null, () => cancelled = true, () => succeeded = true, () => shown = true);
		RequirementNotMetDialog dialog = (RequirementNotMetDialog)UnityEngine.Object.FindObjectOfType(typeof(RequirementNotMetDialog));
		Assert.True(shown);
		Assert.Equal(Lang.GetString("NoFacebookTitle"), dialog.TitleLabel.text);
		// The first button is expected to cancel, running the cancel callback and not the success
		// one.
		GameFixture.Tap(dialog.Buttons[0]);
		Assert.True(cancelled && !succeeded);
	}

	// A feature the server lists under maintenance is unavailable from its next reply on.
	[Fact]
	public void AFeatureUnderMaintenanceIsUnavailableFromTheServersNextReply()
	{
		// The server sends its maintenance list with its replies, so the change takes effect only
		// after the next one.
		fixture.Server.State.FeaturesUnderMaintenance.Add("LEADERBOARD");
		try
		{
			// Any answered command carries the list; a friends request with no clides is enough.
			Answered(new GetFriendsCommand(new List<string>()));
			Assert.False(FeatureEnabledRequirment.IsAvailable(Features.LEADERBOARD));
			Assert.True(FeatureEnabledRequirment.IsAvailable(Features.CLANS));
		}
		finally
		{
			fixture.Server.State.FeaturesUnderMaintenance.Clear();
		}
		// After the list is cleared, one more reply makes the feature available again.
		Answered(new GetFriendsCommand(new List<string>()));
		Assert.True(FeatureEnabledRequirment.IsAvailable(Features.LEADERBOARD));
	}

	[Fact]
	public void AVillagerWalksToTheBallThenJoinsTheCongaAtCongaSpeed()
	{
		// The villager the game placed in the home village, moved to open ground for the ball.
		TileMap map = fixture.Game.activeWorld.tilemap;
		// The villager is found by its template id among the home village's entities.
		TileEntity villager = map.GetAllEntities().First(e => e.template.id == Constants.VILLAGER_ID);
		CanvasUnitEntityComponent unit = villager.FindComponentType<CanvasUnitEntityComponent>();
		// Moved to a free tile near (5, 5) so the ball two tiles away lies on open ground.
		villager.SetTilePosition(map.FindFreeTileNear(new TilePosition(5, 5)), false);

		// Football: walk at the template's speed to the ball, then stand facing the goal.
		Vector2 ball = villager.GetFullTilePosition() + new Vector2(2f, 0f);
		unit.SetFootballState(TileEntityStateType.TileEntityState_Idle);
		unit.SetFootballTarget(ball);
		unit.SetFootballFacing(ball + new Vector2(0f, 5f));
		unit.SetPlayingFootball(true);
		Assert.True(fixture.RunUntil(() => villager.State == TileEntityStateType.TileEntityState_Walking));
		// The ball lies straight along x, so the whole walking speed shows in velocity.x.
		Assert.Equal(villager.template.moveTilePerSec, villager.velocity.x, 3);
		Assert.True(fixture.RunUntil(() => villager.State != TileEntityStateType.TileEntityState_Walking));
		// Arrived within √0.1 ≈ 0.32 tiles of the ball.
		Assert.True((ball - villager.GetFullTilePosition()).sqrMagnitude <= 0.1f);
		// Standing still, the leftover velocity points toward the facing target, which lies toward
		// positive y.
		Assert.True(villager.velocity.magnitude < 0.01f && villager.velocity.y > 0f);

		// Conga without a route: the slot runs along the map's left edge; a unit far behind
		// catches up at twice the conga speed.
		unit.SetPlayingFootball(false);
		Assert.True(unit.JoinConga(0));
		// A unit already in a conga cannot join again.
		Assert.False(unit.JoinConga(1));
		unit.UpdateConga(20f, false, null);
		Assert.True(fixture.RunUntil(() => villager.State == TileEntityStateType.TileEntityState_Walking));
		// Far behind its slot, the unit walks at twice the conga speed.
		Assert.Equal(CanvasUnitEntityComponent.congaSpeed * 2, villager.velocity.magnitude, 3);
		unit.LeaveConga();
		// After leaving, the unit can join a conga again.
		Assert.True(unit.CanJoinConga());
	}
}
