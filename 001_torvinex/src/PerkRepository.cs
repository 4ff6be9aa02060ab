using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// The personal perks a player owns, as the config's perk templates (one per type and level).
/// </summary>
public class PerkRepository
{
	private readonly List<PersonalPerkDiffTemplate> perks = new List<PersonalPerkDiffTemplate>();

	/// <summary>
	/// A null template (a perk the config does not know) is logged and not added.
	/// </summary>
	public void Add(PersonalPerkDiffTemplate template)
	{
		if (template == null)
		{
			Logger.WarnCh("PersonalPerk", "Tried to add a perk that is not in the config");
			return;
		}
		perks.Add(template);
	}

	public void RemovePerksByType(string type)
	{
		perks.RemoveAll(perk => perk.type == type);
	}

	public void Clear()
	{
		perks.Clear();
	}

	public IEnumerable<PersonalPerkDiffTemplate> GetPerkDiffTemplates()
	{
		return perks;
	}

	/// <summary>
	/// Replaces the perks with those the transfer objects name, looked up in the config.
	/// </summary>
	public void PopulateFromTransferObject(List<PersonalPerkTO> tos, PersonalPerksConfig config)
	{
		perks.Clear();
		foreach (PersonalPerkTO to in tos)
		{
			Add(config.FindPerkByTypeAndLevel(to.type, to.level));
		}
	}

	public void PopulateToTransferObject(List<PersonalPerkTO> tos)
	{
		tos.Clear();
		foreach (PersonalPerkDiffTemplate perk in perks)
		{
			tos.Add(new PersonalPerkTO { type = perk.type, level = perk.level });
		}
	}
}
