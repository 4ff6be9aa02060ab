/*
 * Geometry helpers for quadratic Bezier curves and for ear-clipping triangulation of a simple
 * polygon in the XY plane. Triangulate.Points puts the vertices in counter-clockwise order using
 * the signed area from Area. It then walks consecutive vertex triples, uses Snip to accept an ear
 * that is convex and contains no other vertex, emits that triangle and drops its middle vertex.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


	public static class Bezier
	{
		public static float Curve(float from, float control, float to, float t)
		{
			// Quadratic Bernstein form. Example: from 0, control 10, to 0 at t 0.5 gives 10*2*0.25
			// = 5.
			return @from * (1f - t) * (1f - t) + control * 2f * (1f - t) * t + to * t * t;
		}

		public static Vector3 Curve(Vector3 from, Vector3 control, Vector3 to, float t)
		{
			@from.x = Bezier.Curve(@from.x, control.x, to.x, t);
			@from.y = Bezier.Curve(@from.y, control.y, to.y, t);
			@from.z = Bezier.Curve(@from.z, control.z, to.z, t);
			return @from;
		}

		/// <summary>
		/// Projects curve onto the from-to line and doubles its perpendicular offset, because a
		/// quadratic curve at t 0.5 reaches only half its control point's offset. Example: from
		/// (0,0,0), to (10,0,0), curve (3,4,0) gives control (3,8,0), and the curve at t 0.5 is
		/// (4,4,0).
		/// </summary>
		public static Vector3 Control(Vector3 from, Vector3 to, Vector3 curve)
		{
			Vector3 direction = Vector3.Normalize(to - @from);
			float distance = Vector3.Dot(direction, curve - @from);
			Vector3 projected = @from + direction * distance;
			return projected + (curve - projected) * 2f;
		}
	}

	// following code used for triangulating polygons
	public static class Triangulate
	{
		public static int[] Points(List<Vector3> points)
		{
			List<int> triangles = new List<int>();
			int count = points.Count;
			// Fewer than three points gives an empty array.
			if (count < 3)
			{
				return triangles.ToArray();
			}
			int[] indices = new int[count];
			// A positive signed area means counter-clockwise; otherwise indices are reversed, so
			// clipping always runs on a counter-clockwise order.
			if ((double)Triangulate.Area(points) > 0.0)
			{
				for (int i = 0; i < count; i++)
				{
					indices[i] = i;
				}
			}
			else
			{
				for (int j = 0; j < count; j++)
				{
					indices[j] = count - 1 - j;
				}
			}
			int remaining = count;
			// Allows two full passes without finding an ear before giving up and returning the
			// triangles found so far; the guard resets after each ear.
			int guard = 2 * remaining;
			int triangleCount = 0;
			// Starting middle at the last slot makes the first triple (remaining-1, 0, 1), with
			// wrap-around applied to each index below.
			int middle = remaining - 1;
			while (remaining > 2)
			{
				if (guard-- <= 0)
				{
					return triangles.ToArray();
				}
				int previous = middle;
				if (remaining <= previous)
				{
					previous = 0;
				}
				middle = previous + 1;
				if (remaining <= middle)
				{
					middle = 0;
				}
				int next = middle + 1;
				if (remaining <= next)
				{
					next = 0;
				}
				if (Triangulate.Snip(points, previous, middle, next, remaining, indices))
				{
					int first = indices[previous];
					int second = indices[middle];
					int third = indices[next];
					triangles.Add(first);
					triangles.Add(second);
					triangles.Add(third);
					triangleCount++;
					// Shifts the later slots down one place, removing the clipped middle vertex
					// from the active ring.
					int target = middle;
					int source = middle + 1;
					while (source < remaining)
					{
						indices[target] = indices[source];
						target++;
						source++;
					}
					remaining--;
					guard = 2 * remaining;
				}
			}
			// Reversing the flat list also flips each triangle's vertex order, for example
			// [a,b,c,d,e,f] becomes [f,e,d,c,b,a].
			triangles.Reverse();
			return triangles.ToArray();
		}

		/// <summary>
		/// Shoelace formula over x and y only; z is ignored.
		/// </summary>
		private static float Area(List<Vector3> points)
		{
			int count = points.Count;
			float area = 0f;
			int previous = count - 1;
			int i = 0;
			while (i < count)
			{
				Vector3 start = points[previous];
				Vector3 end = points[i];
				area += start.x * end.y - end.x * start.y;
				previous = i++;
			}
			return area * 0.5f;
		}

		private static bool Snip(List<Vector3> points, int u, int v, int w, int n, int[] V)
		{
			int index = 0;
			Vector3 first = points[V[u]];
			Vector3 second = points[V[v]];
			Vector3 third = points[V[w]];
			// The cross product of the two edges must be positive beyond epsilon, which rejects
			// reflex corners and collinear triples.
			if (Mathf.Epsilon > (second.x - first.x) * (third.y - first.y) - (second.y - first.y) * (third.x - first.x))
			{
				return false;
			}
			// Any other remaining vertex inside the candidate triangle blocks the ear.
			while (index < n)
			{
				if (index != u && index != v && index != w)
				{
					Vector3 position = points[V[index]];
					if (Triangulate.InsideTriangle(first, second, third, position))
					{
						return false;
					}
				}
				index++;
			}
			return true;
		}

		/// <summary>
		/// Points on an edge count as inside because the tests use &gt;= 0, so such a vertex also
		/// blocks an ear.
		/// </summary>
		private static bool InsideTriangle(Vector2 A, Vector2 B, Vector2 C, Vector2 P)
		{
			float ax = C.x - B.x;
			float ay = C.y - B.y;
			float bx = A.x - C.x;
			float by = A.y - C.y;
			float cx = B.x - A.x;
			float cy = B.y - A.y;
			float apx = P.x - A.x;
			float apy = P.y - A.y;
			float bpx = P.x - B.x;
			float bpy = P.y - B.y;
			float cpx = P.x - C.x;
			float cpy = P.y - C.y;
			float aCrossBp = ax * bpy - ay * bpx;
			float cCrossAp = cx * apy - cy * apx;
			float bCrossCp = bx * cpy - by * cpx;
			return aCrossBp >= 0f && bCrossCp >= 0f && cCrossAp >= 0f;
		}
	}
