/*
 * Adds the dialog prefab on top of the root UI and fills it with the text, the premium cost and
 * label on the confirm button, and click handlers for both buttons. Confirm, cancel and Android
 * back all go through Close, which returns what CloseOnce returns; only confirm then runs the
 * stored callback, and only when that call returned true.
 */
using System;
using UnityEngine;

/// <summary>
/// Asks the player to confirm spending premium currency; the confirm button shows the cost.
/// </summary>
public class DiamondConfirmDialog : GameUiPanel
{
	private const string PrefabPath = "UI/DiamondConfirmDialog";

	public UILabel TextLabel;
	public CurrencyButtonSymbol ConfirmButton;
	public SimpleButtonSymbol CancelButton;

	private Action onConfirm;

	public static void ShowDiamondDialogForBuildingSkip(int cost, Action onConfirm, string text)
	{
		GameUiPanel panel = RootUI.AddPanelToTopOfRoot(PrefabPath);
		// If the prefab can't be added, nothing is shown and onConfirm is never called.
		if (panel == null)
		{
			return;
		}
		DiamondConfirmDialog dialog = panel.GetComponent<DiamondConfirmDialog>();
		dialog.Populate(cost, onConfirm, text);
	}

	private void Populate(int cost, Action onConfirm, string text)
	{
		this.onConfirm = onConfirm;
		if (TextLabel != null)
		{
			TextLabel.text = text;
		}
		if (ConfirmButton != null)
		{
			ConfirmButton.SetCost(new Cost(cost, ResourceTypes.Premium));
			ConfirmButton.SetText(Lang.GetString("Confirm"));
			ConfirmButton.OnClick += ConfirmClicked;
		}
		if (CancelButton != null)
		{
			CancelButton.SetText("Cancel");
			CancelButton.OnClick += CancelClicked;
		}
	}

	public void ConfirmClicked()
	{
		// Close runs before the callback check, so onConfirm runs only when Close reports true.
		if (Close() && onConfirm != null)
		{
			onConfirm();
		}
	}

	public void CancelClicked()
	{
		Close();
	}

	public void AndroidBackClicked()
	{
		Close();
	}

	private bool Close()
	{
		return CloseOnce();
	}
}
