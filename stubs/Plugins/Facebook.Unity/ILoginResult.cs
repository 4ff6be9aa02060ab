// Stand-in for the Facebook Unity SDK: the answer to a login.
namespace Facebook.Unity
{
    public interface ILoginResult : IResult
    {
    }
}
