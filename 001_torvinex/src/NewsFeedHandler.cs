using com.torvinex.panda.proto;

/// <summary>
/// Keeps the news feed the player last saw (its version and stories); Invalidate drops it so the
/// next look asks the server again (GetNewsFeedCommand with version 0).
/// </summary>
public class NewsFeedHandler
{
	private static NewsFeedHandler instance;

	private NewsFeedTO cachedNewsFeed;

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
		Logger.DebugCh("NewsFeed", "Invalidating news feed" + (cachedNewsFeed != null ? " version " + cachedNewsFeed.version : string.Empty));
		cachedNewsFeed = null;
	}
}
