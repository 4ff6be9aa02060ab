using UnityEngine;

/// <summary>
/// The flag tab of the clan settings: the player steps through flags, emblems and their colours,
/// seen in Preview. SaveState writes the choice into the working settings.
/// </summary>
public class ClanSettingsFlag : MonoBehaviour
{
	public ClanFlagSymbol Preview;
	public string[] Flags = { "FlagBasic01" };
	public string[] Icons = { "EmblemSword" };
	public string[] Colors = { "red", "blue" };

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

	public void NextFlag()
	{
		flag = Next(Flags, flag);
		UpdatePreview();
	}

	public void NextIcon()
	{
		icon = Next(Icons, icon);
		UpdatePreview();
	}

	public void NextFlagColor()
	{
		flagColor = Next(Colors, flagColor);
	}

	public void NextIconColor()
	{
		iconColor = Next(Colors, iconColor);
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

	private static string Next(string[] options, string current)
	{
		if (options == null || options.Length == 0)
		{
			return current;
		}
		int index = System.Array.IndexOf(options, current);
		return options[(index + 1) % options.Length];
	}

	private void UpdatePreview()
	{
		if (Preview != null)
		{
			Preview.SetFlag(flag, icon);
		}
	}
}
