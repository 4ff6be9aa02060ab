/*
 * Fills the audit entry with a homeland change carrying the given homeland string. No local state
 * is modified before the change is sent.
 */
using com.torvinex.panda.proto;

public class ChangeHomelandCommand : AuditChangeCommand 
{
	private string homeland;

	public ChangeHomelandCommand(string homeland)
	{
		this.homeland = homeland;
	}
	
	public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
	{
		ChangeHomelandAuditChange changeHomelandAudit = new ChangeHomelandAuditChange();
		changeHomelandAudit.homeland = homeland;
		baseAuditChange.type = AuditChangeType.AUDIT_CHANGE_HOMELAND;
		baseAuditChange.changeHomeland = changeHomelandAudit;
	}

}
