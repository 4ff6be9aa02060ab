// Stand-in for the Prime31 Play Game Services plug-in: the events through which the service
// answers.
using System;

public static class GPGManager
{
    // The player id.
    public static event Action<string> authenticationSucceededEvent;
    // The error.
    public static event Action<string> authenticationFailedEvent;
    // (achievement id, error)
    public static event Action<string, string> unlockAchievementFailedEvent;
    // (achievement id, newly unlocked)
    public static event Action<string, bool> unlockAchievementSucceededEvent;
    public static event Action<string, string> incrementAchievementFailedEvent;
    public static event Action<string, bool> incrementAchievementSucceededEvent;

    internal static void RaiseAuthenticationFailed(string error)
    {
        if (authenticationFailedEvent != null) authenticationFailedEvent(error);
    }

    internal static void RaiseUnlockAchievementFailed(string id, string error)
    {
        if (unlockAchievementFailedEvent != null) unlockAchievementFailedEvent(id, error);
    }

    internal static void RaiseIncrementAchievementFailed(string id, string error)
    {
        if (incrementAchievementFailedEvent != null) incrementAchievementFailedEvent(id, error);
    }
}
