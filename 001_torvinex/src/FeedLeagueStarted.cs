/*
 * Handles the start of a league. For live notifications, Process passes the payload to the
 * profile's enrollment handler and tracks a start event. It also resets LeagueStreak to 0 when the
 * league's template does not contribute to the streak. Historic notifications are only logged.
 * Both paths call StartClaim and keep the item, and only live ones queue a canvas dialog.
 */
using com.torvinex.panda.proto;
using UnityEngine;

public class FeedLeagueStarted : BaseMessageNotificationItem
{
    private LeagueStartNotificationTO leagueStart;

    public FeedLeagueStarted()
    {
    }

    public override bool Process(bool isHistoric)
    {
        if (!isHistoric)
        {
            // The start is logged only when leagueStart is present.
            if (leagueStart != null)
            {
                Logger.DebugCh("Leagues", "Starting League 'id: " + leagueStart.leagueId + ", roomId:" + leagueStart.leagueRoomId +
                ", startTime:" + DateUtils.UnixTimeStampToDateTime(leagueStart.leagueStartTime) + ", isHistoric:" + isHistoric);
            }

            // Called even when leagueStart is null; only the logging and streak steps check for
            // it.
            GameManager.instance.profile.OnEnrollLeagueNotification(leagueStart);

            var analyticPrams = LeagueHelper.GetStandardLeagueAnalyticParams();
            Analytics.TrackEvent("indiv_league.start", analyticPrams);

            // When you enroll in a league that is not in the streak, clear the streak
            if (leagueStart != null)
            {
                string leagueId = leagueStart.leagueId;
                LeagueTemplate head = null;

                // The loop has no break, so if several templates share the id the last one
                // decides; when none matches, the streak is left as is.
                foreach (LeagueTemplate unit in GameManager.instance.gameConfig.leagues)
                {
                    if (unit.id == leagueId)
                    {
                        head = unit;
                    }
                }

                if (head != null && !head.contributesToStreak)
                {
                    GameManager.instance.profile.LeagueStreak = 0;
                }
            }
        }
        else
        {
            if (leagueStart != null)
            {
                Logger.DebugCh("Leagues", "Skipping historic start League 'id: " + leagueStart.leagueId + ", roomId:" + leagueStart.leagueRoomId +
                ", startTime:" + DateUtils.UnixTimeStampToDateTime(leagueStart.leagueStartTime) + ", isHistoric:" + isHistoric);
            }
        }
        // Runs for historic and live notifications alike.
        StartClaim();
        return true;
    }

    public override bool ShouldQueueForCanvasDialog(bool isHistoric)
    {
        return !isHistoric;
    }

    public static BaseFeedItem CreateFromNotification(NotificationTO notification)
    {

        FeedLeagueStarted item = new FeedLeagueStarted
        {
            leagueStart = notification.leagueStart
        };
        return item;
    }
}
