using System;
using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// A feed item that the server keeps sending until it is claimed: after processing, StartClaim
/// tells the server (a queued-notification audit) that the player has seen it. Each sequenced
/// timestamp is claimed once per session.
/// </summary>
public abstract class BaseMessageNotificationItem : BaseFeedItem, QueuedNotification
{
	private static readonly HashSet<string> claimedNotifications = new HashSet<string>();

	/// <summary>
	/// Forgets the claims of the last session (called at login).
	/// </summary>
	public static void ClearClaimedNotificationList()
	{
		claimedNotifications.Clear();
	}

	public void StartClaim()
	{
		if (string.IsNullOrEmpty(sequencedTimestamp))
		{
			Logger.WarnCh("Notifications", "Cannot claim " + GetType().Name + " without a sequenced timestamp");
			return;
		}
		if (!claimedNotifications.Add(sequencedTimestamp))
		{
			Logger.DebugCh("Notifications", "Already claimed " + sequencedTimestamp);
			return;
		}
		new ProcessQueuedNotificationCommand(this).execute();
	}

	public string getSequencedTimestamp()
	{
		return sequencedTimestamp;
	}

	public virtual AuditChangeType getAuditChangeType()
	{
		return AuditChangeType.PROCESS_QUEUED_NOTIFICATION;
	}

	/// <summary>
	/// The item's effect was applied by Process; the claim only acknowledges it.
	/// </summary>
	public virtual void processLocally(ProcessQueuedNotificationAuditChange audit)
	{
		Logger.DebugCh("Notifications", "Claimed " + GetType().Name + " " + audit.sequencedTimestamp);
	}
}
