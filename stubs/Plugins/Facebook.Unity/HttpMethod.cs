// Stand-in for the Facebook Unity SDK: the HTTP method of a Graph API call.
namespace Facebook.Unity
{
    public enum HttpMethod
    {
        GET,
    }
}
