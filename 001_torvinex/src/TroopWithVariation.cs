using com.torvinex.panda.proto;

/// <summary>
/// A troop id with the id of the variation it fights in; variationId is null for the plain troop.
/// </summary>
public class TroopWithVariation
{
	public string unitId;
	public string variationId;

	public TroopWithVariation(string unitId, string variationId)
	{
		this.unitId = unitId;
		this.variationId = variationId;
	}

	public static TroopWithVariation CreateFromTO(TroopWithVariationTO input)
	{
		return new TroopWithVariation(input.unitId, string.IsNullOrEmpty(input.variationId) ? null : input.variationId);
	}

	public static TroopWithVariation CreateFromTroopDonation(TroopDonation input)
	{
		return new TroopWithVariation(input.troopID, string.IsNullOrEmpty(input.variationID) ? null : input.variationID);
	}

	/// <summary>
	/// Old inputs that carry unit ids only.
	/// </summary>
	public static TroopWithVariation CreateFromUnitId(string input)
	{
		return new TroopWithVariation(input, null);
	}
}
