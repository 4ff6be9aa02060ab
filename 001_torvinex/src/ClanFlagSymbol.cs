using UnityEngine;

/// <summary>
/// A clan's flag: the flag and emblem sprites named in its settings.
/// </summary>
public class ClanFlagSymbol : MonoBehaviour
{
	public UISprite FlagSprite;
	public UISprite IconSprite;

	public void SetClan(Clan clan)
	{
		AllianceSettings settings = clan != null ? clan.ClanSettings : null;
		if (settings == null)
		{
			return;
		}
		SetFlag(settings.flag, settings.flagIcon);
	}

	public void SetFlag(string flag, string icon)
	{
		if (FlagSprite != null && !string.IsNullOrEmpty(flag))
		{
			FlagSprite.spriteName = flag;
		}
		if (IconSprite != null && !string.IsNullOrEmpty(icon))
		{
			IconSprite.spriteName = icon;
		}
	}
}
