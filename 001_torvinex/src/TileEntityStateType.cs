/// <summary>
/// The state a tile entity is in; views read it to pick animations.
/// </summary>
public enum TileEntityStateType
{
	TileEntityState_Idle,
	TileEntityState_Active,
	TileEntityState_Walking,
	TileEntityState_Attacking,
	TileEntityState_Underconstruction,
	TileEntityState_FallingOver,
	TileEntityState_GettingUp,
	TileEntityState_Dying,
	TileEntityState_Dead
}
