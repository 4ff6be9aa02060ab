/*
 * Fills an audit change that kicks the player with the target clide from the clan, setting the
 * change type and its payload; no local state changes here.
 */
using com.torvinex.panda.proto;

public class KickFromClanCommand : AuditChangeCommand
{
	private string targetClide;

	public KickFromClanCommand(string targetClide)
	{
		this.targetClide = targetClide;
	}

	public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
	{
		var payload = new KickFromClan();
		payload.targetClide = targetClide;
		baseAuditChange.type = AuditChangeType.KICK_FROM_CLAN;
		baseAuditChange.kickFronmClan = payload;
	}
}
