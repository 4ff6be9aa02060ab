/*
 * Handles the case where every carpenter is busy. AddToRootUI stores three callbacks, and Populate
 * picks the upgrading structure that is cheapest to skip; that choice sets both the text and the
 * skip button's action. Skipping closes the panel and pays to finish that structure, passing
 * onSuccess on. With no structure, the same button runs onBreak. Cancel and Android back run
 * onCancel.
 */
using System;
using UnityEngine;

/// <summary>
/// Shown when every carpenter is busy. It offers to finish, for premium currency, the construction
/// that is cheapest to skip, which frees a carpenter (success); cancel gives up. With nothing under
/// construction there is nothing to skip and OK breaks off.
/// </summary>
public class CarpenterPanel : GameUiPanel
{
	private const string PrefabPath = "UI/CarpenterPanel";

	public UILabel TextLabel;
	public CurrencyButtonSymbol SkipButton;
	public SimpleButtonSymbol CancelButton;

	private Action onBreak;
	private Action onSuccess;
	private Action onCancel;
	/// <summary>
	/// Chosen once in Populate; SkipClicked acts on this value and does not search again.
	/// </summary>
	private StructureTileEntityComponent structure;

	public static void AddToRootUI(Action onBreak, Action onSuccess, Action onCancel)
	{
		GameUiPanel panel = RootUI.AddPanelToTopOfRoot(PrefabPath);
		if (panel == null)
		{
			return;
		}
		CarpenterPanel carpenter = panel.GetComponent<CarpenterPanel>();
		carpenter.onBreak = onBreak;
		carpenter.onSuccess = onSuccess;
		carpenter.onCancel = onCancel;
		carpenter.Populate();
	}

	private void Populate()
	{
		structure = FindCheapestToSkip(GameManager.instance.profile);
		if (TextLabel != null)
		{
			TextLabel.text = Lang.GetString(structure != null ? "NoCarpenterText" : "NoCarpenterNothingToSkip");
		}
		if (SkipButton != null)
		{
			if (structure != null)
			{
				SkipButton.SetCost(new Cost(structure.GetCostToSkipUpgrade(), ResourceTypes.Premium));
				SkipButton.SetText(Lang.GetString("NoCarpenterSkipButton"));
			}
			else
			{
				SkipButton.SetText(Lang.GetString("DialogOKButton"));
			}
			SkipButton.OnClick += SkipClicked;
		}
		if (CancelButton != null)
		{
			CancelButton.SetText("DialogCancelButton");
			CancelButton.OnClick += CancelClicked;
		}
	}

	private static StructureTileEntityComponent FindCheapestToSkip(UserProfile profile)
	{
		if (profile == null || profile.world == null || profile.world.tilemap == null)
		{
			return null;
		}
		StructureTileEntityComponent best = null;
		foreach (TileEntity entity in profile.world.tilemap.GetAllEntities())
		{
			StructureTileEntityComponent candidate = entity.FindComponentType<StructureTileEntityComponent>();
			// Strict less-than keeps the first structure found among equal costs; for example,
			// skip costs 40, 25, 25 select the first 25.
			if (candidate != null && candidate.IsUpgrading && (best == null || candidate.GetCostToSkipUpgrade() < best.GetCostToSkipUpgrade()))
			{
				best = candidate;
			}
		}
		return best;
	}

	public void SkipClicked()
	{
		if (IsClosed)
		{
			return;
		}
		Close();
		// Null here means the panel showed the OK text, so the button breaks off instead of
		// paying.
		if (structure == null)
		{
			if (onBreak != null)
			{
				onBreak();
			}
			return;
		}
		PayToSkipBuildingCommand.PayToSkipWithChecks(GameManager.instance.profile, structure, onSuccess);
	}

	public void CancelClicked()
	{
		// onCancel runs only when CloseOnce reports true.
		if (CloseOnce() && onCancel != null)
		{
			onCancel();
		}
	}

	public void AndroidBackClicked()
	{
		CancelClicked();
	}

	private void Close()
	{
		CloseOnce();
	}
}
