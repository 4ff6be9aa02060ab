/*
 * Tracks gameplay events against configured achievement templates, keeps per-template progress in
 * PlayerPrefs, and reports that progress to Google Play Games. Static TrackEvent calls go through
 * a lazily created singleton. On first use it registers Play result callbacks and loads saved
 * progress. Each matching template's percentage is then updated, reported to the cached remote
 * list if the user is signed in, and saved. After login, OnLoggedIn fetches all Play achievement
 * metadata, wraps each entry in a PlayAchievement, and reconciles it with local progress so the
 * higher value wins on either side. An unlock failure triggers one more reconciliation, and no
 * further one until an unlock succeeds.
 */
using com.torvinex.panda.proto;
using Prime31;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;

// initialises play and achievements

internal class AchievementProgress
{
    /// <summary>
    /// Key into AchievementProgressList; it holds the template's own id, not its Play or Game
    /// Center id.
    /// </summary>
    public string achievementId;
    public bool completed;
    /// <summary>
    /// Cumulative templates can push this past 100; reaching 100 sets completed, and reconciliation
    /// can overwrite both from Play.
    /// </summary>
    public double percentComplete;

    public AchievementProgress(string id)
    {
        achievementId = id;
    }
}

/// <summary>
/// Flat list of progress records, searched linearly by template id and serialised as a whole under
/// one PlayerPrefs key.
/// </summary>
internal class AchievementProgressList
{
    private List<AchievementProgress> progress;

    public AchievementProgressList()
    {
        progress = new List<AchievementProgress>();
    }

    /// <summary>
    /// Never returns null: a miss creates an empty record and appends it, so that record is written
    /// with the rest on the next save.
    /// </summary>
    public AchievementProgress GetProgress(string achievementId)
    {
        foreach (AchievementProgress prog in progress)
        {
            if (prog.achievementId == achievementId)
            {
                return prog;
            }
        }

        AchievementProgress newProg = new AchievementProgress(achievementId);
        progress.Add(newProg);
        return newProg;
    }
}

public class Achievements
{
    // outer class for event callbacks
    public class PlayLogin
    {
        private Action authenticationFail;
        private Action authenticationSuccess;

        /// <summary>
        /// If already signed in, goes straight to OnLoggedIn; otherwise the result arrives later
        /// through the GPGManager events.
        /// </summary>
        public void connect()
        {
            bool loggedIn = PlayGameServices.isSignedIn();

            if (loggedIn)
            {
                PlayGameServices.getLocalPlayerInfo();

                Logger.DebugCh("Login", "Google Play already signed in");
                OnLoggedIn();
            }

            else
            {
                Logger.DebugCh("Login","Starting Google Play login");

                // Handlers are attached before authenticate so that a success event reaches
                // OnLoggedIn.
                setupGooglePlayAuthenticationCallbacks();

                PlayGameServices.authenticate();
            }
        }

        private void setupGooglePlayAuthenticationCallbacks()
        {
            GPGManager.authenticationFailedEvent += onAuthenticationFail;
            GPGManager.authenticationSucceededEvent += onAuthenticationSuccess;
        }

        private void teardownGooglePlayAuthenticationCallbacks()
        {
            GPGManager.authenticationFailedEvent -= onAuthenticationFail;
            GPGManager.authenticationSucceededEvent -= onAuthenticationSuccess;
        }

        /// <summary>
        /// Success joins the same OnLoggedIn path used when the player was already signed in.
        /// </summary>
        private void onAuthenticationSuccess(string googlePlayUserId)
        {
            Logger.InfoCh("Login", "Login to Google Play success: " + googlePlayUserId);
            OnLoggedIn();
        }

        private void onAuthenticationFail(string errorMaybe)
        {
            // Failure is only logged; no retry follows.
            Logger.WarnCh("Login", "Login to Google Play failed: " + errorMaybe);
        }
    }

    // Custom class to fit the interface to score stuff
    private class PlayAchievement : IAchievement
    {
        private bool isIncremental;
        private int STATE_UNLOCKED = 0;
        private int TYPE_INCREMENTAL = 1;
        private int STATE_HIDDEN = 2;
        /// <summary>
        /// Percentage last sent to Play; ReportProgress sends only the whole steps between this and
        /// percentCompleted.
        /// </summary>
        private double lastPercentComplete;
        private double numOfSteps;

