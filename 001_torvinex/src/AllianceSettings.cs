using com.torvinex.panda.proto;

/// <summary>
/// A clan's editable settings (texts, openness and flag), as edited in the clan settings panel and
/// sent to the server as a ClanSettingsTO.
/// </summary>
public class AllianceSettings
{
	public string clanDescription;
	public string clanMotD;
	public string clanWebsite;
	public ClanTypeTO clanType;
	public string flag;
	public string flagColor;
	public string flagIcon;
	public string flagIconColor;

	public ClanSettingsTO GetTO()
	{
		ClanSettingsTO to = new ClanSettingsTO();
		to.clanDescription = clanDescription;
		to.clanMotD = clanMotD;
		to.clanWebsite = clanWebsite;
		to.clanType = clanType;
		to.flagSetting = new ClanFlagSettingTO();
		to.flagSetting.flag = flag;
		to.flagSetting.flagColor = flagColor;
		to.flagSetting.flagIcon = flagIcon;
		to.flagSetting.flagIconColor = flagIconColor;
		return to;
	}
}
