/*
 * Records a clan role change for the member identified by targetClide. It only fills the audit
 * entry with that member and the new role, and changes no local state here.
 */
using com.torvinex.panda.proto;

public class ChangeClanRoleCommand : AuditChangeCommand 
{
	private string targetClide;
	private ClanRoleTO targetRole;
	
	public ChangeClanRoleCommand(string targetClide, ClanRoleTO targetRole)
	{
		this.targetClide = targetClide;
		this.targetRole = targetRole;
	}
	
	public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
	{
		ChangeRoleAuditChange changeRoleAudit = new ChangeRoleAuditChange();
		changeRoleAudit.targetClide = this.targetClide;
		changeRoleAudit.role = this.targetRole;
		baseAuditChange.type = AuditChangeType.AUDIT_CHANGE_ROLE;
		baseAuditChange.changeRole = changeRoleAudit;
	}
}
