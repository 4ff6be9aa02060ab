/*
 * Destroys a placed entity and sends a destroy-building audit describing it.
 */
using com.torvinex.panda.proto;

public class DestroyBuildingCommand : AuditChangeCommand
{
	private TileEntity entity;
	
	public DestroyBuildingCommand (TileEntity entity)
	{
		this.entity = entity;
	}
	
	public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
	{
		BuildingTO buildingToDestroy = new BuildingTO();
		// The transfer object is captured before Destroy, so the audit describes the building
		// while the entity still exists.
		buildingToDestroy = entity.PopulateToTransferObject(buildingToDestroy);
		entity.Destroy();

		DestroyBuildingAuditChange destroyAudit = new DestroyBuildingAuditChange();
		destroyAudit.buildingToDestroy = buildingToDestroy;
		
		baseAuditChange.type = AuditChangeType.DESTROY_BUILDING;
		baseAuditChange.destroyBuilding = destroyAudit;
	}
}
