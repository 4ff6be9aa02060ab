using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// A member declared war for the player's clan: the clan's war is marked declared (the player's
/// own declaration already was), and a live declaration by someone else shows as a toast.
/// </summary>
public class FeedClanWarDeclaredItem : BaseFeedItem
{
	private ClanWarDeclaredTO declared;

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedClanWarDeclaredItem { declared = to.warDeclared };
	}

	private bool IsOwn
	{
		get { return declared.initiatorClide == GameManager.instance.clide; }
	}

	public override bool Process(bool isHistoric)
	{
		base.Process(isHistoric);
		if (declared == null)
		{
			return false;
		}
		Clan clan = GameManager.instance.profile.GetClan();
		if (!isHistoric && !IsOwn && clan != null)
		{
			clan.ClanWar.DeclaredWar(declared.declareType);
		}
		return true;
	}

	public override bool ShouldQueueForCanvasDialog(bool isHistoric)
	{
		return !isHistoric && !IsOwn;
	}

	public override void ShowCanvasDialog()
	{
		AlertToast.AddToRootUI(Lang.GetString("ClanWarDeclared", new Dictionary<string, string> { { "name", declared.initiatorName ?? string.Empty } }));
	}
}
