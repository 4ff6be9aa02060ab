/*
 * Show creates the dialog from its prefab and wires its buttons. OkClicked checks and applies the
 * name. Cancel, OK and the Android back handler all end in Close, which destroys the panel.
 */
using System;
using UnityEngine;

/// <summary>
/// Lets the player type a new village name. OK with a non-empty name renames the player's village
/// (the profile's username) and passes the name to onNameEntered.
/// </summary>
public class EnterVillageName : GameUiPanel
{
	private const string PrefabPath = "UI/EnterVillageName";

	public UIInput NameInput;
	public SimpleButtonSymbol OkButton;
	public SimpleButtonSymbol CancelButton;

	private Action<string> onNameEntered;

	public static void Show(Action<string> onNameEntered)
	{
		// When the prefab cannot be added, no dialog is shown and onNameEntered never runs.
		GameUiPanel panel = RootUI.AddPanelToTopOfRoot(PrefabPath);
		if (panel == null)
		{
			return;
		}
		EnterVillageName dialog = panel.GetComponent<EnterVillageName>();
		dialog.onNameEntered = onNameEntered;
		// The input starts with the current name, so OK without editing re-applies that name.
		if (dialog.NameInput != null && GameManager.instance.profile != null)
		{
			dialog.NameInput.text = GameManager.instance.profile.username;
		}
		if (dialog.OkButton != null)
		{
			dialog.OkButton.OnClick += dialog.OkClicked;
		}
		if (dialog.CancelButton != null)
		{
			dialog.CancelButton.OnClick += dialog.Close;
		}
	}

	public void OkClicked()
	{
		// A null input or text counts as empty. Trimming turns "  Keep  " into "Keep", and input
		// of only spaces is ignored, leaving the dialog open.
		string name = NameInput != null && NameInput.text != null ? NameInput.text.Trim() : string.Empty;
		if (name.Length == 0)
		{
			return;
		}
		if (GameManager.instance.profile != null)
		{
			GameManager.instance.profile.username = name;
		}
		Logger.InfoCh("UI", "Village renamed to " + name);
		// The panel is closed before the callback runs; the callback gets the trimmed name.
		Close();
		if (onNameEntered != null)
		{
			onNameEntered(name);
		}
	}

	public void AndroidBackClicked()
	{
		Close();
	}

	public void Close()
	{
		Destroy(gameObject);
	}
}
