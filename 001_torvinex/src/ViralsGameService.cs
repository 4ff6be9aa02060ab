using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// Virals: shop offers that reward the player for inviting friends. The default viral is the
/// player's first available one by sort order; its action sends the Facebook app invite.
/// </summary>
public class ViralsGameService : IGameService
{
	public const string VIRAL_ACTION_EVENT = "viral_action";

	public void Initialize()
	{
		Logger.DebugCh("GameServices", "Virals service initialised");
	}

	public void PostInitialize()
	{
		ViralTemplate viral = GetDefaultViral();
		Logger.DebugCh("GameServices", "Default viral: " + (viral != null ? viral.id.ToString() : "none"));
	}

	public ViralTemplate GetDefaultViral()
	{
		if (!GameManager.HasInstance() || GameManager.instance.profile == null)
		{
			return null;
		}
		List<ViralTemplate> virals = GameManager.instance.profile.FindAvailableVirals();
		ViralTemplate best = null;
		if (virals != null)
		{
			foreach (ViralTemplate viral in virals)
			{
				if (viral != null && (best == null || viral.sortOrder.CompareTo(best.sortOrder) < 0))
				{
					best = viral;
				}
			}
		}
		return best;
	}

	public void DoViralAction(ViralTemplate viral)
	{
		if (viral == null)
		{
			Logger.WarnCh("GameServices", "No viral to act on");
			return;
		}
		Analytics.TrackEvent(VIRAL_ACTION_EVENT, new Dictionary<string, object> { { "viral", viral.id.ToString() } });
		FacebookHandler.GetInstance().SendAppInvite(Lang.GetString(viral.buttonKey), Lang.GetString(viral.descKey));
	}
}
