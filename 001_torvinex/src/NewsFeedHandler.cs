/// <summary>
/// The news feed the player last saw. Nothing in the game keeps a feed yet (GetNewsFeedCommand only
/// asks whether a newer one exists), so Invalidate, at a return to login, has only the log to tell.
/// </summary>
public class NewsFeedHandler
{
	private static NewsFeedHandler instance;

	public static NewsFeedHandler GetInstance()
	{
		if (instance == null)
		{
			instance = new NewsFeedHandler();
		}
		return instance;
	}

	public void Invalidate()
	{
		Logger.DebugCh("NewsFeed", "Invalidating news feed");
	}
}
