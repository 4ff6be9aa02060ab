using System;

/// <summary>
/// Grid helpers for the isometric tile world.
/// </summary>
public class IsoUtils
{
	/// <summary>
	/// The direction of a step from the signs of its x and y; no change gives NotDefined.
	/// </summary>
	public static TileDirection DirectionFromPositionChange(TilePosition change)
	{
		int dx = Math.Sign(change.x);
		int dy = Math.Sign(change.y);
		if (dx == 0 && dy > 0) return TileDirection.North;
		if (dx > 0 && dy > 0) return TileDirection.NorthEast;
		if (dx > 0 && dy == 0) return TileDirection.East;
		if (dx > 0 && dy < 0) return TileDirection.SouthEast;
		if (dx == 0 && dy < 0) return TileDirection.South;
		if (dx < 0 && dy < 0) return TileDirection.SouthWest;
		if (dx < 0 && dy == 0) return TileDirection.West;
		if (dx < 0 && dy > 0) return TileDirection.NorthWest;
		return TileDirection.NotDefined;
	}

	public static TilePosition StepForDirection(TileDirection dir)
	{
		switch (dir)
		{
			case TileDirection.North: return new TilePosition(0, 1);
			case TileDirection.NorthEast: return new TilePosition(1, 1);
			case TileDirection.East: return new TilePosition(1, 0);
			case TileDirection.SouthEast: return new TilePosition(1, -1);
			case TileDirection.South: return new TilePosition(0, -1);
			case TileDirection.SouthWest: return new TilePosition(-1, -1);
			case TileDirection.West: return new TilePosition(-1, 0);
			case TileDirection.NorthWest: return new TilePosition(-1, 1);
		}
		return new TilePosition(0, 0);
	}
}
