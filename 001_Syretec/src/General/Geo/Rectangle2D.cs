/*
 * Axis-aligned rectangle value type, stored as a minimum and maximum on each axis. Union,
 * UnionPoint and GetDistanceSqr pass the shared FACTORY to GeoCalc helpers so results come back as
 * Rectangle2D. The IRectangle members expose bounds by dimension index, and union only accepts
 * another Rectangle2D. Equality and hashing use all four bounds exactly.
 */
using Syretec.General.Exceptions;
using System;

namespace Syretec.General.Geo
{
    public struct Rectangle2D : IRectangle, IEquatable<Rectangle2D>
    {
        /// <summary>
        /// One shared instance, handed to GeoCalc whenever a new rectangle must be built.
        /// </summary>
        public static readonly Rectangle2DFactory FACTORY = new Rectangle2DFactory();

        /// <summary>
        /// Sorts the corners per axis, so any two opposite corners work. (3, 1) and (1, 4) give
        /// XMin 1, XMax 3, YMin 1 and YMax 4.
        /// </summary>
        public Rectangle2D(Point2D p1, Point2D p2)
        {
            this.XMin = Math.Min(p1.X, p2.X);
            this.XMax = Math.Max(p1.X, p2.X);
            this.YMin = Math.Min(p1.Y, p2.Y);
            this.YMax = Math.Max(p1.Y, p2.Y);
        }

        /// <summary>
        /// Unlike the point constructor, this stores the arrays as given without reordering, so
        /// min[0] &gt; max[0] is kept. Both arrays must have length 2.
        /// </summary>
        public Rectangle2D(double[] min, double[] max)
        {
            if (min == null)
                throw new ArgumentNullException(nameof(min));
            if (max == null)
                throw new ArgumentNullException(nameof(max));
            if (min.Length != 2 || max.Length != 2)
                throw new FatalErrorException($"Rectangle2D constructor dimension mismatch {min.Length} != {max.Length}");

            this.XMin = min[0];
            this.XMax = max[0];
            this.YMin = min[1];
            this.YMax = max[1];
        }

        /// <summary>
        /// Only the constructors assign the bounds.
        /// </summary>
        public double XMin { get; private set; }
        public double XMax { get; private set; }
        public double YMin { get; private set; }
        public double YMax { get; private set; }

        public Rectangle2D Union(Rectangle2D other)
        {
            return GeoCalc.Union(Rectangle2D.FACTORY, this, other);
        }

        public Rectangle2D UnionPoint(Point2D point)
        {
            return GeoCalc.UnionPoint(Rectangle2D.FACTORY, this, point);
        }

        public double GetDistanceSqr(Point2D point)
        {
            return GeoCalc.GetDistanceSqr(this, point);
        }

        int IRectangle.Dimensions => 2;

        /// <summary>
        /// Dimension 0 maps to X; every other index maps to Y.
        /// </summary>
        double IRectangle.GetCoordMax(int dim)
        {
            if (dim == 0)
            {
                return XMax;
            }
            else
            {
                return YMax;
            }
        }

        double IRectangle.GetCoordMin(int dim)
        {
            if (dim == 0)
            {
                return XMin;
            }
            else
            {
                return YMin;
            }
        }

        /// <summary>
        /// Mixing rectangle types is rejected with FatalErrorException instead of converting.
        /// </summary>
        IRectangle IRectangle.Union(IRectangle other)
        {
            if (other is Rectangle2D rect)
            {
                return Union(rect);
            }

            throw new FatalErrorException("Rectangle2D.Union: Types do non match: " + other.GetType().FullName);
        }

        public bool Equals(Rectangle2D other)
        {
            if (other.XMin != this.XMin)
                return false;
            if (other.XMax != this.XMax)
                return false;
            if (other.YMin != this.YMin)
                return false;
            if (other.YMax != this.YMax)
                return false;

            return true;
        }

        public override bool Equals(object obj)
        {
            if (obj is Rectangle2D rect)
                return Equals(rect);

            return false;
        }

        /// <summary>
        /// other is typed IRectangle, so this resolves to Equals(object). It returns true only for
        /// a boxed Rectangle2D with equal bounds.
        /// </summary>
        bool IRectangle.Equals(IRectangle other)
        {
            return Equals(other);
        }

        public override int GetHashCode()
        {
            // Uses the same four fields as Equals, which keeps equal rectangles hashing alike.
            return (this.XMin, this.YMin, this.XMax, this.YMax).GetHashCode();
        }

        public override string ToString()
        {
            // For example "Rectangle2D<(1, 1) - (3, 4)>".
            return $"{GetType().Name}<({this.XMin}, {this.YMin}) - ({this.XMax}, {this.YMax})>";
        }

        public static bool operator ==(Rectangle2D left, Rectangle2D right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(Rectangle2D left, Rectangle2D right)
        {
            return !(left == right);
        }
    }
}
