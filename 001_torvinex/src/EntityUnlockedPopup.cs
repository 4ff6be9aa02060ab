/*
 * Show creates the popup on top of the root UI, fills the title and portrait from the template and
 * wires OK to Dismiss. The caller fills the body and description afterwards through SetStrings on
 * the returned popup. OK and the Android back handler both end in Dismiss.
 */
using System;
using UnityEngine;

/// <summary>
/// Announces a building the player has unlocked: its name, the texts set with SetStrings and,
/// when asked for, its portrait. onDismiss runs when the popup is closed.
/// </summary>
public class EntityUnlockedPopup : GameUiPanel
{
	private const string PrefabPath = "UI/EntityUnlockedPopup";

	public UILabel TitleLabel;
	public UILabel BodyLabel;
	public UILabel DescLabel;
	public ItemPortraitSymbol Portrait;
	public SimpleButtonSymbol OkButton;

	private Action onDismiss;

	public static EntityUnlockedPopup Show(BuildingTemplate template, Action onDismiss, bool showPortrait)
	{
		GameUiPanel panel = RootUI.AddPanelToTopOfRoot(PrefabPath);
		if (panel == null)
		{
			// Callers get null when the prefab cannot be added and must check for it before
			// calling SetStrings.
			return null;
		}
		EntityUnlockedPopup popup = panel.GetComponent<EntityUnlockedPopup>();
		popup.onDismiss = onDismiss;
		// A null template leaves the title as the prefab has it. A shown portrait is still given
		// the null template.
		if (popup.TitleLabel != null && template != null)
		{
			popup.TitleLabel.text = template.GetLocalName();
		}
		if (popup.Portrait != null)
		{
			// The portrait is hidden unless requested, and SetTemplate is called only when it is
			// shown.
			popup.Portrait.gameObject.SetActive(showPortrait);
			if (showPortrait)
			{
				popup.Portrait.SetTemplate(template, null, false);
			}
		}
		if (popup.OkButton != null)
		{
			popup.OkButton.SetText("DialogOKButton");
			popup.OkButton.OnClick += popup.Dismiss;
		}
		return popup;
	}

	public void SetStrings(string body, string description)
	{
		if (BodyLabel != null)
		{
			BodyLabel.text = body;
		}
		if (DescLabel != null)
		{
			DescLabel.text = description;
		}
	}

	public void AndroidBackClicked()
	{
		Dismiss();
	}

	public void Dismiss()
	{
		// onDismiss runs only when CloseOnce returns true; otherwise the callback is skipped.
		if (CloseOnce() && onDismiss != null)
		{
			onDismiss();
		}
	}
}
