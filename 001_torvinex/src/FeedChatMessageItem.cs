using com.torvinex.panda.proto;
using UnityEngine;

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

	public string SenderClide
	{
		get { return chat.senderClide; }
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

	public override bool CountsTowardsRooster()
	{
		return GameManager.instance.clide != chat.senderClide;
	}

	public override GameObject CreateSideBarUi(GameObject parentUi)
	{
		return CreateFeedItemView(parentUi, "UI/sidebar/FeedItems/ChatMessageFeedItemView");
	}

	public override string ToString()
	{
		return "Chat from " + SenderName + ": " + Message;
	}
}
