using System;
using UnityEngine;

/// <summary>
/// A clan in a list: its name, flag and openness. Clicking it opens the clan's details; OnJoined
/// runs if the player is in that clan once the details close.
/// </summary>
public class ClanInfoItem : MonoBehaviour
{
	public UILabel NameLabel;
	public UILabel TypeLabel;
	public ClanFlagSymbol Flag;
	public SimpleButtonSymbol InfoButton;

	public Clan clan;
	public Action OnJoined;

	private bool wired;

	public static ClanInfoItem CreateForParent(GameObject parent)
	{
		GameObject go = NGUITools.AddChild(parent, ResourcesCache.Load("UI/ClanInfoItem") as GameObject);
		return go.GetComponent<ClanInfoItem>();
	}

	public void SetClan(Clan clan)
	{
		this.clan = clan;
		if (clan == null)
		{
			return;
		}
		if (NameLabel != null)
		{
			NameLabel.text = clan.GetName();
		}
		if (TypeLabel != null && clan.ClanSettings != null)
		{
			TypeLabel.text = Lang.GetString("ClanType" + clan.ClanSettings.clanType);
		}
		if (Flag != null)
		{
			Flag.SetClan(clan);
		}
		if (!wired && InfoButton != null)
		{
			InfoButton.OnClick += Clicked;
			wired = true;
		}
	}

	/// <summary>
	/// How the player found the clan, reported when joining from this item.
	/// </summary>
	public virtual ClanJoinType GetJoinType()
	{
		return ClanJoinType.Search;
	}

	public void Clicked()
	{
		if (clan == null)
		{
			return;
		}
		ClanDetails details = ClanDetails.AddToRootUIWithClan(clan, GetJoinType());
		if (details != null)
		{
			details.onClosed = CheckJoined;
		}
	}

	private void CheckJoined()
	{
		Clan playerClan = GameManager.instance.profile != null ? GameManager.instance.profile.GetClan() : null;
		if (playerClan != null && clan != null && playerClan.clanId == clan.clanId && OnJoined != null)
		{
			OnJoined();
		}
	}
}
