/*
 * Extension helpers for points and axis-aligned boxes of any number of dimensions: containment,
 * overlap, squared distances, nearest-item search, bounding-box unions and box volume. They read
 * coordinates one axis at a time through IPoint and IRectangle. Most binary operations first
 * require equal dimension counts and throw FatalErrorException otherwise, while Equals returns
 * false instead. Union results are built by an IRectangleFactory from freshly filled min and max
 * arrays.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Syretec.General.Exceptions;

namespace Syretec.General.Geo
{
	/// <summary>
	/// Some calculation operations on geometric objects
	/// </summary>
	public static class GeoCalc
	{
		public static bool Contains(this IRectangle rect, IPoint p)
		{
			if (rect == null)
			{
				throw new ArgumentNullException(nameof(rect));
			}
			if (p == null)
			{
				throw new ArgumentNullException(nameof(p));
			}
			if (rect.Dimensions != p.Dimensions)
			{
				throw new FatalErrorException($"{nameof(GeoCalc)}.{nameof(Contains)}: Dimesions do not fit {rect.Dimensions} != {p.Dimensions}");
			}
			// Bounds are inclusive, so a point exactly on a face, e.g. x equal to the max, counts
			// as inside; with zero dimensions the loop is skipped and the result is true.
			for (int d = 0; d < rect.Dimensions; d++)
			{
				if (p.GetCoord(d) < rect.GetCoordMin(d) || rect.GetCoordMax(d) < p.GetCoord(d))
				{
					return false;
				}
			}
			return true;
		}

		public static bool Overlaps(this IRectangle rect, IRectangle other)
		{
			if (rect == null)
			{
				throw new ArgumentNullException(nameof(rect));
			}
			if (other == null)
			{
				throw new ArgumentNullException(nameof(other));
			}
			if (rect.Dimensions != other.Dimensions)
			{
				throw new FatalErrorException($"{nameof(GeoCalc)}.{nameof(Contains)}: Dimesions do not fit {rect.Dimensions} != {other.Dimensions}");
			}
			for (int d = 0; d < rect.Dimensions; d++)
			{
				// An axis separates the boxes only with a strict gap, so boxes that just touch,
				// such as [0,1] and [1,2] on x, count as overlapping.
				if (rect.GetCoordMax(d) < other.GetCoordMin(d) || other.GetCoordMax(d) < rect.GetCoordMin(d))
				{
					return false;
				}
			}
			return true;
		}

		public static double GetDistanceSqr(this IPoint point, IPoint other)
		{
			if (point == null)
			{
				throw new ArgumentNullException(nameof(point));
			}
			if (other == null)
			{
				throw new ArgumentNullException(nameof(other));
			}
			if (point.Dimensions != other.Dimensions)
			{
				throw new FatalErrorException($"{nameof(GeoCalc)}.{nameof(Contains)}: Dimesions do not fit {point.Dimensions} != {other.Dimensions}");
			}
			// Returns the squared Euclidean distance without a square root, which keeps the order
			// of distances; e.g. (0,0) to (3,4) gives 25.
			double result = 0;
			for (int d = 0; d < point.Dimensions; d++)
			{
				double r = point.GetCoord(d) - other.GetCoord(d);
				result += r * r;
			}
			return result;
		}

		/// <summary>
		/// Scans the items once and keeps the first one with the smallest squared distance, so ties
		/// go to the earliest item and an empty sequence returns null; a null point or null
		/// selector result makes GetDistanceSqr throw ArgumentNullException.
		/// </summary>
		public static TItem GetClosestPoint<TItem>(this IPoint point, IEnumerable<TItem> itemsWithPoint, Func<TItem, IPoint> itemPointSelector) where TItem : class
		{
			if (itemsWithPoint == null)
			{
				throw new ArgumentNullException(nameof(itemsWithPoint));
			}
			if (itemPointSelector == null)
			{
				throw new ArgumentNullException(nameof(itemPointSelector));
			}
			double? minSqrDist = null;
			TItem minSqrDistItem = null;

			foreach (var item in itemsWithPoint)
			{
				var otherPoint = itemPointSelector(item);
				var sqrDist = point.GetDistanceSqr(otherPoint);
				// minSqrDist starts null so the first item is taken regardless of its distance.
				if (!minSqrDist.HasValue || sqrDist < minSqrDist.Value)
				{
					minSqrDist = sqrDist;
					minSqrDistItem = item;
				}
			}

			return minSqrDistItem;
		}

		public static IPoint GetClosestPoint(this IPoint point, IEnumerable<IPoint> points)
		{
			// The identity selector lets plain points reuse the generic search.
			return point.GetClosestPoint(points, x => x);
		}

		public static double GetDistanceSqr(this IRectangle rect, IPoint point)
		{
			if (rect == null)
			{
				throw new ArgumentNullException(nameof(rect));
			}
			if (point == null)
			{
				throw new ArgumentNullException(nameof(point));
			}
			if (point.Dimensions != rect.Dimensions)
			{
				throw new FatalErrorException($"{nameof(GeoCalc)}.{nameof(Contains)}: Dimesions do not fit {rect.Dimensions} != {point.Dimensions}");
			}
			double result = 0;
			for (int d = 0; d < rect.Dimensions; d++)
			{
				// Per axis the gap is zero when the coordinate lies within [min, max], otherwise
				// the distance to the nearer face; e.g. box x in [0,2], y in [0,2] with point
				// (3,-1) gives 1 + 1 = 2, and any contained point gives 0.
				double r = 0;
				if (point.GetCoord(d) < rect.GetCoordMin(d))
				{
					r = rect.GetCoordMin(d) - point.GetCoord(d);
				}
				else if (point.GetCoord(d) > rect.GetCoordMax(d))
				{
					r = point.GetCoord(d) - rect.GetCoordMax(d);
				}
				result += r * r;
			}
			return result;
		}

		public static TRectangle Union<TRectangle>(IRectangleFactory<TRectangle> factory, TRectangle rect, TRectangle other) where TRectangle : struct, IRectangle
		{
			if (factory == null)
			{
				throw new ArgumentNullException(nameof(factory));
			}
			// No null check on rect or other is needed because the struct constraint rules out
			// null; each axis below takes the smaller min and larger max, giving the smallest box
			// enclosing both.
			if (rect.Dimensions != other.Dimensions)
			{
				throw new FatalErrorException($"{nameof(GeoCalc)}.{nameof(Union)}: Dimesions do not fit {rect.Dimensions} != {other.Dimensions}");
			}
			var newCoordsMin = new double[rect.Dimensions];
			var newCoordsMax = new double[rect.Dimensions];
			for (int d = 0; d < rect.Dimensions; d++)
			{
				newCoordsMin[d] = Math.Min(rect.GetCoordMin(d), other.GetCoordMin(d));
				newCoordsMax[d] = Math.Max(rect.GetCoordMax(d), other.GetCoordMax(d));
			}
			return factory.Create(newCoordsMin, newCoordsMax);
		}

		public static TRectangle UnionPoint<TRectangle, TPoint>(IRectangleFactory<TRectangle> factory, TRectangle rect, TPoint point) where TRectangle : struct, IRectangle where TPoint : struct, IPoint
		{
			if (factory == null)
			{
				throw new ArgumentNullException(nameof(factory));
			}
			if (rect.Dimensions != point.Dimensions)
			{
				throw new FatalErrorException($"{nameof(GeoCalc)}.{nameof(Union)}: Dimesions do not fit {rect.Dimensions} != {point.Dimensions}");
			}
			var newCoordsMin = new double[rect.Dimensions];
			var newCoordsMax = new double[rect.Dimensions];
			// Grows the box just enough to include the point; a point already inside yields the
			// same bounds.
			for (int d = 0; d < rect.Dimensions; d++)
			{
				newCoordsMin[d] = Math.Min(rect.GetCoordMin(d), point.GetCoord(d));
				newCoordsMax[d] = Math.Max(rect.GetCoordMax(d), point.GetCoord(d));
			}
			return factory.Create(newCoordsMin, newCoordsMax);
		}

		public static double GetArea(this IRectangle rect)
		{
			if (rect == null)
			{
				throw new ArgumentNullException(nameof(rect));
			}
			// Product of the extents over all axes: length in 1D, area in 2D, volume in 3D; zero
			// dimensions give 1 and any flat axis gives 0.
			double area = 1;
			for (int d = 0; d < rect.Dimensions; d++)
			{
				area *= rect.GetCoordMax(d) - rect.GetCoordMin(d);
			}
			return area;
		}

		public static double GetAreaIncrease(this IRectangle rect, IRectangle other)
		{
			if (rect == null)
			{
				throw new ArgumentNullException(nameof(rect));
			}
			if (other == null)
			{
				throw new ArgumentNullException(nameof(other));
			}
			if (rect.Dimensions != other.Dimensions)
			{
				throw new FatalErrorException($"{nameof(GeoCalc)}.{nameof(GetAreaIncrease)}: Dimesions do not fit {rect.Dimensions} != {other.Dimensions}");
			}
			double area = 1;
			for (int d = 0; d < rect.Dimensions; d++)
			{
				// Computes the enclosing box's volume inline without building it through a
				// factory, then subtracts rect's own; e.g. [0,1]x[0,1] with [2,3]x[0,1] spans 3 x
				// 1 = 3, so the increase is 2.
				area *= Math.Max(rect.GetCoordMax(d), other.GetCoordMax(d)) - Math.Min(rect.GetCoordMin(d), other.GetCoordMin(d));
			}
			return area - rect.GetArea();
		}

		public static bool Equals(this IRectangle rect, IRectangle other)
		{
			if (rect == null)
			{
				throw new ArgumentNullException(nameof(rect));
			}
			if (other == null)
			{
				throw new ArgumentNullException(nameof(other));
			}
			// Different dimension counts compare unequal instead of throwing; coordinates use
			// exact double equality, so a tiny rounding difference makes boxes unequal.
			if (rect.Dimensions != other.Dimensions)
			{
				return false;
			}
			for (int d = 0; d < rect.Dimensions; d++)
			{
				if (rect.GetCoordMin(d) != other.GetCoordMin(d) || rect.GetCoordMax(d) != other.GetCoordMax(d))
				{
					return false;
				}
			}
			return true;
		}
	}
}
