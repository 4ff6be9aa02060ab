/*
 * Fills an audit change that invites the player with the target clide to join a clan, setting the
 * change type and its payload; no local state changes here.
 */
using com.torvinex.panda.proto;

public class InviteToJoinClanCommand : AuditChangeCommand
{
	private string targetClide;

	public InviteToJoinClanCommand(string targetClide)
	{
		this.targetClide = targetClide;
	}

	public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
	{
		var payload = new InviteToJoinClan();
		payload.targetClide = targetClide;
		baseAuditChange.type = AuditChangeType.INVITE_TO_JOIN_CLAN;
		baseAuditChange.inviteToJoinClan = payload;
	}
}
