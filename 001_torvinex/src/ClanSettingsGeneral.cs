using UnityEngine;

/// <summary>
/// The general tab of the clan settings: the name (only while creating a clan), description and
/// message of the day. SaveState writes the inputs into the working settings.
/// </summary>
public class ClanSettingsGeneral : MonoBehaviour
{
	public UIInput NameInput;
	public UIInput DescriptionInput;
	public UIInput MotdInput;

	private Clan clan;
	private AllianceSettings settings;
	private bool isCreation;

	public void SetClan(Clan clan, AllianceSettings settings, bool isCreation)
	{
		this.clan = clan;
		this.settings = settings;
		this.isCreation = isCreation;
		if (NameInput != null)
		{
			NameInput.text = clan != null ? clan.clanName : string.Empty;
			NameInput.gameObject.SetActive(isCreation);
		}
		if (settings != null)
		{
			if (DescriptionInput != null)
			{
				DescriptionInput.text = settings.clanDescription;
			}
			if (MotdInput != null)
			{
				MotdInput.text = settings.clanMotD;
			}
		}
	}

	/// <summary>
	/// Nothing on this tab blocks the save button: a new clan's name is typed after the tab shows,
	/// and the panel's Save checks its length, keeping the panel open.
	/// </summary>
	public string GetEditError()
	{
		return null;
	}

	public void SaveState()
	{
		if (isCreation && clan != null && NameInput != null)
		{
			clan.clanName = NameInput.text != null ? NameInput.text.Trim() : null;
		}
		if (settings != null)
		{
			if (DescriptionInput != null)
			{
				settings.clanDescription = DescriptionInput.text;
			}
			if (MotdInput != null)
			{
				settings.clanMotD = MotdInput.text;
			}
		}
	}
}
