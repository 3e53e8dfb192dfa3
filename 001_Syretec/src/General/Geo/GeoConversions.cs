/*
 * Converts longitude/latitude in degrees to Web Mercator tile positions and back, and estimates
 * the distance between two points. WorldToTile0Pos maps a GeoCoord into the zoom-0 square, where x
 * and y run from 0 to 1 and y grows southward. WorldToTilePos passes that result with a zoom to
 * TileCoord. TileToWorldPos does the inverse and expects X and Y in tile units at tile.Zoom,
 * because it divides both by 2^Zoom. GetDistanceMeter treats the earth as a sphere of radius
 * EARTH_RADIUS_A. Nothing here holds mutable state.
 */
using System.Linq;

namespace Syretec.General.Geo
{
    using System;

    /// <summary>
    /// 
    /// Source : https://wiki.openstreetmap.org/wiki/Mercator
    /// </summary>
    public static class GeoConversions
    {
        public const double EARTH_RADIUS_A = 6378137; // m
        public const double EARTH_RADIUS_B = 6356752.3142; // m

        /// <summary>
        /// 2 * π * 6378137 ≈ 40075016.69 m at the equator.
        /// </summary>
        public static readonly double EARTH_CIRCUM_FERENCE = 2 * Math.PI * EARTH_RADIUS_A;
        /// <summary>
        /// Equals π * EARTH_RADIUS_A, half the equatorial circumference.
        /// </summary>
        public const double TILE0_TO_METERS = 20037508.34;

        public static TileCoord0 WorldToTile0Pos(GeoCoord geo)
        {
            if (geo == null)
                throw new ArgumentNullException(nameof(geo));

            // Longitude -180 gives 0, 0 gives 0.5 and 180 gives 1.
            double x = (geo.Lon + 180.0) / 360.0;
            // Mercator y is ln(tan(lat) + sec(lat)) / π, flipped so north is 0. Latitude 0 gives
            // ln(1) = 0 and y = 0.5. Beyond about ±85.05° y leaves 0..1, and it grows without
            // bound toward ±90°.
            double y = (1.0 - Math.Log(
                    Math.Tan(geo.Lat * Math.PI / 180.0) + (1.0 / Math.Cos(geo.Lat * Math.PI / 180.0))
                    ) / Math.PI) / 2.0;
            return new TileCoord0(x, y);
        }

        public static TileCoord WorldToTilePos(GeoCoord geo, int zoom)
        {
            return new TileCoord(WorldToTile0Pos(geo), zoom);
        }

        public static GeoCoord TileToWorldPos(TileCoord tile)
        {
            if (tile == null)
                throw new ArgumentNullException(nameof(tile));

            // From : https://math.stackexchange.com/questions/3254549/inverse-mercator-projection
            // https://de.wikipedia.org/wiki/Mercator-Projektion#Koordinaten_(Kugelberechnungen)
            double n = Math.PI - ((2.0 * Math.PI * tile.Y) / Math.Pow(2.0, tile.Zoom));
            // This is atan(sinh(n)) in degrees. Y at half of 2^Zoom gives n = 0 and latitude 0. Y
            // = 0 gives n = π and about 85.05°.
            double lat = 180.0 / Math.PI * Math.Atan(0.5 * (Math.Exp(n) - Math.Exp(-n)));
            // At zoom 1, X = 1 gives 1 / 2 * 360 - 180 = 0°.
            double lon = tile.X / Math.Pow(2, tile.Zoom) * 360.0 - 180.0;

            return new GeoCoord(lon, lat);
        }

        /// <summary>
        /// Converts an angle in degrees to the angle in radians. 
        /// </summary>
        /// <param name="angle"></param>
        /// <returns></returns>
        public static double GetRadian(double angle)
        {
            return angle * Math.PI / 180.0;
        }

        /// <summary>
        /// Returns a good estimation of the distance between 2 geo Coords in meters.
        /// </summary>
        /// <param name="geo1"></param>
        /// <param name="geo2"></param>
        /// <returns></returns>
        public static double GetDistanceMeter(GeoCoord geo1, GeoCoord geo2)
        {
            if (geo1 == null)
            {
                throw new ArgumentNullException("geo1");
            }
            if (geo2 == null)
            {
                throw new ArgumentNullException("geo2");
            }

            // Longitude difference in degrees, converted to radians inside the cosine below.
            double theta = geo1.Lon - geo2.Lon;
            double cosAngle = Math.Sin(GetRadian(geo1.Lat)) * Math.Sin(GetRadian(geo2.Lat)) + Math.Cos(GetRadian(geo1.Lat)) * Math.Cos(GetRadian(geo2.Lat)) * Math.Cos(GetRadian(theta));
            // Spherical law of cosines. Rounding can push cosAngle just past ±1, for example for
            // identical points, and Acos would then return NaN, so the value is clamped first.
            double distance = EARTH_RADIUS_A * System.Math.Acos(Math.Max(-1.0, Math.Min(1.0, cosAngle)));

            return distance;
        }
    }
}
