using com.torvinex.panda.proto;

/// <summary>
/// A clan chat line. Muted lines and lines from muted players are dropped.
/// </summary>
public class FeedChatMessageItem : BaseFeedItem
{
	private ChatTO chat;
	private string message;

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedChatMessageItem { chat = to.chat };
	}

	public string SenderName
	{
		get { return chat.senderName; }
	}

	/// <summary>
	/// The text, sent as Base64 like the global chat; decoded once.
	/// </summary>
	public string Message
	{
		get
		{
			if (string.IsNullOrEmpty(message) && chat != null)
			{
				message = StringUtils.FromBase64(chat.message);
			}
			return message;
		}
	}

	public override bool Process(bool isHistoric)
	{
		base.Process(isHistoric);
		if (chat == null || chat.muted)
		{
			return false;
		}
		return !GameManager.instance.profile.MutedClides.Contains(chat.senderClide);
	}

	public override string ToString()
	{
		return "Chat from " + SenderName + ": " + Message;
	}
}
