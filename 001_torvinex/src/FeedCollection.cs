/*
 * Turns batches of server notifications into feed items and keeps the player's feed. A static map
 * from NotificationType to factory picks the builder for each notification; the constructor fills
 * it through RegisterAllTypes. CreateItemFromNotification builds the item and fills its base
 * fields. AddFeeds filters historic batches, sorts the built items by sortableString and passes
 * each one to Add. Add runs InitBase, drops duplicates and calls the item's Process; if Process
 * returns true, it stores the item, raises the events and may queue it for a canvas dialog.
 * PopQueuedCanvasDialog shows queued dialogs one per call, oldest first, and the clear methods
 * trim both lists.
 */
using System.Collections.Generic;
using System;
using com.torvinex.panda.proto;

public class FeedCollection
{
    /// <summary>
    /// Signature every registered factory has; a factory may return null to drop the notification.
    /// </summary>
    public delegate BaseFeedItem PopulateFromTOType(NotificationTO to);

    /// <summary>
    /// Holds the items whose Process returned true, in the order Add stored them. ClearFeeds and
    /// ClearRange trim it in place, so the readonly list object is never replaced.
    /// </summary>
    public readonly List<BaseFeedItem> FeedItems = new List<BaseFeedItem>();

    /// <summary>
    /// Holds the stored items whose ShouldQueueForCanvasDialog returned true, oldest at index 0.
    /// Add caps it at maxNotifications and PopQueuedCanvasDialog consumes it from the front.
    /// </summary>
    private List<BaseFeedItem> queuedCanvasDialogFeeds = new List<BaseFeedItem>();

    public FeedCollection() {
        // Fills the static tables shared by all instances; the map is keyed, so registering again
        // overwrites each entry with the same factory.
        RegisterAllTypes();
    }

    public event NewFeedItem OnNewFeedItem;
    public event OnChanged OnChanged;

    /// <summary>
    /// Shared by every FeedCollection; a type missing here makes CreateItemFromNotification log a
    /// warning and return null.
    /// </summary>
    private static Dictionary<NotificationType, PopulateFromTOType> notificationTypesMap =
        new Dictionary<NotificationType, PopulateFromTOType>();
    /// <summary>
    /// Lists the types still built from historic batches outside the login phase, and the only
    /// types ClearFeeds keeps. Only GLOBAL_CHAT is added to it.
    /// </summary>
    private static List<NotificationType> historicIgnoreList = new List<NotificationType>();

    /// <summary>
    /// Removes items with startTime &lt;= TimestampMs &lt; endTime from both lists. With 1000 and
    /// 2000, an item at 1000 goes and one at 2000 stays. Unlike Remove, it does not call
    /// FireOnRemoved.
    /// </summary>
    public void ClearRange(long startTime, long endTime)
    {
        Predicate<BaseFeedItem> predicate = (item) =>
        {
            return item.TimestampMs >= startTime && item.TimestampMs < endTime;
        };

        queuedCanvasDialogFeeds.RemoveAll(predicate);
        FeedItems.RemoveAll(predicate);
    }
    /// <summary>
    /// Clears notifications/rewards which are dependent on the player's alliance membership
    /// </summary>
    public void Clear()
    {
        ClearClan();

        UserProfile profile = GameManager.instance.profile;
        if (profile != null)
        {
            // Emptying unclaimedRewards also empties the second duplicate check in Add, so
            // notifications keyed by those sequencedTimestamps can be added again.
            profile.unclaimedRewards.Clear();
        }
    }
    
    /// <summary>
    /// Drops every queued dialog, then keeps only the FeedItems whose type is in
    /// historicIgnoreList; neither OnChanged nor FireOnRemoved is raised.
    /// </summary>
    public void ClearClan()
    {
        queuedCanvasDialogFeeds.Clear();

        ClearFeeds();
    }
    
