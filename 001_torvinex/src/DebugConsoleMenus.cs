/*
 * Registers developer console entries through JBConsole.AddMenu, each binding a menu path to a
 * lambda or static method. The entries log game state, flip debug flags, clear caches and
 * preferences, or drive game flows such as logout, home world reloads and fake chat messages.
 * RegisterMenus adds them. Each action reads GameManager.instance at the moment the entry is
 * picked, not at registration. Some entries remove themselves or swap in a counterpart entry, so
 * the menu lists only the actions still available. The static chatCounter is the one value carried
 * between invocations.
 */
using System;
using System.Collections;
using System.Text;
using UnityEngine;
using Facebook.Unity;
using com.torvinex.panda.proto;

/// <summary>
/// Add common console menu functions for debug and dev purposes.
/// </summary>
public class DebugConsoleMenus
{
	/// <summary>
	/// Only adds menu entries; none of the actions below run until they are picked in the console.
	/// </summary>
	public static void RegisterMenus()
	{
		/*
		 * ACCOUNT
		 */
		JBConsole.AddMenu("Logout", () =>
		{
			// Dev login mode is set before GotoLogin so the login flow starts in that mode. The
			// console is then hidden so it does not cover the login screen.
			LoginSequence.SetDevLoginMode();
			GameManager.instance.GotoLogin();
			JBConsole.instance.Visible = false;
		});
		
		/*
		 * PERKS MEMORY HACKING FOR DEBUGGING
		 */
		
		JBConsole.AddMenu("Perks/Show", () => {
			// Builds one line per perk template in the form "type:level refProperty (xmultiplier)
			// (+constant)". For example, level 2 with multiplier 1.5 and constant 10 gives "type:2
			// refProperty (x1.5) (+10)".
			StringBuilder sb = new StringBuilder();
			foreach (PersonalPerkDiffTemplate template in GameManager.instance.profile.PerkRepository.GetPerkDiffTemplates())
			{
				sb.Append(template.type);
				sb.Append(":");
				sb.Append(template.level);
				sb.Append(" ");
				sb.Append(template.refProperty);
				sb.Append(" (x");
				sb.Append(template.multiplier);
				sb.Append(") (+");
				sb.Append(template.constant);
				sb.Append(")\n");
			}
			Logger.InfoCh("PersonalPerk", "Owned perks:\n" + sb);
		});
		
		JBConsole.AddMenu("Perks/Show Defender", () => {
			// The active world's owner profile may be null. In that case a log line replaces the
			// listing.
			if (GameManager.instance.activeWorld.ownersProfile != null) {
				StringBuilder sb = new StringBuilder();
				foreach (PersonalPerkDiffTemplate template in GameManager.instance.activeWorld.ownersProfile.PerkRepository.GetPerkDiffTemplates())
				{
					sb.Append(template.type);
					sb.Append(":");
					sb.Append(template.level);
					sb.Append(" ");
					sb.Append(template.refProperty);
					sb.Append(" (x");
					sb.Append(template.multiplier);
					sb.Append(") (+");
					sb.Append(template.constant);
					sb.Append(")\n");
				}
				Logger.InfoCh("PersonalPerk", "Defender Owned perks:\n" + sb);
			} else {
				Logger.InfoCh("PersonalPerk", "Couldn't find owner for active world.");
			}
		});

		JBConsole.AddMenu("Perks/Hack/AddAttPerk", PerksMemoryHackingTestUtils.SimulateMemoryHackToAddAttackerPerks);
		
		JBConsole.AddMenu("Perks/Hack/ModifyAttkPerk", PerksMemoryHackingTestUtils.SimulateMemoryHackToModifyOwnedAttackerPerks);
		
		JBConsole.AddMenu("Perks/Hack/RemoveDefPerk", PerksMemoryHackingTestUtils.SimulateMemoryHackToRemoveAllOwnerDefencePerks);
		
		JBConsole.AddMenu("Perks/Hack/ModifyDefPerk", PerksMemoryHackingTestUtils.SimulateMemoryHackToModifyOwnerDefencePerks);
		
		JBConsole.AddMenu("Perks/SkillXP/Add100XP", () => {
			// The value is changed directly with no bound here, so repeated removals can push
			// SkillXp below zero unless the property setter limits it.
			GameManager.instance.profile.SkillPoints.SkillXp += 100;
		});
		
		JBConsole.AddMenu("Perks/SkillXP/Remove100XP", () => {
			GameManager.instance.profile.SkillPoints.SkillXp -= 100;
		});
		
		/*
		 * DEV
		 */
		JBConsole.AddMenu("dev/Info/Cinta", () => {
			Logger.Log("Env: " + UniqueDevice.environment + " Cinta: " + UniqueDevice.GetCinta());
		});
		JBConsole.AddMenu("dev/Info/Language", () =>
		{
			Logger.Log("System language: " + Application.systemLanguage + " ISO-639-1: " + LocaleKeyMap.GetSystemIso6391Key("UNKNOWN"));
		});
		JBConsole.AddMenu("dev/Info/Facebook SDK Info", () =>
		{
			Logger.Log("Facebook user ID: " + AccessToken.CurrentAccessToken.UserId + " App ID: " + FB.AppId);
		});
		JBConsole.AddMenu("dev/Info/User Fingerprint", () =>
		{
			UserFingerPrintingUtils.LogFingerprint();
		});
		
		JBConsole.AddMenu("dev/Info/News Feed AB group", () =>
		{
			Logger.Log("News feed user AB group: " + GameManager.instance.gameConfig.globalSettings.newsFeedABGroup);
		});

		JBConsole.AddMenu("dev/ClearPrefs", () =>
		{
			PlayerPrefs.DeleteAll();
		});
		
		JBConsole.AddMenu("dev/Clear FB", () =>
		{
			FacebookHandler.GetInstance().Logout();
		});

		JBConsole.AddMenu("dev/Clear Cinta", () =>
		{
			// Sets the stored value to an empty string and then logs the result read back through
			// GetCinta.
			UniqueDevice.SetCinta(string.Empty);
			Logger.Log("Env: " + UniqueDevice.environment + " Cinta: " + UniqueDevice.GetCinta());
		});

		JBConsole.AddMenu("dev/ClearStreamCache", () =>
		{
			// Clears both the streamed content cache and the cached URL images.
			StreamingContentLoader.Instance.DeleteAllCache();
			CachedURLImageLoader.Instance.DeleteAllCachedImages();
		});
		
		// Add carpenter level macro tests
		for(int count=1; count <= 10; ++count)
		{
			// The string is built inside the loop body, so each delegate captures its own copy. A
			// for-loop variable is shared across iterations, so capturing count directly would
			// give every delegate the value 11. With count = 3 this registers
			// "featureTest/Macro/carpenterLevelBelow/3" testing "carpenterLevelBelow:3", and the
			// "!3" entry testing "!carpenterLevelBelow:3". The loop adds 20 entries in all.
			string macro = string.Format("carpenterLevelBelow:{0}",count);
			JBConsole.AddMenu(string.Format("featureTest/Macro/carpenterLevelBelow/{0}",count), delegate {
				bool result = MacroCondition.Shared.TestMultiLineMacro(GameManager.instance.profile, macro);
				Logger.Info(macro + " - result: " + result);
				Logger.Info(macro + " - num carpenter slots: " + GameManager.instance.profile.GetNumCarpenterSlots());
			});
			
			string macroNegated = string.Format("!carpenterLevelBelow:{0}",count);
			JBConsole.AddMenu(string.Format("featureTest/Macro/carpenterLevelBelow/!{0}",count), delegate {
				bool result = MacroCondition.Shared.TestMultiLineMacro(GameManager.instance.profile, macroNegated);
				Logger.Info(macroNegated + " - result: " + result);
				Logger.Info(macroNegated + " - num carpenter slots: " + GameManager.instance.profile.GetNumCarpenterSlots());
			});
		}
		
		JBConsole.AddMenu("featureTest/Rally Clan", () =>{
			// Does nothing for members without elder or leader rank.
			if(GameManager.instance.profile.isElderOrLeader()) {
				new RallyClanCommand().execute();
				AlertToast.AddToRootUI(Lang.GetString("RallyNotificationSent", null, true));
			}
		});
		
		JBConsole.AddMenu("featureTest/Show Android Rate Dialog", () =>
		{
			if (GameManager.instance.gameConfig.surveys != null)
			{
				// Shows the first configured survey whose id is "5", then stops. Nothing happens
				// if the list is null or has no such survey.
				foreach (var survey in GameManager.instance.gameConfig.surveys)
				{
					if (survey.id == "5")
					{
						SurveyHandler.GetInstance().ShowSurveyPopup(survey);
						break;
					}
				}
			}
		});
		
		JBConsole.AddMenu("featureTest/Show iOS Rate Dialog", () =>
		{
			if (GameManager.instance.gameConfig.surveys != null)
			{
				// Same lookup as the Android entry, but for the survey whose id is "4".
				foreach (var survey in GameManager.instance.gameConfig.surveys)
				{
					if (survey.id == "4")
					{
						SurveyHandler.GetInstance().ShowSurveyPopup(survey);
						break;
					}
				}
			}
		});
		
		JBConsole.AddMenu("featureTest/Chat/Global/Receive Fake Message", () => {
			for (int i = 0; i < 1; ++i) {
				// Builds a chat message transfer object with a time-based id and adds it to the
				// feed. The message text passes through StringUtils.ToBase64 and includes
				// chatCounter and a random number, so repeated fakes differ.
				FeedGlobalChatMessageItem newFeedMsg = new FeedGlobalChatMessageItem(
					new GlobalChatTO
					{
						senderClide = "m" + i,
						senderName = "member " + i,
						message = StringUtils.ToBase64(chatCounter + " Yo, just that...\nmore text\nblah\nhello" + i + " " + UnityEngine.Random.value),
						id = ServerTime.GetInstance().GetCurrentTimeLong().ToString()
					});
				newFeedMsg.Timestamp = ServerTime.GetInstance().GetCurrentTime();
				GameManager.instance.FeedCollection.Add(newFeedMsg, false);
				// Shared static counter. It keeps increasing across invocations for the lifetime
				// of the process.
				chatCounter++;
			}
		});
		
		JBConsole.AddMenu("env info", () =>
		{
			try
			{
				// Any exception from serialization or a missing object is caught below and logged,
				// so it does not escape the menu action.
				Logger.Info("envConfig: " + JsonWrapper.Serialize(GameManager.instance.envConfig, null, true));
				Logger.Info("versionInfo: " + JsonWrapper.Serialize(GameManager.instance.versionInfo, null, true));
				Logger.Info("UniqueDevice.Id: " + UniqueDevice.Id);
				Logger.Info("cinta: " + UniqueDevice.GetCinta());
				Logger.Info("IsFreshDevice: " + LoginSequence.IsFreshDevice());
				Logger.Info("Config version: " + GameManager.instance.gameConfig.getVersion());
			}
			catch (Exception e)
			{
				Logger.Info("Problem getting info. " + e);
			}
		});

		JBConsole.AddMenu("dev/ChangeName", () => 
		{
			EnterVillageName.Show(null);
		});
		
		JBConsole.AddMenu("dev/FPS", () => 
		{
			GameObject go = new GameObject();
			FPSDisplay fpsDisplay = go.AddComponent<FPSDisplay>();
			// The menu entry removes itself after creating the display, so only one FPS display
			// object is ever made.
			fpsDisplay.DontDestroy();
			JBConsole.RemoveMenu("dev/FPS");
		});
		
		JBConsole.AddMenu("dev/OffFeatures", () => 
		{
			com.torvinex.network.RequestManager rm = GameManager.instance.getRequestManager();
			// Flips the request manager's debug flag and logs the new value.
			rm.debugAllFeaturesUnavailable = !rm.debugAllFeaturesUnavailable;
			Logger.Log("debugAllFeaturesUnavailable = " + rm.debugAllFeaturesUnavailable);
		});
		
		JBConsole.AddMenu("debug/StreamUnloaded", () =>
		{
			StreamingContentLoader.Instance.DebugUnloadedMode = !StreamingContentLoader.Instance.DebugUnloadedMode;
			Logger.Info("StreamingContentLoader DebugUnloadedMode = " + StreamingContentLoader.Instance.DebugUnloadedMode);
		});
		
		JBConsole.AddMenu("debug/Reconstruct", () =>
		{
			// All buildings drop to one health and the healed flag is cleared before the home
			// world is reloaded with an instant transition.
			GameManager.instance.profile.world.tilemap.SetAllBuildingsToOneHealth();
			GameManager.instance.profile.world.haveHealedAllBuildings = false;
			GameManager.instance.GotoHomeWorld(TransitionType.Instant, null);
		});
		
		JBConsole.AddMenu("debug/reportRTs", () =>
		{
			RenderTexturePool.Report();
		});

		JBConsole.AddMenu("debug/Underattack test", () =>
		{
			Constants.CommsTestUnderAttack = !Constants.CommsTestUnderAttack;
			Logger.Log("CommsTestUnderAttack = " + Constants.CommsTestUnderAttack);
		});
		
		JBConsole.AddMenu("debug/Maintaince test", () =>
		{
			Constants.CommsTestUnderMaintaince = !Constants.CommsTestUnderMaintaince;
			Logger.Log("CommsTestUnderMaintaince = " + Constants.CommsTestUnderMaintaince);
		});
		
		JBConsole.AddMenu("debug/Upgrade test", () =>
		{
			// Replaces remoteVersionInfo with a hand-built object. The forced-upgrade entry below
			// differs only in setting forcedUpgrade to true.
			GameManager.instance.remoteVersionInfo = new com.torvinex.network.proto.VersionInfoTO()
			{
				latestVersion = "12345",
				androidUpgradeUrl = "http://www.gamestudio.example/#android",
				appleUpgradeUrl = "http://www.gamestudio.example/#apple"
			};
			Logger.Log("Soft Upgrade test");
		});
		
		JBConsole.AddMenu("debug/ForceUpgrade test", () =>
		{
			GameManager.instance.remoteVersionInfo = new com.torvinex.network.proto.VersionInfoTO()
			{
				latestVersion = "12345",
				forcedUpgrade = true,
				androidUpgradeUrl = "http://www.gamestudio.example/#android",
				appleUpgradeUrl = "http://www.gamestudio.example/#apple"
			};
			Logger.Log("ForceUpgrade test");
		});

		JBConsole.AddMenu("debug/PrintSound", () =>
		{
			SoundEngine.LogPostEvents = !SoundEngine.LogPostEvents;
			Logger.Debug("SoundEngine.LogPostEvents " + (SoundEngine.LogPostEvents ? "ENABLED" : "DISABLED"));
		});
		
		JBConsole.AddMenu("debug/BattleLogging", () =>
		{
			BattleDebug.DebugBattleLog = !BattleDebug.DebugBattleLog;
			Logger.Debug("Debug Battle Log: " + BattleDebug.DebugBattleLog);
		});
		
		JBConsole.AddMenu("TIME", () =>
		{
			Logger.Info("ServerTime: " + ServerTime.GetInstance().GetCurrentTime() + "   " + ServerTime.GetInstance().GetCurrentTimeLong());
			
			// Content time is logged both as a converted date and as its raw number.
			long unixtime = GameManager.instance.contentTime;
			Logger.Info("ContentTime: " + DateUtils.UnixTimeStampToDateTime(unixtime) + "   " + unixtime);
		});

		JBConsole.AddMenu("diffs/SHOW", () =>
		{
			Logger.Info("Active Diffs : ");
			GameConfig config = GameManager.instance.gameConfig;
			// For each previous diff, logs its id and group.refId.key path, the value GetValue
			// reads from the current config, and the diff's own value after "was".
			foreach (var diff in config.PreviousDiffs)
			{
				Logger.Info(diff.id + " " + diff.group + "." + diff.refId + "." + diff.key  + " = " + GameContentDiffProcessor.GetValue(config, diff) + " (was " + diff.value + ")");
			}
		});

		JBConsole.AddMenu("debug/NoSleep", () => {
			// The entry removes itself first; the flags it sets are not reset by any entry here.
			// Inactivity detection is disabled and the screen sleep timeout is set to never sleep.
			JBConsole.RemoveMenu("debug/NoSleep");
			JBLogger.Warn("No sleep enabled.");
			InactivityDetectionComponent.CanGoInactive = false;
			Screen.sleepTimeout = SleepTimeout.NeverSleep;
		});
		
		JBConsole.AddMenu("featureTest/exportClan", () => {
			var clan = GameManager.instance.profile.GetClan();
			// Runs only when the profile belongs to a clan. It copies a CSV report to the
			// clipboard and also emails it.
			if (clan != null) {
				ClanReporter.CopyClipboard(clan, ClanReporter.Format.CSV);
				ClanReporter.Email(clan, ClanReporter.Format.CSV);
			}
		});
		
		JBConsole.AddMenu("dev/3dTroops", () =>
		{
			// Flips the flag, hides the console and reloads the home world with the Bamboo
			// transition.
			Constants.Test3DTroops = !Constants.Test3DTroops;
			JBLogger.Warn("3D troops " + (Constants.Test3DTroops ? "ENABLED" : "DISABLED"));
			JBConsole.instance.Visible = false;
			GameManager.instance.GotoHomeWorld(TransitionType.Bamboo, null);
		});
	}

