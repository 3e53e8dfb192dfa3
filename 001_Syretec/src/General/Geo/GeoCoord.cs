/*
 * Immutable longitude/latitude pair in degrees; the constructor takes longitude first.
 */
namespace Syretec.General.Geo
{
    public class GeoCoord
    {
        public GeoCoord(double lon, double lat)
        {
            this.lon = lon;
            this.lat = lat;
        }

        private readonly double lon;
        private readonly double lat;

        public double Lon => this.lon;

        public double Lat => this.lat;
    }
}
