using System;
using com.torvinex.panda.proto;

/// <summary>
/// An abstract base class for in-game notifications of all flavours. Notifications also serve as 'history items' (kind of like feed items)
/// that can display a description and information about what happened/when.
/// </summary>
public abstract class InGameNotification : BaseFeedItem, QueuedNotification
{

	#region Overrides

	public override bool Process(bool isHistoric)
	{
		// The base feed-item processing runs before the command, which calls processLocally on the
		// subclass.
		base.Process(isHistoric);
		ProcessQueuedNotificationCommand processNotificationCmd = new ProcessQueuedNotificationCommand(this);
		processNotificationCmd.execute();
		return true;
	}

	#endregion

	/// <summary>
	/// Returns the sequence timestamp of the notification
	/// </summary>
	/// <returns>The sequence timestamp</returns>
	public String getSequencedTimestamp()
	{
		return sequencedTimestamp;
	}

	/// <summary>
	/// Gets the type of the audit change.
	/// </summary>
	/// <returns>The audit change.</returns>
	public virtual AuditChangeType getAuditChangeType()
	{
		// Default audit type; subclasses such as trophy adjustments override it.
		return AuditChangeType.API_INGAME_NOTIFICATION;
	}

    /// <summary>
    /// Processes the notification locally (no network involved)
    /// </summary>
    /// <param name="audit">The audit.</param>
    public abstract void processLocally(ProcessQueuedNotificationAuditChange audit);

}
