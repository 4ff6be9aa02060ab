// Stand-in for the Facebook Unity SDK: the token of the signed-in Facebook user; there is none
// (CurrentAccessToken is null) while nobody is signed in, which is always here.
namespace Facebook.Unity
{
    public class AccessToken
    {
        public string UserId { get; private set; }

        public static AccessToken CurrentAccessToken { get; internal set; }
    }
}
