/*
 * Fits a straight line through time-stamped points by least squares, separately in each
 * coordinate, and predicts a point for any time. Calculate stores the mean time, the mean point
 * and the per-coordinate slope. GetValue then evaluates the mean point plus the slope times the
 * distance from the mean time. Points are built and read through the supplied point factory, whose
 * dimension count fixes how many coordinates are used.
 */
using Syretec.General.Geo;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Syretec.General.Statistics
{
    public class LinearRegression<TPoint>
        where TPoint : struct, IPoint
    {
        private readonly IPointFactory<TPoint> pointFactory;
        private readonly int dimenstions;

        private double time_average;
        private bool isCalculated;
        private TPoint point;
        private TPoint rate;
        private int timePointCount;


        public LinearRegression(IPointFactory<TPoint> pointFactory)
        {
            this.pointFactory = pointFactory ?? throw new ArgumentNullException("pointFactory");
            this.dimenstions = pointFactory.Dimensions;
            this.timePointCount = 0;
            this.isCalculated = false;
        }

        public void Calculate(IEnumerable<ITimeSeriesPoint> timeSeries)
        {
            if (timeSeries == null)
            {
                throw new ArgumentNullException("timeSeries");
            }

            // Copied to an array because the series is walked twice.
            var arrTimeSeries = timeSeries.ToArray();

            this.time_average = 0.0;
            var time_time_average = 0.0;
            var point_average = new double[this.dimenstions];
            var pointTimeAverage = new double[this.dimenstions];

            for (int i = 0; i < dimenstions; i++)
            {
                point_average[i] = 0.0;
                pointTimeAverage[i] = 0.0;
            }

            this.timePointCount = 0;
            foreach (var v in arrTimeSeries)
            {
                this.time_average += v.Time;
                timePointCount++;
            }

            // With an empty series the count is zero and the averages become NaN.
            this.time_average /= this.timePointCount;

            foreach (var v in arrTimeSeries)
            {
                time_time_average += (v.Time - this.time_average) * (v.Time - this.time_average);
                for (int i = 0; i < dimenstions; i++)
                {
                    point_average[i] += v.Point.GetCoord(i);
                    pointTimeAverage[i] += v.Point.GetCoord(i) * (v.Time - this.time_average);
                }
            }

            time_time_average /= timePointCount;

            for (int i = 0; i < dimenstions; i++)
            {
                point_average[i] = point_average[i] / timePointCount;
                // Dividing the summed products by the count and by the time variance gives the
                // slope. For times 0, 1, 2 with values 1, 3, 5, the mean time is 1, the variance
                // 2/3, the sum 4, and the slope 4 / (2/3) / 3 = 2. If every time is equal, the
                // variance is zero and the slope is not finite.
                pointTimeAverage[i] = pointTimeAverage[i] / time_time_average / timePointCount;
            }

            this.point = pointFactory.Create(point_average);
            this.rate = pointFactory.Create(pointTimeAverage);
            this.isCalculated = true;
        }

        public TPoint GetValue(double time)
        {
            var arr = new double[this.dimenstions];

            for (int i = 0; i < dimenstions; i++)
            {
                // With the example fit, mean point 3 and slope 2, time 3 gives 3 + 2 × (3 − 1) =
                // 7.
                arr[i] = this.point.GetCoord(i) + this.rate.GetCoord(i) * (time - this.time_average);
            }

            return pointFactory.Create(arr);
        }

        public double TimeAverage { get => this.time_average; }
        public TPoint Point { get => this.point; }
        public TPoint Rate { get => this.rate; }
        public bool IsCalculated { get => this.isCalculated; }
    }
}
