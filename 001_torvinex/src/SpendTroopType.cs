/// <summary>
/// Where a troop deployed in battle is taken from.
/// </summary>
public enum SpendTroopType
{
	Regular,
	Donated,
	Bonus
}
