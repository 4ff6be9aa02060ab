/*
 * Schedules Android local notifications through the Prime31 Etcetera plugin and tracks the ids it
 * returns so they can be cancelled later. InitConfig restores those ids from PlayerPrefs and
 * builds the template-driven Notification list. Update then calls rescheduleAll after Invalidate
 * or once a minute, and a full rescheduling cancels every tracked id before scheduling building
 * notifications and config notifications again. The Notification subclasses that follow supply
 * event times or offsets for the lottery claim, session start, shield end, starter pack expiry and
 * the moment queued troops fill the free army space.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.torvinex.panda.proto;
using Prime31;

public static class Notifications
{
    /// <summary>
    /// PlayerPrefs key under which the tracked ids are stored as CSV. It is rewritten after every
    /// schedule and read back in InitConfig.
    /// </summary>
    private const string SCHEDULED_NOTIFICATION_PREF = "ScheduledNotifications";

    /// <summary>
    /// Ids returned by the plugin for scheduled notifications. clearAllLocalNotifications cancels
    /// each one and empties the list.
    /// </summary>
    private static List<int> FiredNotifications = new List<int>();

    private static bool invalidated = false;
    private static TimeSpan rescheduleInterval = TimeSpan.FromMinutes(1);
    /// <summary>
    /// Starting at DateTime.MinValue makes the first Update reschedule straight away.
    /// </summary>
    private static DateTime lastScheduled = DateTime.MinValue;

    private static List<Notification> notifications = new List<Notification>();

    /// <summary>
    /// Keeps the analytics handler in FlushOpenedNotifications from being subscribed more than
    /// once.
    /// </summary>
    private static bool trackingAttached = false;

    public static void InitConfig(GameConfig config)
    {
        // Restoring the ids from the previous run lets the first rescheduling cancel notifications
        // that were scheduled before the app restarted. If parsing throws, a warning is logged and
        // the in-memory list is left as it was.
        string prev = PlayerPrefs.GetString(SCHEDULED_NOTIFICATION_PREF);
        if(!string.IsNullOrEmpty(prev))
        {
            try
            {
                Logger.DebugCh("DeviceNotifications", "Loading scheduled device notifications from: " + prev);
                FiredNotifications = JsonWrapper.CsvToIntList(prev);
            }
            catch(Exception e)
            {
                Logger.WarnCh("DeviceNotifications", "Failed to load previous device notifications " + e + " from: " + prev);
            }
        }

        // Clearing first means a repeated InitConfig replaces the list instead of appending to it.
        // Templates for which Notification.Create returns null are dropped.
        notifications.Clear();
        foreach(NotificationTemplate template in config.gameConfigTo.notifications)
        {
            Notification n = Notification.Create(template);
            if(n != null)
            {
                notifications.Add(n);
            }
        }
    }

    public static void Update()
    {
        // Rescheduling runs when invalidated, or once at least rescheduleInterval has passed since
        // the last full pass. For example, 59 seconds after the last pass nothing happens, and at
        // 60 seconds it reschedules.
        if(invalidated || DateTime.Now >= lastScheduled + rescheduleInterval)
        {
            // The flag is cleared before rescheduleAll, which can return early when there is no
            // profile. In that case lastScheduled stays unchanged, so the time condition retries
            // on the next Update.
            invalidated = false;
            rescheduleAll();
        }
    }

    public static void Invalidate()
    {
        invalidated = true;
        Logger.LogCh("DeviceNotifications", "Invalidated");
    }

    public static void rescheduleAll()
    {
        Logger.LogCh("DeviceNotifications", "rescheduling");
        GameProfile profile = GameManager.instance.profile;
        if(profile == null)
        {
            return;
        }

        // Every earlier notification is cancelled before anything is scheduled, so a pass never
        // leaves duplicates of notifications that are still pending.
        clearAllLocalNotifications();

        scheduleBuildingCompleteNotifications();
        scheduleConfigNotifications();

        // This is only stamped after a complete pass with a profile.
        lastScheduled = DateTime.Now;
    }

    static private void scheduleBuildingCompleteNotifications()
    {
        // Only defence-owned entities that have a structure component are considered. Construction
        // is checked first, so an entity under construction never also gets an upgrade
        // notification.
        TileMap map = GameManager.instance.profile.world.tilemap;
        foreach(TileEntity entity in map.getAllEntitiesByOwnerType(OwnerType.Owner_Defence))
        {
            StructureTileEntityComponent structComp = entity.FindComponentType<StructureTileEntityComponent>();

            if(structComp != null)
            {
                if(structComp.isBeingConstructed)
                {
                    // These parameters become the notification's JSON payload, and the "event" key
                    // tells construction, upgrade and variant switch apart.
                    Dictionary<string, string> parameters = new Dictionary<string, string>
                    {
                        {"source", "building"},
                        {"template", structComp.template.id},
                    };
                    string text = Lang.GetString("text_local_note_building", new Dictionary<string, string>{{"item", Lang.GetString(structComp.template.nameKey)}});
                    string actionButton = Lang.GetString("text_local_note_building_action");

                    parameters["event"] = "construction";
                    // The remaining time is truncated to whole seconds by the int cast, so 90.7 s
                    // becomes 90. The same text is passed as body, title and subtitle.
                    scheduleLocalNotification((int)structComp.GetTimeRemainingToUpgrade().TotalSeconds, text, text, text, actionButton, parameters);
                }
                else if(structComp.IsUpgrading)
                {
                    Dictionary<string, string> parameters = new Dictionary<string, string>
                    {
                        {"source", "building"},
                        {"template", structComp.template.id},
                    };
                    // A structure upgrade names the target template, and a variant upgrade names
                    // the target variant. If the target is null, no notification is scheduled.
                    if(structComp.UpgradeTargetType == UpgradeType.STRUCTURE)
                    {
                        BuildingTemplate targetTemplate = structComp.UpgradeTargetTemplate;
                        if(targetTemplate != null)
                        {
                            string text = Lang.GetString("text_local_note_upgrade", new Dictionary<string, string>{
                                {"item", Lang.GetString(targetTemplate.nameKey)},
                                {"level", targetTemplate.level.ToString()}
                            });
                            string actionButton = Lang.GetString("text_local_note_upgrade_action");

                            parameters["target"] = targetTemplate.id;
                            parameters["event"] = "upgrade";
                            scheduleLocalNotification((int)structComp.GetTimeRemainingToUpgrade().TotalSeconds, text, text, text, actionButton, parameters);
                        }
                    }
                    else if(structComp.UpgradeTargetType == UpgradeType.VARINAT)
                    {
                        EntityVariationTemplateWrapper targetVariant = structComp.GetUpgradeTargetVarient();
                        if(targetVariant != null)
                        {
                            string text = Lang.GetString("text_local_note_upgrade", new Dictionary<string, string>{
                                {"item", Lang.GetString(targetVariant.name)},
                                {"level", targetVariant.level.ToString()}
                            });
                            string actionButton = Lang.GetString("text_local_note_upgrade_action");

                            parameters["target"] = targetVariant.id;
                            parameters["event"] = "switchVariant";
                            scheduleLocalNotification((int)structComp.GetTimeRemainingToUpgrade().TotalSeconds, text, text, text, actionButton, parameters);
                        }
                    }
                }
            }
        }
    }

    static private void scheduleConfigNotifications()
    {
        // Each split-test id in the pipe-separated setting is in the set, and only notifications
        // whose id is listed there are scheduled.
        HashSet<string> ActiveSplitTestIds = new HashSet<string>(GameManager.instance.gameConfig.globalSettings.splitTestLocalNotifications.Split('|'));
        foreach(Notification entry in notifications)
        {
            string splitTest = entry.getSplitTestId();
            // Notifications with no split-test id are always scheduled.
            if(string.IsNullOrEmpty(splitTest) || ActiveSplitTestIds.Contains(splitTest))
            {
                entry.schedule();
            }
        }
    }

    static private void clearAllLocalNotifications()
    {
        foreach(int notificationId in FiredNotifications)
        {
            // The PlayerPrefs entry is not rewritten here; it is replaced on the next
            // scheduleLocalNotification.
            Prime31.EtceteraAndroid.cancelNotification(notificationId);
        }
        FiredNotifications.Clear();
    }

    static public void FlushOpenedNotifications()
    {
        // Subscribing only once stops repeated calls from adding extra handlers, which would track
        // each opened notification several times.
        if(!trackingAttached)
        {
            EtceteraAndroidManager.notificationReceivedEvent += Analytics.TrackNotificationOpenedString;
            trackingAttached = true;
        }
        // Asks the plugin to check for notifications the user has opened, so the handler attached
        // above can report them.
        EtceteraAndroid.checkForNotifications();
    }

    static public void scheduleLocalNotification(int secondsFromNow, string text, string title, string subtitle, string actionButton, Dictionary<string, string> parameters = null)
    {
        try
        {
            // A null parameter set becomes an empty dictionary, so there is always something to
            // serialize.
            if(parameters == null)
            {
                parameters = new Dictionary<string, string>();
            }
            string json = JsonWrapper.Serialize(parameters);

            // The plugin takes its arguments in the order title, subtitle, then text, which
            // differs from this method's own parameter order.
            int notificationId = EtceteraAndroid.scheduleNotification(secondsFromNow, title, subtitle, text, json);

            // The id is recorded before persisting, so the saved list always includes the newest
            // notification.
            FiredNotifications.Add(notificationId);

            try
            {
                // The whole list is rewritten on each call. If saving fails, the failure is only
                // logged; the notification stays scheduled and its id stays tracked in memory.
                PlayerPrefs.SetString(SCHEDULED_NOTIFICATION_PREF, JsonWrapper.IntListToCsv(FiredNotifications));
            }
            catch(Exception e)
            {
                Logger.WarnCh("DeviceNotifications", "Failed to save scheduled device notifications " + e);
            }
        }
        catch(Exception e)
        {
            // When scheduling itself throws, no id is recorded and all the strings are logged
            // together with the exception.
            Logger.ErrorCh("DeviceNotifications", ErrorCode.LOCAL_NOTIFICATION_ERROR, 
                           "Error scheduling notification in " + secondsFromNow + "s: " + text + " / " + title + " / " + subtitle + " / " + actionButton + " /// Error: " + e);
        }
    }
}

/// <summary>
/// Lottery notification that is active only while the player has a lottery whose window of
/// lotteryTimeInDays is still running.
/// </summary>
class PredictedLotteryTime : Notification
{
    public PredictedLotteryTime(NotificationTemplate template)
        : base(template)
    {
    }

    protected override DateTime getEventTime()
    {
        // DateTime.MaxValue is returned when disabled.
        DateTime claimTime = DateTime.MaxValue;
        if(IsEnabled)
        {
            // With lotteryTimeInDays = 3, the event time is lotteryTime plus 3 days. Rebuilding
            // the value from Ticks gives a DateTime whose Kind is Unspecified.
            claimTime = new DateTime(GameManager.instance.profile.lotteryTime.Ticks).AddDays(GameManager.instance.gameConfig.globalSettings.lotteryTimeInDays);
        }
        return claimTime;
    }

    protected override bool IsEnabled
    {
        get
        {
            bool enabled = false;
            if(GameManager.instance.profile != null && GameManager.instance.profile.lottery)
            {
                // TimeSpan.Days counts whole days only. With a 3-day window, an elapsed 2 days 23
                // hours counts as 2 and stays enabled, while exactly 3 days disables it.
                enabled = (ServerTime.GetInstance().GetCurrentTime() - GameManager.instance.profile.lotteryTime).Days < GameManager.instance.gameConfig.globalSettings.lotteryTimeInDays;
            }
            return enabled;
        }
    }
}

public class SessionStartNotification : Notification
{
    public SessionStartNotification(NotificationTemplate template)
        : base(template)
    {
    }

    protected override TimeSpan getEventOffset()
    {
        // The offset is negative time since startup, pointing back to when the session began. For
        // example, 90 s after startup it is −90 s.
        return TimeSpan.FromSeconds(-Time.realtimeSinceStartup);
    }
}

public class ShieldNotification : Notification
{
    public ShieldNotification(NotificationTemplate template)
        : base(template)
    {
    }

    protected override TimeSpan getEventOffset()
    {
        // The offset equals the shield time still remaining on the profile.
        return GameManager.instance.profile.GetShieldRemaining();
    }
}

class StarterPackExpiresNotification : Notification
{
    private string starterPackType;
    private StarterPackDetailsTO _cachedStarterPack;

    public StarterPackExpiresNotification(NotificationTemplate template, string starterPackType)
        : base(template)
    {
        this.starterPackType = starterPackType;
    }

    private StarterPackDetailsTO StarterPack
    {
        get
        {
            if(_cachedStarterPack == null && GameManager.instance.profile != null)
            {
                // Only a non-null result is cached, so a missing pack, or a missing profile, is
                // looked up again on every access.
                _cachedStarterPack = GameManager.instance.profile.GetUnlockedStarterPackDetailsByType(starterPackType);
            }

            return _cachedStarterPack;
        }
    }

    protected override DateTime getEventTime()
    {
        DateTime claimTime = DateTime.MaxValue;
        if(StarterPack != null)
        {
            // The pack's valid-until value is treated as a Unix timestamp. Without a pack, the
            // event time stays at DateTime.MaxValue.
            claimTime = DateUtils.UnixTimeStampToDateTime(GameManager.instance.profile.GetValidUntilLong(StarterPack));
        }
        return claimTime;
    }

    protected override bool IsEnabled
    {
        get
        {
            return StarterPack != null;
        }
    }
}


public class TroopsTrainedNotification : Notification
{
    public TroopsTrainedNotification(NotificationTemplate template)
        : base(template)
    {
    }

    /// <summary>
    /// The cumulative time, in seconds from now, at which one troop finishes, together with the
    /// army space that troop takes.
    /// </summary>
    struct TroopCompletionTime
    {
        public int timeSeconds;
        public int troopSpace;

        public TroopCompletionTime(int seconds, int space)
        {
            timeSeconds = seconds;
            troopSpace = space;
        }
    }

    /// <summary>
    /// The times are cumulative within one building. If the current troop has 30 s left and two
    /// queued troops take 20 s each, the result is 30, 50 and 70 seconds.
    /// </summary>
    static List<TroopCompletionTime> GetCompletionTimesForComponent(TroopProductionComponent comp)
    {
        List<TroopCompletionTime> completionTimes = new List<TroopCompletionTime>();
        int total = 0;
        ProductionItem prodItem = comp.GetCurrentProduction();
        if(prodItem != null)
        {
            string troopThatCurrentlyBeingProducedType = prodItem.GetId();
            int troopThatCurrentlyBeingProducedLevel = GameManager.instance.profile.GetTroopTypeUpgradeLevel(troopThatCurrentlyBeingProducedType);
            TroopTemplate template = GameManager.instance.gameConfig.FindTroopByTypeAndLevel(troopThatCurrentlyBeingProducedType, troopThatCurrentlyBeingProducedLevel);
            // Only the troop currently in production contributes its remaining seconds. Without
            // one, the queue starts counting from 0.
            total += prodItem.GetSecondsRemaining();
            completionTimes.Add(new TroopCompletionTime(total, template.spaceUsed));
        }

        List<ProductionItemTO> prodQueue = comp.prodQueue;
        foreach(ProductionItemTO item in prodQueue)
        {
            int troopsInQueueWaitingToBeTrainedLevel = GameManager.instance.profile.GetTroopTypeUpgradeLevel(item.id);
            TroopTemplate template = GameManager.instance.gameConfig.FindTroopByTypeAndLevel(item.id, troopsInQueueWaitingToBeTrainedLevel);
            // Each queued troop adds its full training time at its current upgrade level.
            total += template.trainingTimeSec;
            completionTimes.Add(new TroopCompletionTime(total, template.spaceUsed));
        }

        return completionTimes;
    }

    protected override TimeSpan getEventOffset()
    {
        // Times from all defence-owned production buildings are merged. Each building's times are
        // counted from now, so the buildings are treated as training in parallel.
        List<TroopCompletionTime> completionTimes = new List<TroopCompletionTime>();

        TileMap map = GameManager.instance.profile.world.tilemap;
        foreach(TileEntity entity in map.getAllEntitiesByOwnerType(OwnerType.Owner_Defence))
        {
            TroopProductionComponent prodComp = entity.GetProductionComponent() as TroopProductionComponent;
            if(prodComp != null)
            {
                completionTimes.AddRange(GetCompletionTimesForComponent(prodComp));
            }
        }

        // The list is sorted by finish time; equal times put the smaller troop first.
        completionTimes.Sort(delegate(TroopCompletionTime a, TroopCompletionTime b)
        {
            int diff = a.timeSeconds - b.timeSeconds;
            if(diff != 0)
            {
                return diff;
            }
            return a.troopSpace - b.troopSpace;
        });

        // The free space is the troop cap minus the current troop count.
        int availableSpace = GameManager.instance.profile.GetTroopCap() - GameManager.instance.profile.GetTroopCount();
        int spaceAt = 0;
        int spaceFilled = 0;
        // Finished troops are added in time order while they still fit. With 10 free space and
        // entries (30 s, 5), (50 s, 5), (70 s, 5), the filled space goes 5 then 10 then 15, which
        // breaks the loop, so the result is 50 s.
        for(int i = 0; i < completionTimes.Count; ++i)
        {
            spaceFilled += completionTimes[i].troopSpace;
            if(spaceFilled <= availableSpace)
            {
                spaceAt = completionTimes[i].timeSeconds;
            }
            else
            {
                break;
            }
        }

        // TimeSpan.MinValue is returned when there are no troops or the first troop already
        // exceeds the free space.
        return spaceAt > 0 ? TimeSpan.FromSeconds(spaceAt) : TimeSpan.MinValue;
    }
}
