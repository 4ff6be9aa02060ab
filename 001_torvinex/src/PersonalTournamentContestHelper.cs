/*
 * Contest helper for personal tournaments: no clan is required, and the entry and post-contest
 * times are counted from registrationStart plus the template's durationMinutes. Enroll checks the
 * tournament feature gate, shows a loading panel and sends an EnrollPersonalTournamentCommand. The
 * command's callbacks hide the panel and then either record the joined room in the profile, open
 * its leaderboard and notify listeners, or show a failure dialog. Rewards are ordered by
 * leaderboard position range, and the helper reports itself as personal with no rankings-panel
 * support.
 */
using System;
using System.Collections.Generic;
using com.torvinex.panda.proto;

public class PersonalTournamentContestHelper : ContestHelper
{
    public PersonalTournamentContestHelper(ContestTemplate template)
        : base(template)
    {
    }

	public override bool DoesContestRequireClan()
	{
		return false;
	}

    public override DateTime GetEntryEndTime(long enrollTime)
    {
		// Depends only on the template and not on enrollTime, so every player gets the same entry
		// end.
		long entryEndTime = template.registrationStart + DateUtils.MinutesToMillis(template.durationMinutes);
    	return DateUtils.UnixTimeStampToDateTime(entryEndTime);
    }

    public override long GetPostContestTimeLong()
    {
        // Entry end plus postContestMinutes, returned as a raw timestamp rather than a DateTime.
        return
            template.registrationStart + DateUtils.MinutesToMillis(template.durationMinutes) +
            DateUtils.MinutesToMillis(template.postContestMinutes);
    }

    public override void Enroll(Action<ActiveContest> OnEnrolled = null, Action OnError = null)
    {
        // A true result from the feature check stops enrollment before any request is sent and
        // reports it through OnError.
        if (FeatureEnabledRequirment.CheckAndShowDialog(Features.TOURNAMENT))
        {
            if (OnError != null)
            {
                OnError();
            }
            return;
        }

        // The panel is hidden in both the success and the error callback, so each path needs its
        // own Hide call.
        LoadingPanel.Show(string.Empty);

        (new EnrollPersonalTournamentCommand(this)
        {
            onSuccess = (BaseResp response) =>
            {
                LoadingPanel.Hide();
                RespEnrollTournament respEnroll = response.respEnrollTournament;

                // Status 0 is the only success; any other status is logged, shows the failure
                // dialog and calls OnError.
                if (respEnroll.status == 0)
                {
                    //this instantiate an activePersonalConenst representing the room user just joined
                    ActivePersonalContest actPer = GameManager.instance.profile.enrolledInTournamentRoom(respEnroll.tournamentRoomId);

                    // The room is recorded in the profile before the leaderboard opens and before
                    // OnEnrolled receives it; listeners are then told that the contest status
                    // changed, and the join is tracked.
                    RoomLeaderboardPanel.Show(actPer);
                    if (OnEnrolled != null)
                    {
                        OnEnrolled(actPer);
                    }
                    ContestHelper.TriggerStatusUpdated();

                    Analytics.TrackEvent(Analytics.PERSONAL_TOURNAMENT_JOINED_ROOM,
                        new Dictionary<string, object>()
                            {{Analytics.PERSONAL_TOURNAMENT_ID_PARAM, respEnroll.tournamentRoomId}});
				}
				else
				{
					Logger.DebugCh("Contests", "Failed to enroll, status:", respEnroll.status);
                    BasicDialog.Show(Lang.GetString("EnrollFail", "Failed to enroll"));

					if (OnError != null)
					{
						OnError();
					}
				}
			},
            onError = (BaseResp response) =>
            {
                LoadingPanel.Hide();
                BasicDialog.Show(Lang.GetString("EnrollFail", "Failed to enroll"));

				if (OnError != null)
				{
					OnError();
				}
			},
		}).execute();
	}

    public override IEnumerable<DateTime> IterateEventTimes()
    {
        // Yields five times in order: pre-contest start (registrationStart minus
        // preContestMinutes), registration start, registration end, entry end, and registrationEnd
        // plus postContestMinutes.
        yield return DateUtils.UnixTimeStampToDateTime(template.registrationStart - DateUtils.MinutesToMillis(template.preContestMinutes));
        yield return GetRegistrationStartTime();
        yield return GetRegistrationEndTime();
        yield return GetEntryEndTime(0);
        yield return DateUtils.UnixTimeStampToDateTime(template.registrationEnd + DateUtils.MinutesToMillis(template.postContestMinutes));
    }

    public override string GetWarTabPrefab()
    {
        return "UI/sidebar/PersonalContestTab";
    }

    public override void sortRewards(List<com.torvinex.panda.proto.ContestRewardTemplate> items)
    {
        items.Sort((ContestRewardTemplate p1, ContestRewardTemplate p2) =>
                   {
                       PositionRange range1 = ContestRewardHelper.GetPositionRange(p1);
                       PositionRange range2 = ContestRewardHelper.GetPositionRange(p2);

                       // Negating the comparison sorts by range minimum, highest first, so ranges
                       // 1, 2-5 and 6-10 end up ordered 6-10, 2-5, 1.
                       return -range1.min.CompareTo(range2.min);
                   });
    }

    public override bool IsPersonalContest()
    {
        return true;
    }

    public override bool HasRankingsPanelSupport()
    {
        return false;
    }

    public override string GetHudButtonText()
    {
        return Lang.GetString("CONTEST");
    }
}
