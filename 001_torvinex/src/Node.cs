using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// A world map node the player can complete. Holds what the player spent on it in the last
/// attempt, which CompleteNodeCommand reports to the server.
/// </summary>
public class Node
{
	public NodeTemplate nodeTemplate;

	protected Dictionary<string, int> troopsSpent = new Dictionary<string, int>();
	protected bool attackDonatedTroopsUsed;
	protected List<HeroDamageTO> heroDamageTaken = new List<HeroDamageTO>();
	protected List<SpentCampTO> spentBonusCamps = new List<SpentCampTO>();
	protected int starsEarned;
	protected int solidStolen;
	protected int liquidStolen;

	public Node(NodeTemplate template)
	{
		nodeTemplate = template;
	}

	public Dictionary<string, int> GetTroopsSpent()
	{
		return troopsSpent;
	}

	public bool GetAttackDonatedTroopsUsed()
	{
		return attackDonatedTroopsUsed;
	}

	public List<HeroDamageTO> GetHeroDamageTaken()
	{
		return heroDamageTaken;
	}

	public List<SpentCampTO> GetSpentBonusCamps()
	{
		return spentBonusCamps;
	}

	/// <summary>
	/// Completes the node at once when its template allows it, it can be started and it is not
	/// completed yet. Returns whether it was completed now.
	/// </summary>
	public bool TryToAutoComplete(UserProfile profile)
	{
		if (!NodeTemplateHelper.MayAutoComplete(nodeTemplate)
			|| profile.NodeProgression.HasCompletedNode(nodeTemplate.id)
			|| !NodeTemplateHelper.CanStartNode(nodeTemplate, profile.NodeProgression))
		{
			return false;
		}
		new CompleteNodeCommand(profile, this).execute();
		return true;
	}

	/// <summary>
	/// The node's progress after this completion: completed, the best stars so far and the
	/// resources taken added up. The first completion also pays the node's XP, diamond reward and
	/// reward token.
	/// </summary>
	public virtual NodeProgress ProcessCompletionGivenPreviousProgress(UserProfile profile, NodeProgress previous)
	{
		NodeProgress progress = previous ?? new NodeProgress(nodeTemplate.id);
		bool first = !progress.completed;
		progress.completed = true;
		if (starsEarned > progress.stars)
		{
			progress.stars = starsEarned;
		}
		progress.solidResourceStolen += solidStolen;
		progress.liquidResourceStolen += liquidStolen;
		if (first)
		{
			profile.Level.AddXP(nodeTemplate.XPReward);
			if (nodeTemplate.diamondReward > 0)
			{
				profile.AddResource(new Cost(nodeTemplate.diamondReward, ResourceTypes.Premium));
			}
			if (!string.IsNullOrEmpty(nodeTemplate.rewardTokenId) && !profile.HasRewardToken(nodeTemplate.rewardTokenId))
			{
				profile.AddRewardToken(nodeTemplate.rewardTokenId);
			}
		}
		return progress;
	}

	public override string ToString()
	{
		return GetType().Name + "[" + (nodeTemplate != null ? nodeTemplate.id : "?") + "]";
	}
}
