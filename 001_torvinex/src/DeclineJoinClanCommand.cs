/*
 * Fills the audit with a decline of the join request from the player identified by targetClide.
 * Nothing changes locally here.
 */
using com.torvinex.panda.proto;

public class DeclineJoinClanCommand : AuditChangeCommand 
{
	private string targetClide;
	
	public DeclineJoinClanCommand(string targetClide)
	{
		this.targetClide = targetClide;
	}
	
	public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
	{
		DeclineJoinClan declineJoinClan = new DeclineJoinClan();
		declineJoinClan.targetClide = this.targetClide;
		baseAuditChange.type = AuditChangeType.AUDIT_DECLINE_JOIN_CLAN;
		baseAuditChange.declineJoinClan = declineJoinClan;
	}
	
}