        /// <summary>
        /// Builds the IAchievement view of one Play entry, converting Play's step count or unlock
        /// state into a percentage.
        /// </summary>
        public PlayAchievement(GPGAchievementMetadata metadata)
        {
            Utils.logObject(metadata);

            id = metadata.achievementId;
            lastReportedDate = new DateTime();
            hidden = metadata.state == STATE_HIDDEN;

            isIncremental = metadata.type == TYPE_INCREMENTAL;

            if (isIncremental)
            {
                // Example: 3 of 10 steps gives 30 percent.
                percentCompleted = metadata.completedSteps / metadata.numberOfSteps * 100f;
                completed = percentCompleted >= 100;
                numOfSteps = metadata.numberOfSteps;
            }

            else
            {
                completed = metadata.state == STATE_UNLOCKED;

                if (completed)
                {
                    percentCompleted = 100;
                }

                else
                {
                    percentCompleted = 0;
                }
            }

            // The baseline starts at Play's own progress, so the first report sends only gains
            // made after loading.
            lastPercentComplete = percentCompleted;
        }

        public void ReportProgress(Action<bool> callback)
        {
            if (isIncremental)
            {
                double difference = percentCompleted - lastPercentComplete;
                Logger.DebugCh("achievements", "percentChange: ", difference);

                // Converts the percentage gain into whole steps, truncating. Example: 10 steps,
                // last 30, now 55: gain 25 gives 2.5, so 2 steps are sent.
                double diff = (int)(numOfSteps / 100 * difference);

                if (diff > 0)
                {
                    Logger.DebugCh("achievements", id, "steps", diff);
                    PlayGameServices.incrementAchievement(id, (int) diff);
                    // The baseline moves only by the steps actually sent. In the example it
                    // becomes 50, so the leftover 5 percent carries into the next report.
                    lastPercentComplete = lastPercentComplete + diff * 100 / numOfSteps;
                }
            }

            else
            {
                Logger.DebugCh("achievements", "completed ", completed, percentCompleted);

                // Setting completed first means later reports never unlock the same achievement
                // again.
                if (percentCompleted >= 100 && !completed)
                {
                    completed = true;
                    Logger.DebugCh("achievements", "unlocking", id);
                    PlayGameServices.unlockAchievement(id, true);
                }
            }

            // The callback always receives true, whether or not anything was sent.
            callback(true);
        }

        public string id { get; set; }

        public double percentCompleted { get; set; }

        public bool completed { get; private set; }

        public bool hidden { get; private set; }

        public DateTime lastReportedDate { get; private set; }
    }

    /// <summary>
    /// Created by GetInstance; every static entry point works on this object.
    /// </summary>
    private static Achievements instance;

    private AchievementProgressList progress;
    /// <summary>
    /// Remote achievements from the last reconciliation. While null, RecordAchievementProgress
    /// finds no match and reports nothing.
    /// </summary>
    private List<IAchievement> achievementList = null;
    /// <summary>
    /// Set by an unlock failure and cleared by an unlock success, so a run of failures causes only
    /// one extra reconciliation.
    /// </summary>
    private bool unlockRetryPending = false;

    /// <summary>
    /// Private, so the only instance comes from GetInstance.
    /// </summary>
    private Achievements()
    {
    }

    /// <summary>
    /// The overloads default the parameter to null and the quantity to 1.
    /// </summary>
    public static void TrackEvent(string eventName)
    {
        Achievements.GetInstance().DoTrackEvent(eventName, null, 1);
    }

    public static void TrackEvent(string eventName, int quantity)
    {
        Achievements.GetInstance().DoTrackEvent(eventName, null, quantity);
    }

    public static void TrackEvent(string eventName, string parameter)
    {
        Achievements.GetInstance().DoTrackEvent(eventName, parameter, 1);
    }

    public static void TrackEvent(string eventName, string parameter, int quantity)
    {
        Achievements.GetInstance().DoTrackEvent(eventName, parameter, quantity);
    }

    public static void ShowAchievementsUI()
    {
        Logger.LogCh("achievements", "Show achievement UI");

        // Signed-in users get Play's own achievements screen; others get a login prompt.
        if (Achievements.GetInstance().IsUserAuthenticated())
        {
            Logger.LogCh("achievements", "Is authenticated" );
            
            PlayGameServices.showAchievements();
        }
        else
        {
            Logger.LogCh("achievements", "Not authenticated - Log In");
            // Localised prompt with an English fallback.
            LoginPrompt.ShowIfValid(Lang.GetString("LoginWithGoogleToViewAchievements", "Login with google play to see your achievements.", true));
        }
    }

