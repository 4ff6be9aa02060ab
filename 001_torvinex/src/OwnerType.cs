/// <summary>
/// The side an entity belongs to: the village's defence or the attacking player.
/// </summary>
public enum OwnerType
{
	Owner_Defence,
	Owner_Attack
}
