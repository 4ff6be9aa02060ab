// Stand-in for the game server: its debug requests (a notification added by hand, the debug game
// clock) and the features it lists as under maintenance.
using System.Collections.Generic;
using com.torvinex.panda.proto;

public partial class GameServerState
{
	// Names of Features under maintenance; every reply lists them.
	public readonly List<string> FeaturesUnderMaintenance = new List<string>();

	// How far this server's debug clock has been moved (ms); Now() adds it.
	private long clockOffset;

	private BaseResp HandleDebug(ServerAccount account, BaseReq req, BaseResp ok)
	{
		if (req.reqDebugAddNotification != null)
		{
			if (req.reqDebugAddNotification.notification == null)
			{
				return Error("no notification to add");
			}
			Notify(account.clide, req.reqDebugAddNotification.notification);
			return ok;
		}
		if (req.reqDebugGameClock != null)
		{
			clockOffset += req.reqDebugGameClock.incrementalTime;
			return ok;
		}
		return null;
	}
}
