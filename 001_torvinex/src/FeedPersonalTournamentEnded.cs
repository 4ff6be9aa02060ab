/*
 * Records the end of a personal tournament. For live notifications, Process stores the reward ids
 * on the active contest and marks it rewarded, but only when the contest's room id matches. Live
 * items also queue the post-contest popup. Timestamp is set to the current server time at
 * creation, not taken from the notification.
 */
using com.torvinex.panda.proto;
using UnityEngine;

class FeedPersonalTournamentEnded : BaseFeedItem
{
    private PersonalTournamentEndNotificationTO tournamentTo;
    public FeedPersonalTournamentEnded() : base()
    {

    }

    public override bool Process(bool isHistoric)
    {
        if (!isHistoric)
        {
            ActivePersonalContest contest = GameManager.instance.profile.activePersonalContest;
            if (contest != null && contest.roomId == tournamentTo.tournamentRoomId)
            {
                contest.rewardIds = tournamentTo.rewardIds;
                contest.rewarded = true;

                ContestHelper.TriggerStatusUpdated();
            }
        }
        return true;
    }

    public override bool ShouldQueueForCanvasDialog(bool isHistoric)
    {
        return !isHistoric;
    }

    public override void ShowCanvasDialog()
    {
        ContestHelper.ShowPostContestPopup(this.tournamentTo);
    }

    public static BaseFeedItem CreateFromNotification(NotificationTO notification)
    {
        FeedPersonalTournamentEnded item = new FeedPersonalTournamentEnded
        {
            Timestamp = ServerTime.GetInstance().GetCurrentTime(),
            tournamentTo = notification.personalTournamentEnd
        };
        return item;
    }
}
