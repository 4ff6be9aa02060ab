/*
 * Fills the audit with a demotion from elder for the member identified by targetClide. No local
 * state changes in this command.
 */
using com.torvinex.panda.proto;

public class DemoteFromElderCommand : AuditChangeCommand 
{
	private string targetClide;
	
	public DemoteFromElderCommand(string targetClide)
	{
		this.targetClide = targetClide;
	}
	
	public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
	{
		DemoteFromElder demoteFromElder = new DemoteFromElder();
		demoteFromElder.targetClide = this.targetClide;
		baseAuditChange.type = AuditChangeType.AUDIT_DEMOTE_FROM_ELDER;
		baseAuditChange.demoteFromElder = demoteFromElder;
	}
	
}
