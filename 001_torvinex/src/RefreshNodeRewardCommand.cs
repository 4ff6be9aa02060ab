/*
 * Records a reward refresh for one node as an audit change holding the node id, without changing
 * any local state.
 */
using com.torvinex.panda.proto;

public class RefreshNodeRewardCommand : AuditChangeCommand {
    private string nodeId;

    public RefreshNodeRewardCommand(string nodeId) {
        this.nodeId = nodeId;
    }

    public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange) {
        RefreshNodeRewardAuditChange audit = new RefreshNodeRewardAuditChange();
        audit.nodeId = nodeId;
        baseAuditChange.type = AuditChangeType.AUDIT_CHANGE_REFRESH_NODE_REWARD;
        baseAuditChange.refreshNodeReward = audit;
    }
}
