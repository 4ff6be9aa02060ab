/// <summary>
/// Messages a tile entity passes to its components.
/// </summary>
public enum TileEntityMessageType
{
	ArrivedAtTile,
	Attack,
	AttackedByDefensiveUnit,
	DoneAttacking,
	Death,
	FallOver,
	RanOutOfBounds,
	StunEnd
}
