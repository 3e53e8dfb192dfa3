/*
 * Gives the importer one spelling for each SVG name and value it compares against. As const fields
 * they are copied into every calling assembly when it is compiled, so a changed value takes effect
 * there only after that caller is rebuilt.
 */
namespace Syretec.General.Svg
{
    /// <summary>
    ///   Local names of the <c>SVG</c> elements and attributes the importer reads, and the attribute values it tells apart.
    ///   They are plain strings, not <see cref="System.Xml.Linq.XName" />s: elements are matched by their local name in a
    ///   <c>switch</c>, and attributes of <c>SVG</c> have no namespace.
    /// </summary>

    public static partial class SvgConstants
    {
        #region Element names

        /// <summary>
        /// XML names are case-sensitive, so the camel case of solidColor and the gradients must
        /// stay as SVG writes it.
        /// </summary>
        public const string NAME_g = @"g";
        public const string NAME_rect = @"rect";
        public const string NAME_ellipse = @"ellipse";
        public const string NAME_circle = @"circle";
        public const string NAME_path = @"path";
        public const string NAME_solidColor = @"solidColor";
        public const string NAME_linearGradient = @"linearGradient";
        public const string NAME_radialGradient = @"radialGradient";

        #endregion

        #region Attribute names

        /// <summary>
        /// Underscores in the constant names stand for the hyphens of the attribute names.
        /// </summary>
        public const string NAME_transform = @"transform";
        public const string NAME_viewBox = @"viewBox";
        public const string NAME_gradientUnits = @"gradientUnits";
        public const string NAME_gradientTransform = @"gradientTransform";
        /// <summary>
        /// offset, stop-opacity and stop-color are attributes of gradient stops; solid-opacity and
        /// solid-color belong to solidColor.
        /// </summary>
        public const string NAME_offset = @"offset";
        public const string NAME_stop_opacity = @"stop-opacity";
        public const string NAME_stop_color = @"stop-color";
        public const string NAME_solid_opacity = @"solid-opacity";
        public const string NAME_solid_color = @"solid-color";
        /// <summary>
        /// x, y, width and height place a rect; x1 to y2 span a linear gradient; cx, cy, rx, ry and
        /// r size ellipses, circles and radial gradients.
        /// </summary>
        public const string NAME_x = @"x";
        public const string NAME_y = @"y";
        public const string NAME_width = @"width";
        public const string NAME_height = @"height";
        public const string NAME_x1 = @"x1";
        public const string NAME_y1 = @"y1";
        public const string NAME_x2 = @"x2";
        public const string NAME_y2 = @"y2";
        public const string NAME_cx = @"cx";
        public const string NAME_cy = @"cy";
        public const string NAME_rx = @"rx";
        public const string NAME_ry = @"ry";
        public const string NAME_r = @"r";
        public const string NAME_fill = @"fill";
        public const string NAME_fill_opacity = @"fill-opacity";
        public const string NAME_stroke = @"stroke";
        public const string NAME_stroke_opacity = @"stroke-opacity";
        public const string NAME_stroke_width = @"stroke-width";
        public const string NAME_stroke_linecap = @"stroke-linecap";
        public const string NAME_stroke_linejoin = @"stroke-linejoin";
        public const string NAME_stroke_miterlimit = @"stroke-miterlimit";
        public const string NAME_stroke_dasharray = @"stroke-dasharray";
        public const string NAME_stroke_dashoffset = @"stroke-dashoffset";

        #endregion

        #region Attribute values

        /// <summary>
        /// none switches off fill or stroke, userSpaceOnUse is a gradientUnits value, butt and
        /// square are line caps, miter and bevel are line joins, and round serves as both.
        /// </summary>
        public const string VALUE_none = @"none";
        public const string VALUE_userSpaceOnUse = @"userSpaceOnUse";
        public const string VALUE_nonzero = @"nonzero";
        public const string VALUE_butt = @"butt";
        public const string VALUE_square = @"square";
        public const string VALUE_round = @"round";
        public const string VALUE_miter = @"miter";
        public const string VALUE_bevel = @"bevel";

        #endregion
    }
}
