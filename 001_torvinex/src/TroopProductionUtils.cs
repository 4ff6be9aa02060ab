/// <summary>
/// Tells apart the two things a troop building can upgrade: a troop type or a troop variation.
/// </summary>
public static class TroopProductionUtils
{
	public enum ProductKind
	{
		Troop,
		Variation,
		Unknown
	}

	/// <summary>
	/// An id that names a troop type in the config is a troop, one that names a variation type there
	/// a variation; anything else is unknown.
	/// </summary>
	public static ProductKind DecideProductKind(string product)
	{
		if (GameManager.instance.gameConfig.FindAllTroopTypes().Contains(product))
		{
			return ProductKind.Troop;
		}
		if (GameManager.instance.gameConfig.FindBuildingVariationByTypeAndLevel(product, 1) != null)
		{
			return ProductKind.Variation;
		}
		return ProductKind.Unknown;
	}
}
