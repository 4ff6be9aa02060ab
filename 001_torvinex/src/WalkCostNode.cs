using UnityEngine;
using com.torvinex.panda.proto;

/// <summary>
/// One tile of the walk grid: its position, the point units walk to inside it, and the
/// structure that occupies it, if any.
/// </summary>
public class WalkCostNode
{
	// Stepping into an occupied tile means breaking through it, so it costs this many times more.
	public const int OccupiedCostMultiplier = 3;

	public TilePosition tilePos;
	public Vector2 tileOffset = new Vector2(0.5f, 0.5f);
	public TileEntity containedEntity;

	public WalkCostNode(TilePosition pos)
	{
		tilePos = pos;
	}

	/// <summary>
	/// Cost of stepping onto this tile straight or diagonally; the diagonal cost is the one
	/// GameManager derives from the straight cost when the config is set.
	/// </summary>
	public int GetWalkCost(bool diagonal)
	{
		GlobalSettings gs = GameManager.instance.gameConfig.globalSettings;
		int cost = diagonal ? gs.emptyTileDiagonalWalkCost : gs.emptyTileWalkCost;
		if (containedEntity != null)
		{
			cost *= OccupiedCostMultiplier;
		}
		return cost;
	}
}