    /// <summary>
    /// Binds each NotificationType to the factory that builds its item; RegisterNotificationType
    /// assigns by key, so a type registered twice keeps the later factory.
    /// </summary>
    void RegisterAllTypes()
    {
        // UNKNOWN maps to a factory that only logs and returns null, so such notifications are
        // dropped without the warning given for unregistered types.
        RegisterNotificationType(NotificationType.UNKNOWN, (to) =>
        {
            Logger.DebugCh("Notifications", "Unknown notification type (probably a newer unknown API)");
            return null;
        });
        RegisterNotificationType(NotificationType.REWARD_RESOURCE, ResourceRewardNotification.PopulateFromTOCall);
        RegisterNotificationType(NotificationType.REWARD_BUILDING, BuildingRewardNotification.PopulateFromTOCall);
        RegisterNotificationType(NotificationType.REWARD_BUILDING_UPGRADE, BuildingUpgradeRewardNotification.PopulateFromTOCall);
        RegisterNotificationType(NotificationType.ADMIN_TOPUP, AdminTopupNotification.PopulateFromTOCall);
        RegisterNotificationType(NotificationType.TAPJOY_TOPUP, TapjoyTopupNotification.PopulateFromTOCall);
        RegisterNotificationType(NotificationType.ADMIN_TROPHY_ADJUST, AdminTrophyAdjustNotification.PopulateFromTOCall);
        RegisterNotificationType(NotificationType.ADMIN_SKILL_POINT, AdminSkillPointNotification.PopulateFromTOCall);
        RegisterNotificationType(NotificationType.ADMIN_RESPEC, AdminRespecNotification.PopulateFromTOCall);
        RegisterNotificationType(NotificationType.FORCE_RESPEC_DUE_TO_PERKS_VERSION_MISMATCH, ForcedRespecDueToPerksVersionMismatchNotification.PopulateFromTOCall);
        RegisterNotificationType(NotificationType.REWARD_VIDEO, VideoRewardNotification.PopulateFromTOCall);
        
        RegisterNotificationType(NotificationType.INDIVIDUAL_CONTEST_ENROLLMENT_REMINDER, ContestRewardItem.CreateFromNotification);
        RegisterNotificationType(NotificationType.PERSONAL_TOURNAMENT_START, PersonalTournamentRewardItem.CreateFromNotification);
        RegisterNotificationType(NotificationType.BONUS_BUNDLE_DROP, BonusBundleRewardItem.CreateFromNotification);
        RegisterNotificationType(NotificationType.MEMBERSHIP_UPDATE, FeedMembershipChange.CreateFromNotification);
        RegisterNotificationType(NotificationType.V2_MEMBERSHIP_UPDATE, FeedMembershipChangeV2.CreateFromNotification);
        RegisterNotificationType(NotificationType.CLAN_ANNOUNCEMENT, FeedMessageItem.CreateFromNotification);
        RegisterNotificationType(NotificationType.CLAN_ROLE_CHANGE, ClanRoleChangedItem.CreateFromNotification);
        RegisterNotificationType(NotificationType.CLAN_LEVEL_UP, FeedClanLevelUpItem.CreateFromNotification);
        RegisterNotificationType(NotificationType.CLAN_WAR_DECLARED, FeedClanWarDeclaredItem.CreateFromNotification);
        RegisterNotificationType(NotificationType.CLAN_WAR_STARTED, FeedClanWarStartedItem.CreateFromNotification);
        RegisterNotificationType(NotificationType.CLAN_WAR_FINISHED, FeedClanWarFinishedItem.CreateFromNotification);
        RegisterNotificationType(NotificationType.ALLIANCE_CONTEST_START, FeedAllianceContestStartedItem.CreateFromNotification);
        RegisterNotificationType(NotificationType.ALLIANCE_CONTEST_END, FeedClanContestFinished.CreateFromNotification);
        RegisterNotificationType(NotificationType.ALLIANCE_CONTEST_RESULT, FeedClanContestResult.CreateFromNotification);
        RegisterNotificationType(NotificationType.TROOP_CHAT, FeedChatMessageItem.CreateFromNotification);
        RegisterNotificationType(NotificationType.GLOBAL_CHAT, FeedGlobalChatMessageItem.CreateFromNotification);
        RegisterNotificationType(NotificationType.CLAN_JOIN_REQUEST, FeedClanJoinRequestItem.CreateFromNotification);
        RegisterNotificationType(NotificationType.CLAN_JOIN_REQUEST_RESULT, ClanJoinRequestResultItem.CreateFromNotification);
        RegisterNotificationType(NotificationType.TROOPS_REPLAY, FeedShareReplayItem.CreateFromNotification);
        RegisterNotificationType(NotificationType.CLAN_TROPHIES_CHANGE, FeedClanTrophyChange.CreateFromNotification);
        RegisterNotificationType(NotificationType.ALLIANCE_CONTEST_CHANGE, FeedClanContestChange.CreateFromNotification);
        RegisterNotificationType(NotificationType.CLAN_WAR_FLAG_CHANGE, FeedClanWarFlagChange.CreateFromNotification);
        RegisterNotificationType(NotificationType.CLAN_XP_CHANGE, FeedClanXpChange.CreateFromNotification);
        RegisterNotificationType(NotificationType.CASTLE_LEVEL_CHANGE, FeedClanCastleLevelChange.CreateFromNotification);
        RegisterNotificationType(NotificationType.CLAN_SETTING_UPDATE, FeedClanRecruitmentChange.CreateFromNotification);
        RegisterNotificationType(NotificationType.CLAN_TROOP_DONATE, FeedTroopRequestItem.CreateFromNotification);
        RegisterNotificationType(NotificationType.CLAN_TROOP_DONATE_UPDATE, FeedTroopDonationUpdateItem.CreateFromNotification);
        RegisterNotificationType(NotificationType.JOIN_REQUEST_RESULT, FeedClanSettingsUpdated.CreateFromNotification);
        RegisterNotificationType(NotificationType.PERSONAL_TOURNAMENT_END, FeedPersonalTournamentEnded.CreateFromNotification);
        RegisterNotificationType(NotificationType.V2PERSONAL_TOURNAMENT_END, FeedPersonalTournamentEndedV2.CreateFromNotification);
        RegisterNotificationType(NotificationType.ALLIANCE_ONLINE_STATUS, FeedPlayerOnlineStatus.CreateFromNotification);
        RegisterNotificationType(NotificationType.ALLIANCE_HQ_CHANGE, FeedTerritoryNodeChange.CreateFromNotification);
        RegisterNotificationType(NotificationType.ALLIANCE_CHEST_UPDATE, FeedWarChestChange.CreateFromNotification);
        RegisterNotificationType(NotificationType.ALLIANCE_NODE_MODIFIER_CHANGE, FeedTerritoryWeaponChange.CreateFromNotification);
        RegisterNotificationType(NotificationType.TERRITORY_WAR_START, FeedTerritoryWarStartedItem.CreateFromNotification);
        RegisterNotificationType(NotificationType.TERRITORY_WAR_STOP, FeedTerritoryWarFinishedItem.CreateFromNotification);
        RegisterNotificationType(NotificationType.INDIVIDUAL_CONTEST_START, FeedLeagueStarted.CreateFromNotification);
        RegisterNotificationType(NotificationType.INDIVIDUAL_CONTEST_END, FeedLeagueEnded.CreateFromNotification);
        RegisterNotificationType(NotificationType.ALLIANCE_CONTEST_END_REWARD, FeedClanTournamentEnded.CreateFromNotification);

        // GLOBAL_CHAT is the one type that passes the historic filter in AddFeeds during gameplay
        // and survives ClearFeeds.
        historicIgnoreList.Add(NotificationType.GLOBAL_CHAT);
    }

