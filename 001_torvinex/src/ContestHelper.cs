using System;
using System.Collections;
using System.Collections.Generic;
using com.torvinex.panda.proto;
using UnityEngine;

/// <summary>
/// Wraps one contest template: its times (registration, contest, post-contest), texts and images,
/// enrolment, and the static view of all contests (the running one, the leaderboard one, the
/// status-update timer). The base is an alliance contest; subclasses change the kind.
/// All times in the templates are Unix ms.
/// </summary>
public class ContestHelper
{
	public const string PERSONAL_TOURNAMENT_TYPE = "personaltournament";
	public const string WAR_BLITZ_TYPE = "warblitz";

	public ContestTemplate template;

	/// <summary>
	/// Raised whenever a contest's status may have changed (an event time passed, an enrolment,
	/// a result).
	/// </summary>
	public static event Action OnStatusUpdate;

	private static int statusUpdateGeneration;

	public ContestHelper(ContestTemplate template)
	{
		this.template = template;
	}

	/// <summary>
	/// The helper for the template's contest type.
	/// </summary>
	public static ContestHelper Create(ContestTemplate template)
	{
		string type = template.contestType != null ? template.contestType.ToLowerInvariant() : string.Empty;
		if (type == PERSONAL_TOURNAMENT_TYPE)
		{
			return new PersonalTournamentContestHelper(template);
		}
		if (type == WAR_BLITZ_TYPE)
		{
			return new WarBlitzContestHelper(template);
		}
		return new ContestHelper(template);
	}

	private static List<ContestHelper> AllContests()
	{
		return AllContests(GameManager.instance.gameConfig);
	}

	private static List<ContestHelper> AllContests(GameConfig config)
	{
		List<ContestHelper> helpers = new List<ContestHelper>();
		if (config != null && config.contests != null)
		{
			foreach (ContestTemplate contest in config.contests)
			{
				helpers.Add(Create(contest));
			}
		}
		return helpers;
	}

	private static DateTime Now()
	{
		return ServerTime.GetInstance().GetCurrentTime();
	}

	/// <summary>
	/// The contest whose registration has opened and whose post-contest phase has not ended; the
	/// latest to open wins. A player without a clan only sees contests that need none.
	/// </summary>
	public static ContestHelper GetActive(UserProfile profile)
	{
		DateTime now = Now();
		ContestHelper active = null;
		foreach (ContestHelper helper in AllContests())
		{
			if (helper.DoesContestRequireClan() && (profile == null || profile.GetClan() == null))
			{
				continue;
			}
			if (helper.GetRegistrationStartTime() <= now && now < helper.GetPostContestTime())
			{
				if (active == null || helper.template.registrationStart > active.template.registrationStart)
				{
					active = helper;
				}
			}
		}
		return active;
	}

	/// <summary>
	/// The contest the leaderboard shows: the latest one with a rankings panel that has started.
	/// </summary>
	public static ContestHelper GetLeaderboardEvent()
	{
		DateTime now = Now();
		ContestHelper latest = null;
		foreach (ContestHelper helper in AllContests())
		{
			if (!helper.HasRankingsPanelSupport() || helper.GetRegistrationStartTime() > now)
			{
				continue;
			}
			if (latest == null || helper.template.registrationStart > latest.template.registrationStart)
			{
				latest = helper;
			}
		}
		return latest;
	}

	public static BuildingTemplate GetBuildingForReward(ContestRewardTemplate reward)
	{
		return GameManager.instance.gameConfig.getBuildingTemplate(reward.rewardObject, true);
	}

	public static void TriggerStatusUpdated()
	{
		if (OnStatusUpdate != null)
		{
			OnStatusUpdate();
		}
	}

