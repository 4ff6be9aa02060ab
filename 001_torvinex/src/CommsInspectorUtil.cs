/*
 * Keeps an in-memory log of network traffic for inspection. Each recorded command and response,
 * each audit change and each response that carried notifications is stored with the local time it
 * was recorded. The three pair structs each hold one entry and format it as text with an
 * hour:minute:second.millisecond stamp. The static lists are created lazily on first use, and
 * nothing here trims them.
 */
using System;
using System.Collections.Generic;
using com.torvinex.panda.proto;

public struct NotificationPair
{
	private NotificationsTO not;
	private DateTime time;

	public NotificationPair(NotificationsTO not, DateTime time)
	{
		this.not = not;
		this.time = time;
	}

	public override string ToString ()
	{
		var output = "Notifications " + not;
		// Time parts are not zero-padded, so 9:05:03.007 prints as "9:5:3.7".
		output += " at " + time.Hour + ":" + time.Minute + ":" + time.Second + "." + time.Millisecond;
		return output;
	}
}

public struct AuditChangePair
{
	private BaseAuditChange audit;
	private DateTime time;

	public AuditChangePair(BaseAuditChange audit, DateTime time)
	{
		this.audit = audit;
		this.time = time;
	}

	public override string ToString ()
	{
		var output = string.Empty + audit.type;
		output += " at " + time.Hour + ":" + time.Minute + ":" + time.Second + "." + time.Millisecond;
		return output;
	}
}
 
public struct RpcResponsePair
{
	private RpcCommand command;
	private BaseResp resp;
	private DateTime time;
	
	public RpcResponsePair(RpcCommand command, BaseResp resp, DateTime time)
	{
		this.command = command;
		this.resp = resp;
		this.time = time;
	}
	
	public override string ToString ()
	{
		var output = command.ToString();
		// A null response marks an entry logged when the command was sent rather than answered.
		if (resp == null)
		{
			output += " Sent";
		}
		else
		{
			output += " Response: " + resp.status ;
		}
		output += " at " + time.Hour + ":" + time.Minute + ":" + time.Second + "." + time.Millisecond;
		return output;
	}
}

public class CommsInspectorUtil
{
	public static List<RpcResponsePair> responses;
	public static List<AuditChangePair> audits;
	public static List<NotificationPair> notifications;

	public static void RecordResponse(RpcCommand rpcCommand, BaseResp response)
	{
		if (responses == null)
		{
			responses = new List<RpcResponsePair>();
		}
		// A null response is still recorded, as a sent entry.
		responses.Add(new RpcResponsePair(rpcCommand, response, DateTime.Now));

		if (response != null && response.notifications != null)
		{
			// A response is logged as a notification only when its notification list is non-empty.
			// A present but empty wrapper is skipped.
			bool hasNotifications = response.notifications.notifications.Count > 0;
			if (hasNotifications)
			{
				if (notifications == null)
				{
					notifications = new List<NotificationPair>();
				}
				notifications.Add(new NotificationPair(response.notifications, DateTime.Now));
			}
		}
	}

	public static void RecordAuditChange(BaseAuditChange baseAudit)
	{
		if (audits == null)
		{
			audits = new List<AuditChangePair>();
		}
		audits.Add(new AuditChangePair(baseAudit, DateTime.Now));
	}
}
