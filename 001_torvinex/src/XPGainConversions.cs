using System;

/// <summary>
/// XP the player earns for finishing buildings and donating troops.
/// </summary>
public static class XPGainConversions
{
	/// <summary>
	/// The square root of the build time in seconds of the template that was built, cut to a
	/// whole number; when it is missing the template built on is used, and with neither, nothing.
	/// </summary>
	public static int GetXPGainForBuilding(BuildingTemplate finished, BuildingTemplate previous)
	{
		BuildingTemplate built = finished ?? previous;
		if (built == null)
		{
			return 0;
		}
		return (int)Math.Sqrt(Math.Max(0, built.buildSec));
	}

	/// <summary>
	/// One XP per unit of troop space the donated troop uses.
	/// </summary>
	public static int GetXPGainForTroopDonation(TroopTemplate troop)
	{
		return troop != null ? Math.Max(0, troop.spaceUsed) : 0;
	}
}