    public static void ResetSandboxAchievements()
    {
        Logger.LogCh("achievements", "Reset sandbox achievements");
        // Uses Game Center rather than Play; the outcome is logged only when the reset succeeds.
        GameCenterPlatform.ResetAllAchievements(success =>
        {
            if (success)
            {
                Logger.LogCh("achievements", success ? "Reset Achievements successfully" : "Failed to Reset Achievements");
            }
        });
    }

    /// <summary>
    /// Reconciles with Play and saves; PlayLogin calls this on sign-in, and the unlock-failure
    /// handler calls it for a retry.
    /// </summary>
    public static void OnLoggedIn()
    {
        Achievements.GetInstance().ProcessAuthentication();
    }

    private static Achievements GetInstance()
    {
        if (instance == null)
        {
            // The instance is assigned before DoInitialize because RegisterCallbacks calls
            // GetInstance again; that call must find this object instead of constructing another.
            instance = new Achievements();
            instance.DoInitialize();

        }

        return instance;
    }

    /// <summary>
    /// A missing login object, or any exception while checking it, counts as not signed in.
    /// </summary>
    private bool IsUserAuthenticated()
    {
        try
        {
            if (GameManager.instance.googlePlayLogin != null)
            {
                return GameManager.instance.googlePlayLogin.isEnabled()
                       && GameManager.instance.googlePlayLogin.isLoggedIn();
            }
            else
            {
                return false;
            }
        }
        catch (Exception e)
        {
            Logger.ErrorCh("achievements", ErrorCode.ACHIEVEMENT_ERROR, "Error checking if user is authenticated: " + e);
            return false;
        }
    }

    private void DoInitialize()
    {
        // Callbacks are registered before progress loads; both run once, on first access.
        RegisterCallbacks();
        LoadAchievementProgress();
    }

    public static void RegisterCallbacks()
    {
        GetInstance().registerCallbacks();
    }
    /// <summary>
    /// Subscribes to Play's unlock and increment results; each call adds one more handler per
    /// event.
    /// </summary>
    public void registerCallbacks()
    {
        GPGManager.unlockAchievementFailedEvent += onUnlockAchievementFail;
        GPGManager.unlockAchievementSucceededEvent += unlockAchievementSucceededEvent;

        GPGManager.incrementAchievementFailedEvent += onIncrementAchievementFailedEvent;
        GPGManager.incrementAchievementSucceededEvent += onIncrementAchievementSucceededEvent;

        Logger.DebugCh("achievements", "registered play callbacks");
    }

    private void onUnlockAchievementFail(string googlePlayUserId, string message)
    {
        Logger.InfoCh("achievements", "unlock achievement fail: ", googlePlayUserId, message);
        // An unlock failure reruns reconciliation against the remote state and then saves, once
        // until an unlock succeeds again.
        if (!unlockRetryPending)
        {
            unlockRetryPending = true;
            OnLoggedIn();
        }
    }

    private void unlockAchievementSucceededEvent(string googlePlayUserId, bool firstTime)
    {
        Logger.WarnCh("achievements", "unlock achievement success: ", googlePlayUserId);
        unlockRetryPending = false;
    }

    private void onIncrementAchievementFailedEvent(string googlePlayUserId, string message)
    {
        Logger.WarnCh("achievements", "increment achievement fail: ", googlePlayUserId, message);

    }
    
    private void onIncrementAchievementSucceededEvent(string googlePlayUserId, bool firstTime)
    {
        Logger.InfoCh("achievements", "increment achievement success: " , googlePlayUserId);
    }

    /// <summary>
    /// Saving after reconciliation persists any values adopted from Play.
    /// </summary>
    public void ProcessAuthentication()
    {
        if (IsUserAuthenticated())
        {
            Logger.LogCh("achievements", "Authentication successful.");
            ReconcileAchievements();
            SaveAchievementProgress();
        }
        else
        {
            Logger.LogCh("achievements", "Failed to authenticate");
        }
    }

