/*
 * Fills a panel added on top of the root UI with one clan's name, type, description, message of
 * the day and flag. AddToRootUIWithClan creates and fills it. Close can come from the close button
 * or the Android back key, and it runs onClosed.
 */
using System;
using UnityEngine;

/// <summary>
/// A clan's details: name, flag, openness, description and message of the day. onClosed runs when
/// the panel is closed.
/// </summary>
public class ClanDetails : GameUiPanel
{
	private const string PrefabPath = "UI/clan/ClanDetails";

	public UILabel NameLabel;
	public UILabel TypeLabel;
	public UILabel DescriptionLabel;
	public UILabel MotdLabel;
	public ClanFlagSymbol Flag;
	public SimpleButtonSymbol CloseButton;

	public Action onClosed;

	public static ClanDetails AddToRootUIWithClan(Clan clan, ClanJoinType joinType)
	{
		GameUiPanel panel = RootUI.AddPanelToTopOfRoot(PrefabPath);
		// Returns null when the root UI added no panel, so callers must check the result, as
		// ClanInfoItem.Clicked does.
		if (panel == null)
		{
			return null;
		}
		ClanDetails details = panel.GetComponent<ClanDetails>();
		details.SetClan(clan, joinType);
		return details;
	}

	private void SetClan(Clan clan, ClanJoinType joinType)
	{
		Logger.DebugCh("ClanJoin", "Showing clan details from " + joinType);
		// A null clan returns here, so the labels keep their prefab text and the close button gets
		// no handler.
		if (clan == null)
		{
			return;
		}
		if (NameLabel != null)
		{
			NameLabel.text = clan.GetName();
		}
		AllianceSettings settings = clan.ClanSettings;
		if (settings != null)
		{
			if (TypeLabel != null)
			{
				TypeLabel.text = Lang.GetString("ClanType" + settings.clanType);
			}
			if (DescriptionLabel != null)
			{
				DescriptionLabel.text = settings.clanDescription ?? string.Empty;
			}
			if (MotdLabel != null)
			{
				MotdLabel.text = settings.clanMotD ?? string.Empty;
			}
		}
		if (Flag != null)
		{
			Flag.SetClan(clan);
		}
		if (CloseButton != null)
		{
			CloseButton.OnClick += Close;
		}
	}

	public void AndroidBackClicked()
	{
		Close();
	}

	public void Close()
	{
		// The && means onClosed runs only when CloseOnce returns true.
		if (CloseOnce() && onClosed != null)
		{
			onClosed();
		}
	}
}
