/// <summary>
/// Raised by FeedCollection with the item just added.
/// </summary>
public delegate void OnChanged(BaseFeedItem feedItem);
