using UnityEngine;

/// <summary>
/// Something a unit can aim at.
/// </summary>
public interface ITileEntityTarget
{
	TileEntity GetEntity();
	Vector2 GetPositionForTargetting();
	bool IsAlive();
}
