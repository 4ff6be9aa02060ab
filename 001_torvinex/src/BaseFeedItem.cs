using System;
using com.torvinex.panda.proto;
using UnityEngine;

/// <summary>
/// Base of every feed item and in-game notification: the notification's base fields, the profile
/// and collection it belongs to, and the hooks FeedCollection calls (Process, the canvas dialog
/// queue, the sidebar view).
/// </summary>
public abstract class BaseFeedItem
{
	/// <summary>
	/// Raised by FireOnRemoved when the item leaves its collection (views drop it).
	/// </summary>
	public event Action<BaseFeedItem> OnRemoved;

	public NotificationType notificationType;

	/// <summary>
	/// The server's ordering key for the notification; also the key of unclaimed rewards.
	/// </summary>
	public string sequencedTimestamp;

	/// <summary>
	/// True while the item was built from the feeds sent during login.
	/// </summary>
	public bool IsLoginPhase;

	public DateTime Timestamp = DateTime.MinValue;

	public Profile Profile;

	protected FeedCollection Collection;

	public long TimestampMs
	{
		get { return Timestamp == DateTime.MinValue ? 0 : DateUtils.DateTimeToUnixMSTimestamp(Timestamp); }
	}

	/// <summary>
	/// Sorting key of a batch: the sequenced timestamp, or the time padded to a fixed width.
	/// </summary>
	public string sortableString
	{
		get
		{
			if (!string.IsNullOrEmpty(sequencedTimestamp))
			{
				return sequencedTimestamp;
			}
			return TimestampMs.ToString("D20");
		}
	}

	public void PopulateBaseNotification(NotificationTO to)
	{
		notificationType = to.notificationType;
		sequencedTimestamp = to.sequencedTimestamp;
		// A factory may already have set the time; the server's time wins when it sent one.
		if (to.timestamp > 0)
		{
			Timestamp = DateUtils.UnixTimeStampToDateTime(to.timestamp);
		}
		else if (Timestamp == DateTime.MinValue)
		{
			Timestamp = ServerTime.GetInstance().GetCurrentTime();
		}
	}

	public void InitBase(UserProfile profile, FeedCollection collection)
	{
		Profile = profile;
		Collection = collection;
		if (Timestamp == DateTime.MinValue)
		{
			Timestamp = ServerTime.GetInstance().GetCurrentTime();
		}
	}

	/// <summary>
	/// The same item again: the same object, or the same notification type and sequenced timestamp.
	/// </summary>
	public bool isDuplicate(BaseFeedItem obj)
	{
		if (obj == null)
		{
			return false;
		}
		if (ReferenceEquals(obj, this))
		{
			return true;
		}
		return !string.IsNullOrEmpty(sequencedTimestamp)
			&& obj.sequencedTimestamp == sequencedTimestamp
			&& obj.notificationType == notificationType;
	}

	/// <summary>
	/// Applies the item. Returning false keeps it out of the collection (it is still processed).
	/// </summary>
	public virtual bool Process(bool isHistoric)
	{
		Logger.DebugCh("Notifications", "Processing " + GetType().Name + " historic=" + isHistoric + " seq=" + sequencedTimestamp);
		return true;
	}

	/// <summary>
	/// Whether the item adds to the unread count; items without a sidebar view do not.
	/// </summary>
	public virtual bool CountsTowardsRooster()
	{
		return !IsLoginPhase;
	}

	/// <summary>
	/// The item's view in the sidebar, or null when it has none.
	/// </summary>
	public virtual GameObject CreateSideBarUi(GameObject parentUi)
	{
		return null;
	}

	public virtual bool ShouldQueueForCanvasDialog(bool isHistoric)
	{
		return false;
	}

	public virtual void ShowCanvasDialog()
	{
		Logger.DebugCh("Notifications", GetType().Name + " has no canvas dialog");
	}

	/// <summary>
	/// Adds the prefab under parentUi and hands it this item through a "SetFeedItem" message.
	/// </summary>
	public GameObject CreateFeedItemView(GameObject parentUi, string prefabPath)
	{
		GameObject prefab = Resources.Load(prefabPath) as GameObject;
		if (prefab == null)
		{
			Logger.WarnCh("Notifications", "Missing feed item prefab " + prefabPath);
			return null;
		}
		GameObject view = NGUITools.AddChild(parentUi, prefab);
		view.SendMessage("SetFeedItem", this, SendMessageOptions.DontRequireReceiver);
		return view;
	}

	public void FireOnRemoved()
	{
		if (OnRemoved != null)
		{
			OnRemoved(this);
		}
	}
}
