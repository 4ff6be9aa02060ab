/*
 * Records a clan join approval as an audit change. The inherited execute calls the method below,
 * which only sets the approval type and the target clide.
 */
using com.torvinex.panda.proto;

public class ApproveJoinClanCommand : AuditChangeCommand
{
	private string targetClide;

	public ApproveJoinClanCommand(string targetClide)
	{
		this.targetClide = targetClide;
	}

	override public void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
	{
		ApproveJoinClan request = new ApproveJoinClan();
		request.targetClide = targetClide;

		baseAuditChange.type = AuditChangeType.APPROVE_JOIN_CLAN;
		baseAuditChange.approveJoinClan = request;
	}
}
