using System.Collections.Generic;

/// <summary>
/// Extra damage of one element that an entity deals on each hit, with the splash radius of that
/// damage in tiles (0 for no splash).
/// </summary>
public class ExtraElementalDamageInfo
{
	public string damageType;
	public float damage;
	public float splashTiles;

	/// <summary>
	/// Both strings use the damage resistance format "fire-10.0,ice-2.5". A splash given for an
	/// element without damage is ignored; a later repeat of an element replaces the earlier one.
	/// </summary>
	public static Dictionary<string, ExtraElementalDamageInfo> ParseExtraElementalDamage(string damages, string splashes)
	{
		Dictionary<string, ExtraElementalDamageInfo> result = new Dictionary<string, ExtraElementalDamageInfo>();
		foreach (StringAndFloat damage in StringUtils.SplitToStringAndFloats(damages))
		{
			ExtraElementalDamageInfo info = new ExtraElementalDamageInfo();
			info.damageType = damage.type;
			info.damage = damage.value;
			result[damage.type] = info;
		}

		foreach (StringAndFloat splash in StringUtils.SplitToStringAndFloats(splashes))
		{
			ExtraElementalDamageInfo info;
			if (result.TryGetValue(splash.type, out info))
			{
				info.splashTiles = splash.value;
			}
		}
		return result;
	}
}
