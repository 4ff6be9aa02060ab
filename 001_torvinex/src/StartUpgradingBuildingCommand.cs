using com.torvinex.panda.proto;

/// <summary>
/// Spends the next level's upgrade cost and starts the building's upgrade to that level; the
/// upgrade finishes on its timer (FinishBuildingCommand).
/// </summary>
public class StartUpgradingBuildingCommand : AuditChangeCommand
{
	private UserProfile profile;
	private TileEntity entity;

	public StartUpgradingBuildingCommand(UserProfile profile, TileEntity entity)
	{
		this.profile = profile;
		this.entity = entity;
	}

	public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
	{
		// As for troops, the price to reach a level is held on the template of that level.
		BuildingTemplate nextLevel = entity.FindNextLevelTemplate();
		profile.SpendResource(nextLevel.upgradeCost);
		entity.StructureComponent.SetUpgradeFields(UpgradeType.UpgradeType_Level, nextLevel.id, nextLevel.buildSec, UpgradeType.UpgradeType_Level);
		entity.parentTileMap.SendVillagerToEntityUnderConstruction(entity);
		SoundEngine.PostEvent("building_start");

		UpgradeBuildingAuditChange change = new UpgradeBuildingAuditChange();
		change.building = entity.PopulateToTransferObject(new BuildingTO());

		baseAuditChange.type = AuditChangeType.UPGRADE_BUILDING;
		baseAuditChange.upgradeBuilding = change;
	}
}
