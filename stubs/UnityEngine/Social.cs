// Part of the stand-in for the Unity engine: Social and Game Center. No platform account exists
// here, so the local user never signs in.
using System;

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        void Authenticate(Action<bool> callback);
        string id { get; }
        string userName { get; }
    }

    public interface IAchievement
    {
        void ReportProgress(Action<bool> callback);
        string id { get; set; }
        double percentCompleted { get; set; }
        bool completed { get; }
        bool hidden { get; }
        DateTime lastReportedDate { get; }
    }

    sealed class LocalUser : ILocalUser
    {
        public void Authenticate(Action<bool> callback)
        {
            // This stub always reports failure, while Unity's built-in local platform, used where
            // no social service exists, reports success.
            if (callback != null) callback(false);
        }

        public string id { get { return "0"; } }
        public string userName { get { return ""; } }
    }
}

namespace UnityEngine.SocialPlatforms.GameCenter
{
    public class GameCenterPlatform
    {
        public static void ResetAllAchievements(Action<bool> callback)
        {
            if (callback != null) callback(false);
        }
    }
}

namespace UnityEngine
{
    public static class Social
    {
        static readonly SocialPlatforms.ILocalUser user = new SocialPlatforms.LocalUser();

        public static SocialPlatforms.ILocalUser localUser { get { return user; } }
    }
}
