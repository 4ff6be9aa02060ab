/*
 * Records an empty RallyTheAllianceAuditChange under type AUDIT_CHANGE_RAID_TEMPLATES, without
 * changing any local state.
 */
using com.torvinex.panda.proto;

public class RallyClanCommand : AuditChangeCommand {

	public RallyClanCommand() {
	}

	public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange){
		RallyTheAllianceAuditChange raidChange = new RallyTheAllianceAuditChange();
		baseAuditChange.type = AuditChangeType.AUDIT_CHANGE_RAID_TEMPLATES;
		baseAuditChange.rallyTheAlliance = raidChange;
	}
}
