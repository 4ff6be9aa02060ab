using com.torvinex.panda.proto;

/// <summary>
/// Records a building move; in edit mode the entity has already been placed, so only the audit is
/// sent.
/// </summary>
public class MoveBuildingCommand : AuditChangeCommand {
    private TileEntity entity;
    private TilePosition targetPosition;
    private bool skipSetPos;

    public MoveBuildingCommand (TileEntity entity, TilePosition targetPosition, bool committingEditMode = false) {
        this.entity = entity;
        this.targetPosition = targetPosition;
        this.skipSetPos = committingEditMode; // skip setting the final building position when committing the edit, since the entity has been moved by the user when in edit mode.
    }

    public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange) {
        if (!skipSetPos) {
            entity.SetTilePosition(targetPosition, false);
        }
        MoveBuildingsAuditChange audit = new MoveBuildingsAuditChange();
        audit.buildingId = entity.GetId();
        audit.targetX = targetPosition.x;
        audit.targetY = targetPosition.y;
        baseAuditChange.type = AuditChangeType.AUDIT_CHANGE_MOVE_BUILDING;
        baseAuditChange.moveBuilding = audit;
    }

    /// <summary>
    /// Moves committed from edit mode are not logged.
    /// </summary>
    protected override bool ShouldLog () {
        return !skipSetPos;
    }
}