    private void DoTrackEvent(string eventName, string param, int quantity)
    {
        Logger.LogCh("achievements", "Logging achievement: " + eventName + ", " + param + ", " + quantity);
        bool updated = false;
        // One event can advance several templates, but progress is saved at most once per event.
        List<AchievementTemplate> templates = GameManager.instance.gameConfig.achievements;
        if (templates != null)
        {
            foreach (AchievementTemplate template in templates)
            {
                if (this.DoesEventApply(template, eventName, param))
                {
                    if (this.LogProgress(template, quantity))
                    {
                        updated = true;
                    }
                }
            }
        }

        if (updated)
        {
            SaveAchievementProgress();
        }
    }

    private bool DoesEventApply(AchievementTemplate template, string name, string parm)
    {
        // Event names are compared case-insensitively.
        if (template.eventName.ToLower() == name.ToLower())
        {
            // An empty template parameter accepts any parameter, including none. Otherwise a
            // non-null parameter must match case-insensitively, so ("kill", null) fails a template
            // whose parameter is "wolf".
            if (string.IsNullOrEmpty(template.parameter) || (parm != null && template.parameter.ToLower() == parm.ToLower()))
            {
                return true;
            }
        }
        return false;
    }

    private bool LogProgress(AchievementTemplate achievementTemplate, int quantity)
    {
        Logger.LogCh("achievements", "Logging achievement progress: " + achievementTemplate.id + ", " + quantity);
        // if it's a new achievement, start tracking progress
        AchievementProgress achievement = progress.GetProgress(achievementTemplate.id);

        // Completed achievements are never changed here, so further events return false and
        // trigger no save.
        if (achievement.completed)
        {
            return false;
        }

        bool updated = false;
        // Converts the quantity into a share of the template's target. Example: quantity 1 with a
        // target of 3 gives 33.3337, and three such events total 100.001, which reaches 100.
        float percentChange = quantity * 100.001f / achievementTemplate.quantity;
        Logger.LogCh("achievements", "Percent change: " + percentChange);
        // Cumulative templates add each event's share; the others keep only the largest single
        // share seen.
        if (achievementTemplate.isCumulative == 1)
        {
            // add it
            achievement.percentComplete = achievement.percentComplete + percentChange;
            updated = true;
        }
        else
        {
            // overwrite it with the biggest value
            if (achievement.percentComplete <= percentChange)
            {
                achievement.percentComplete = percentChange;
                updated = true;
            }
        }

        if (updated)
        {
            Logger.LogCh("achievements", "Achievement progress: " + achievementTemplate.id + " is now " + achievement.percentComplete);
            // We don't know that the user is authenticated when we track a local achievement, so its possible to miss that we get it.
            // rather, we will reconcile achievements each time so we know what we got and what we don't
            if (achievement.percentComplete >= 100) {
                // Completion is decided locally, whether or not Play has been told.
                achievement.completed = true;
            }
            RecordAchievementProgress(achievementTemplate, achievement);

        }

        return updated;
    }

    // if the user is authed, tries to report the progress updateds
    private void RecordAchievementProgress(AchievementTemplate temp, AchievementProgress localProgress)
    {
        // With no signed-in user, progress stays local until reconciliation after login.
        if (IsUserAuthenticated())
        {
            // get info about the achievements for the user
            bool found = false;
            if (achievementList == null)
            {
                achievementList = new List<IAchievement>();
            }
            foreach (IAchievement remote in achievementList)
            {
                // A remote entry matches on either the template's Game Center id or its Play id.
                if (remote.id == temp.gameCenterId || remote.id == temp.playId)
                {
                    found = true;
                    // Only raises the remote value; local progress at or below Play's is never
                    // sent.
                    if (remote.percentCompleted < localProgress.percentComplete)
                    {
                        remote.percentCompleted = localProgress.percentComplete;
                        Logger.LogCh("achievements", "Reporting progress of existing achievement " + localProgress.percentComplete + " for achievement " + remote.id);
                        // For PlayAchievement this turns the new percentage into step increments
                        // or an unlock.
                        remote.ReportProgress((success) => {
                            Logger.LogCh("achievements", success ? "Reported progress successfully" : "Failed to report progress");
                        });

                    }
                }
            }
            if (!found)
            {
                // Also reached when no reconciliation has filled the list yet.
                Logger.WarnCh("achievements", "Achievement not found in play definitions - cannot record progress", temp.playId);
            }
        }
    }

    //call on login

