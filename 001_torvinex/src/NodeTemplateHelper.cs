using System;
using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// Reads world map node templates: what a node needs before it can be played, its names, tags
/// and the Node object that plays it. A predecessor may be given per A/B group as
/// "group:nodeId,group:nodeId"; a plain id applies to every group.
/// </summary>
public class NodeTemplateHelper
{
	public static Node CreateNode(NodeTemplate template)
	{
		if (template.nodeType == "battle")
		{
			return new BattleNode(template);
		}
		return new Node(template);
	}

	/// <summary>
	/// A node can be started once its predecessor is completed and the node is revealed.
	/// </summary>
	public static bool CanStartNode(NodeTemplate template, NodeProgression progression)
	{
		if (template == null || progression == null || template.hidden > 0)
		{
			return false;
		}
		string predecessor = GetNodePredecessorWithCurrentABGroup(template);
		if (!string.IsNullOrEmpty(predecessor) && !progression.HasCompletedNode(predecessor))
		{
			return false;
		}
		return string.IsNullOrEmpty(template.revealedBy) || progression.HasCompletedNode(template.revealedBy);
	}

	public static string GetNodePredecessorWithCurrentABGroup(NodeTemplate template)
	{
		if (string.IsNullOrEmpty(template.predecessor))
		{
			return null;
		}
		if (!template.predecessor.Contains(":"))
		{
			return template.predecessor.Trim();
		}
		string group = GameManager.instance.profile != null ? GameManager.instance.profile.nodeABGroup.ToString() : "0";
		string fallback = null;
		foreach (string entry in template.predecessor.Split(','))
		{
			string[] parts = entry.Split(':');
			if (parts.Length == 2)
			{
				if (parts[0].Trim() == group)
				{
					return parts[1].Trim();
				}
				if (fallback == null)
				{
					fallback = parts[1].Trim();
				}
			}
		}
		return fallback;
	}

	/// <summary>
	/// The building or troop template that the node's reward token unlocks, or null.
	/// </summary>
	public static EntityTemplate FindTemplateUnlockedByRewardToken(NodeTemplate template)
	{
		string token = template.rewardTokenId;
		if (string.IsNullOrEmpty(token))
		{
			return null;
		}
		GameConfig config = GameManager.instance.gameConfig;
		foreach (BuildingTemplate building in config.buildingConfig.Values)
		{
			if (building.unlockTokenRequired == token)
			{
				return building;
			}
		}
		foreach (string troopType in config.FindAllTroopTypes())
		{
			TroopTemplate troop = config.FindTroopByTypeAndLevel(troopType, 1);
			if (troop != null && troop.unlockTokenRequired == token)
			{
				return troop;
			}
		}
		return null;
	}

	public static string GetLocalName(NodeTemplate template)
	{
		string key = !string.IsNullOrEmpty(template.CTANameKey) ? template.CTANameKey : template.id;
		return Lang.GetString(key, template.id);
	}

	/// <summary>
	/// The name shown for the village defending a battle node.
	/// </summary>
	public static string GetVillageName(NodeTemplate template)
	{
		if (!string.IsNullOrEmpty(template.battleVillageId))
		{
			return Lang.GetString(template.battleVillageId, GetLocalName(template));
		}
		return GetLocalName(template);
	}

	public static bool HasTag(NodeTemplate template, string tag)
	{
		if (string.IsNullOrEmpty(template.tags))
		{
			return false;
		}
		foreach (string t in StringUtils.SplitByComma(template.tags))
		{
			if (t.Trim() == tag)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Nodes without a battle ("none") and nodes tagged "autocomplete" complete by themselves.
	/// </summary>
	public static bool MayAutoComplete(NodeTemplate template)
	{
		return template != null && (template.nodeType == "none" || HasTag(template, "autocomplete"));
	}
}
