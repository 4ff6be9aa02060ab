using System.Collections.Generic;
using com.torvinex.panda.proto;
using UnityEngine;

/// <summary>
/// The overlay on a map node with the friends who reached it, the diamonds it pays and the
/// template it unlocks.
/// </summary>
public class MapNodeFriendProfileView : MonoBehaviour
{
	public List<CombinedProfile> friends = new List<CombinedProfile>();
	public int diamondReward;
	public NodeTemplate unlockNode;
	public EntityTemplate unlockTemplate;

	public void AddDiamondReward(int amount)
	{
		diamondReward = amount;
	}

	public void AddUnlockTemplate(NodeTemplate node, EntityTemplate template)
	{
		unlockNode = node;
		unlockTemplate = template;
	}

	/// <summary>
	/// Adds the friends not shown yet (matched by clide).
	/// </summary>
	public void AddFriendProfiles(List<CombinedProfile> profiles)
	{
		foreach (CombinedProfile profile in profiles)
		{
			if (!friends.Exists(f => f.clide == profile.clide))
			{
				friends.Add(profile);
			}
		}
	}
}
