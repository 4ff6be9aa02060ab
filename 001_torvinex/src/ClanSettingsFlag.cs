using UnityEngine;

/// <summary>
/// The flag tab of the clan settings: the clan's flag and emblem, seen in Preview. SaveState
/// writes them into the working settings.
/// </summary>
public class ClanSettingsFlag : MonoBehaviour
{
	public ClanFlagSymbol Preview;

	private AllianceSettings settings;
	private string flag;
	private string icon;
	private string flagColor;
	private string iconColor;

	public void SetClan(Clan clan, AllianceSettings settings, bool isCreation)
	{
		this.settings = settings;
		if (settings != null)
		{
			flag = settings.flag;
			icon = settings.flagIcon;
			flagColor = settings.flagColor;
			iconColor = settings.flagIconColor;
		}
		UpdatePreview();
	}

	/// <summary>
	/// A flag needs both a flag and an emblem; null when it has them.
	/// </summary>
	public string GetEditError()
	{
		if (string.IsNullOrEmpty(flag) || string.IsNullOrEmpty(icon))
		{
			return Lang.GetString("ClanFlagMissing");
		}
		return null;
	}

	public void SaveState()
	{
		if (settings == null)
		{
			return;
		}
		settings.flag = flag;
		settings.flagIcon = icon;
		settings.flagColor = flagColor;
		settings.flagIconColor = iconColor;
	}

	private void UpdatePreview()
	{
		if (Preview != null)
		{
			Preview.SetFlag(flag, icon);
		}
	}
}
