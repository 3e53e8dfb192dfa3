/*
 * Maps positions given as unscaled coordinates onto a tile grid that spans 2^zoom units per axis
 * at a given zoom, and truncates them to whole tiles. TileCoord0 holds the unscaled position,
 * TileCoord scales and clamps it, and TileCoordInt holds a whole tile together with a single
 * row-major index.
 */
namespace Syretec.General.Geo
{
    using System;

    public class TileCoord
    {
        private readonly double x;
        private readonly double y;
        private readonly int zoom;

        /// <summary>
        /// Values are clamped into the range 0 to 2^zoom inclusive; at zoom 3, for example, 9.5
        /// becomes 8 and -1 becomes 0.
        /// </summary>
        private TileCoord(double x, double y, int zoom)
        {
            double limit = 1 << zoom;
            this.x = Math.Min(Math.Max(x, 0), limit);
            this.y = Math.Min(Math.Max(y, 0), limit);
            this.zoom = zoom;
        }

        /// <summary>
        /// Example: (0.25, 0.5) at zoom 3 becomes (2, 4).
        /// </summary>
        public TileCoord(TileCoord0 coord0, int zoom)
            : this(TileCoord0.GetX(coord0) * (1 << zoom), 
                   TileCoord0.GetY(coord0) * (1 << zoom), 
                   zoom)
        {
        }

        public TileCoord CreateZoomedTileCoord(int newZoom)
        {
            // Each zoom step doubles or halves the coordinates; going from zoom 3 to 1 multiplies
            // by 1/4, so (2, 4) becomes (0.5, 1).
            double multiplier = newZoom >= this.zoom ? (double)(1 << (newZoom - this.zoom)) : 1d / (1 << (this.zoom - newZoom));
            return new TileCoord(this.x * multiplier, this.y * multiplier, newZoom);
        }

        public static TileCoordInt Truncate(TileCoord tile)
        {
            if (tile == null)
            {
                throw new ArgumentNullException(nameof(tile));
            }
            // A coordinate equal to the upper clamp would name a tile past the grid, so it is
            // capped at 2^zoom − 1; at zoom 3, x = 8 becomes tile 7.
            int boundsAvoid = (1 << tile.zoom) - 1;
            return new TileCoordInt(
                Math.Min((int)tile.x, boundsAvoid),
                Math.Min((int)tile.y, boundsAvoid),
                tile.zoom);
        }

        public double X => this.x;

        public double Y => this.y;

        public int Zoom => this.zoom;
    }

    public class TileCoord0
    {
        private readonly double x;
        private readonly double y;

        public static double GetX(TileCoord0 coord0)
        {
            if (coord0 == null)
            {
                throw new ArgumentNullException(nameof(coord0));
            }
            return coord0.X;
        }

        public static double GetY(TileCoord0 c)
        {
            if (c == null)
            {
                throw new ArgumentNullException(nameof(c));
            }
            return c.Y;
        }

        public TileCoord0(
            double x,
            double y)
        {
            this.x = x;
            this.y = y;
        }

        public TileCoord CreateZoomedTileCoord(int zoom)
        {
            return new TileCoord(this, zoom);
        }

        public double X => this.x;

        public double Y => this.y;
    }

    public class TileCoordInt
    {
        private readonly int x;
        private readonly int y;
        private readonly int zoom;

        public TileCoordInt(
            int x,
            int y,
            int zoom)
        {
            this.x = x;
            this.y = y;
            this.zoom = zoom;
        }

        public int X => this.x;

        public int Y => this.y; 

        public int Zoom => this.zoom;

        public long GetIndex()
        {
            // Row-major index: at zoom 3, tile (2, 4) gives 2 + 8 × 4 = 34.
            return (long)this.x + ((long)(1 << this.zoom) * ((long)this.y));
        }
    }
}
