using com.torvinex.panda.proto;

/// <summary>
/// A sharing (viral) offer; choosing it runs the viral action of the virals service.
/// </summary>
public class ShopItemViral : ShopItem
{
	private ViralTemplate template;

	public string ViralId
	{
		get { return template != null ? template.id : null; }
	}

	public void SetTemplate(ViralTemplate template)
	{
		this.template = template;
		if (template == null)
		{
			return;
		}
		SetLabel(DescLabel, Lang.GetString(template.descKey));
		if (BuyButton != null)
		{
			BuyButton.SetText(template.buttonKey);
		}
		if (Image != null)
		{
			Image.SetPath(template.spriteName);
		}
		Refresh();
	}

	/// <summary>
	/// A viral the player has already used is no longer available.
	/// </summary>
	public override void Refresh()
	{
		if (template == null)
		{
			return;
		}
		bool available = GameManager.instance.profile.FindAvailableVirals().Exists(v => v.id == template.id);
		if (BuyButton != null)
		{
			BuyButton.SetEnabled(available);
		}
	}

	public override void BuyClicked()
	{
		ViralsGameService service = GameServiceManager.GetService<ViralsGameService>();
		if (service == null || template == null)
		{
			Logger.WarnCh("Shop", "No virals service for viral " + ViralId);
			return;
		}
		service.DoViralAction(template);
		RefreshShop();
	}
}
