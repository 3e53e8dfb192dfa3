/*
 * Converts an SVG XML tree into a GImage of graphic objects. Import builds a style for the root
 * and a dictionary of definitions, then ReadElements walks the child elements, sends g, rect,
 * ellipse, circle and path to reader methods, and recurses into groups. Each reader takes geometry
 * from attributes and asks GetPen and GetBrushFromFill for stroke and fill; these parse colors,
 * opacities, dash settings and url(#id) references to solid, linear or radial gradient
 * definitions. ReadPathFigures tokenizes path data with local functions that share a cursor and
 * the current point. Values that cannot be parsed generally yield null, which drops the object or
 * property rather than throwing.
 */
using Syretec.General.Graphics;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Syretec.General.Svg
{
    public static class SvgImporter
    {
        #region Compiled regular expressions

        /// <summary>
        /// Accepts only the matrix(a,b,c,d,e,f) form of a transform, so any other transform
        /// function, or a list of several, fails to match and GetTransform returns null. The
        /// character class admits digits, the exponent marker, signs, dot, comma and space.
        /// </summary>
        private static readonly Regex REGEX_MATRIX = new Regex(@"^matrix\((?<coords>[0-9e\+\-\., ]+)\)$");
        /// <summary>
        /// Matches rgb() with three integer components, each optionally followed by a comma, such
        /// as "rgb(255, 127, 127)"; GetByte checks the range later.
        /// </summary>
        private static readonly Regex REGEX_COLOR_FUNC_INT = new Regex(@"^[ ]*rgb\((?<colors>([ ]*[0-9]+[ ]*,?){3}[ ]*)\)[ ]*$");
        /// <summary>
        /// Same shape as the integer form, but every component must end in %, such as "rgb(50%,
        /// 25.5%, 0%)". Integer components cannot carry %, so a string never matches both patterns.
        /// </summary>
        private static readonly Regex REGEX_COLOR_FUNC_FLOAT = new Regex(@"^[ ]*rgb\((?<colors>([ ]*[0-9\.]+[ ]*%[ ]*,?){3}[ ]*)\)[ ]*$");
        /// <summary>
        /// Captures any run of hex digits after #; the length check in TryGetColorHex decides
        /// whether the run is usable.
        /// </summary>
        private static readonly Regex REGEX_COLOR_HEX = new Regex(@"^[ ]*#[ ]*(?<colors>[0-9A-Fa-f]+)[ ]*$");
        /// <summary>
        /// Not anchored at the start, so it matches the trailing number and unit of the value. The
        /// empty alternative makes the unit optional, and an empty unit gives a multiplier of 1.
        /// </summary>
        private static readonly Regex REGEX_NUMBER_UNIT = new Regex(@"[ ]*(?<number>[0-9\.e\+\-]+)[ ]*(?<uom>cm|mm|in|em|ex|pt|pc|px|)[ ]*$");
        /// <summary>
        /// Four numbers separated by spaces. Repeating the group records each number as a separate
        /// capture of "number", which TryGetViewBox reads in order. Commas are not accepted here.
        /// </summary>
        private static readonly Regex REGEX_VIEW_PORT = new Regex(@"^([ ]*(?<number>[0-9\.e\+\-]+)){4}[ ]*$");
        /// <summary>
        /// Extracts the id from a local reference such as "url(#grad1)"; only references to a
        /// fragment in the same document match.
        /// </summary>
        private static readonly Regex REGEX_URL = new Regex(@"^[ ]*url\([ ]*#(?<id>[0-9a-zA-Z\.\-_:]*)[ ]*\)[ ]*$");

        /// <summary>
        /// Characters besides digits that the path tokenizer treats as part of a number: the
        /// exponent marker, the signs and the decimal point.
        /// </summary>
        private static readonly Char[] CHARS_NUMBER = new Char[]
        {
            'e',
            '-',
            '+',
            '.'
        };

        /// <summary>
        /// The only separator used when splitting matrix, rgb and dash lists; spaces are not split
        /// on.
        /// </summary>
        private static readonly Char[] CHARS_COMMA = new Char[]
        {
            ','
        };

        #endregion

        #region Parsing base types

        /// <summary>
        /// Parses with NumberStyles.Any in the invariant culture, so "1.5", " 2e3 " and "-0.25"
        /// parse whatever the machine's locale. A null or unparseable string yields null instead of
        /// an exception.
        /// </summary>
        private static Double? GetDouble(String s)
        {
            Double d;
            if (!Double.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d))
                return null;

            return d;
        }

        /// <summary>
        /// Reads the raw attribute without any style lookup. A null element or a missing attribute
        /// flows through as null and gives null.
        /// </summary>
        private static Double? GetDouble(XElement element, String attributeName)
        {
            return GetDouble(element?.Attribute(attributeName)?.Value);
        }

        /// <summary>
        /// Like the attribute overload, but the value comes from the style's TryGetAttributeValue.
        /// A missing value and an unparseable one both give null.
        /// </summary>
        private static Double? GetDouble(XElement element, SvgAttributeValueDictHierarchy style, String attributeName)
        {
            if (style.TryGetAttributeValue(element, attributeName, out String avalue))
                return GetDouble(avalue);

            return null;
        }

        /// <summary>
        /// Accepts either a plain number or a percentage and returns percentages as fractions:
        /// "50%" becomes 0.5 and "0.5" stays 0.5, so both forms land on the same scale. The suffix
        /// test uses the trimmed text, so " 50% " also works.
        /// </summary>
        private static Double? GetDoubleOrPercent(XElement element, SvgAttributeValueDictHierarchy style, String attributeName)
        {
            if (!style.TryGetAttributeValue(element, attributeName, out String avalue) || avalue == null)
                return null;

            String trimmed = avalue.Trim();
            if (trimmed.EndsWith("%", StringComparison.Ordinal))
                return GetDouble(trimmed.Substring(0, trimmed.Length - 1)) / 100.0;

            return GetDouble(avalue);
        }

        /// <summary>
        /// Reads the attribute straight from the element rather than through the style, so geometry
        /// such as x or cx is taken only from the element itself. On failure the value is 0 and the
        /// result is false.
        /// </summary>
        private static Boolean TryGetDouble(XElement element, String attributeName, out Double value)
        {
            Double? tmp = GetDouble(element, attributeName);
            if (!tmp.HasValue)
            {
                value = 0;
                return false;
            }

            value = tmp.Value;
            return true;
        }

        /// <summary>
        /// Style-based variant: the value stays 0 when the attribute is absent or does not parse.
        /// </summary>
        private static Boolean TryGetDouble(XElement element, SvgAttributeValueDictHierarchy style, String attributeName, out double value)
        {
            value = 0;
            if (!style.TryGetAttributeValue(element, attributeName, out String avalue))
                return false;

            Double? tmp = GetDouble(avalue);
            if (!tmp.HasValue)
                return false;

            value = tmp.Value;
            return true;
        }

        /// <summary>
        /// Converts a unit to user units at 96 per inch: 1in = 96, 1cm ≈ 96/2.54 = 37.795, 1mm =
        /// 3.7795, 1pt = 96/72 ≈ 1.33333, and 1pc = 12pt = 16. em and ex are fixed factors here. An
        /// empty or unknown unit leaves the number unchanged.
        /// </summary>
        private static Double GetUnitMultiplier(String unit)
        {
            switch (unit)
            {
                case "px": return 1.0;
                case "cm": return 37.795;
                case "mm": return 3.7795;
                case "in": return 96;
                case "pt": return 1.33333;
                case "pc": return 16;
                case "em": return 15.99996;
                case "ex": return 7.99998;
                default: return 1.0;
            }
        }

        /// <summary>
        /// Resolves a length such as "2mm": the regex splits it into "2" and "mm", which gives 2 ×
        /// 3.7795 = 7.559. A bare "3" gives 3. Fails when the attribute is missing, the pattern
        /// does not match, or the number text does not parse, as with "1..2".
        /// </summary>
        private static Boolean TryGetDoubleWWithUnit(XElement element, SvgAttributeValueDictHierarchy style, String attributeName, out Double value)
        {
            value = 0;
            if (!style.TryGetAttributeValue(element, attributeName, out String avalue))
                return false;

            Match match = REGEX_NUMBER_UNIT.Match(avalue);
            if (!match.Success)
                return false;

            String svalue = match.Groups["number"].Value;
            String suom = match.Groups["uom"].Value;

            Double? tmp = GetDouble(svalue);
            if (!tmp.HasValue)
                return false;

            Double unitm = GetUnitMultiplier(suom);

            value = unitm * tmp.Value;
            return true;
        }

        /// <summary>
        /// NumberStyles.Any combined with the Byte range means "255" parses while "256" or "-1"
        /// give null. A null component later makes an rgb() color fail its three-component count.
        /// </summary>
        private static Byte? GetByte(String s)
        {
            Byte b;
            if (!Byte.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out b))
                return null;

            return b;
        }

        /// <summary>
        /// True for any attribute that is present, including an empty one; only an absent attribute
        /// gives false.
        /// </summary>
        private static Boolean TryGetString(XElement element, String attributeName, out String value)
        {
            value = element?.Attribute(attributeName)?.Value;
            return value != null;
        }

        #endregion

        #region Parsing applied types

        /// <summary>
        /// Reads only the matrix form. The six numbers map to a 2x2 matrix (a, b, c, d) and a
        /// translation point (e, f), so "matrix(1,0,0,1,10,20)" gives the identity matrix with
        /// offset (10, 20). Groups[1] is the coords group, the pattern's only group. Numbers are
        /// split on commas only and tokens that fail to parse are dropped, so any count other than
        /// exactly six returns null.
        /// </summary>
        private static GTransform GetTransform(XElement element, String attributeName)
        {
            String avalue = element.Attribute(attributeName)?.Value;
            if (String.IsNullOrEmpty(avalue))
                return null;

            Match matrixMatch = REGEX_MATRIX.Match(avalue);
            if (!matrixMatch.Success)
                return null;

            List<Double> values = matrixMatch.Groups[1].Value
                .Split(CHARS_COMMA)
                .Select(s => GetDouble(s))
                .Where(d => d.HasValue)
                .Select(d => d.Value)
                .ToList();
            if (values.Count != 6)
                return null;

            GMatrix m = new GMatrix(values[0], values[1], values[2], values[3]);
            GPoint p = new GPoint(values[4], values[5]);
            return new GTransform(m, p);
        }

        /// <summary>
        /// "rgb(255, 127, 127)" splits into three bytes. A component above 255 fails GetByte and is
        /// filtered out, so the count drops below three and no color is produced; the value is not
        /// clamped.
        /// </summary>
        private static Boolean TryGetColorFunctionalInt(Byte alpha, String colorDefinition, out GColor color)
        {
            color = null;
            Match colorFunctionalIntMatch = REGEX_COLOR_FUNC_INT.Match(colorDefinition);
            if (!colorFunctionalIntMatch.Success)
                return false;

            String scolors = colorFunctionalIntMatch.Groups["colors"].Value;
            List<Byte?> colors = scolors
                .Split(CHARS_COMMA, StringSplitOptions.RemoveEmptyEntries)
                .Select(c => GetByte(c))
                .Where(c => c.HasValue)
                .ToList();

            if (colors.Count != 3)
                return false;

            color = new GColor(colors[0].Value, colors[1].Value, colors[2].Value, alpha);
            return true;
        }

        /// <summary>
        /// Each percentage loses its % and is scaled by 2.55, rounded, then clamped to 0–255. For
        /// example, 50% gives 127.5, which Math.Round's default round-to-even turns into 128, and
        /// 102.4% gives 261.12, which is clamped to 255.
        /// </summary>
        private static Boolean TryGetColorFunctionalFloat(Byte alpha, String colorDefinition, out GColor color)
        {
            color = null;
            Match colorFunctionalFloatMatch = REGEX_COLOR_FUNC_FLOAT.Match(colorDefinition);
            if (!colorFunctionalFloatMatch.Success)
                return false;

            String scolors = colorFunctionalFloatMatch.Groups["colors"].Value;
            List<Byte> colors = scolors
                .Split(CHARS_COMMA, StringSplitOptions.RemoveEmptyEntries)
                .Select(c => GetDouble(c.Replace('%', ' ')))
                .Where(c => c.HasValue)
                .Select(c => (Byte)Math.Max(0.0, Math.Min(255.0, Math.Round(c.Value * 2.55))))
                .ToList();

            if (colors.Count != 3)
                return false;

            color = new GColor(colors[0], colors[1], colors[2], alpha);
            return true;
        }

        /// <summary>
        /// The three-digit shorthand doubles each digit, so "F77" becomes "FF7777"; any length
        /// other than 3 or 6 is rejected. The six digits parse into one integer whose bytes are
        /// taken from the low end: 0xFF7F7F gives b 0x7F, then g 0x7F, then r 0xFF.
        /// </summary>
        private static Boolean TryGetColorHex(Byte alpha, String colorDefinition, out GColor color)
        {
            color = null;

            Match colorHexMatch = REGEX_COLOR_HEX.Match(colorDefinition);
            if (!colorHexMatch.Success)
                return false;

            String scolors = colorHexMatch.Groups["colors"].Value;
            if (scolors.Length == 3)
                scolors = new String(new Char[] { scolors[0], scolors[0], scolors[1], scolors[1], scolors[2], scolors[2] });

            if (scolors.Length != 6)
                return false;

            Int32 i = Int32.Parse(scolors, NumberStyles.HexNumber, CultureInfo.InvariantCulture);

            Byte b = (Byte)(i & 0xFF);
            Int32 i2 = i >> 8;
            Byte g = (Byte)(i2 & 0xFF);
            Byte r = (Byte)((i2 >> 8) & 0xFF);

            color = new GColor(r, g, b, alpha);
            return true;
        }

        /// <summary>
        /// Recognizes sixteen basic color names. Matching is exact and case-sensitive after
        /// trimming, so "Red" is not found.
        /// </summary>
        private static Boolean TryGetColorName(Byte alpha, String colorDefinition, out GColor color)
        {
            color = null;
            if (String.IsNullOrEmpty(colorDefinition))
                return false;

            colorDefinition = colorDefinition.Trim();

            switch (colorDefinition)
            {
                case "black": color = new GColor(0x00, 0x00, 0x00, alpha); return true;
                case "silver": color = new GColor(0xC0, 0xC0, 0xC0, alpha); return true;
                case "gray": color = new GColor(0x80, 0x80, 0x80, alpha); return true;
                case "white": color = new GColor(0xFF, 0xFF, 0xFF, alpha); return true;
                case "maroon": color = new GColor(0x80, 0x00, 0x00, alpha); return true;
                case "red": color = new GColor(0xFF, 0x00, 0x00, alpha); return true;
                case "purple": color = new GColor(0x80, 0x00, 0x80, alpha); return true;
                case "fuchsia": color = new GColor(0xFF, 0x00, 0xFF, alpha); return true;
                case "green": color = new GColor(0x00, 0x80, 0x00, alpha); return true;
                case "lime": color = new GColor(0x00, 0xFF, 0x00, alpha); return true;
                case "olive": color = new GColor(0x80, 0x80, 0x00, alpha); return true;
                case "yellow": color = new GColor(0xFF, 0xFF, 0x00, alpha); return true;
                case "navy": color = new GColor(0x00, 0x00, 0x80, alpha); return true;
                case "blue": color = new GColor(0x00, 0x00, 0xFF, alpha); return true;
                case "teal": color = new GColor(0x00, 0x80, 0x80, alpha); return true;
                case "aqua": color = new GColor(0x00, 0xFF, 0xFF, alpha); return true;
                default: return false;
            }
        }

        /// <summary>
        /// Turns opacity into an alpha byte by scaling to 255, rounding and clamping: 0.5 gives
        /// 127.5, which rounds to even 128, and 1.5 clamps to 255. The parsers are tried in order
        /// and the first match wins.
        /// </summary>
        private static Boolean TryGetColor(String colorDefinition, Double opacity, out GColor color)
        {
            Byte alpha = (Byte)Math.Max(0.0, Math.Min(255.0, Math.Round(opacity * 255.0)));

            // Try to find functional format with int values: rgb(255, 127, 127)
            if (TryGetColorFunctionalInt(alpha, colorDefinition, out color))
                return true;

            // Try to find functional format with float values: rgb(102.4%, 50.01%, 50%)
            if (TryGetColorFunctionalFloat(alpha, colorDefinition, out color))
                return true;

            // Try to find hext format: #FF7F7F or #F77
            if (TryGetColorHex(alpha, colorDefinition, out color))
                return true;

            // Try to find name format: "white"
            if (TryGetColorName(alpha, colorDefinition, out color))
                return true;

            color = null;
            return false;
        }

        /// <summary>
        /// Null when the attribute is missing or its value is not a recognized color, so callers
        /// treat both cases alike.
        /// </summary>
        private static GColor GetColor(XElement element, SvgAttributeValueDictHierarchy style, String attributeName, Double opacity)
        {
            if (!style.TryGetAttributeValue(element, attributeName, out String av))
                return null;

            if (!TryGetColor(av, opacity, out GColor col))
                return null;

            return col;
        }

        /// <summary>
        /// Defaults to 1, fully opaque, when the attribute is missing or unparseable. The value is
        /// not clamped here; TryGetColor clamps the alpha it derives from it.
        /// </summary>
        private static Double GetOpacity(XElement element, SvgAttributeValueDictHierarchy style, String attributeName)
        {
            Double opacity = 1;
            if (style.TryGetAttributeValue(element, attributeName, out String iavalue))
            {
                Double? iopacity = GetDouble(iavalue);
                if (iopacity != null)
                    opacity = iopacity.Value;
            }

            return opacity;
        }

        /// <summary>
        /// Only the exact value userSpaceOnUse selects absolute coordinates. An absent attribute or
        /// any other value yields relative mapping.
        /// </summary>
        private static GBrushMappingMode GetBrushMappingMode(XElement element, SvgAttributeValueDictHierarchy style)
        {
            if (style.TryGetAttributeValue(element, SvgConstants.NAME_gradientUnits, out String units) && units == SvgConstants.VALUE_userSpaceOnUse)
                return GBrushMappingMode.Absolute;

            return GBrushMappingMode.Relative;
        }

        private static GTransform GetBrushTransform(XElement element)
        {
            return GetTransform(element, SvgConstants.NAME_gradientTransform);
        }

        /// <summary>
        /// Each stop gets its own style layered on the gradient's. An offset may be a number or a
        /// percentage ("25%" becomes 0.25), and stop opacity defaults to 1. A stop missing either a
        /// usable color or an offset comes back as null so callers can drop it.
        /// </summary>
        private static GGradienStop GetGradienStop(XElement gradienStop, SvgAttributeValueDictHierarchy parentStyle)
        {
            SvgAttributeValueDictHierarchy thisStyle = SvgAttributeValueDictHierarchy.FromElement(parentStyle, gradienStop);

            Double? offset = GetDoubleOrPercent(gradienStop, thisStyle, SvgConstants.NAME_offset);
            Double? opacity = GetDouble(gradienStop, thisStyle, SvgConstants.NAME_stop_opacity);
            GColor color = GetColor(gradienStop, thisStyle, SvgConstants.NAME_stop_color, opacity.GetValueOrDefault(1.0));

            if (color == null || offset == null)
                return null;

            return new GGradienStop(offset.Value, color);
        }

        /// <summary>
        /// The style is built from EMPTY, so gradient attributes come only from the gradient
        /// element and whatever a template merged into it, not from the element using it. All four
        /// endpoints are required and have no defaults; percentages become fractions, so x2="100%"
        /// gives 1.0. Without at least one valid stop the result is null.
        /// </summary>
        private static GLinearGradientBrush GetLinearGradientBrush(XElement linearGradienDefinition)
        {
            SvgAttributeValueDictHierarchy style = SvgAttributeValueDictHierarchy.FromElement(SvgAttributeValueDictHierarchy.EMPTY, linearGradienDefinition);

            Double? x1 = GetDoubleOrPercent(linearGradienDefinition, style, SvgConstants.NAME_x1);
            Double? y1 = GetDoubleOrPercent(linearGradienDefinition, style, SvgConstants.NAME_y1);
            Double? x2 = GetDoubleOrPercent(linearGradienDefinition, style, SvgConstants.NAME_x2);
            Double? y2 = GetDoubleOrPercent(linearGradienDefinition, style, SvgConstants.NAME_y2);

            if (x1 == null || y1 == null || x2 == null || y2 == null)
                return null;

            GPoint s = new GPoint(x1.Value, y1.Value);
            GPoint e = new GPoint(x2.Value, y2.Value);

            GBrushMappingMode mapMode = GetBrushMappingMode(linearGradienDefinition, style);
            GTransform transform = GetBrushTransform(linearGradienDefinition);

            List<GGradienStop> stops = linearGradienDefinition.Elements(SvgConstants.NAME_stop)
                .Select(c => GetGradienStop(c, style))
                .Where(c => c != null)
                .ToList();

            if (stops.Count == 0)
                return null;

            return new GLinearGradientBrush(transform, mapMode, s, e, stops);
        }

        /// <summary>
        /// rx and ry are read as plain numbers. Only when both are absent does r, which may be a
        /// percentage, supply both, so r="50%" gives rx = ry = 0.5. If just one of rx or ry is
        /// present, the other stays null and no brush results. The center and at least one valid
        /// stop are also required.
        /// </summary>
        private static GRadialGradientBrush GetRadialGradientBrush(XElement radialGradientDefinition)
        {
            SvgAttributeValueDictHierarchy style = SvgAttributeValueDictHierarchy.FromElement(SvgAttributeValueDictHierarchy.EMPTY, radialGradientDefinition);

            Double? cx = GetDoubleOrPercent(radialGradientDefinition, style, SvgConstants.NAME_cx);
            Double? cy = GetDoubleOrPercent(radialGradientDefinition, style, SvgConstants.NAME_cy);
            Double? rx = GetDouble(radialGradientDefinition, style, SvgConstants.NAME_rx);
            Double? ry = GetDouble(radialGradientDefinition, style, SvgConstants.NAME_ry);
            Double? r = GetDoubleOrPercent(radialGradientDefinition, style, SvgConstants.NAME_r);

            if (rx == null && ry == null)
            {
                rx = r;
                ry = r;
            }

            if (cx == null || cy == null || rx == null || ry == null)
                return null;

            GPoint center = new GPoint(cx.Value, cy.Value);

            GBrushMappingMode mapMode = GetBrushMappingMode(radialGradientDefinition, style);
            GTransform transform = GetBrushTransform(radialGradientDefinition);

            List<GGradienStop> stops = radialGradientDefinition.Elements(SvgConstants.NAME_stop)
                .Select(c => GetGradienStop(c, style))
                .Where(c => c != null)
                .ToList();

            if (stops.Count == 0)
                return null;

            return new GRadialGradientBrush(transform, mapMode, center, rx.Value, ry.Value, stops);
        }

        /// <summary>
        /// Reads solid-color and solid-opacity from the definition element. An unrecognized color
        /// yields null rather than a default.
        /// </summary>
        private static GSolidColorBrush GetSolidColorBrush(XElement solidColorElement)
        {
            SvgAttributeValueDictHierarchy style = SvgAttributeValueDictHierarchy.FromElement(SvgAttributeValueDictHierarchy.EMPTY, solidColorElement);
            Double opacity = GetOpacity(solidColorElement, style, SvgConstants.NAME_solid_opacity);
            GColor color = GetColor(solidColorElement, style, SvgConstants.NAME_solid_color, opacity);

            if (color == null)
                return null;

            return new GSolidColorBrush(color);
        }

        /// <summary>
        /// Follows one href, plain or xlink, to another definition and merges that definition into
        /// this element in place. Attributes already set here win, and every child element of the
        /// template is deep-copied and appended after this element's own children. A leading # is
        /// stripped, so "#base" and "base" name the same id. The template's own href is not
        /// followed.
        /// </summary>
        private static void ApplyTemplateIfAvailable(XElement definition, SvgDefinitionsDict defs)
        {
            String tname = definition.Attribute(SvgConstants.NAME_href)?.Value;
            if (tname == null)
                tname = definition.Attribute(SvgConstants.NAME_href_xl)?.Value;
            if (tname == null)
                return;

            if (tname.StartsWith("#", StringComparison.Ordinal))
                tname = tname.Substring(1);

            if (!defs.TryGetDefinition(tname, out XElement template))
                return;

            // Merge attributes
            foreach (XAttribute tattrib in template.Attributes())
                if (definition.Attribute(tattrib.Name) == null)
                    definition.Add(new XAttribute(tattrib));

            // Merge element
            foreach (XElement telem in template.Elements())
                definition.Add(new XElement(telem));
        }

        /// <summary>
        /// Looks up the id inside url(#...) among the definitions, merges any template, and
        /// dispatches on the element's local name. Only solidColor, linearGradient and
        /// radialGradient produce a brush; any other element kind, or an unknown id, gives false.
        /// </summary>
        private static Boolean TryGetBrushFromUrl(String bushDefinition, Double opacity, SvgDefinitionsDict defs, out GBrush brush)
        {
            brush = null;

            Match urlMatch = REGEX_URL.Match(bushDefinition);
            if (!urlMatch.Success)
                return false;

            String bname = urlMatch.Groups["id"].Value;
            if (!defs.TryGetDefinition(bname, out XElement definition))
                return false;

            ApplyTemplateIfAvailable(definition, defs);

            switch (definition.Name.LocalName)
            {
                case SvgConstants.NAME_solidColor: brush = GetSolidColorBrush(definition); break;
                case SvgConstants.NAME_linearGradient: brush = GetLinearGradientBrush(definition); break;
                case SvgConstants.NAME_radialGradient: brush = GetRadialGradientBrush(definition); break;
            }

            return brush != null;
        }

        /// <summary>
        /// The resolution order is: a missing attribute gives null, "none" gives null, a color
        /// gives a solid brush with the opacity applied, and a working url() gives that brush.
        /// Anything else falls back to opaque black, so an unresolved url(#missing) paints black
        /// instead of nothing.
        /// </summary>
        private static GBrush GetBrush(XElement element, SvgDefinitionsDict defs, SvgAttributeValueDictHierarchy style, String brushAttributeName, String opacityAttributeName)
        {
            Double opacity = GetOpacity(element, style, opacityAttributeName);
            if (!style.TryGetAttributeValue(element, brushAttributeName, out String bavalue))
                return null;

            if (bavalue == SvgConstants.VALUE_none)
                return null;

            if (TryGetColor(bavalue, opacity, out GColor c))
                return new GSolidColorBrush(c);

            if (TryGetBrushFromUrl(bavalue, opacity, defs, out GBrush b))
                return b;

            return new GSolidColorBrush(new GColor(0x00, 0x00, 0x00, 0xFF));
        }

        private static GBrush GetBrushFromFill(XElement element, SvgDefinitionsDict defs, SvgAttributeValueDictHierarchy style)
        {
            return GetBrush(element, defs, style, SvgConstants.NAME_fill, SvgConstants.NAME_fill_opacity);
        }

        /// <summary>
        /// Starts at Flat, so a missing or unrecognized linecap keeps a flat end; butt also maps to
        /// Flat.
        /// </summary>
        private static GPenLineCap GetPenLineCap(XElement element, SvgAttributeValueDictHierarchy style)
        {
            GPenLineCap cap = GPenLineCap.Flat;
            if (style.TryGetAttributeValue(element, SvgConstants.NAME_stroke_linecap, out String capav))
            {
                switch (capav)
                {
                    case SvgConstants.VALUE_butt: cap = GPenLineCap.Flat; break;
                    case SvgConstants.VALUE_square: cap = GPenLineCap.Square; break;
                    case SvgConstants.VALUE_round: cap = GPenLineCap.Round; break;
                }
            }

            return cap;
        }

        /// <summary>
        /// Miter is the default and is kept for unknown values.
        /// </summary>
        private static GPenLineJoin GetPenLineJoin(XElement elment, SvgAttributeValueDictHierarchy style)
        {
            GPenLineJoin join = GPenLineJoin.Miter;
            if (style.TryGetAttributeValue(elment, SvgConstants.NAME_stroke_linejoin, out String joinav))
            {
                switch (joinav)
                {
                    case SvgConstants.VALUE_miter: join = GPenLineJoin.Miter; break;
                    case SvgConstants.VALUE_round: join = GPenLineJoin.Round; break;
                    case SvgConstants.VALUE_bevel: join = GPenLineJoin.Bevel; break;
                }
            }

            return join;
        }

        /// <summary>
        /// The limit defaults to 4 and keeps that value when the attribute is missing or is not a
        /// number.
        /// </summary>
        private static Double GetPenMiterLimit(XElement element, SvgAttributeValueDictHierarchy style)
        {
            Double limit = 4;
            if (style.TryGetAttributeValue(element, SvgConstants.NAME_stroke_miterlimit, out String limitav))
            {
                Double? tmp = GetDouble(limitav);
                if (tmp != null)
                    limit = tmp.Value;
            }

            return limit;
        }

        /// <summary>
        /// Dash lengths are split on commas only, and entries that do not parse are dropped, so
        /// "5,3" yields [5, 3]. No attribute, "none" or an empty result gives a null dash style.
        /// dash-offset is read only when there are dashes, and it defaults to 0.
        /// </summary>
        private static GDashStyle GetPenDashStyle(XElement element, SvgAttributeValueDictHierarchy style)
        {
            GDashStyle dashStyle = null;
            if (style.TryGetAttributeValue(element, SvgConstants.NAME_stroke_dasharray, out String dashArrayav) && dashArrayav != SvgConstants.VALUE_none)
            {
                List<Double> values = dashArrayav.Split(CHARS_COMMA, StringSplitOptions.RemoveEmptyEntries)
                    .Select(c => GetDouble(c))
                    .Where(c => c.HasValue)
                    .Select(c => c.Value)
                    .ToList();

                if (values.Count > 0)
                {
                    Double dashOffset = 0;
                    if (style.TryGetAttributeValue(element, SvgConstants.NAME_stroke_dashoffset, out String dashOffsetav))
                    {
                        Double? tmp = GetDouble(dashOffsetav);
                        if (tmp != null)
                            dashOffset = tmp.Value;
                    }

                    dashStyle = new GDashStyle(values, dashOffset);
                }
            }

            return dashStyle;
        }

        /// <summary>
        /// stroke-width is required: without a parseable width there is no pen at all, even when a
        /// stroke color is set. With a width but no stroke attribute the pen is still built, with a
        /// null brush. The width keeps its unit, so "0.5mm" gives 1.88975.
        /// </summary>
        private static GPen GetPen(XElement element, SvgDefinitionsDict defs, SvgAttributeValueDictHierarchy style)
        {
            if (!TryGetDoubleWWithUnit(element, style, SvgConstants.NAME_stroke_width, out Double weight))
                return null;

            GBrush brush = GetBrush(element, defs, style, SvgConstants.NAME_stroke, SvgConstants.NAME_stroke_opacity);

            GPenLineCap cap = GetPenLineCap(element, style);
            GPenLineJoin join = GetPenLineJoin(element, style);
            Double miter = GetPenMiterLimit(element, style);

            GDashStyle dashStyle = GetPenDashStyle(element, style);

            return new GPen(brush, weight, cap, join, miter, dashStyle);
        }

        /// <summary>
        /// Reads geometry directly from the element's attributes, not through the style, and
        /// requires all four values. A rect missing x, for example, returns null and ReadElements
        /// discards it. Pen and fill are still resolved through the style.
        /// </summary>
        private static GElementRectangle ReadRect(XElement element, SvgDefinitionsDict defs, SvgAttributeValueDictHierarchy style)
        {
            if (!TryGetDouble(element, SvgConstants.NAME_x, out Double x))
                return null;
            if (!TryGetDouble(element, SvgConstants.NAME_y, out Double y))
                return null;

            if (!TryGetDouble(element, SvgConstants.NAME_width, out Double width))
                return null;
            if (!TryGetDouble(element, SvgConstants.NAME_height, out Double height))
                return null;

            GPen pen = GetPen(element, defs, style);
            GBrush brush = GetBrushFromFill(element, defs, style);

            return new GElementRectangle(x, y, width, height, pen, brush);
        }

        /// <summary>
        /// Same rules as ReadRect: cx, cy, rx and ry must all be present on the element, or the
        /// result is null.
        /// </summary>
        private static GElementEllipse ReadEllipse(XElement element, SvgDefinitionsDict defs, SvgAttributeValueDictHierarchy style)
        {
            if (!TryGetDouble(element, SvgConstants.NAME_cx, out Double cx))
                return null;
            if (!TryGetDouble(element, SvgConstants.NAME_cy, out Double cy))
                return null;

            if (!TryGetDouble(element, SvgConstants.NAME_rx, out Double rx))
                return null;
            if (!TryGetDouble(element, SvgConstants.NAME_ry, out Double ry))
                return null;

            GPen pen = GetPen(element, defs, style);
            GBrush brush = GetBrushFromFill(element, defs, style);

            return new GElementEllipse(cx, cy, rx, ry, pen, brush);
        }

        /// <summary>
        /// A circle becomes an ellipse whose two radii both equal r.
        /// </summary>
        private static GElementEllipse ReadCircle(XElement element, SvgDefinitionsDict defs, SvgAttributeValueDictHierarchy style)
        {
            if (!TryGetDouble(element, SvgConstants.NAME_cx, out Double cx))
                return null;
            if (!TryGetDouble(element, SvgConstants.NAME_cy, out Double cy))
                return null;

            if (!TryGetDouble(element, SvgConstants.NAME_r, out Double r))
                return null;

            GPen pen = GetPen(element, defs, style);
            GBrush brush = GetBrushFromFill(element, defs, style);

            return new GElementEllipse(cx, cy, r, r, pen, brush);
        }

        /// <summary>
        /// Tokenizes SVG path data with local functions that share one cursor. currentChar holds
        /// the next unconsumed character, pos is the index after it, and isEoPath turns true once a
        /// read runs past the end. current is the end point of the last command, segments collects
        /// the open figure, and figureStartPoint marks where that figure began. Parsing stops at
        /// the first command it cannot read, arcs included. A null path counts as empty and gives
        /// no figures.
        /// </summary>
        private static List<GElementPathFigure> ReadPathFigures(String path)
        {
            Int32 pos = 0;
            if (path == null)
                path = String.Empty;

            Boolean isEoPath = false;
            Char currentChar = '\0';

            GPoint current = null;
            List<GElementPathFigureSegmentBase> segments = new List<GElementPathFigureSegmentBase>();
            GPoint figureStartPoint = null;
            List<GElementPathFigure> figures = new List<GElementPathFigure>();

            // Returns the next character and advances. At the end it sets isEoPath and yields
            // '\0', which is neither a number character nor a letter, so the loops stop.
            Boolean NextChar(out Char c)
            {
                if (pos >= path.Length)
                {
                    isEoPath = true;
                    c = '\0';
                    return false;
                }

                c = path[pos++];
                return true;
            }

            // Commas count as whitespace, so "10,20" and "10 20" read the same. Returns false only
            // when the input has run out.
            Boolean SkipWs()
            {
                while (!isEoPath)
                {
                    if (currentChar != ',' && !Char.IsWhiteSpace(currentChar))
                        return true;

                    NextChar(out currentChar);
                }

                return !isEoPath;
            }

            // Digits and the characters in CHARS_NUMBER count; the collected text is validated
            // only when NextNumber parses it.
            Boolean IsNumber(Char c)
            {
                if (Char.IsDigit(c))
                    return true;

                if (CHARS_NUMBER.Contains(c))
                    return true;

                return false;
            }

            // Collects characters until one is not part of a number. A sign starts a new number
            // unless it directly follows an 'e', so "10-5" reads as 10 then -5 while "1e-5" stays
            // one number. Returns false when nothing numeric was read, because an empty string
            // fails TryParse.
            Boolean NextNumber(out Double d)
            {
                SkipWs();
                StringBuilder str = new StringBuilder();
                while (!isEoPath && IsNumber(currentChar))
                {
                    if ((currentChar == '-' || currentChar == '+') && str.Length > 0 && str[str.Length - 1] != 'e')
                        break;
                    str.Append(currentChar);
                    NextChar(out currentChar);
                }

                return double.TryParse(str.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out d);
            }

            // Reads an x, y pair as absolute coordinates. If either number is missing, the point
            // is null and the result is false.
            Boolean NextFreePoint(out GPoint p)
            {
                p = null;

                if (!NextNumber(out Double x))
                    return false;
                if (!NextNumber(out Double y))
                    return false;

                p = new GPoint(x, y);
                return true;
            }

            // Offsets the pair by the current point, so with current at (10, 10) the input "5 -2"
            // gives (15, 8). Fails when there is no current point yet.
            Boolean NextRelativePoint(out GPoint p)
            {
                p = null;

                if (current == null)
                    return false;
                if (!NextFreePoint(out p))
                    return false;

                p = GPoint.Add(current, p);
                return true;
            }

            // Gives the implicit first control point of an S segment. It mirrors the previous
            // cubic's second control point through the current point. When the previous segment is
            // not cubic, the current point is used instead. This must run before the new
            // segment is added, while current is still the previous end point.
            GPoint GetLastBezierControlPoint()
            {
                GElementPathFigureSegmentBezier bezier = (segments.LastOrDefault() as GElementPathFigureSegmentBezier);
                if (bezier == null)
                    return current;

                return GPoint.Mirror(current, bezier.ControlTarget);
            }

            // Quadratic counterpart used by T and t. It mirrors the previous quadratic control
            // point through the current point, or uses the current point when the last segment is
            // not quadratic. It too must run before the new segment is added.
            GPoint GetLastQuadraticBezierControlPoint()
            {
                GElementPathFigureSegmentQuadraticBezier bezier = (segments.LastOrDefault() as GElementPathFigureSegmentQuadraticBezier);
                if (bezier == null)
                    return current;

                return GPoint.Mirror(current, bezier.Control);
            }

            // Emits the open figure only if it has a start and at least one segment, so a lone "M
            // 5 5" produces nothing. The segment list is copied before Clear, because the same
            // list is reused for the next figure.
            void ClosePath(Boolean isClosed)
            {
                if (figureStartPoint != null && segments.Count > 0)
                {
                    figures.Add(new GElementPathFigure(figureStartPoint, isClosed, segments.ToList()));
                    figureStartPoint = null;
                    segments.Clear();
                }
            }

            // Starts as '?', a value no case handles, so numbers before any command stop parsing.
            Char activeCommand = '?';

            // Primes currentChar with the first character before the loop reads it.
            NextChar(out currentChar);
            while (!isEoPath)
            {
                Boolean commandOk = false;

                if (!SkipWs())
                    break; // There is no more path left.

                // A letter switches the command; otherwise the previous command repeats for the
                // next set of numbers, as in "L 1 1 2 2".
                if (Char.IsLetter(currentChar))
                {
                    activeCommand = currentChar;
                    NextChar(out currentChar);
                }

                GPoint p = null, p1, p2, lastControlPoint;
                Double x;
                Double y;

                switch (activeCommand)
                {
                    // A moveto saves any open figure as unclosed and begins a new one. Further
                    // coordinate pairs after it become lines, so "M 0 0 10 0" moves to (0, 0) and
                    // then draws a line to (10, 0).
                    case 'M':
                        if (NextFreePoint(out p))
                        {
                            ClosePath(false);
                            figureStartPoint = p;
                            activeCommand = 'L';
                            commandOk = true;
                        }
                        break;

                    // A relative move with no previous point is taken from the origin, so a
                    // leading "m 5 5" starts at (5, 5). Later pairs become relative lines.
                    case 'm':
                        if (current == null)
                            current = GPoint.ORIGIN;

                        if (NextRelativePoint(out p))
                        {
                            ClosePath(false);
                            figureStartPoint = p;
                            activeCommand = 'l';
                            commandOk = true;
                        }
                        break;

                    // Closing sets p to the figure start, so the current point returns there and a
                    // following 'm' is relative to it. Resetting the command to '?' means bare
                    // numbers after Z end parsing.
                    case 'Z':
                    case 'z':
                        if (figureStartPoint != null)
                        {
                            p = figureStartPoint;
                            ClosePath(true);
                            activeCommand = '?';
                            commandOk = true;
                        }
                        break;

                    // Every drawing command needs a current point, so a path that begins with L
                    // rather than M stops here.
                    case 'L':
                        if (current != null && NextFreePoint(out p))
                        {
                            segments.Add(new GElementPathFigureSegmentLine(p));
                            commandOk = true;
                        }
                        break;

                    case 'l':
                        if (current != null && NextRelativePoint(out p))
                        {
                            segments.Add(new GElementPathFigureSegmentLine(p));
                            commandOk = true;
                        }
                        break;

                    // Horizontal lines keep the current Y: with current at (20, 10), "H 30" ends
                    // at (30, 10) and "h 5" ends at (25, 10).
                    case 'H':
                        if (current != null && NextNumber(out x))
                        {
                            p = new GPoint(x, current.Y);
                            segments.Add(new GElementPathFigureSegmentLine(p));
                            commandOk = true;
                        }
                        break;

                    case 'h':
                        if (current != null && NextNumber(out x))
                        {
                            p = new GPoint(current.X + x, current.Y);
                            segments.Add(new GElementPathFigureSegmentLine(p));
                            commandOk = true;
                        }
                        break;

                    // Vertical lines keep the current X, in the same way as H and h.
                    case 'V':
                        if (current != null && NextNumber(out y))
                        {
                            p = new GPoint(current.X, y);
                            segments.Add(new GElementPathFigureSegmentLine(p));
                            commandOk = true;
                        }
                        break;

                    case 'v':
                        if (current != null && NextNumber(out y))
                        {
                            p = new GPoint(current.X, current.Y + y);
                            segments.Add(new GElementPathFigureSegmentLine(p));
                            commandOk = true;
                        }
                        break;

                    // Cubic segment with two control points and an end point, all absolute. In the
                    // relative form all three points are offset from the same starting point,
                    // because current changes only after the command.
                    case 'C':
                        if (current != null && NextFreePoint(out p1) && NextFreePoint(out p2) && NextFreePoint(out p))
                        {
                            segments.Add(new GElementPathFigureSegmentBezier(p1, p2, p));
                            commandOk = true;
                        }
                        break;

                    case 'c':
                        if (current != null && NextRelativePoint(out p1) && NextRelativePoint(out p2) && NextRelativePoint(out p))
                        {
                            segments.Add(new GElementPathFigureSegmentBezier(p1, p2, p));
                            commandOk = true;
                        }
                        break;

                    // Smooth cubic: only the second control point and the end point are read;
                    // GetLastBezierControlPoint supplies the first control point.
                    case 'S':
                        if (current != null && NextFreePoint(out p2) && NextFreePoint(out p))
                        {
                            lastControlPoint = GetLastBezierControlPoint();
                            segments.Add(new GElementPathFigureSegmentBezier(lastControlPoint, p2, p));
                            commandOk = true;
                        }
                        break;

                    case 's':
                        if (current != null && NextRelativePoint(out p2) && NextRelativePoint(out p))
                        {
                            lastControlPoint = GetLastBezierControlPoint();
                            segments.Add(new GElementPathFigureSegmentBezier(lastControlPoint, p2, p));
                            commandOk = true;
                        }
                        break;

                    // Quadratic segment with one control point and an end point.
                    case 'Q':
                        if (current != null && NextFreePoint(out p1) && NextFreePoint(out p))
                        {
                            segments.Add(new GElementPathFigureSegmentQuadraticBezier(p1, p));
                            commandOk = true;
                        }
                        break;

                    case 'q':
                        if (current != null && NextRelativePoint(out p1) && NextRelativePoint(out p))
                        {
                            segments.Add(new GElementPathFigureSegmentQuadraticBezier(p1, p));
                            commandOk = true;
                        }
                        break;

                    // Smooth quadratic: only the end point is read, and the control point is
                    // derived from the previous quadratic segment.
                    case 'T':
                        if (current != null && NextFreePoint(out p))
                        {
                            lastControlPoint = GetLastQuadraticBezierControlPoint();
                            segments.Add(new GElementPathFigureSegmentQuadraticBezier(lastControlPoint, p));
                            commandOk = true;
                        }
                        break;

                    case 't':
                        if (current != null && NextRelativePoint(out p))
                        {
                            lastControlPoint = GetLastQuadraticBezierControlPoint();
                            segments.Add(new GElementPathFigureSegmentQuadraticBezier(lastControlPoint, p));
                            commandOk = true;
                        }
                        break;
                }

                // Any failed read or unsupported command ends parsing. The final ClosePath below
                // keeps the figure in progress as an open figure, alongside those already
                // completed.
                if (!commandOk)
                    break;

                // Each successful command moves the current point to its end point; for M and Z
                // that is the figure start.
                current = p;
            }

            ClosePath(false);

            return figures;
        }

        /// <summary>
        /// Defaults to EvenOdd; only the exact value nonzero switches to NonZero.
        /// </summary>
        private static GFillRule GetFillRule(XElement element, SvgAttributeValueDictHierarchy style)
        {
            GFillRule rule = GFillRule.EvenOdd;
            if (style.TryGetAttributeValue(element, "fill-rule", out String ruleav) && ruleav == SvgConstants.VALUE_nonzero)
                rule = GFillRule.NonZero;

            return rule;
        }

        /// <summary>
        /// The d attribute must be present on the element itself. An empty or malformed value still
        /// yields a path element, holding whatever figures were parsed before the first error.
        /// </summary>
        private static GElementPath ReadPath(XElement element, SvgDefinitionsDict defs, SvgAttributeValueDictHierarchy style)
        {
            if (!TryGetString(element, "d", out String path))
                return null;

            List<GElementPathFigure> figures = ReadPathFigures(path);
            GPen pen = GetPen(element, defs, style);
            GBrush brush = GetBrushFromFill(element, defs, style);
            GFillRule rule = GetFillRule(element, style);

            return new GElementPath(figures, rule, pen, brush);
        }

        /// <summary>
        /// Groups read only a matrix transform. Their children are read recursively with the
        /// group's style as the parent style.
        /// </summary>
        private static GObjectGroup ReadGroup(XElement groupElement, SvgDefinitionsDict defs, SvgAttributeValueDictHierarchy groupStyle)
        {
            GTransform transform = GetTransform(groupElement, SvgConstants.NAME_transform);
            return new GObjectGroup(ReadElements(groupElement, defs, groupStyle), transform);
        }

        /// <summary>
        /// Each child builds its own style on top of the group's before dispatch. Elements other
        /// than g, rect, ellipse, circle and path are skipped, as are children whose readers
        /// returned null. Document order is kept.
        /// </summary>
        private static List<GObjectBase> ReadElements(XElement groupElement, SvgDefinitionsDict defs, SvgAttributeValueDictHierarchy groupStyle)
        {
            List<GObjectBase> objects = new List<GObjectBase>();

            foreach (XElement cld in groupElement.Elements())
            {
                GObjectBase go = null;
                SvgAttributeValueDictHierarchy style = SvgAttributeValueDictHierarchy.FromElement(groupStyle, cld);
                switch (cld.Name.LocalName)
                {
                    case SvgConstants.NAME_g: go = ReadGroup(cld, defs, style); break;
                    case SvgConstants.NAME_rect: go = ReadRect(cld, defs, style); break;
                    case SvgConstants.NAME_ellipse: go = ReadEllipse(cld, defs, style); break;
                    case SvgConstants.NAME_circle: go = ReadCircle(cld, defs, style); break;
                    case SvgConstants.NAME_path: go = ReadPath(cld, defs, style); break;
                }

                if (go != null)
                    objects.Add(go);
            }

            return objects;
        }

        /// <summary>
        /// Reads viewBox through the style and needs exactly four numbers, so "0 0 100 50" gives x
        /// 0, y 0, width 100 and height 50. Any failure leaves all outputs at 0 and returns false.
        /// </summary>
        private static Boolean TryGetViewBox(XElement element, SvgAttributeValueDictHierarchy groupSyle, out Double x, out Double y, out Double width, out Double height)
        {
            x = y = width = height = 0;
            if (groupSyle.TryGetAttributeValue(element, SvgConstants.NAME_viewBox, out String attvalViewbox))
            {
                Match viewBoxMatch = REGEX_VIEW_PORT.Match(attvalViewbox);
                if (viewBoxMatch.Success)
                {
                    CaptureCollection numbers = viewBoxMatch.Groups["number"].Captures;
                    List<Double> values = new List<Double>();

                    for (Int32 i = 0; i < numbers.Count; ++i)
                    {
                        Double? value = GetDouble(numbers[i].Value);
                        if (value.HasValue)
                            values.Add(value.Value);
                    }

                    if (values.Count == 4)
                    {
                        x = values[0];
                        y = values[1];
                        width = values[2];
                        height = values[3];
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Entry point. Definitions are collected once from the root and shared by every brush
        /// lookup, and the root's own children become the top-level objects. A missing or invalid
        /// viewBox leaves the view null.
        /// </summary>
        public static GImage Import(XElement element)
        {
            if (element == null)
                throw new ArgumentNullException(nameof(element));

            SvgAttributeValueDictHierarchy renderStyle = SvgAttributeValueDictHierarchy.FromElement(SvgAttributeValueDictHierarchy.EMPTY, element);
            SvgDefinitionsDict defs = SvgDefinitionsDict.FromSvgElement(element);

            List<GObjectBase> objects = ReadElements(element, defs, renderStyle);

            GRectangle view = null;
            if (TryGetViewBox(element, renderStyle, out Double tmpx, out Double tmpy, out Double tmpw, out Double tmph))
                view = new GRectangle(tmpx, tmpy, tmpw, tmph);

            return new GImage(view, objects);
        }

        #endregion
    }
}
