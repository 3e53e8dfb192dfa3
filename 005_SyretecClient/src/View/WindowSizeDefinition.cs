using System;

namespace Syretec.Client.View
{
    /// <summary>
    /// How big a window opens: with a fixed width and height, with a fixed width and the height of
    /// its content, or with the size of its content.
    /// </summary>
    public sealed class WindowSizeDefinition
    {
        private WindowSizeDefinition(double? width, double? height)
        {
            if (width.HasValue && width.Value <= 0)
                throw new ArgumentOutOfRangeException(nameof(width));
            if (height.HasValue && height.Value <= 0)
                throw new ArgumentOutOfRangeException(nameof(height));

            Width = width;
            Height = height;
        }

        /// <summary>
        /// Width in device independent pixels; null lets the content decide.
        /// </summary>
        public double? Width { get; }

        /// <summary>
        /// Height in device independent pixels; null lets the content decide.
        /// </summary>
        public double? Height { get; }

        public bool SizeToContentWidth => !Width.HasValue;

        public bool SizeToContentHeight => !Height.HasValue;

        public static WindowSizeDefinition FromWidthAndHeight(double width, double height)
            => new WindowSizeDefinition(width, height);

        public static WindowSizeDefinition FromWidthAndContentHeight(double width)
            => new WindowSizeDefinition(width, null);

        public static WindowSizeDefinition FromContentSize()
            => new WindowSizeDefinition(null, null);
    }
}
