/*
 * Completes a node for the profile. It derives new progress from the node and the previously
 * stored progress, stores it, and fills a complete-node audit with that progress. The audit also
 * lists the troops, donated troops, hero damage and bonus camps the node reports as spent. The
 * command opts into troop validation.
 */
using System.Collections.Generic;
using com.torvinex.panda.proto;

public class CompleteNodeCommand : AuditChangeCommand 
{
	private UserProfile profile;
	private Node node;
	
	public CompleteNodeCommand (UserProfile profile, Node node)
	{
		this.profile = profile;
		this.node = node;
	}
	
	public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
	{
		NodeProgression nodeProgression = profile.NodeProgression;
		
		// Progress is looked up by the node template id, and the node decides how completion
		// combines with the old progress.
		NodeProgress oldProgress = nodeProgression.GetNodeProgress(node.nodeTemplate.id);
		
		NodeProgress newProgress = node.ProcessCompletionGivenPreviousProgress(profile, oldProgress);
		
		// Local progression is updated before the audit is built, so the audit mirrors the stored
		// state.
		nodeProgression.SetNodeProgress(newProgress);
		
		CompleteNodeAuditChange completeNode = new CompleteNodeAuditChange();
		NodeProgressTO progressTO = new NodeProgressTO();
		progressTO = newProgress.PopulateToTransferObject(progressTO);
		completeNode.nodeProgress = progressTO;
		
		Dictionary<string, int> troopsSpent = node.GetTroopsSpent();
		if (troopsSpent != null)
		{
			// Each troop type becomes one entry with its count. For example, a type key mapped to
			// 5 gives one SpentTroopTypeTO with quantity 5.
			foreach (KeyValuePair<string, int> entry in troopsSpent)
			{
				SpentTroopTypeTO TroopSpent = new SpentTroopTypeTO();
				TroopSpent.troopType = entry.Key;
				TroopSpent.quantity = entry.Value;
				completeNode.troopsSpent.Add(TroopSpent);
			}
		}

		completeNode.attackDonatedTroopsUsed = node.GetAttackDonatedTroopsUsed();

		List<HeroDamageTO> damages = node.GetHeroDamageTaken();
		if (damages != null) {
			foreach (HeroDamageTO damage in damages) {
				// Fresh transfer objects are copied field by field instead of adding the node's
				// own instances, so the audit does not share objects with the node's lists.
				HeroDamageTO temp = new HeroDamageTO();
				temp.heroId = damage.heroId;
				temp.healthRemaining = damage.healthRemaining;
				completeNode.heroDamageTaken.Add(temp);
			}
		}

		List<SpentCampTO> camps = node.GetSpentBonusCamps();
		if (camps != null) {
			foreach (SpentCampTO camp in camps) {
				SpentCampTO temp = new SpentCampTO();
				temp.buildingId = camp.buildingId;
				temp.troopCount = camp.troopCount;
				temp.troopId = camp.troopId;
				completeNode.spentCamps.Add(temp);
			}
		}

		baseAuditChange.type = AuditChangeType.AUDIT_COMPLETE_NODE;
		baseAuditChange.completeNode = completeNode;
	}
	
	/// <summary>
	/// Returning true opts this command into the base class's troop validation.
	/// </summary>
	protected override bool HasTroopValidation()
	{
		return true;
	}
}
