/// <summary>
/// Tells apart the two things a troop building can upgrade: a troop type or a troop variation.
/// </summary>
public static class TroopProductionUtils
{
	public enum ProductKind
	{
		Troop,
		Variation
	}

	/// <summary>
	/// An id that names a troop type in the config is a troop; anything else is a variation.
	/// </summary>
	public static ProductKind DecideProductKind(string product)
	{
		if (GameManager.instance.gameConfig.FindAllTroopTypes().Contains(product))
		{
			return ProductKind.Troop;
		}
		return ProductKind.Variation;
	}
}