	/// <summary>
	/// Hides the console and shows a loading panel. The success and failure callbacks both remove
	/// the panel and are assigned before execute, so the panel is removed even if the command
	/// finishes during that call.
	/// </summary>
	private static void ReloadConfig()
	{
		JBConsole.instance.Visible = false;
		ReloadConfigCommand reloadConfigCommand = new ReloadConfigCommand();
		LoadingPanel loadingPanel = LoadingPanel.CreateAndAddToRoot();
		reloadConfigCommand.onSuccess = () => { loadingPanel.Remove(); };
		reloadConfigCommand.onFail = () => { loadingPanel.Remove(); };
		reloadConfigCommand.execute();
	}

	/*
	 * OFFLINE DEBUG
	 */
	private static void DebugDisableRequirements()
	{
		RequirementChecker.ToggleDebugDisable(true);
		JBConsole.RemoveMenu("offline/Skip Reqs");
		JBConsole.AddMenu("offline/Enable Reqs", () => DebugEnableRequirements());
	}

	private static void DebugEnableRequirements()
	{
		RequirementChecker.ToggleDebugDisable(false);
		JBConsole.RemoveMenu("offline/Enable Reqs");
		JBConsole.AddMenu("offline/Skip Reqs", () => DebugDisableRequirements());
	}

