/*
 * A value-type grid coordinate with componentwise addition and subtraction and field-by-field
 * equality, so positions can be compared and used as dictionary or set keys.
 */
using System;
using UnityEngine;

/// <summary>
/// A whole tile on the tile map grid.
/// </summary>
public struct TilePosition
{
	public int x;
	public int y;

	public TilePosition(int x, int y)
	{
		this.x = x;
		this.y = y;
	}

	public Vector2 ToVector2()
	{
		return new Vector2(x, y);
	}

	public static TilePosition operator +(TilePosition a, TilePosition b)
	{
		return new TilePosition(a.x + b.x, a.y + b.y);
	}

	public static TilePosition operator -(TilePosition a, TilePosition b)
	{
		return new TilePosition(a.x - b.x, a.y - b.y);
	}

	public static bool operator ==(TilePosition a, TilePosition b)
	{
		return a.x == b.x && a.y == b.y;
	}

	public static bool operator !=(TilePosition a, TilePosition b)
	{
		return !(a == b);
	}

	public override bool Equals(object obj)
	{
		// Anything that is not a boxed TilePosition, null included, compares unequal.
		return obj is TilePosition && this == (TilePosition)obj;
	}

	public override int GetHashCode()
	{
		// Multiplication binds before XOR, so (1,2) hashes to 397 ^ 2 = 399; equal positions
		// always hash alike.
		return x * 397 ^ y;
	}

	public override string ToString()
	{
		return "(" + x + "," + y + ")";
	}
}
