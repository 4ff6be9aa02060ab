/*
 * Turns a league-end notification into a feed item that reports analytics and shows the league
 * results panel. Process logs the end. When a leagueEnd payload is present, it sends the end event
 * and the reward analytics, whether or not the batch is historic. It always returns true. Every
 * instance is queued for a canvas dialog, which opens LeagueFinishedPanel with this item; the
 * panel can read the stored payload through the getters.
 */
using System;
using com.torvinex.panda.proto;
using UnityEngine;

public class FeedLeagueEnded : BaseFeedItem, QueuedNotification
{
    private LeagueEndNotificationTO leagueEndTo;
    private NotificationTO notification;
    public FeedLeagueEnded()
    {
    }

    public override bool Process(bool isHistoric)
    {
        // A notification without leagueEnd logs empty values here.
        Logger.DebugCh("Leagues", "Ending League 'id: " + leagueEndTo?.leagueId + ", roomId:" + leagueEndTo?.leagueRoomId +
        ", rewardId:" + leagueEndTo?.rewardId);
        // The base result is ignored; this item is kept either way.
        base.Process(isHistoric);

        // no matter if it's historic
        if (leagueEndTo != null)
        {
            var analyticPrams = LeagueHelper.GetStandardLeagueAnalyticParams();
            // Score and rank are added under pv_contest_ keys on top of the standard league
            // parameters.
            analyticPrams["pv_contest_score"] = leagueEndTo.score;
            analyticPrams["pv_contest_rank"] = leagueEndTo.position;

            Analytics.TrackEvent("indiv_league.end", analyticPrams);
            LeagueHelper.PostAnalyticEventForRewardId(leagueEndTo.rewardId, leagueEndTo.score, leagueEndTo.position);
        }

        return true;
    }

    public override bool ShouldQueueForCanvasDialog(bool isHistoric)
    {
        return true;
    }

    public override void ShowCanvasDialog()
    {
        LeagueFinishedPanel.AddToRootUI(this);
    }

    public static BaseFeedItem CreateFromNotification(NotificationTO notification)
    {
        FeedLeagueEnded item = new FeedLeagueEnded
        {
            leagueEndTo = notification.leagueEnd,
            notification = notification
        };
        return item;
    }

    #region QueuedNotification implementation
    /// <summary>
    /// The QueuedNotification members key this item by the notification's sequencedTimestamp, or by
    /// String.Empty when no notification was stored; processLocally does nothing.
    /// </summary>
    public string getSequencedTimestamp()
    {
        if (notification != null)
        {
            return notification.sequencedTimestamp;
        }
        return String.Empty;
    }
    
    public AuditChangeType getAuditChangeType()
    {
        return AuditChangeType.PROCESS_QUEUED_NOTIFICATION;
    }
    
    public void processLocally(ProcessQueuedNotificationAuditChange audit)
    {

    }
    #endregion
    
    public string GetLeagueId()
    {
        return leagueEndTo.leagueId;
    }

    public string GetRoomId()
    {
        return leagueEndTo.leagueRoomId;
    }

    public string GetRewardId()
    {
        return leagueEndTo.rewardId;
    }

    public int GetPosition()
    {
        return leagueEndTo.position;
    }

    public int GetScore()
    {
        return leagueEndTo.score;
    }
}
