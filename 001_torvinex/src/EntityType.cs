/// <summary>
/// What kind of thing a tile entity is, worked out from its template.
/// </summary>
public enum EntityType
{
	EntityType_Building,
	EntityType_Wall,
	EntityType_Obstacle,
	EntityType_Trap,
	EntityType_Troop,
	EntityType_Hero
}
