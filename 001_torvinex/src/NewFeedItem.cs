/// <summary>
/// Raised by FeedCollection when an item joins the collection.
/// </summary>
public delegate void NewFeedItem(BaseFeedItem feedItem);
