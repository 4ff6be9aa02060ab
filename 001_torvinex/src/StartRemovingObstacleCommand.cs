/*
 * Starts clearing an obstacle. The tile entity starts removal locally first; then its structure
 * component's destroy time, turned into a Unix millisecond timestamp, goes into the audit change
 * together with the entity id.
 */
using com.torvinex.network;
using com.torvinex.panda.proto;

public class StartRemovingObstacleCommand : AuditChangeCommand
{
    private TileEntity entity;
    
    public StartRemovingObstacleCommand(TileEntity entity)
    {
        this.entity = entity;
    }
    
    public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
    {
        Logger.LogCh("world", "Executing start removing obstacle audit change for " + entity);

        // Removal starts before buildingDestroyTime is read, so the audit carries that value as it
        // stands after this call. The entity and its structure component must both exist.
        entity.StartRemovingObstacle();

        StructureTileEntityComponent building = entity.FindComponentType<StructureTileEntityComponent>();

        var startRemovingObstacleAuditChange = new StartRemovingObstacleAuditChange();
        startRemovingObstacleAuditChange.buildingId = entity.GetId();
        startRemovingObstacleAuditChange.buildingDestroyTime = DateUtils.DateTimeToUnixMSTimestamp(building.buildingDestroyTime);
        baseAuditChange.type = AuditChangeType.AC_START_REMOVING_OBSTACLE;
        baseAuditChange.startRemovingObstacle = startRemovingObstacleAuditChange;
    }
}
