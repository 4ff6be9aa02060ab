// Stand-in for the Prime31 Play Game Services plug-in: Google Play sign-in and achievements.
// Nobody can sign in here: authenticate fails at once (GPGManager.authenticationFailedEvent),
// there is no local player, no achievement data, and achievement updates fail "not signed in".
using System.Collections.Generic;

public static class PlayGameServices
{
    public const string NotSignedIn = "not signed in";

    static bool signedIn;

    public static bool isSignedIn()
    {
        return signedIn;
    }

    public static void authenticate()
    {
        GPGManager.RaiseAuthenticationFailed(NotSignedIn);
    }

    public static void signOut()
    {
        signedIn = false;
    }

    // The signed-in player; null when nobody is signed in.
    public static GPGPlayerInfo getLocalPlayerInfo()
    {
        return null;
    }

    public static List<GPGAchievementMetadata> getAllAchievementMetadata()
    {
        return new List<GPGAchievementMetadata>();
    }

    public static void unlockAchievement(string achievementId, bool showsCompletionNotification)
    {
        GPGManager.RaiseUnlockAchievementFailed(achievementId, NotSignedIn);
    }

    public static void incrementAchievement(string achievementId, int numSteps)
    {
        GPGManager.RaiseIncrementAchievementFailed(achievementId, NotSignedIn);
    }

    // Shows the achievements screen, which needs a signed-in player: nothing to show.
    public static void showAchievements()
    {
        UnityEngine.Debug.Log("PlayGameServices.showAchievements: " + NotSignedIn);
    }
}
