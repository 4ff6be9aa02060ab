/*
 * Confirms buying a resource amount at a premium price. AddToRootUI puts the prefab on top of the
 * root UI, and Populate stores the costs, analytics context and item for BuyClicked. BuyClicked
 * closes the panel, then runs the payment check and, if it passes, the buy command.
 */
using UnityEngine;

/// <summary>
/// Offers to buy an amount of a resource for premium currency. Confirming checks that the player
/// can pay, then buys it.
/// </summary>
public class BuyResourcePanel : GameUiPanel
{
	private const string PrefabPath = "UI/BuyResourcePanel";

	public UILabel TextLabel;
	public CurrencyLabelSymbol ResourceLabel;
	public CurrencyButtonSymbol BuyButton;
	public SimpleButtonSymbol CancelButton;

	private Cost resource;
	private Cost price;
	private PurchaseAnalyticContext context;
	private string item;

	public static void AddToRootUI(Cost resource, Cost price, PurchaseAnalyticContext context, string item)
	{
		// When the prefab cannot be added, no panel is shown and no purchase can follow.
		GameUiPanel panel = RootUI.AddPanelToTopOfRoot(PrefabPath);
		if (panel == null)
		{
			return;
		}
		BuyResourcePanel buyPanel = panel.GetComponent<BuyResourcePanel>();
		buyPanel.Populate(resource, price, context, item);
	}

	private void Populate(Cost resource, Cost price, PurchaseAnalyticContext context, string item)
	{
		this.resource = resource;
		this.price = price;
		this.context = context;
		this.item = item;
		if (TextLabel != null)
		{
			TextLabel.text = Lang.GetString("BuyResourceText", new System.Collections.Generic.Dictionary<string, string>
			{
				{ "resource", resource.GetLocalString() },
				{ "cost", price.GetLocalString() }
			});
		}
		if (ResourceLabel != null)
		{
			ResourceLabel.SetCost(resource);
		}
		if (BuyButton != null)
		{
			BuyButton.SetCost(price);
			BuyButton.SetText(Lang.GetString("BuyResourceButton"));
			BuyButton.OnClick += BuyClicked;
		}
		if (CancelButton != null)
		{
			CancelButton.SetText("DialogCancelButton");
			CancelButton.OnClick += Close;
		}
	}

	public void BuyClicked()
	{
		// A click that arrives once the panel reports closed is ignored.
		if (IsClosed)
		{
			return;
		}
		// The profile is read before closing. The command runs only from the success callback,
		// when CanPayCost lets TryOperation go ahead; the other callbacks are null.
		UserProfile profile = GameManager.instance.profile;
		Close();
		RequirementNotMetDialog.TryOperation(() => RequirementChecker.CanPayCost(profile, price), null, null, () =>
		{
			new BuyResourceCommand(profile, resource.resource, resource.amount, context, item).execute();
		}, null);
	}

	public void AndroidBackClicked()
	{
		Close();
	}

	public void Close()
	{
		CloseOnce();
	}
}