	/// <summary>
	/// Same swap pattern for troop requirements, alternating between the "Unlock Troops" and "Lock
	/// Troops" entries.
	/// </summary>
	private static void DebugDisableTroopRequirements()
	{
		RequirementChecker.ToggleDebugTroopDisable(true);
		JBConsole.RemoveMenu("Unlock Troops");
		JBConsole.AddMenu("Lock Troops", DebugEnableTroopRequirements);
	}

	private static void DebugEnableTroopRequirements()
	{
		RequirementChecker.ToggleDebugTroopDisable(false);
		JBConsole.RemoveMenu("Lock Troops");
		JBConsole.AddMenu("Unlock Troops", DebugDisableTroopRequirements);
	}
	
	private static int chatCounter = 0;
	
	/// <summary>
	/// Joins a clan named FakeAlliance as leader, found or created by ClanHandler, if the profile
	/// has none. It then builds a war with four rivals at level 9 and feeds a WAR_STARTED
	/// notification through TriggerFakedNotification.
	/// </summary>
	private static void FakeWarStart() {
		if (GameManager.instance.profile.GetClan() == null) {
			Clan myAlliance = ClanHandler.GetInstance().FindOrCreateClan("FakeAlliance", "FakeAlliance");
			GameManager.instance.profile.JoinClan(myAlliance, ServerTime.GetInstance().GetCurrentTime(), 
				ClanRoleTO.CLAN_LEADER);
		}
		
		var clanWar = new ClanWarTO();
		for (int i = 0; i < 4; ++i) {
			var rival = new ClanWarRivalTO();
			rival.clanName = "Rival " + i;
			clanWar.rivals.Add(rival);
			rival.clanFlagSetting = new ClanFlagSettingTO {
				flag = "FlagBasic01", flagColor = "red", flagIcon = "EmblemSword", flagIconColor = "blue"
			};
			rival.level = 9;
		}
		clanWar.starttime = ServerTime.GetInstance().GetCurrentTimeLong();
		// Adds 18,000,000 to the start, which is five hours if GetCurrentTimeLong counts
		// milliseconds.
		clanWar.endtime = clanWar.starttime + 5L * 60 * 60 * 1000;
		clanWar.clanwarStatus = ClanWarStatusTO.CLAN_WAR_REGULAR;
		
		var notify = new NotificationTO();
		notify.notificationType = NotificationType.WAR_STARTED;
		notify.warStarted = clanWar;
		
		var notfify = new NotificationsTO();
		notfify.notifications.Add(notify);
		
		GameManager.instance.TriggerFakedNotification(notfify);
	}
	