	/// <summary>
	/// Waits (on the game's coroutines) until the next contest event time, raises the status
	/// update and waits for the one after. A new call replaces the pending wait.
	/// </summary>
	public static void EnqueueNextStatusUpdate(GameManager gameManager)
	{
		int generation = ++statusUpdateGeneration;
		DateTime now = Now();
		DateTime next = DateTime.MaxValue;
		foreach (ContestHelper helper in AllContests(gameManager.gameConfig))
		{
			foreach (DateTime time in helper.IterateEventTimes())
			{
				if (time > now && time < next)
				{
					next = time;
				}
			}
		}
		if (next == DateTime.MaxValue)
		{
			Logger.DebugCh("Contests", "No upcoming contest event");
			return;
		}
		float seconds = (float)(next - now).TotalSeconds;
		Logger.DebugCh("Contests", "Next contest status update at " + next + " (" + seconds + "s)");
		gameManager.GetCoroutineHelper().StartCoroutine(StatusUpdateAfter(gameManager, seconds, generation));
	}

	private static IEnumerator StatusUpdateAfter(GameManager gameManager, float seconds, int generation)
	{
		yield return new WaitForSeconds(seconds);
		if (generation != statusUpdateGeneration)
		{
			yield break;
		}
		TriggerStatusUpdated();
		EnqueueNextStatusUpdate(gameManager);
	}

	/// <summary>
	/// Loads the images of the contests whose window is within a day of now, so their panels show
	/// at once.
	/// </summary>
	public static void PreloadNearbyContestImages()
	{
		DateTime now = Now();
		foreach (ContestHelper helper in AllContests())
		{
			DateTime first = DateUtils.UnixTimeStampToDateTime(helper.template.registrationStart - DateUtils.MinutesToMillis(helper.template.preContestMinutes));
			if (first - now > TimeSpan.FromDays(1) || now > helper.GetPostContestTime())
			{
				continue;
			}
			foreach (string image in new string[] { helper.template.leaderboardGraphic, helper.template.infoGraphic, helper.template.postPopupGraphic, helper.template.contestIconTab })
			{
				if (!string.IsNullOrEmpty(image))
				{
					Resources.Load(image);
				}
			}
		}
	}

	public static void SetLeaderboardImage(UIImageWithPathSymbol image, ContestHelper contest)
	{
		if (image != null && contest != null && !string.IsNullOrEmpty(contest.template.leaderboardGraphic))
		{
			image.SetPath(contest.template.leaderboardGraphic);
		}
	}

	/// <summary>
	/// The end of a personal tournament: a victory text when it gave rewards, the "over" text
	/// otherwise.
	/// </summary>
	public static void ShowPostContestPopup(PersonalTournamentEndNotificationTO end)
	{
		ContestHelper helper = GameManager.instance.gameConfig.GetContestHelper(end.contestId);
		bool won = end.rewardIds != null && end.rewardIds.Count > 0;
		Dictionary<string, string> replacements = new Dictionary<string, string>
		{
			{ "contest", helper != null ? helper.GetContestName() : end.contestId }
		};
		string key = null;
		if (helper != null)
		{
			key = won ? helper.template.victoryBody : helper.template.overBody;
		}
		if (string.IsNullOrEmpty(key))
		{
			key = won ? "ContestVictoryBody" : "ContestOverBody";
		}
		BasicDialog.Show(Lang.GetString(key, replacements));
	}

	/// <summary>
	/// The name of the config's contest with that id, or the id when the config has none.
	/// </summary>
	public static string GetNameOfContest(string contestId)
	{
		ContestHelper helper = GameManager.instance.gameConfig.GetContestHelper(contestId);
		return helper != null ? helper.GetContestName() : contestId;
	}

	public string GetContestName()
	{
		return Lang.GetString(string.IsNullOrEmpty(template.name) ? template.id : template.name);
	}

	public string GetLeaderboardText()
	{
		return Lang.GetString(string.IsNullOrEmpty(template.leaderboardText) ? "LeaderboardContestText" : template.leaderboardText);
	}

	public DateTime GetRegistrationStartTime()
	{
		return DateUtils.UnixTimeStampToDateTime(template.registrationStart);
	}

