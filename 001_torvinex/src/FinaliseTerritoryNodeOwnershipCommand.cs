using com.torvinex.panda.proto;

/*
 * This command hands-down territory (node) to the new owner - after the war is concluded.
 */

public class FinaliseTerritoryNodeOwnershipCommand : AuditChangeCommand {
	
	private string nodeId;
	private string warId;
	
	public FinaliseTerritoryNodeOwnershipCommand (string nodeId, string warId)
	{
		this.nodeId = nodeId;
		this.warId = warId;
	}

	/// <summary>
	/// Only forwards the node and war ids. No local ownership state is changed here.
	/// </summary>
	public override void executeAndPopulateAuditForRemote (BaseAuditChange baseAuditChange) {
		FinaliseTerritoryNodeAuditChange change = new FinaliseTerritoryNodeAuditChange();
		change.nodeId = nodeId;
		change.warId = warId;
		baseAuditChange.type = AuditChangeType.FINALISE_TERRITORY_NODE;
		baseAuditChange.finaliseTerritoryNode = change;
	}
}
