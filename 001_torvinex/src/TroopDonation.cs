using System;

/// <summary>
/// One troop given by a clan member to the player's troop request.
/// </summary>
public class TroopDonation
{
	public string troopID;
	public string variationID;
	public string DonatorName;
	public string DonatorClide;
	public DateTime time;
	/// <summary>
	/// Already spent in a battle.
	/// </summary>
	public bool used;
}
