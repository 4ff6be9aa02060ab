/*
 * Finishes removing an obstacle, grants its reward if there is one, and records the removal as an
 * audit change.
 */
using com.torvinex.panda.proto;

public class RemoveObstacleCommand : AuditChangeCommand {
    TileEntity entity;

    public RemoveObstacleCommand (TileEntity entity) {
        this.entity = entity;
    }

    public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange) {
        entity.FinishRemovingObstacle();
        StructureTileEntityComponent structureComp = entity.FindComponentType<StructureTileEntityComponent>();
        // Entities with no structure component or a null reward simply get no reward, and the
        // audit is still written.
        if (structureComp != null) {
            Cost reward = structureComp.obstacleReward;
            if (reward != null) {
                GameManager.instance.profile.AddResource(reward);
            }
        }

        RemoveObstacleAuditChange audit = new RemoveObstacleAuditChange();
        audit.buildingId = entity.GetId();
        baseAuditChange.type = AuditChangeType.AUDIT_CHANGE_REMOVE_OBSTACLE;
        baseAuditChange.removeObstacle = audit;
    }
}