    private void ReconcileAchievements()
    {
        // Each Play metadata entry becomes a PlayAchievement, so reconciliation can work through
        // IAchievement.
        List<GPGAchievementMetadata> metadata = PlayGameServices.getAllAchievementMetadata();
        List <PlayAchievement> achievements = new List<PlayAchievement>();

        foreach (GPGAchievementMetadata meta in metadata)
        {
            achievements.Add(new PlayAchievement(meta));
        }

        OnAchievementsLoaded(achievements.ToArray());
    }

    private void OnAchievementsLoaded(IAchievement[] achievements)
    {
        if (achievements != null)
        {
            Logger.LogCh("achievements", "Loaded achievements: " + achievements.Length);
        }
        else
        {
            Logger.LogCh("achievements", "No achievements loaded");
        }
        // Replaces the cached remote list on every reconciliation.
        achievementList = new List<IAchievement>();
        foreach (IAchievement achievement in achievements)
        {
            achievementList.Add(achievement);
            // now update our stuff to reconcile them against the last persisted values.
            ReconcileAchievementProgress(achievement);
        }

    }

    private void ReconcileAchievementProgress(IAchievement remoteAchievement)
    {
        Logger.LogCh("achievements", "Reconciling achievement " + remoteAchievement.id + ", " + remoteAchievement.percentCompleted + "% complete");
        // Remote ids are matched to templates only by playId.
        AchievementTemplate template = FindAchievementTemplateForPlayId(remoteAchievement.id);
        if (template != null)
        {
            AchievementProgress localProgress = progress.GetProgress(template.id);
            // The higher side wins. Local 40 and remote 60 makes local 60; local 80 and remote 60
            // sends 80 to Play.
            if (localProgress.percentComplete <= remoteAchievement.percentCompleted)
            {
                // we update the percentages to the remote version because we may have tracked a higher value without connecting to google
                // play, so the local data may be out of sync
                Logger.DebugCh("achievements", "progress not changed or less " + template.playId + localProgress.percentComplete);
                localProgress.percentComplete = remoteAchievement.percentCompleted;
                // Completion is copied from Play together with the percentage.
                localProgress.completed = remoteAchievement.completed;
            }
            else
            {
                // Local progress is ahead, which can happen after tracking while signed out.
                Logger.DebugCh("achievements", "got a change " + template.playId);
                // Only write new progress achievements >= what the user has already completed
                // if this is an increment amount old 0 progress doesn't get writtern.
                RecordAchievementProgress(template, localProgress);
            }
        }
        else
        {
            Logger.WarnCh("achievements", "Failed To find achievement config for id " + remoteAchievement.id);
        }
    }

    private void LoadAchievementProgress()
    {
        // This key must match the one SaveAchievementProgress writes.
        string serialized = PlayerPrefs.GetString("pref.achievements");// don't use the prefs function given we are in startup
        if (serialized != null)
        {
            try
            {
                // A failed parse is logged and falls through to the empty-list fallback below.
                progress = JsonWrapper.Deserialize<AchievementProgressList>(serialized, true);
            }
            catch (Exception e)
            {
                Logger.ErrorCh("world", ErrorCode.ACHIEVEMENT_ERROR, "Error deserialising achievements " + e);
            }
        }
        // Guarantees progress is non-null for every later call.
        if (progress == null)
        {
            progress = new AchievementProgressList();
        }
    }

    private void SaveAchievementProgress()
    {
        // The whole list is rewritten on every save.
        string serialized = JsonWrapper.Serialize(progress, null, true);

        PlayerPrefs.SetString("pref.achievements", serialized);
    }

    /// <summary>
    /// Returns the first template whose Game Center id matches, or null.
    /// </summary>
    private AchievementTemplate FindAchievementTemplateForGamecenterId(string id)
    {
        List<AchievementTemplate> templates = GameManager.instance.gameConfig.achievements;
        if (templates != null)
        {
            foreach (AchievementTemplate template in templates)
            {
                if (template.gameCenterId == id)
                {
                    return template;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Returns the first template whose Play id matches, or null when none does or no templates are
    /// configured.
    /// </summary>
    private AchievementTemplate FindAchievementTemplateForPlayId(string id)
    {
        List<AchievementTemplate> templates = GameManager.instance.gameConfig.achievements;
        if (templates != null)
        {
            foreach (AchievementTemplate template in templates)
            {
                if (template.playId == id)
                {
                    return template;
                }
            }
        }

        return null;
    }
}
