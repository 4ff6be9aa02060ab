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

	public ProfileTO Profile
	{
		get { return state.profile; }
	}
}