	private static void FakeWarFinish() {
		var finish = new ClanWarFinishedTO();
		var resource = new ResourceTO();
		// The integer overload of Random.Range excludes its maximum, so it returns 0 or 1. The
		// reward is therefore 100 or 0 with roughly even odds.
		resource.amount = UnityEngine.Random.Range(0, 2) > 0 ? 100 : 0;
		resource.resourceType = ResourceTypeTO.CURRENCY3;
		finish.resourceReward = resource;
		
		var war = new ClanWarTO();
		for (int i = 0; i < 4; ++i) {
			var rival = new ClanWarRivalTO();
			rival.clanName = "Rival " + i;
			war.rivals.Add(rival);
		}
		// Start and end are both set to the current time, so the war has close to zero duration.
		war.starttime = ServerTime.GetInstance().GetCurrentTimeLong();
		war.endtime = ServerTime.GetInstance().GetCurrentTimeLong();
		finish.clanwar = war;
		
		var notify = new NotificationTO();
		notify.notificationType = NotificationType.WAR_FINISHED;
		notify.warFinished = finish;
		
		var notfify = new NotificationsTO();
		notfify.notifications.Add(notify);
		
		GameManager.instance.TriggerFakedNotification(notfify);
	}
	
	/// <summary>
	/// A coroutine that must be started by a MonoBehaviour. It waits five seconds of scaled game
	/// time before sending the fake finish notification.
	/// </summary>
	private static IEnumerator FakeWarFinishIn5() {
		yield return new WaitForSeconds(5.0f);
		FakeWarFinish();
	}
}
