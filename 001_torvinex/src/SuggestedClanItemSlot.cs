/*
 * A suggested clan list entry created from its prefab, whose join type depends on whether the clan
 * is recruiting.
 */
using UnityEngine;

public class SuggestedClanItemSlot : ClanInfoItem
{
	/*
	 * Static functions
	 */ 

	public static SuggestedClanItemSlot CreateForParent(GameObject parent)
	{
		GameObject go = NGUITools.AddChild(parent, ResourcesCache.Load("UI/SuggestedClanItem") as GameObject);
		return go.GetComponent<SuggestedClanItemSlot>();
	} // End Method: CreateForParent
	
	public override ClanJoinType GetJoinType()
	{
		// Recruiting when the clan has a non-empty recruitment message, otherwise Recommended.
		if (this.clan != null && this.clan.ClanRecruitment != null && !string.IsNullOrEmpty(this.clan.ClanRecruitment.message))
		{
			return ClanJoinType.Recruiting;
		}

		return ClanJoinType.Recommended;
	}
	
} // End Class: SuggestedClanItemSlot
