// Stand-in for the Facebook Unity SDK: the SDK's entry points. Init works; nobody can sign in
// (IsLoggedIn stays false), so logins, Graph API calls and app requests answer their callback,
// before returning, with the error "not signed in".
using System;
using System.Collections.Generic;

namespace Facebook.Unity
{
    public static class FB
    {
        public const string NotSignedIn = "not signed in";

        public static bool IsLoggedIn { get; private set; }
        // The Facebook app id of the game (from its settings; none set here).
        public static string AppId { get; set; }

        public static void Init(Action onInitComplete)
        {
            if (onInitComplete != null) onInitComplete();
        }

        public static void LogInWithReadPermissions(IEnumerable<string> permissions, Action<ILoginResult> callback)
        {
            IsLoggedIn = false;
            if (callback != null) callback(new ErrorResult());
        }

        public static void LogOut()
        {
            IsLoggedIn = false;
            AccessToken.CurrentAccessToken = null;
        }

        public static void API(string query, HttpMethod method, Action<IResult> callback)
        {
            if (callback != null) callback(new ErrorResult());
        }

        public static void AppRequest(string message, IEnumerable<string> to, IEnumerable<object> filters,
            IEnumerable<string> excludeIds, int? maxRecipients, string data, string title, Action<IResult> callback)
        {
            if (callback != null) callback(new ErrorResult());
        }

        // The answer given while nobody is signed in.
        class ErrorResult : ILoginResult
        {
            public string Error { get { return NotSignedIn; } }
            public string RawResult { get { return "{\"error\":\"" + NotSignedIn + "\"}"; } }
            public IDictionary<string, object> ResultDictionary
            {
                get { return new Dictionary<string, object> { { "error", NotSignedIn } }; }
            }
        }
    }
}
