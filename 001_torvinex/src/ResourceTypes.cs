/// <summary>
/// The game's resources: Solid (jade) and Liquid (essence) are stored in buildings, Premium
/// (diamonds) and Gas (onyx) are held without a storage building. On the wire they are
/// ResourceTypeTO.CURRENCY1 to CURRENCY4, in this order.
/// </summary>
public enum ResourceTypes
{
	Solid,
	Liquid,
	Premium,
	Gas
}
