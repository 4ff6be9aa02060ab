using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// The config's personal perk templates, found by type and level.
/// </summary>
public class PersonalPerksConfig
{
	public List<PersonalPerkDiffTemplate> diffs;

	public PersonalPerksConfig(List<PersonalPerkDiffTemplate> diffs)
	{
		this.diffs = diffs;
	}

	/// <summary>
	/// Null when the config has no perk of that type and level.
	/// </summary>
	public PersonalPerkDiffTemplate FindPerkByTypeAndLevel(string type, int level)
	{
		return diffs.Find(perk => perk.type == type && perk.level == level);
	}
}
