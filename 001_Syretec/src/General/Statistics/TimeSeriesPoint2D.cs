/*
 * A two-dimensional point stamped with a time, used as regression input through ITimeSeriesPoint;
 * equality and hashing cover both the point and the time.
 */
using Syretec.General.Geo;
using System;

namespace Syretec.General.Statistics
{
    public struct TimeSeriesPoint2D : ITimeSeriesPoint, IEquatable<TimeSeriesPoint2D>
    {
        IPoint ITimeSeriesPoint.Point { get => this.Point; }

        public Point2D Point { get; set; }
        public double Time { get; set; }

        public override bool Equals(object obj)
        {
            if (obj is TimeSeriesPoint2D timeSeriesPoint2D)
            {
                return this.Equals(timeSeriesPoint2D);
            }

            return false;
        }

        public override int GetHashCode()
        {
            // Hashing the same two fields that Equals compares keeps equal values on equal hash
            // codes.
            return (this.Point, this.Time).GetHashCode();
        }

        public static bool operator ==(TimeSeriesPoint2D left, TimeSeriesPoint2D right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(TimeSeriesPoint2D left, TimeSeriesPoint2D right)
        {
            return !(left == right);
        }

        public bool Equals(TimeSeriesPoint2D other)
        {
            if (this.Point != other.Point)
            {
                return false;
            }

            // Times are compared exactly, so values that differ only by rounding count as
            // different.
            if (this.Time != other.Time)
            {
                return false;
            }

            return true;
        }
    }
}
