using System;
using com.torvinex.panda.proto;

/// <summary>
/// Conversions between ResourceTypes, their config strings, the proto ResourceTypeTO and the
/// localized names.
/// </summary>
public static class ResourceTypesUtil
{
	/// <summary>
	/// Game names are matched case-insensitively ("solid", "Premium", "GAS"), and proto names
	/// ("CURRENCY3") map as in FromTransferObject. An empty name (no resource set) reads as Solid,
	/// an unknown one too, with a warning.
	/// </summary>
	public static ResourceTypes ResourceFromString(string resource)
	{
		string name = resource != null ? resource.Trim() : string.Empty;
		if (name.Length == 0)
		{
			return ResourceTypes.Solid;
		}
		// Numbers are refused: Enum.TryParse would take "7" as an undefined value.
		if (!char.IsDigit(name[0]))
		{
			ResourceTypes result;
			if (Enum.TryParse<ResourceTypes>(name, true, out result))
			{
				return result;
			}
			ResourceTypeTO to;
			if (Enum.TryParse<ResourceTypeTO>(name, true, out to) && to != ResourceTypeTO.UnknownResourceType)
			{
				return FromTransferObject(to);
			}
		}
		Logger.WarnCh("config", "Unknown resource type '" + resource + "', using " + ResourceTypes.Solid);
		return ResourceTypes.Solid;
	}

	/// <summary>
	/// CURRENCY1 to CURRENCY4 are Solid, Liquid, Premium and Gas.
	/// </summary>
	public static ResourceTypes FromTransferObject(ResourceTypeTO to)
	{
		switch (to)
		{
			case ResourceTypeTO.CURRENCY2:
				return ResourceTypes.Liquid;
			case ResourceTypeTO.CURRENCY3:
				return ResourceTypes.Premium;
			case ResourceTypeTO.CURRENCY4:
				return ResourceTypes.Gas;
			case ResourceTypeTO.CURRENCY1:
				return ResourceTypes.Solid;
			default:
				Logger.WarnCh("config", "Unknown resource type " + to + ", using " + ResourceTypes.Solid);
				return ResourceTypes.Solid;
		}
	}

	public static ResourceTypeTO ToTransferObject(ResourceTypes type)
	{
		switch (type)
		{
			case ResourceTypes.Liquid:
				return ResourceTypeTO.CURRENCY2;
			case ResourceTypes.Premium:
				return ResourceTypeTO.CURRENCY3;
			case ResourceTypes.Gas:
				return ResourceTypeTO.CURRENCY4;
			default:
				return ResourceTypeTO.CURRENCY1;
		}
	}

	/// <summary>
	/// The text of key "Resource_" + type, e.g. "Resource_Solid".
	/// </summary>
	public static string GetLocalizedResourceName(ResourceTypes type)
	{
		return Lang.GetString("Resource_" + type);
	}

	/// <summary>
	/// The amount with thousands separators and the resource name, e.g. "1,500 Jade".
	/// </summary>
	public static string GetLocalizedResourceAmount(ResourceTypes type, int amount)
	{
		return StringUtils.AddCommasToNumber(amount) + " " + GetLocalizedResourceName(type);
	}
}
