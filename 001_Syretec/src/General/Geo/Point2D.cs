/*
 * Immutable two-dimensional point value type. It can be used directly, or through IPoint by code
 * that indexes coordinates by dimension. Point2DFactory builds it from coordinate arrays. Equality
 * compares X and Y exactly, with no tolerance. The hash code comes from the same two values, so
 * equal points hash alike.
 */
using Syretec.General.Exceptions;
using System;

namespace Syretec.General.Geo
{
    public struct Point2D : IPoint, IEquatable<Point2D>
    {
        public Point2D(double x, double y)
        {
            X = x;
            Y = y;
        }

        public Point2D(double[] coords)
        {
            if (coords == null)
                throw new ArgumentNullException(nameof(coords));
            // Only an array of exactly two values is accepted. Other lengths throw
            // FatalErrorException rather than an argument exception.
            if (coords.Length != 2)
                throw new FatalErrorException($"Point2D constructor: dimension missmatch: discovered dimension was {coords.Length} instead of 2");

            this.X = coords[0];
            this.Y = coords[1];
        }

        public double X { get; }

        public double Y { get; }

        int IPoint.Dimensions => 2;

        /// <summary>
        /// Dimension 0 gives X; any other index, including negatives or values of 2 and up, gives
        /// Y.
        /// </summary>
        double IPoint.GetCoord(int dimension)
        {
            if (dimension == 0)
            {
                return this.X;
            }
            else
            {
                return this.Y;
            }
        }

        public override string ToString()
        {
            // For example "Point2D(1, 2)".
            return $"{GetType().Name}({this.X}, {this.Y})";
        }

        public bool Equals(Point2D other)
        {
            if (other.X != this.X)
                return false;

            if (other.Y != this.Y)
                return false;

            return true;
        }

        public override bool Equals(object obj)
        {
            if (obj is Point2D point)
            {
                return Equals(point);
            }

            return false;
        }

        public static bool operator ==(Point2D left, Point2D right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(Point2D left, Point2D right)
        {
            return !(left == right);
        }

        public override int GetHashCode()
        {
            return (this.X, this.Y).GetHashCode();
        }
    }
}
