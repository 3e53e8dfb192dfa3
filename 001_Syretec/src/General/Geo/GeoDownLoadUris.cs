/*
 * Builds PNG tile URIs in zoom/x/y form from integer tile coordinates, for three OpenStreetMap
 * subdomains and a local tile server. Every method throws ArgumentNullException for a null tile.
 */
using System;

namespace Syretec.General.Geo
{
    public static class GeoDownLoadUris
    {
        public static Uri GetTileUri_OSM_A(TileCoordInt tile)
        {
            if (tile == null)
                throw new ArgumentNullException(nameof(tile));

            // Path order is zoom, then X, then Y; the three OSM methods differ only in subdomain
            // letter.
            return new Uri($"https://a.tile.openstreetmap.org/{tile.Zoom}/{tile.X}/{tile.Y}.png");
        }

        public static Uri GetTileUri_OSM_B(TileCoordInt tile)
        {
            if (tile == null)
                throw new ArgumentNullException(nameof(tile));

            return new Uri($"https://b.tile.openstreetmap.org/{tile.Zoom}/{tile.X}/{tile.Y}.png");
        }

        public static Uri GetTileUri_OSM_C(TileCoordInt tile)
        {
            if (tile == null)
                throw new ArgumentNullException(nameof(tile));

            return new Uri($"https://c.tile.openstreetmap.org/{tile.Zoom}/{tile.X}/{tile.Y}.png");
        }

        public static Uri GetTileUri_Local(TileCoordInt tile)
        {
            if (tile == null)
                throw new ArgumentNullException(nameof(tile));

            // Uses plain http and adds a path segment before the zoom.
            return new Uri($"http://tileserver.example/hot/{tile.Zoom}/{tile.X}/{tile.Y}.png");
        }
    }
}
