/*
 * Reads a building type from the transfer object and, when processed, looks up a building of that
 * type in the profile together with its next-level template, then starts a claim. The local
 * processing step records the upgrade in the audit, sets the structure's upgrade fields to the
 * target template and completes the upgrade in the same call. processLocally acts only when
 * FindBuildingAndLevel has already set both building fields on this instance. Otherwise it logs a
 * warning.
 */
using com.torvinex.panda.proto;

/// <summary>
/// Notification to give a player an upgrade, without any base building template changes.
/// 
/// Only works if the player owns a building matching the template, and that building is upgradable.
/// </summary>
public class BuildingUpgradeRewardNotification : BaseRewardNotificationItem
{

    private string buildingRefId;
    /// <summary>
    /// Stays null when no matching building is found, which makes processLocally log a warning
    /// instead of upgrading.
    /// </summary>
    private TileEntity upgradedBuilding;
    /// <summary>
    /// Null when the found building has no higher level; processLocally checks this as well as the
    /// building.
    /// </summary>
    private BuildingTemplate nextLevel;

    public static InGameNotification PopulateFromTOCall(NotificationTO to)
    {
        return new BuildingUpgradeRewardNotification().PopulateFromTO(to);
    }

    public BuildingUpgradeRewardNotification PopulateFromTO(NotificationTO to)
    {
        buildingRefId = to.buildingUpgradeRewardTO.buildingType;
        return this;
    }

    public override bool Process(bool isHistoric)
    {
        if (FindBuildingAndLevel())
        {
            Logger.DebugCh("Notifications", "Auto-claiming building upgrade reward " + buildingRefId);
            StartClaim();
        } 
        else
        {
            Logger.WarnCh("Notifications", "Unable to claim BuildingUpgradeRewardNotification - Could not find upgradable building of type " + buildingRefId);
        }
        // Returns true even when no upgradable building exists, so the notification counts as
        // processed and the failure is only logged.
        return true;
    }

    public override void processLocally(ProcessQueuedNotificationAuditChange audit)
    {
        if(upgradedBuilding != null && nextLevel != null)
        {
            Logger.DebugCh("Notifications", "Upgrading building " + upgradedBuilding.template.id + " to " + nextLevel.id);

            StructureTileEntityComponent structureComponent = upgradedBuilding.StructureComponent;
            string targetRefId = nextLevel.id;

            // The audit gets the building id and target template id before the structure itself is
            // changed.
            BuildingUpgradedTO buildingUpdatedTO = new BuildingUpgradedTO();
            buildingUpdatedTO.id = upgradedBuilding.GetId();
            buildingUpdatedTO.targetRefId = targetRefId;
            audit.buildingUpgraded = buildingUpdatedTO;


            structureComponent.SetUpgradeFields(global::com.torvinex.panda.proto.UpgradeType.UPGRADE_TYPE_NORMAL, targetRefId, 0, global::com.torvinex.panda.proto.UpgradeType.UpgradeType_Level);

            SoundEngine.PostEvent("upgrade_start");

            TileMap tileMap = upgradedBuilding.parentTileMap;
            tileMap.InvalidateCachedValues();

            // The upgrade is finished immediately after it is set up, so the reward takes effect
            // without any upgrade wait.
            structureComponent.FinishBuildOrUpgrade();
        }
        else
        {
            Logger.WarnCh("Notifications", "Attempted to claim BuildingUpgradeRewardNotification with no valid buildings: " + buildingRefId);
        }
    }

    /// <summary>
    /// Returns true only when a building of the type exists, FindEntityOfType returns one, and that
    /// building has a next-level template. With two or more matches, only the single building
    /// returned by FindEntityOfType is upgraded, after a warning.
    /// </summary>
    private bool FindBuildingAndLevel()
    {
        int entityCount = Profile.FindEntitiesCountOfType(buildingRefId);
        if(entityCount > 0)
        {
            if(entityCount > 1)
            {
                Logger.WarnCh("Notifications", "Found multiple buildings of types " + buildingRefId + " - Unsure which building will recieve upgrade!");
            }
            
            TileEntity building = Profile.FindEntityOfType(buildingRefId);
            if(building != null)
            {
                // The building is stored before the next-level check, so it can remain set while
                // nextLevel stays null and the method returns false.
                upgradedBuilding = building;
            }
            else
            {
                Logger.WarnCh("Notifications", "Could not find building of type " + buildingRefId);
                return false;
            }

            BuildingTemplate nextLevelForBuilding = building.FindNextLevelTemplate();
            if(nextLevelForBuilding != null)
            {
                nextLevel = nextLevelForBuilding;
            }
            else
            {
                Logger.WarnCh("Notifications", "No next level available for building: " + building.template.id);
                return false;
            }

            return true;
        }
        else
        {
            Logger.WarnCh("Notifications", "No buildings of type " + buildingRefId + " in player's profile!");
            return false;
        }
    }
}
