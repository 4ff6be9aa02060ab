/*
 * Claims the reward for a collectable group. It removes every collectable of the group from the
 * profile, reports the redemption, then sends an audit entry naming the group and describing the
 * placed reward building.
 */
using System.Collections.Generic;
using com.torvinex.panda.proto;

public class ClaimCollectableGroupRewardCommand : AuditChangeCommand
{
	private UserProfile profile;
	private CollectableGroup group;
	private TileEntity building;

	public ClaimCollectableGroupRewardCommand(UserProfile profile, CollectableGroup group, TileEntity placedBuilding)
	{
		this.profile = profile;
		this.group = group;
		this.building = placedBuilding;
	}

	public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
	{
		// Removal happens before the audit is filled, so the local profile already reflects the
		// claim when the remote change is built.
		profile.Collectables.RemoveAllCollectablesFromGroup(group);

		Analytics.TrackEvent("Collection.Redeemed", new Dictionary<string, object>(){{"ItemID", group.id}});
		
		ClaimCollectionRewardAuditChange claimCollection = new ClaimCollectionRewardAuditChange();
		claimCollection.collectionId = group.id;
		BuildingTO placedBuildingTO = new BuildingTO();
		// The building is described as it is at this moment, so the remote receives its current id
		// and state.
		placedBuildingTO = building.PopulateToTransferObject(placedBuildingTO);
		claimCollection.buildingAdded = placedBuildingTO;
		
		baseAuditChange.type = AuditChangeType.CLAIM_COLLECTABLE_REWARD;
		baseAuditChange.claimCollectionReward = claimCollection;
	}
}