    void RegisterNotificationType(NotificationType type, PopulateFromTOType populate)
    {
        notificationTypesMap[type] = populate;
    }

    /// <summary>
    /// Looks up the factory for the notification's type and, when the factory returns an item,
    /// copies the shared notification fields onto it with PopulateBaseNotification. A null from the
    /// factory and an unregistered type both give null.
    /// </summary>
    private BaseFeedItem CreateItemFromNotification(NotificationTO notification)
    {
        if (notificationTypesMap.ContainsKey(notification.notificationType))
        {
            BaseFeedItem item = notificationTypesMap[notification.notificationType](notification);

            if (item != null)
            {
                item.PopulateBaseNotification(notification);
            }

            return item;
        }
        else
        {
            Logger.WarnCh(
                "Notifications",
                "Failed to create notification for type " + notification.notificationType
            );
        }

        return null;
    }

    /// <summary>
    /// The two entry points differ only in the isHistoric flag, which also reaches the Process call
    /// of every item.
    /// </summary>
    public void AddHistoryFeed(NotificationsTO feedsTo, bool isLoginPhase = false)
    {
        AddFeeds(feedsTo, true, isLoginPhase);
    }

    public void AddLiveFeed(NotificationsTO feedsTo, bool isLoginPhase = false)
    {
        AddFeeds(feedsTo, false, isLoginPhase);
    }

    /// <summary>
    /// Builds every item of the batch first, then sorts and adds them, so items reach Add in
    /// sortableString order and not in arrival order.
    /// </summary>
    private void AddFeeds(NotificationsTO notifications, bool isHistoric, bool isLoginPhase)
    {
        List<BaseFeedItem> addList = new List<BaseFeedItem>();

        foreach (NotificationTO notification in notifications.notifications)
        {
            // A historic batch outside login that holds one GLOBAL_CHAT and one CLAN_XP_CHANGE
            // notification builds only the chat item; during login both are built.
            if (isHistoric && !isLoginPhase && !historicIgnoreList.Contains(notification.notificationType))
            {
                // We don't care about most feed history during gameplay - don't even go to the trouble of creating them
                continue;
            }

              var feed = CreateItemFromNotification(notification);
            if (feed != null)
            {
                // Set before Add so the item's Process can read it; FeedGlobalChatMessageItem uses
                // it to keep the player's own messages at login.
                feed.IsLoginPhase = isLoginPhase;
                addList.Add(feed);
            }
        }

        addList.Sort(
            delegate (BaseFeedItem i1, BaseFeedItem i2) {
                // String.Compare is culture-sensitive and orders a null sortableString before any
                // string.
                return String.Compare(i1.sortableString, i2.sortableString);
            }
        );
        // Each item is added with the batch's isHistoric flag.
        addList.ForEach((feed) => Add(feed, isHistoric));
    }

