using com.torvinex.panda.proto;

/// <summary>
/// A notification that the server queued for the player: processing it sends a
/// ProcessQueuedNotificationCommand with its sequenced timestamp and applies it locally.
/// </summary>
public interface QueuedNotification
{
	string getSequencedTimestamp();

	AuditChangeType getAuditChangeType();

	/// <summary>
	/// Applies the notification locally (no network involved), filling the audit as needed.
	/// </summary>
	void processLocally(ProcessQueuedNotificationAuditChange audit);
}
