/*
 * Checks three rules that need no running game: a level cap that gives zero for levels outside one
 * to fifteen, a quadratic Bezier whose control point is derived from the peak it must pass
 * through, and polygon triangulation counted by indices.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class RulesTests
{
	[Fact]
	public void EntityCapGivesZeroOutsideOneToFifteen()
	{
		var cap = new EntityCap { L1Cap = 2, L15Cap = 40 };
		Assert.Equal(0, cap.GetCapForLevel(0));
		Assert.Equal(0, cap.GetCapForLevel(16));
	}

	[Fact]
	public void BezierCurvePeaksAtHalfTheControlOffset()
	{
		Assert.Equal(5f, Bezier.Curve(0f, 10f, 0f, 0.5f));
		Vector3 from = new Vector3(0, 0, 0), to = new Vector3(10, 0, 0), top = new Vector3(5, 4, 0);
		Vector3 control = Bezier.Control(from, to, top);
		// The control is (5, 8, 0): at t = 0.5 a quadratic curve weighs the control by one half
		// and each end by a quarter, so passing through top at (5, 4) needs twice its height above
		// the ends' midpoint.
		Assert.Equal(new Vector3(5, 8, 0), control);
		Assert.Equal(top, Bezier.Curve(from, control, to, 0.5f));
	}

	[Fact]
	public void TriangulateClipsASquareIntoTwoTriangles()
	{
		var square = new List<Vector3> { new Vector3(0, 0, 0), new Vector3(1, 0, 0), new Vector3(1, 1, 0), new Vector3(0, 1, 0) };
		// Six indices are three per triangle; two points form no polygon, so the result is empty.
		Assert.Equal(6, Triangulate.Points(square).Length);
		Assert.Empty(Triangulate.Points(new List<Vector3> { Vector3.zero, Vector3.one }));
	}
}
