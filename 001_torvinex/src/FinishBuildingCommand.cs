/*
 * Completes a building's construction or upgrade locally and awards XP based on the finished and
 * the original building templates. It fills the audit change with the building's state before and
 * after, then reports an achievement event with the finished building's type and level.
 */
using com.torvinex.panda.proto;

public class FinishBuildingCommand : AuditChangeCommand {

	private TileEntity entity;
	
	public FinishBuildingCommand (TileEntity entity)
	{
		this.entity = entity;
	}

	public override void executeAndPopulateAuditForRemote (BaseAuditChange baseAuditChange) {
		FinishUpgradeBuildingAuditChange change = new FinishUpgradeBuildingAuditChange();

		UserProfile player = GameManager.instance.profile;

		// This snapshot is taken before FinishBuildOrUpgrade runs, so it holds the building as it
		// was before completion.
		change.buildingBefore = entity.PopulateToTransferObject(new BuildingTO());

		StructureTileEntityComponent structureEntityComp = entity.FindComponentType<StructureTileEntityComponent>();

		TileEntity finalEntity = structureEntityComp.FinishBuildOrUpgrade();

		int xp = XPGainConversions.GetXPGainForBuilding(finalEntity.template as BuildingTemplate, 
				entity.template as BuildingTemplate);

		player.Level.AddXP(xp);

		change.buildingAfter = finalEntity.PopulateToTransferObject(new BuildingTO());

		baseAuditChange.type = AuditChangeType.FINISH_UPGRADING_BUILDING;
		baseAuditChange.finishUpgradeBuilding = change;

		Achievements.TrackEvent ("upgradeBuilding", finalEntity.template.type, finalEntity.template.level);
	}
}
