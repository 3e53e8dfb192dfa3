using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Syretec.General.Svg
{
    /// <summary>
    ///   Handles attribute values for a given <see cref="XElement" />.
    /// </summary>
    /// <remarks>
    ///   Attribute values can be represented as real attributes or as style attributes. 
    /// </remarks>
    public class SvgAttributeValueDict
    {
        /// <summary>
        /// Keys compare by ordinal, case-sensitive rules, so "Fill" and "fill" are different
        /// entries.
        /// </summary>
        private readonly Dictionary<string, string> styleDict;

        private static readonly char[] SEP_SEMICOLON = new char[] { ';' };
        private static readonly char[] SEP_COLON = new char[] { ':' };

        /// <summary>
        ///   A value used when no <see cref="SvgAttributeValueDictHierarchy" /> is provided.
        /// </summary>
        public static readonly SvgAttributeValueDict EMPTY = new SvgAttributeValueDict(Array.Empty<(string attributeName, string attributeValue)>());

        /// <summary>
        ///   Creates a new <see cref="SvgAttributeValueDict" /> from an <see cref="XElement.Attribute" /> whose <see cref="XAttribute.Name" /> is <c>style</c>.
        /// </summary>
        /// <param name="element">
        ///   Sets the element that may have a style <see cref="XAttribute" />.
        /// </param>
        /// <returns>
        ///   Returns <see cref="SvgAttributeValueDict" /> with no members if the style attribute is not found, otherwise returns
        ///   <see cref="SvgAttributeValueDict" /> with the entries denoted in the style text.
        /// </returns>

        public static SvgAttributeValueDict FromStyle(XElement element)
        {
            string elementStyle = element?.Attribute("style")?.Value;
            if (string.IsNullOrEmpty(elementStyle))
                return EMPTY;

            // Empty segments from trailing or doubled ';' are dropped, so "fill:red;;" yields one
            // declaration.
            string[] styles =
                elementStyle.Split(SEP_SEMICOLON, StringSplitOptions.RemoveEmptyEntries)
                            .Select(c => c.Trim()).ToArray();

            List<(string attributeName, string attributeValue)> styleList = new List<(string attributeName, string attributeValue)>();
            foreach (string style in styles)
            {
                var pair = style.Split(SEP_COLON, StringSplitOptions.RemoveEmptyEntries)
                    .Select(c => c.Trim())
                    .ToArray();

                // Declarations without exactly two parts are dropped silently: "fill" has one
                // part, and "a:b:c" has three, as in a value such as a URL containing ':'.
                if (pair.Length == 2)
                {
                    styleList.Add((pair[0], pair[1]));
                }
            }

            // A duplicate name, as in "fill:red;fill:blue", keeps the last declaration.
            return new SvgAttributeValueDict(styleList);
        }

        SvgAttributeValueDict(IEnumerable<(string attributeName, string attributeValue)> styles)
        {
            styleDict = new Dictionary<string, string>();
            foreach (var k in styles)
                styleDict[k.Item1] = k.Item2;
        }

        /// <summary>
        ///   Tries to get an attribute value for <paramref name="attributeName" />.
        /// </summary>
        /// <param name="attributeName">Sets the name of the attribute value of interest.</param>
        /// <param name="attributeValue">Returns the value of the attribute when method returns <see langword="true" />.</param>
        /// <returns>
        ///   Returns <see langword="false" /> if the given name does not exist on the attribute value dictionary,
        ///   otherwise returns <see langword="true" />.
        /// </returns>

        public bool TryGetAttributeValue(string attributeName, out string attributeValue)
        {
            return styleDict.TryGetValue(attributeName, out attributeValue);
        }

        /// <summary>
        ///   Returns <see langword="true" /> if the style dictionary is empty.
        /// </summary>

        public bool IsEmpty => styleDict.Count == 0;
    }
}
