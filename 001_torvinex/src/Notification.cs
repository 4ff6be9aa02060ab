/*
 * Builds and schedules local notifications from NotificationTemplate records. Create maps a
 * template's scheduleEvent string to a subclass, and each subclass says when its event happens by
 * overriding getEventTime or getEventOffset. schedule then resolves the localized texts and adds
 * the template's offset, optionally randomized up to a maximum. It passes the resulting positive
 * delay in seconds to Notifications.scheduleLocalNotification. The base defaults put the event at
 * the current server time, and IsEnabled lets a subclass block scheduling.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using com.torvinex.panda.proto;

public class AccountCreatedNotification : Notification
{
    public AccountCreatedNotification(NotificationTemplate template) : base(template) { }

    protected override DateTime getEventTime()
    {
        return GameManager.instance.profile.GetCreationTime();
    }
}

public class ActivityNotification : Notification
{
    public ActivityNotification(NotificationTemplate template) : base(template) { }

    /// <summary>
    /// With a zero event offset, the delay depends only on the template's scheduleOffset.
    /// </summary>
    protected override TimeSpan getEventOffset()
    {
        return TimeSpan.Zero;
    }
}

public class EnergyRechargeNotification : Notification
{
    public EnergyRechargeNotification(NotificationTemplate template) : base(template) { }

    protected override TimeSpan getEventOffset()
    {
        return GameManager.instance.profile.GetTimeUntilFullEnergyRecharge();
    }
}

public class FixedLocalNotification : Notification
{
    public FixedLocalNotification(NotificationTemplate template) : base(template) { }

    protected override DateTime getEventTime()
    {
        DateTime when = DateTime.Now;
        // With AssumeLocal and AdjustToUniversal, a scheduleOffset string that has no zone is read
        // as local time and returned as UTC; the base getEventOffset then subtracts the current
        // server time from it.
        if (!DateTime.TryParse(this.template.scheduleOffset, null, DateTimeStyles.AllowWhiteSpaces | DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeLocal, out when))
        {
            Logger.Warn("Couldn't parse sheduled offset for local notification from '" + this.template.scheduleOffset + "'.");
        }
        return when;
    }
}

class GachaClaimNotification : Notification
{
    private string gachaId;

    public GachaClaimNotification(NotificationTemplate template, string gachaId)
        : base(template)
    {
        this.gachaId = gachaId;
    }

    private GachaTemplate _cachedGachaTemplate = null;
    /// <summary>
    /// Finds the config gacha whose id equals gachaId, and with duplicate ids the last match wins.
    /// Only a found template is cached, so a miss repeats the search on every access.
    /// </summary>
    private GachaTemplate gachaTemplate
    {
        get
        {
            if(_cachedGachaTemplate == null)
            {
                if (GameManager.instance.profile != null)
                {
                    foreach(var gacha in GameManager.instance.gameConfig.gachas)
                    {
                        if(gacha.id == gachaId)
                        {
                            _cachedGachaTemplate = gacha;
                        }
                    }
                }
            }

            return _cachedGachaTemplate;
        }
    }

    protected override DateTime getEventTime()
    {
        DateTime eventTime = DateTime.MaxValue;
        if(gachaTemplate != null)
        {
            UserProfile profile = GameManager.instance.profile;
            if (profile != null)
            {
                GachaClaimDetails claimDetails = profile.GetGachaClaimDetailsForId(gachaId);
                if(claimDetails != null)
                {
                    // The next ready time is the last claim time plus rechargeTimeSeconds; for
                    // example, a claim at 12:00 with a 3600 s recharge gives 13:00. A ready time
                    // already past, or a missing template, profile or claim record, leaves
                    // DateTime.MaxValue.
                    DateTime converted = DateUtils.UnixTimeStampToDateTime(claimDetails.GetLastClaimedTime());
                    converted = converted.AddSeconds(gachaTemplate.rechargeTimeSeconds);
                    if(converted.CompareTo(ServerTime.GetInstance().GetCurrentTime()) >= 0)
                    {
                        eventTime = converted;
                    }
                }
            }
        }
        return eventTime;
    }

    /// <summary>
    /// Without a matching gacha template, schedule skips this notification.
    /// </summary>
    protected override bool IsEnabled
    {
        get
        {
            return gachaTemplate != null;
        }
    }
}

public class LotteryTimeNotification : Notification
{
    public LotteryTimeNotification(NotificationTemplate template) : base(template) { }

    protected override DateTime getEventTime()
    {
        return GameManager.instance.profile.lotteryTime;
    }
}

public abstract partial class Notification
{
    protected NotificationTemplate template;

    protected Notification(NotificationTemplate template)
    {
        this.template = template;
    }

    public static Notification Create(NotificationTemplate template)
    {

        // An unrecognized scheduleEvent falls through to a warning and a null result, so callers
        // must handle null.
        switch (template.scheduleEvent)
        {

            case "troops trained":
                return new TroopsTrainedNotification(template);
            case "active":
                return new ActivityNotification(template);
            case "shield expiry":
                return new ShieldNotification(template);
            case "account creation":
                return new AccountCreatedNotification(template);
            case "fixed local":
                return new FixedLocalNotification(template);
            case "session start":
                return new SessionStartNotification(template);
            case "lottery time":
                return new LotteryTimeNotification(template);
            case "starter pack expiry":
                return new StarterPackExpiresNotification(template, template.scheduleEventParam);
            case "predicted lottery time":
                return new PredictedLotteryTime(template);
            case "energy recharged":
                return new EnergyRechargeNotification(template);
            case "prize shrine ready":
                return new GachaClaimNotification(template, template.scheduleEventParam);
        }
        Logger.WarnCh("config", "Failed to created notification of " + template.scheduleEvent);
        return null;
    }

    public string getSplitTestId()
    {
        return template.splitTestId;
    }

    private TimeSpan getOffset()
    {
        TimeSpan result;
        // The special value time_of_day_now yields the current server time of day, so at 14:30 the
        // offset is 14 h 30 min.
        if(template.scheduleOffset == "time_of_day_now")
        {
            result = ServerTime.GetInstance().GetCurrentTime().TimeOfDay;
        }
        else if(!TimeSpan.TryParse(template.scheduleOffset, out result))
        {
            Logger.ErrorCh("config", ErrorCode.CMS_ERROR, "Notification config error: Cannot parse timespan '" + template.scheduleOffset + "'");
        }
        return result;
    }

    /// <summary>
    /// Returns null when the field is empty, cannot be parsed or is zero, and null turns
    /// randomization off.
    /// </summary>
    private TimeSpan? getMaxOffset()
    {
        if(!string.IsNullOrEmpty(template.scheduleOffsetRandomMax))
        {
            TimeSpan value;
            if(TimeSpan.TryParse(template.scheduleOffsetRandomMax, out value))
            {
                if (value.TotalSeconds != 0.0)
                {
                    return new TimeSpan?(value);
                }
            }
            else
            {
                Logger.WarnCh("config", ErrorCode.CMS_ERROR, "Notification config error: Cannot parse timespan '" + template.scheduleOffsetRandomMax + "'");
            }
        }
        return null;
    }

    protected virtual Dictionary<string, string> GetTranslations()
    {
        return new Dictionary<string, string>();
    }

    protected virtual Dictionary<string, string> GetTrackingParameters()
    {
        // The parameters always carry the scheduleEvent and the notification id; splitTest is
        // added only when the template has one.
        var trackingParameters = new Dictionary<string, string> {
            {"scheduleEvent", template.scheduleEvent},
            {"notification", template.id}
        };

        if (!String.IsNullOrEmpty(template.splitTestId))
        {
            trackingParameters["splitTest"] = template.splitTestId;
        }
        return trackingParameters;
    }

    virtual protected DateTime getEventTime()
    {
        return ServerTime.GetInstance().GetCurrentTime();
    }

    /// <summary>
    /// The default offset is the event time minus the current server time; subclasses override
    /// either this method or getEventTime.
    /// </summary>
    virtual protected TimeSpan getEventOffset()
    {
        return getEventTime() - ServerTime.GetInstance().GetCurrentTime();
    }
    virtual protected bool IsEnabled {get {return true;}}

    public void schedule()
    {
        string message  = Lang.GetString(template.textId, string.Empty, true);
        string title    = Lang.GetString(template.titleId, string.Empty, true);
        string subtitle = Lang.GetString(template.subtitleId, string.Empty, true);
        string action   = Lang.GetString(template.actionId, string.Empty, true);
        // A random prefix is picked from the comma-separated list, and the texts are looked up
        // again under prefix, prefix_title, prefix_subtitle and prefix_action, passing the text
        // resolved from the template as the second argument.
        if(!string.IsNullOrEmpty(template.randomTextPrefixes))
        {
            var prefixes = StringUtils.SplitByComma(template.randomTextPrefixes);
            if(prefixes != null && prefixes.Length > 0)
            {
                string prefix = NonBattleRandomGenerator.GetInstance().ChooseRandomFromArray(prefixes);
                if(!string.IsNullOrEmpty(prefix))
                {
                    message  = Lang.GetString(prefix,            message,  true);
                    title    = Lang.GetString(prefix + "_title", title,    true);
                    subtitle = Lang.GetString(prefix + "_subtitle", subtitle, true);
                    action   = Lang.GetString(prefix + "_action",   action,   true);
                }
            }
        }
        // Nothing is scheduled unless the subclass is enabled and all four texts are non-empty.
        if(IsEnabled && !string.IsNullOrEmpty(message) && !string.IsNullOrEmpty(action) && !string.IsNullOrEmpty(title) && !string.IsNullOrEmpty(subtitle))
        {
            TimeSpan offset = this.getOffset();
            TimeSpan? maxOffset = this.getMaxOffset();
            // Picks a random whole second in [offset, max); for example, offset 00:30:00 and max
            // 01:00:00 give 1800 to 3599 s, because Random.Next excludes its upper bound.
            if (maxOffset.HasValue && maxOffset.Value > offset)
            {
                System.Random random = new System.Random();
                offset = TimeSpan.FromSeconds(random.Next((int)offset.TotalSeconds, (int)maxOffset.Value.TotalSeconds));
            }
            TimeSpan eventOffset = getEventOffset();
            // The delay is the event offset plus the template offset; for example, energy full in
            // 2 h plus a 30 min offset gives 9000 s. Zero or negative totals are dropped, so
            // events already past are not scheduled.
            int seconds = (int)(eventOffset + offset).TotalSeconds;
            if (seconds > 0)
            {
                Notifications.scheduleLocalNotification(seconds, message, title, subtitle, action, GetTrackingParameters());
            }
        }
    }
}