	public DateTime GetRegistrationEndTime()
	{
		return DateUtils.UnixTimeStampToDateTime(template.registrationEnd);
	}

	/// <summary>
	/// The contest ends its duration after registration closes.
	/// </summary>
	public DateTime GetEndTime()
	{
		return DateUtils.UnixTimeStampToDateTime(template.registrationEnd + DateUtils.MinutesToMillis(template.durationMinutes));
	}

	public DateTime GetPostContestTime()
	{
		return DateUtils.UnixTimeStampToDateTime(GetPostContestTimeLong());
	}

	public virtual long GetPostContestTimeLong()
	{
		return template.registrationEnd + DateUtils.MinutesToMillis(template.durationMinutes) + DateUtils.MinutesToMillis(template.postContestMinutes);
	}

	/// <summary>
	/// A clan that enrolled at enrollTime plays for the contest's duration from then.
	/// </summary>
	public virtual DateTime GetEntryEndTime(long enrollTime)
	{
		return DateUtils.UnixTimeStampToDateTime(enrollTime + DateUtils.MinutesToMillis(template.durationMinutes));
	}

	public virtual bool DoesContestRequireClan()
	{
		return true;
	}

	/// <summary>
	/// Enrols the player's clan; OnEnrolled gets the clan's contest.
	/// </summary>
	public virtual void Enroll(Action<ActiveContest> OnEnrolled = null, Action OnError = null)
	{
		Clan clan = GameManager.instance.profile.GetClan();
		if (clan == null)
		{
			BasicDialog.Show(Lang.GetString("ContestNeedsClan"));
			if (OnError != null)
			{
				OnError();
			}
			return;
		}
		LoadingPanel.Show(string.Empty);
		EnrollAllianceContestCommand command = new EnrollAllianceContestCommand(this);
		command.onSuccess = (BaseResp response) =>
		{
			LoadingPanel.Hide();
			ContestTO contest = new ContestTO();
			contest.contestId = template.id;
			contest.enrollTime = ServerTime.GetInstance().GetCurrentTimeLong();
			contest.endTime = DateUtils.DateTimeToUnixMSTimestamp(GetEntryEndTime(contest.enrollTime));
			clan.ActiveContest = new ActiveAllianceContest(contest);
			if (OnEnrolled != null)
			{
				OnEnrolled(clan.ActiveContest);
			}
			TriggerStatusUpdated();
		};
		command.onError = (BaseResp response) =>
		{
			LoadingPanel.Hide();
			BasicDialog.Show(Lang.GetString("EnrollFail", "Failed to enroll"));
			if (OnError != null)
			{
				OnError();
			}
		};
		command.execute();
	}

	/// <summary>
	/// In order: pre-contest start, registration start, registration end, contest end,
	/// post-contest end.
	/// </summary>
	public virtual IEnumerable<DateTime> IterateEventTimes()
	{
		yield return DateUtils.UnixTimeStampToDateTime(template.registrationStart - DateUtils.MinutesToMillis(template.preContestMinutes));
		yield return GetRegistrationStartTime();
		yield return GetRegistrationEndTime();
		yield return GetEndTime();
		yield return GetPostContestTime();
	}

	public virtual string GetHudButtonText()
	{
		return Lang.GetString("ALLIANCE CONTEST");
	}

	public virtual string GetWarTabPrefab()
	{
		return "UI/sidebar/AllianceContestTab";
	}

	public virtual bool HasRankingsPanelSupport()
	{
		return true;
	}

	public virtual bool IsPersonalContest()
	{
		return false;
	}

	public virtual bool IsWarContest()
	{
		return false;
	}

	public virtual bool IsWarDependentContest()
	{
		return false;
	}

	/// <summary>
	/// Threshold rewards in the order they are reached (lowest points first).
	/// </summary>
	public virtual void sortRewards(List<ContestRewardTemplate> items)
	{
		items.Sort((ContestRewardTemplate a, ContestRewardTemplate b) => a.pointsThreshold.CompareTo(b.pointsThreshold));
	}
}