    // Remove all notifications for clan that the server no longer sends feeds for
    private void ClearFeeds()
    {
        // Collects the survivors into a new list, because removing from FeedItems inside the
        // foreach would throw.
        List<BaseFeedItem> remainingFeeds = new List<BaseFeedItem>();

        // Go through and clear out the notifications
        foreach (BaseFeedItem feedItem in FeedItems)
        {
          if (historicIgnoreList.Contains(feedItem.notificationType))
          {
            remainingFeeds.Add(feedItem);
          }
        }

        // Clear and AddRange keep the same readonly list instance, so holders of FeedItems see the
        // trimmed contents.
        FeedItems.Clear();
        FeedItems.AddRange(remainingFeeds);

      }   

    /// <summary>
    /// Takes an item that is already built and populated; it can also be called directly, outside
    /// AddFeeds.
    /// </summary>
    public void Add(BaseFeedItem feedItem, bool isHistoric)
    {
        if (!isHistoric)
        {
            Logger.Debug("Notifications", "FeedCollection.Add sequencedTimestamp=" +
                feedItem.sequencedTimestamp + " type=" + feedItem.notificationType);
        }

        // InitBase runs before the duplicate check, so every item passed in is initialised, even
        // one that is then dropped.
        feedItem.InitBase(GameManager.instance.profile, this);

        // isDuplicate is passed as the Predicate and is called once for each stored item.
        bool duplicate = this.FeedItems.Exists(feedItem.isDuplicate);
        if (!duplicate)
        {
            UserProfile profile = GameManager.instance.profile;
            // In the second check, an item whose sequencedTimestamp is a key in the profile's
            // unclaimedRewards counts as a duplicate; an item with no sequencedTimestamp skips the
            // check.
            if (profile != null && profile.unclaimedRewards != null && !string.IsNullOrEmpty(feedItem.sequencedTimestamp))
            {
                duplicate = profile.unclaimedRewards.ContainsKey(feedItem.sequencedTimestamp);
            }
        }

        if (!duplicate)
        {
            {
                // An item that returns false is never stored, announced by an event or queued.
                bool addToFeedCollection = feedItem.Process(isHistoric); // can optionally return false (but still process) from Process if it shouldn't be added
                if (addToFeedCollection)
                {
                    FeedItems.Add(feedItem);
                    if (OnNewFeedItem != null)
                    {
                        OnNewFeedItem(feedItem);
                    }

                    if (feedItem.ShouldQueueForCanvasDialog(isHistoric))
                    {
                        queuedCanvasDialogFeeds.Add(feedItem);
                    }

                    // A maxNotifications of zero or less turns the cap off. Only one entry is
                    // removed per add: with a cap of 3 and 3 queued, queuing a fourth makes 4 > 3
                    // and index 0 is dropped, leaving 3. The check runs even when this item was
                    // not queued.
                    int maxNo = GameManager.instance.gameConfig.globalSettings.maxNotifications;
                    if (maxNo > 0 && queuedCanvasDialogFeeds.Count > maxNo)
                    {
                        queuedCanvasDialogFeeds.RemoveAt(0);
                    }

                    // OnChanged fires after queuing and trimming, whereas OnNewFeedItem fired
                    // before.
                    if (OnChanged != null)
                    {
                        OnChanged(feedItem);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Shows the oldest queued dialog, one per call, and does nothing when the queue is empty. The
    /// item leaves the queue before ShowCanvasDialog runs.
    /// </summary>
    public void PopQueuedCanvasDialog()
    {
        if (queuedCanvasDialogFeeds.Count > 0)
        {
            var dialog = queuedCanvasDialogFeeds[0];
            queuedCanvasDialogFeeds.RemoveAt(0);
            dialog.ShowCanvasDialog();
        }
    }

    /// <summary>
    /// FireOnRemoved is called even when the item was not in FeedItems, since the result of
    /// List.Remove is ignored; the dialog queue is not touched.
    /// </summary>
    public void Remove(BaseFeedItem item)
    {
        FeedItems.Remove(item);
        item.FireOnRemoved();
    }
}
