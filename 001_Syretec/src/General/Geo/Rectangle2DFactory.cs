/*
 * Builds Rectangle2D values from min and max arrays for GeoCalc helpers, without reordering.
 */
namespace Syretec.General.Geo
{
    public class Rectangle2DFactory : IRectangleFactory<Rectangle2D>
    {
        public int Dimensions => 2;

        public Rectangle2D Create(double[] min, double[] max)
        {
            return new Rectangle2D(min, max);
        }
    }
}
