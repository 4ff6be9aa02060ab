/// <summary>
/// The video-ad offer. It can be used only while the ad service is connected; this build has no
/// video content to play, which the player is told.
/// </summary>
public class ShopItemTapJoy : ShopItem
{
	private bool connected;

	public override void Refresh()
	{
		TapjoyGameService service = GameServiceManager.GetService<TapjoyGameService>();
		connected = service != null && service.Interface != null && service.Interface.IsConnected;
		SetLabel(NameLabel, Lang.GetString("ShopVideoAdName"));
		SetLabel(StatusLabel, connected ? string.Empty : Lang.GetString("ShopVideoAdUnavailable"));
		if (BuyButton != null)
		{
			BuyButton.SetEnabled(connected);
		}
	}

	public override void BuyClicked()
	{
		Refresh();
		Logger.InfoCh("Tapjoy", "Video ad requested, connected=" + connected);
		BasicDialog.Show(Lang.GetString("ShopVideoAdUnavailable"));
	}
}
