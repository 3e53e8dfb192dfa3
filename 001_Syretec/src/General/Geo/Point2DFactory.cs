/*
 * Lets generic point code build Point2D values from two-element coordinate arrays.
 */
using Syretec.General.Exceptions;

namespace Syretec.General.Geo
{
    public class Point2DFactory : IPointFactory<Point2D>
    {
        public int Dimensions => 2;

        public Point2D Create(double[] coords)
        {
            return new Point2D(coords);
        }
    }
}
