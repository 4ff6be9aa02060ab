/*
 * Fetches the player's Facebook friends, keeps only those who have the game installed (up to a cap
 * from the global config) and hands them to OnFriendsReceived. On an error it logs out of Facebook
 * and passes the error to the OnErrorReceived callback inherited from FacebookCall.
 */
using System.Collections.Generic;

public class FBFriendsCall : FacebookCall
{
    public OnFriendsReceivedType OnFriendsReceived;

    public FBFriendsCall()
    {
    }

    public override void Call()
    {
        // The response comes back asynchronously through OnFriendsRespReceived.
        FacebookHandler.GetInstance().GetFriendsWithInstall(OnFriendsRespReceived);
    }

    private void FakeResponse()
    {
    }

    private void OnFriendsRespReceived(string error, Dictionary<string, object> result)
    {
        Logger.DebugCh("Facebook", "Recieved facebook friends.");
        // The cap counts installed friends only. With a cap of 3, the loop stops as soon as the
        // third installed friend is added, so later entries in the response are never read.
        int cap = GameManager.instance.gameConfig.globalSettings.fbFriendsCap;
        if (!string.IsNullOrEmpty(error))
        {
            Logger.WarnCh("Facebook", "Failed to get facebook friends. Error: " + error + ", Response: " + result);
            // Both the logout and the error callback happen only when an error handler is
            // attached; without one, the error is just logged.
            if (OnErrorReceived != null)
            {
                FacebookHandler.GetInstance().Logout();
                OnErrorReceived(error);
            }
        }
        else if(result != null)
        {
            // The response must hold a "data" entry that is a List<object>. Each item in it is
            // turned into a FacebookProfile.
            List<object> data = (List<object>) result["data"];
            Dictionary<string, FacebookProfile> friends = new Dictionary<string, FacebookProfile>();
            foreach (object item in data)
            {
                var entry = item as Dictionary<string, object>;
                FacebookProfile profile = new FacebookProfile(entry);
                if (profile.installed)
                {
                    // The result is keyed by profile id, so a repeated id in the response would
                    // make Dictionary.Add throw.
                    friends.Add(profile.id, profile);
                }
                if (friends.Count >= cap)
                {
                    break;
                }
            }
            // When result is null and there is no error, neither callback is invoked.
            if (OnFriendsReceived != null)
                OnFriendsReceived(friends);
        }
    }

    public delegate void OnFriendsReceivedType(Dictionary<string, FacebookProfile> friends);
}
