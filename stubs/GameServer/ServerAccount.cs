// Stand-in for the game server: one player account it holds in memory.
using System.Collections.Generic;
using com.torvinex.panda.proto;

public class ServerAccount
{
	public string clide;
	public string ticket;
	public string cinta;
	public PlayerStateTO state;

	// Every audit change the player's client sent, in arrival order.
	public readonly List<BaseAuditChange> audits = new List<BaseAuditChange>();

	// The notifications held for the player until processed, oldest first; those not yet sent.
	public readonly List<NotificationTO> notifications = new List<NotificationTO>();
	public readonly List<NotificationTO> pendingNotifications = new List<NotificationTO>();

	public ProfileTO Profile
	{
		get { return state.profile; }
	}
}
