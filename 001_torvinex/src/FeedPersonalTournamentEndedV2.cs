/*
 * Records the end of a personal tournament and starts a claim. When the active contest's room id
 * matches, Process applies the reward ids and the rewarded flag to it, for historic and live
 * batches alike, then calls StartClaim. Every item queues the post-contest popup. Timestamp is the
 * current server time at creation.
 */
using com.torvinex.panda.proto;
using UnityEngine;

class FeedPersonalTournamentEndedV2 : BaseMessageNotificationItem
{
    private PersonalTournamentEndNotificationTO tournamentTo;
    public FeedPersonalTournamentEndedV2() : base()
    {
    }

    public override bool Process(bool isHistoric)
    {
        ActivePersonalContest contest = GameManager.instance.profile.activePersonalContest;
        if (contest != null && contest.roomId == tournamentTo.tournamentRoomId)
        {
            contest.rewardIds = tournamentTo.rewardIds;
            contest.rewarded = true;

            ContestHelper.TriggerStatusUpdated();
        }
        
        StartClaim();
        return true;
    }

    public override bool ShouldQueueForCanvasDialog(bool isHistoric)
    {
        return true;
    }

    public override void ShowCanvasDialog()
    {
        ContestHelper.ShowPostContestPopup(this.tournamentTo);
    }

    public static BaseFeedItem CreateFromNotification(NotificationTO notification)
    {
        FeedPersonalTournamentEndedV2 item = new FeedPersonalTournamentEndedV2
        {
            Timestamp = ServerTime.GetInstance().GetCurrentTime(),
            tournamentTo = notification.personalTournamentEnd
        };
        return item;
    }
}
